namespace DALVOTEC.Super.App.MelveZa.Pages;

/// <summary>
/// Base of the app's pages that are declared with the views: prefix in XAML.
/// </summary>
public class ContentPageBase : ContentPage
{
}
