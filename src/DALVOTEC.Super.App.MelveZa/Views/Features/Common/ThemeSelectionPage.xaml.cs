namespace DALVOTEC.Super.App.MelveZa.Views.Features.Common;

/// <summary>
/// The app's themes; choosing one puts it over the app's styles.
/// </summary>
public partial class ThemeSelectionPage : ContentPage
{
    public IList<string> Themes { get; } = new List<string> { "Default", "Dark", "PurpleLight", "Blue", "BlueLight" };

    public ThemeSelectionPage()
    {
        InitializeComponent();
    }

    private void OnThemeSelected(object sender, SelectionChangedEventArgs e)
    {
        if (e.CurrentSelection.FirstOrDefault() is string theme)
        {
            ((App)Application.Current).ApplyTheme(theme);
        }
    }
}
