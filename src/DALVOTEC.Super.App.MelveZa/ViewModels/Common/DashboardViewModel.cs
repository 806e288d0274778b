/*
 * Fills the dashboard header and banner carousel for the signed-in user. The constructor reads the
 * background from the stored user info. For users whose UserTypeId isn't "2", it starts the
 * profile load and the banner load together and awaits neither. The profile load sets the name,
 * description and institute at once, then fetches the picture as an address or as base64 text. The
 * banner load copies the portal banners into both the global settings and BannerList. Failures in
 * either load are swallowed, so the defaults stay in place.
 */
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.App.MelveZa.Models;
using DALVOTEC.Super.ERPUser;
using DALVOTEC.Super.OldDB;
using DALVOTEC.Super.Students.Dtos;
using System.Collections.ObjectModel;
using DALVOTEC.Super.Core;
using System.Windows.Input;

namespace DALVOTEC.Super.App.MelveZa.ViewModels.Common
{
    public class DashboardViewModel : BaseViewModel
    {
        #region Private Fields..
        private ICommand GalleryVideosCommand { get; }
        private string _appBackgroundUrl { get; set; }
        #endregion

        #region Public Properties..
        /// <summary>
        /// Each setter in this file raises a change even when the new value equals the old one.
        /// </summary>
        public string AppBackgroundUrl
        {
            get => _appBackgroundUrl;
            set
            {
                _appBackgroundUrl = value;
                OnPropertyChanged();
            }
        }

        private string _instituteName { get; set; }
        public string InstituteName
        {
            get => _instituteName;
            set
            {
                _instituteName = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The bundled placeholder stays shown until a profile picture loads.
        /// </summary>
        private ImageSource _profileImageSource { get; set; } = ImageSource.FromFile("user.png");
        public ImageSource ProfileImageSource
        {
            get => _profileImageSource;
            set
            {
                _profileImageSource = value;
                OnPropertyChanged();
            }
        }
        private string _profileName { get; set; }
        public string ProfileName
        {
            get => _profileName;
            set
            {
                _profileName = value;
                OnPropertyChanged();
            }
        }
        private string _profileDescription { get; set; }
        public string ProfileDescription
        {
            get => _profileDescription;
            set
            {
                _profileDescription = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The school's banners from the portal, which the dashboard turns through.
        /// </summary>
        public ObservableCollection<BannerData> BannerList { get; } = new ObservableCollection<BannerData>();
        #endregion

        #region Methods..
        /// <summary>
        /// Async void and started from the constructor, so errors can't reach the caller, and the
        /// empty catch drops them all. A failure before the list is cleared keeps the earlier
        /// banners.
        /// </summary>
        private async void GetBannerData()
        {
            try
            {
                var res = await ERPAppUserService.GetBannerData(new BaseInput
                {
                    MainAccountId = Convert.ToInt32(MobileGlobalSettings.UserInfoDto.SchoolId),
                    EnrollNo = Convert.ToInt64(MobileGlobalSettings.UserInfoDto.RefId),
                    SessionId = Convert.ToInt32(MobileGlobalSettings.UserInfoDto.SessionId),
                    Plateform = 1,
                });
                // An expired token sends the user through re-login and skips the banners. A null
                // response skips them silently.
                if (res != null && res.UnAuthorizedRequest)
                {
                    await NavigationService.ReLoginOnTokenExpiry();
                    return;
                }

                if (res?.Result != null)
                {
                    // The page's carousel turns through the banners kept in the settings.
                    MobileGlobalSettings.UserLoginDashboardData ??= new StudentDashboardDataDto();
                    MobileGlobalSettings.UserLoginDashboardData.BannerMessages = res.Result;
                    // The list is rebuilt in full, so repeated loads don't duplicate banners.
                    BannerList.Clear();
                    foreach (var item in res.Result)
                    {
                        // A banner with no ImageUrl of its own shows its background URL instead.
                        BannerList.Add(new BannerData { backgroundurl = item.BackgroundUrl, menuindex = item.AppMenuOrder, menuName = item.AppMenuName, msg = item.MsgText, tagname = item.TagName, ImageUrl = item.ImageUrl ?? item.BackgroundUrl });
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private async void GetEmployeeProfileData()
        {
            try
            {
                IsLoading = true;
                // The text fields are set before the picture request, so the header shows the name
                // even if the picture fails.
                ProfileName = MobileGlobalSettings.UserInfoDto.Name;
                // Missing parts become empty text. Department Science, no designation and code E12
                // give "Science--E12".
                ProfileDescription = $"{MobileGlobalSettings.UserInfoDto.DepartmentName}-{MobileGlobalSettings.UserInfoDto.DesignationName}-{MobileGlobalSettings.UserInfoDto.EmployeeCode}";
                InstituteName = MobileGlobalSettings.UserInfoDto.SchoolName == null ? "" : MobileGlobalSettings.UserInfoDto.SchoolName;
                var profileDataString = await NodeService.GetProfilePicture(new RequestDto()
                {
                    RefId = MobileGlobalSettings.UserInfoDto.RefId,
                    SchoolCode = MobileGlobalSettings.Tenant(),
                    SessionId = MobileGlobalSettings.UserInfoDto.SessionId,
                    Token = MobileGlobalSettings.UserInfoDto.AccessToken
                }, "T");
                if (!string.IsNullOrEmpty(profileDataString))
                {
                    ImageSource imageSource = null;
                    // Any text that contains "http" anywhere is taken as an address. A malformed
                    // one makes the Uri constructor throw, which sends control to the catch.
                    if (profileDataString.Contains("http"))
                    {

                        imageSource = ImageSource.FromUri(new Uri(profileDataString));
                    }
                    else
                    {
                        // Other text is decoded as base64. Text that isn't valid base64 throws
                        // FormatException, and the placeholder stays.
                        var stream = new MemoryStream(Convert.FromBase64String(profileDataString));
                        imageSource = ImageSource.FromStream(() => stream);
                    }
                    ProfileImageSource = imageSource;
                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                // Cleared in finally, so the flag drops on success and on failure alike.
                IsLoading = false;
            }
        }

        /// <summary>
        /// Opens the video page modally, using the PageEnum name as the route text.
        /// </summary>
        private async void NavigateToVideos()
        {
            await NavigationService.PushModalAsync($"{PageEnum.WebVideos}");
        }
        #endregion
        public DashboardViewModel(INodeService nodeService, INavigationService navigationService, MobileGlobalSettings mobileGlobalSettings, IERPUserAppService eRPUserAppService) : base(navigationService)
        {
            NodeService = nodeService;
            ERPAppUserService = eRPUserAppService;
            MobileGlobalSettings = mobileGlobalSettings;
            GalleryVideosCommand = new Command(NavigateToVideos);
            if (MobileGlobalSettings.UserInfoDto != null)
            {
                AppBackgroundUrl = MobileGlobalSettings.UserInfoDto.AppBackgroundUrl;
                // For UserTypeId "2", only the background is set, and the profile fields and
                // banners aren't loaded.
                if (MobileGlobalSettings.UserInfoDto.UserTypeId != "2")
                {
                    GetEmployeeProfileData();
                    GetBannerData();
                }
            }
        }
    }
}
