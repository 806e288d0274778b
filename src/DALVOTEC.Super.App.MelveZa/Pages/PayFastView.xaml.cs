/*
 * Payment web page whose injected HybridWebViewModel is its binding context and receives the page
 * whenever it appears.
 */
using DALVOTEC.Super.App.MelveZa.ViewModels;

namespace DALVOTEC.Super.App.MelveZa.Pages;

public partial class PayFastView : ContentPage
{
    private readonly HybridWebViewModel _viewModel;

    public PayFastView(HybridWebViewModel viewModel)
    {
        // Setting the context before InitializeComponent lets XAML bindings find the view model.
        BindingContext = _viewModel = viewModel;
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        _viewModel.OnAppearing(this);
    }
}
