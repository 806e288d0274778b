/*
 * Code-behind for a XAML resource dictionary; the constructor loads its markup.
 */
namespace DALVOTEC.Super.App.MelveZa.Themes;

public partial class BlueLightTheme : ResourceDictionary
{
	public BlueLightTheme()
	{
		InitializeComponent();
	}
}
