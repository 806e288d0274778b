/*
 * Backs a MAUI content page whose XAML layout is compiled at build time.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;


namespace DALVOTEC.Super.App.MelveZa.Views.Features.Auth
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TenantWebsiteSelection : ContentPage
    {
        public TenantWebsiteSelection()
        {
            // Builds the controls declared in XAML; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
