/*
 * MAUI page class whose constructor only calls InitializeComponent, so all content and behaviour
 * come from its XAML.
 */
using Microsoft.Maui.Controls;

namespace DALVOTEC.Super.App.MelveZa.Views.Features.Mobile.Student;

public partial class StudentFeeTransactionsHistory : ContentPage
{
    public StudentFeeTransactionsHistory()
    {
        InitializeComponent();
    }
}
