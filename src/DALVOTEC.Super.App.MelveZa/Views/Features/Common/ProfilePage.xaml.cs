/*
 * MAUI page class that adds no logic beyond loading its XAML markup.
 */
using Microsoft.Maui.Controls;

namespace DALVOTEC.Super.App.MelveZa.Views.Features.Common;

public partial class ProfilePage : ContentPage
{
    public ProfilePage()
    {
        InitializeComponent();
    }
}
