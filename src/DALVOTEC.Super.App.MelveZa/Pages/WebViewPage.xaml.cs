/*
 * Loads the view model's URL into a web view each time the page appears, and shows an activity
 * indicator from the start of each navigation until it finishes.
 */
using DALVOTEC.Super.App.MelveZa.ViewModels.Common;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DALVOTEC.Super.App.MelveZa.Pages;

public partial class WebViewPage : ContentPage
{
    WebViewModel _viewModel;
    public WebViewPage(WebViewModel viewModel)
    {
        BindingContext = _viewModel = viewModel;
        InitializeComponent();
    }
    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Without a view model or URL source, the web view keeps whatever source it already had.
        if (_viewModel is not null && _viewModel.UrlSource is not null)
        {
            MauiWebView.Source = _viewModel.UrlSource.Url;
        }
    }    
    public void OnNavigating(object sender, Microsoft.Maui.Controls.WebNavigatingEventArgs e)
    {
        activity_indicator.IsVisible = true;
    }    

    public void OnNavigated(object sender, Microsoft.Maui.Controls.WebNavigatedEventArgs e)
    {
        activity_indicator.IsVisible = false;
    }
}
