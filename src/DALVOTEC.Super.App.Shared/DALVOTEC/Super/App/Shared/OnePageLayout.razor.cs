/*
 * Layout component that sets fixed positioning by device type: on initialization it reads the
 * request's User-Agent to decide whether the client is mobile, and after each render it writes
 * fixed flags into the shared layout manager. The footer flag depends on OnInitialized having set
 * the mobile result first.
 */
using DALVOTEC.Super.App.Shared.Helpers;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Http;
using Microsoft.JSInterop;

namespace DALVOTEC.Super.App.Shared.Layouts
{
    public partial class OnePageLayout
    {
        private string SideBarBackColor = "navbar-success";
        private string SideBarTheme = "dark";

        private string FooterBackColor = "success";
        private string FooterTheme = "dark";

        private string TopBarBackColor = "navbar-success";
        private string TopBarTheme = "dark";

        private string NavBarBackColor = "success";
        private string NavBarTheme = "dark";

        [Inject] private MobileGlobalSettings globalSettings { get; set; }
        [Inject] private IHttpContextAccessor httpContextAccessor { get; set; }
        [Inject] private NavBarLeftInjectableMenu navBarLeftInjectableMenu { get; set; }
        [Inject] private ILayoutManager layoutManager { get; set; }
        [Inject] private IJSRuntime JS { get; set; }
        [Inject] private NavigationManager NavigationManager { get; set; }


        private bool _isMobileDevice;

        protected override void OnInitialized()
        {
            base.OnInitialized();
            // Without an HTTP context no User-Agent can be read, so the client is treated as
            // mobile by default.
            if (httpContextAccessor.HttpContext == null)
            {
                _isMobileDevice = true;
                return;
            }

            _isMobileDevice = Extentions.IsMobile(httpContextAccessor.HttpContext.Request.Headers["User-Agent"].ToString());
        }

        protected override void OnAfterRender(bool isFirstRender)
        {
            // Mobile clients get a non-fixed footer and others a fixed one; this runs after every
            // render, not only the first.
            if (_isMobileDevice)
            {
                layoutManager.IsFooterFixed = false;
            }
            else
            {
                layoutManager.IsFooterFixed = true;
            }


            // The nav bar and sidebar are unfixed whatever the device type.
            layoutManager.IsNavBarFixed = false;
            layoutManager.IsSideBarFixed = false;
            base.OnAfterRender(isFirstRender);
        }
    }
}
