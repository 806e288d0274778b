/*
 * MAUI content view code-behind with no state or logic; the constructor only loads the layout
 * declared in the XAML.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;

namespace DALVOTEC.Super.App.MelveZa.Views.Features.Students
{
    public partial class StudentProfileView : ContentView
    {
        public StudentProfileView()
        {
            InitializeComponent();
        }
    }
}
