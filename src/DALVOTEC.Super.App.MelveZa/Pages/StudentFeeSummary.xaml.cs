/*
 * Page that takes its view model through the constructor, binds to it, and passes itself to the
 * view model's OnAppearing each time the page is shown.
 */
using DALVOTEC.Super.App.MelveZa.ViewModels;

using Microsoft.Maui.Controls;

namespace DALVOTEC.Super.App.MelveZa.Pages;

public partial class StudentFeeSummary : ContentPage
{
    private StudentFeeSummaryViewModel _viewModel;
    private string currentUserId { get; set; } = string.Empty;
    public StudentFeeSummary(StudentFeeSummaryViewModel viewModel)
    {
        this._viewModel = viewModel;
        // Set before InitializeComponent, so the XAML bindings attach to the view model as they
        // are created.
        BindingContext = viewModel;
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        if (_viewModel != null)
        {
            _viewModel.OnAppearing(this);
        }
    }
}
