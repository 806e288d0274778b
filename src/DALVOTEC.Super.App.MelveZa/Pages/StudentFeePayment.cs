/*
 * .NET MAUI page whose constructor only loads the layout declared in its XAML.
 */
namespace DALVOTEC.Super.App.MelveZa.Pages;

public partial class StudentFeePayment : ContentPage
{
	public StudentFeePayment()
	{
		// Must run before any XAML-named element is touched, or those fields stay null.
		InitializeComponent();
	}
}
