/*
 * Code-behind that builds a XAML resource dictionary from its markup.
 */
namespace DALVOTEC.Super.App.MelveZa.Resources.Styles;

public partial class Icons : ResourceDictionary
{
	public Icons()
	{
		// Loads the paired XAML so its resources fill this dictionary.
		InitializeComponent();
	}
}
