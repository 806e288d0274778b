/*
 * Binds the page to its injected MessageViewModel and passes the page to the view model's
 * OnAppearing whenever it appears.
 */
using DALVOTEC.Super.App.MelveZa.ViewModels.Common;

namespace DALVOTEC.Super.App.MelveZa.Views.Features.Common;

public partial class MessagePage : ContentPage
{
    private readonly MessageViewModel _viewModel;

    public MessagePage(MessageViewModel viewModel)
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
