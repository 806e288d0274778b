/*
 * Code-behind for a reusable XAML content view that just loads its markup.
 */
namespace DALVOTEC.Super.App.MelveZa.Views.Templates;

public partial class FeeView : ContentView
{
	public FeeView()
	{
		InitializeComponent();
	}
}
