/*
 * Code-behind for a MAUI page whose constructor only builds its XAML-defined layout.
 */
using Microsoft.Maui.Controls;

namespace DALVOTEC.Super.App.MelveZa.Views.Features.Common;

public partial class HelpPage : ContentPage
{
    public HelpPage()
    {
        InitializeComponent();
    }
}
