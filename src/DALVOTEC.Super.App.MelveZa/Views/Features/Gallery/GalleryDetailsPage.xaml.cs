/*
 * Shows gallery details by binding the XAML layout to the view model passed into the constructor.
 */
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Converters;
using DALVOTEC.Super.App.MelveZa.ViewModels.Gallery;

namespace DALVOTEC.Super.App.MelveZa.Views.Features.Gallery;
public partial class GalleryDetailsPage : ContentPage
{


    public GalleryDetailsPage(GalleryDetailsViewModel viewModel)
    {
        // Set before building the layout, so XAML bindings find the view model as soon as controls
        // exist.
        BindingContext = viewModel;
        InitializeComponent();
    }
}
