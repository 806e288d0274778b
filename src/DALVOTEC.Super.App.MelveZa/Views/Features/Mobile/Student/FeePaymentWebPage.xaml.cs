/*
 * Code-behind for a MAUI page; its constructor only builds the XAML-declared layout.
 */
using Microsoft.Maui.Controls;

namespace DALVOTEC.Super.App.MelveZa.Views.Features.Mobile.Student;

public partial class FeePaymentWebPage : ContentPage
{
    public FeePaymentWebPage()
    {
        InitializeComponent();
    }
}
