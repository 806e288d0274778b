/*
 * MAUI content view code-behind whose constructor only builds the XAML-declared layout; it holds
 * no state or behaviour.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;

namespace DALVOTEC.Super.App.MelveZa.Views.Templates
{
    public partial class PageLoaderIndicatorView : ContentView
    {
        public PageLoaderIndicatorView()
        {
            InitializeComponent();
        }
    }
}
