/*
 * Holds the address for a web view page, taken from Shell navigation query parameters.
 * ApplyQueryAttributes reads the "WebViewUrl" entry and casts it to UrlWebViewSource.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using Microsoft.Extensions.Primitives;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.OldDB.Communication.Dto;

namespace DALVOTEC.Super.App.MelveZa.ViewModels.Common
{
    [QueryProperty("UrlSource", "WebViewUrl")]
    [QueryProperty("Title", "ViewTitle")]
    public partial class WebViewModel : BaseViewModel
    {
        [ObservableProperty]
        UrlWebViewSource _urlSource;

        [ObservableProperty]
        string _webUrl = "http://google.com";
        MobileGlobalSettings _mobileGlobalSettings;

        public WebViewModel(INavigationService navigationService, MobileGlobalSettings mobileGlobalSettings) : base(navigationService)
        {
            _mobileGlobalSettings = mobileGlobalSettings;

        }

        public override void ApplyQueryAttributes(IDictionary<string, object> query)
        {
            base.ApplyQueryAttributes(query);

            query.TryGetValue("WebViewUrl", out var urlSource);
            // A missing key gives null, which clears UrlSource. A value of any other type makes
            // the cast throw.
            UrlSource = (UrlWebViewSource)urlSource;
        }

    }
}
