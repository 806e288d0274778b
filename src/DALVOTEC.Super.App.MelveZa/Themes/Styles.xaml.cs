/*
 * Constructing the MAUI resource dictionary fills it from its paired XAML markup.
 */
using Microsoft.Maui.Controls;

namespace DALVOTEC.Super.App.MelveZa.Themes
{
  public partial class Styles : ResourceDictionary
  {
    public Styles()
    {
      InitializeComponent();
    }
  }
}
