/*
 * Builds the page's XAML-defined layout, then binds it to a view model passed in through the
 * constructor.
 */
using DALVOTEC.Super.App.MelveZa.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;

namespace DALVOTEC.Super.App.MelveZa.Views.Features.Common;

public partial class AboutAppPage : ContentPage
{
	public AboutAppPage(AboutAppViewModel viewModel)
	{
		InitializeComponent();
		BindingContext = viewModel;
	}
}
