/*
 * Backs a ResourceDictionary; its constructor loads the build-time-compiled XAML resources through
 * InitializeComponent.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace DALVOTEC.Super.App.MelveZa.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BlueTheme : ResourceDictionary
    {
        public BlueTheme() => InitializeComponent();
    }
}
