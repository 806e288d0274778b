/*
 * A MAUI page whose constructor only builds the controls declared in its XAML.
 */
using Microsoft.Maui.Controls;

namespace DALVOTEC.Super.App.MelveZa.Views.Features.Common;

public partial class SchoolGalleryPage : ContentPage
{
    public SchoolGalleryPage()
    {
        InitializeComponent();
    }
}
