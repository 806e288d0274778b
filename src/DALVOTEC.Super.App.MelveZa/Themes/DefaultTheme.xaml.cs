/*
 * Pairs a ResourceDictionary with its XAML, compiled during build and loaded when the constructor
 * calls InitializeComponent.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace DALVOTEC.Super.App.MelveZa.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DefaultTheme : ResourceDictionary
    {
        public DefaultTheme() => InitializeComponent();
    }
}
