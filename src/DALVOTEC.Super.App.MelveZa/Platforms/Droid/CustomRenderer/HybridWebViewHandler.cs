namespace DALVOTEC.Super.App.MelveZa.Platforms.Droid.CustomRenderer;

/// <summary>
/// The app's handler of MAUI's HybridWebView, the payment page's web view.
/// </summary>
public class HybridWebViewHandler : Microsoft.Maui.Handlers.HybridWebViewHandler
{
}
