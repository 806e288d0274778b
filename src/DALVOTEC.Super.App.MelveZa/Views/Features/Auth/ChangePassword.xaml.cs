/*
 * A MAUI page for changing a password: it keeps four services passed to its constructor in fields,
 * then builds its XAML layout and binds to a view model it creates itself.
 */
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using System.Security.Cryptography;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace DALVOTEC.Super.App.MelveZa.Views.Features.Auth;

public partial class ChangePassword : ContentPage
{
    INodeService _nodeService;
    MobileGlobalSettings _mobileGlobalSettings;
    INavigationService _navigationService;
    IAlertService _alertService;

    public ChangePassword(INodeService nodeService, MobileGlobalSettings mobileGlobalSettings,
        INavigationService navigationService, IAlertService alertService)
    {
        _navigationService = navigationService;
        _nodeService = nodeService;
        _mobileGlobalSettings = mobileGlobalSettings;
        _alertService = alertService;
        InitializeComponent();

        // The view model is built with no arguments, so each page instance gets its own view model
        // and none of the constructor's services are handed to it.
        BindingContext = new DALVOTEC.Super.App.MelveZa.ViewModels.Auth.ChangePasswordViewModel();

    }
}
