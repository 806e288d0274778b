/*
 * Binds the page to its injected NotificationsViewModel and passes the page to the view model's
 * OnAppearing each time it appears.
 */
using DALVOTEC.Super.App.MelveZa.ViewModels.Common;

namespace DALVOTEC.Super.App.MelveZa.Views.Features.Common;

public partial class NotificationsPage : ContentPage
{
    private readonly NotificationsViewModel _viewModel;

    public NotificationsPage(NotificationsViewModel viewModel)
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
