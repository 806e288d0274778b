/*
 * Fetches the payment gateway settings for the signed-in school and user when the view model is
 * built, without waiting for them. GetPGConfiguration sends one request through INodeService. For
 * an AggrePay gateway it copies the returned salt, merchant key and return, process and cancel
 * URLs into _aggrepayUSettings.
 */
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.ERPUser;
using System.Windows.Input;

namespace DALVOTEC.Super.App.MelveZa.ViewModels
{
    public class StudentFeePaymentViewModel : BaseViewModel
    {
        INodeService _NodeService;
        MobileGlobalSettings _MobileGlobalSettings;

        ICommand GetPGConfigCommand;
        public StudentFeePaymentViewModel(INodeService nodeService, INavigationService navigationService, MobileGlobalSettings mobileGlobalSettings) : base(navigationService)
        {
            _NodeService = nodeService;
            _MobileGlobalSettings = mobileGlobalSettings;
            // Not awaited: the constructor returns before the settings arrive; any exception
            // from the call is written to the debug output.
            GetPGConfiguration().ContinueWith(t => System.Diagnostics.Debug.WriteLine(t.Exception), TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        /// Needs MobileGlobalSettings with UserInfoDto already set, since the tenant, school id,
        /// token and user id all come from it; with no node service nothing is requested.
        /// </summary>
        async Task GetPGConfiguration()
        {
            if (_NodeService != null)
            {
                var response = await _NodeService.GetPGConfigurationAsync(new RequestDto()
                {
                    SchoolCode = _MobileGlobalSettings.Tenant(),
                    SchoolId = _MobileGlobalSettings.UserInfoDto.SchoolId,
                    Token = _MobileGlobalSettings.UserInfoDto.AccessToken,
                    UserId = _MobileGlobalSettings.UserInfoDto.UserId
                });
                if (response != null)
                {
                    // pgname is lower-cased first, so any casing of aggrepay matches; a null
                    // response or another gateway leaves the settings untouched.
                    if (response.pgname.ToLower().Contains("aggrepay"))
                    {
                        _aggrepayUSettings.Salt = response.salt;
                        _aggrepayUSettings.MerchantKey = response.merchentkey;
                        _aggrepayUSettings.ReturnUrl = response.surl;
                        _aggrepayUSettings.ProcessUrl = response.baseurl;
                        _aggrepayUSettings.CancelUrl = response.furl;

                    }
                }

            }
        }
    }
}
