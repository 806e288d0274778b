/*
 * Code-behind for a XAML content view; the constructor only loads its markup.
 */
namespace DALVOTEC.Super.App.MelveZa.Views.Templates;

public partial class EmployeeProfileView : ContentView
{
	public EmployeeProfileView()
	{
		InitializeComponent();
	}
}
