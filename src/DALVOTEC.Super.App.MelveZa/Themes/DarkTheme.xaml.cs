/*
 * Code-behind for a ResourceDictionary whose XAML is compiled at build time and loaded by
 * InitializeComponent.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace DALVOTEC.Super.App.MelveZa.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DarkTheme : ResourceDictionary
    {
        public DarkTheme() => InitializeComponent();
    }
}
