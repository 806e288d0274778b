/*
 * Shows the menu page and rebuilds its view model whenever the page appears for a different user
 * or session. The last seen user and session ids are cached on the page. OnAppearing compares them
 * with the shared settings and replaces BindingContext only when they differ, then clears the menu
 * selection.
 */
using DALVOTEC.Super.App.MelveZa.ViewModels;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.ServiceInterface;

namespace DALVOTEC.Super.App.MelveZa.Pages;


public partial class MenuPage : ContentPageBase
{
    private readonly MobileGlobalSettings _mobileGlobalSettings;
    private readonly INavigationService _navigationService;
    private readonly INodeService _nodeService;
    private readonly IAlertService _alertService;

    
    /// <summary>
    /// Both ids start empty, so the first appearance with a non-empty user id or session id builds
    /// the view model.
    /// </summary>
    private string currentUserId { get; set; } = string.Empty;
    private string currentSessionId { get; set; } = string.Empty;

    public MenuPage(MenuPageViewModel viewModel, MobileGlobalSettings mobileGlobalSettings, INodeService nodeService, INavigationService navigationService, IAlertService alertService)
    {
        _mobileGlobalSettings = mobileGlobalSettings;
        _nodeService = nodeService;
        _navigationService = navigationService;
        _alertService = alertService;

        InitializeComponent();
    }
    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Reinitialize or update the ViewModel if user or session has changed
        if (_mobileGlobalSettings != null)
        {
            if (_mobileGlobalSettings.UserInfoDto != null)
            {
                // A change in either id alone triggers a rebuild; when UserInfoDto is null, the
                // existing binding context is kept.
                if (currentUserId != _mobileGlobalSettings.UserInfoDto?.RefId || currentSessionId != _mobileGlobalSettings.UserInfoDto?.SessionId)
                {
                currentUserId = _mobileGlobalSettings.UserInfoDto.RefId;
                currentSessionId = _mobileGlobalSettings.UserInfoDto.SessionId;
                BindingContext = new MenuPageViewModel(_mobileGlobalSettings, _nodeService, _navigationService, _alertService);
                }
            }
        }
        
        // Runs on every appearance, whether or not a rebuild happened.
        collectionMenulists.SelectedItem = null;
    }

}
