/*
 * Binds the page to its injected GalleryViewModel and passes the page to the view model's
 * OnAppearing whenever it appears.
 */
using DALVOTEC.Super.App.MelveZa.ViewModels.Gallery;

namespace DALVOTEC.Super.App.MelveZa.Views.Features.Gallery;

public partial class GalleryPage : ContentPage
{
    private readonly GalleryViewModel _viewModel;

    public GalleryPage(GalleryViewModel viewModel)
    {
        BindingContext = _viewModel = viewModel;
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        _viewModel.OnAppearing(this);
    }
}
