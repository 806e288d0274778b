/*
 * Holds the address and title for a shared web page, both filled from Shell navigation query
 * values.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.ServiceInterface;

namespace DALVOTEC.Super.App.MelveZa.ViewModels.Common
{
    [QueryProperty(nameof(WebUrl), "WebViewUrl")]
    [QueryProperty(nameof(Title), "ViewTitle")]
    public partial class CommonWebViewModel : BaseViewModel
    {
        #region Fields
        private MobileGlobalSettings _mobileGlobalSettings;
        /// <summary>
        /// The generator makes a WebUrl property with change notification. The query key WebViewUrl
        /// sets it, and without that key the initial address stays.
        /// </summary>
        [ObservableProperty]
        private string _webUrl = "http://google.com";
        [ObservableProperty]
        private UrlWebViewSource _urlSource;
        [ObservableProperty]
        private string _title;
        #endregion

        public CommonWebViewModel(INavigationService navigationService, MobileGlobalSettings mobileGlobalSettings)
            : base(navigationService)
        {
            _mobileGlobalSettings = mobileGlobalSettings;
        }

        /// <summary>
        /// Only passes the query to the base class and does nothing more.
        /// </summary>
        public override void ApplyQueryAttributes(IDictionary<string, object> query)
        {
            base.ApplyQueryAttributes(query);
        }
    }
}
