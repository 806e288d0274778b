/*
 * Supplies a ResourceDictionary whose resources come from its XAML, compiled at build time and
 * loaded in the constructor.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace DALVOTEC.Super.App.MelveZa.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PurpleLightTheme : ResourceDictionary
    {
        public PurpleLightTheme() => InitializeComponent();
    }
}
