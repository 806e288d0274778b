/*
 * Fills a student or employee dashboard with a profile name, description, institute, session label
 * and image, plus a list of banner cards for the view. The constructor first binds any banners
 * already cached in MobileGlobalSettings, then loads the profile according to the user type. The
 * student path awaits a profile call and afterwards fetches banners from the ERP user service.
 * GetBannerData writes its result into the shared MobileGlobalSettings dashboard data, and
 * BindBannerData copies that cache into BannerList, so the cache is what the list is rebuilt from,
 * including on every OnAppearing.
 */
using CommunityToolkit.Mvvm.Input;
using DALVOTEC.Super.App.MelveZa.Constants;
using DALVOTEC.Super.App.MelveZa.Helpers;
using DALVOTEC.Super.App.MelveZa.Models;
using DALVOTEC.Super.App.MelveZa.Services;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Models;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.ERPUser;
using DALVOTEC.Super.OldDB;
using DALVOTEC.Super.Security;
using DALVOTEC.Super.Students.Dtos;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace DALVOTEC.Super.App.MelveZa.ViewModels
{
    public partial class StudentDashboardViewModel : BaseViewModel
    {
        /// <summary>
        /// Starts as the bundled user.png image and is replaced only when a profile image is
        /// assigned.
        /// </summary>
        ImageSource _profileImageSource { get; set; } = ImageSource.FromFile("user.png");
        public ImageSource ProfileImageSource
        {
            get => _profileImageSource;
            set
            {
                _profileImageSource = value;
                OnPropertyChanged(nameof(ProfileImageSource));
            }
        }

        /// <summary>
        /// The collection instance is never replaced; BindBannerData clears and refills it so the
        /// view's binding stays attached.
        /// </summary>
        public ObservableCollection<BannerData> BannerList { get; set; } = new ObservableCollection<BannerData>();

        string _profileName { get; set; }
        public string ProfileName
        {
            get => _profileName;
            set
            {
                _profileName = value;
                OnPropertyChanged(nameof(ProfileName));
            }
        }

        string _profileDescription { get; set; }
        public string ProfileDescription
        {
            get => _profileDescription;
            set
            {
                _profileDescription = value;
                OnPropertyChanged(nameof(ProfileDescription));
            }
        }

        string _sessionId { get; set; }
        public string SessionId
        {
            get => _sessionId;
            set
            {
                _sessionId = value;
                OnPropertyChanged(nameof(SessionId));
            }
        }

        string _appBackgroundUrl { get; set; }
        public string AppBackgroundUrl
        {
            get => _appBackgroundUrl;
            set
            {
                _appBackgroundUrl = value;
                OnPropertyChanged(nameof(AppBackgroundUrl));
            }
        }

        string _instituteName { get; set; }
        public string InstituteName
        {
            get => _instituteName;
            set
            {
                _instituteName = value;
                OnPropertyChanged(nameof(InstituteName));
            }
        }

        public StudentDashboardViewModel(IERPUserAppService eRPUserAppService, INavigationService navigationService, MobileGlobalSettings mobileGlobalSettings) : base(navigationService)
        {
            ERPAppUserService = eRPUserAppService;
            MobileGlobalSettings = mobileGlobalSettings;

            // Running the command at once shows banners cached from an earlier load before any
            // network call finishes.
            RefreshCommand = new Command(BindBannerData);
            RefreshCommand.Execute(this);

            if (MobileGlobalSettings.UserInfoDto != null)
            {
                AppBackgroundUrl = MobileGlobalSettings.UserInfoDto.AppBackgroundUrl;

                // The user type is compared as a string: only "2" takes the student path, and any
                // other value, including null, takes the employee path. GetStudentProfileData is
                // async void, so the constructor does not wait for it.
                if (MobileGlobalSettings.UserInfoDto.UserTypeId == "2")
                    GetStudentProfileData();
                else
                    GetEmployeeProfileData();
            }
        }

        public ICommand RefreshCommand;

        public override void OnAppearing(object parameter)
        {
            base.OnAppearing(parameter);
            // On each appearance the banner list is rebuilt from cache on the main thread;
            // BindBannerData clears and refills the ObservableCollection there.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                RefreshCommand?.Execute(this);
            });
        }

        async void GetLoginData()
        {
            // When NodeService is null nothing happens; otherwise the request is sent after a
            // fixed ten second delay, built from the same user info fields the other loads use.
            if (NodeService != null)
            {
                await Task.Delay(10000);
                await NodeService.GetDashboardData(new RequestDto()
                {
                    SchoolCode = MobileGlobalSettings.Tenant(),
                    SchoolId = MobileGlobalSettings.UserInfoDto.SchoolId,
                    Token = MobileGlobalSettings.UserInfoDto.AccessToken,
                    RefId = MobileGlobalSettings.UserInfoDto.RefId,
                    SessionId = MobileGlobalSettings.UserInfoDto.SessionId,
                    UserTypeId = MobileGlobalSettings.UserInfoDto.UserTypeId,
                });
            }
        }

        void BindBannerData()
        {
            // When either the dashboard data or its banner messages are null, the method returns
            // without clearing, so the list keeps whatever it showed before.
            if (MobileGlobalSettings.UserLoginDashboardData != null)
            {
                if (MobileGlobalSettings.UserLoginDashboardData.BannerMessages != null)
                {
                    BannerList.Clear();
                    foreach (BannerMessageDto item in MobileGlobalSettings.UserLoginDashboardData.BannerMessages)
                    {
                        // Each banner falls back to its background URL for ImageUrl when its own
                        // image URL is null or empty.
                        BannerList.Add(new()
                        {
                            backgroundurl = item.BackgroundUrl,
                            menuindex = item.AppMenuOrder,
                            menuName = item.AppMenuName,
                            msg = item.MsgText,
                            tagname = item.TagName,
                            ImageUrl = !string.IsNullOrEmpty(item.ImageUrl) ? item.ImageUrl : item.BackgroundUrl
                        });
                    }
                }
            }
        }

        void GetEmployeeProfileData()
        {
            try
            {
                ProfileImageSource = MobileGlobalSettings.UserInfoDto.ProfileImage;
                ProfileName = MobileGlobalSettings.UserInfoDto.Name;
                // The description joins course and section with a hyphen, so course "BSc" and
                // section "A" give "BSc-A"; any exception here is swallowed and leaves the earlier
                // values in place.
                ProfileDescription = $"{MobileGlobalSettings.UserInfoDto.Course}-{MobileGlobalSettings.UserInfoDto.Section}";
            }
            catch (Exception ex)
            {

            }
        }

        async void GetStudentProfileData()
        {
            try
            {
                IsLoading = true;

                // RefId and SessionId are parsed from strings; a non-numeric value throws
                // FormatException, which the outer catch swallows, skipping both the profile
                // fields and the banner load while the finally block still clears IsLoading.
                StudentProfile? studentProfile = await ERPAppUserService.GetStudentProfile(new BaseInput
                {
                    EnrollNo = Convert.ToInt64(MobileGlobalSettings.UserInfoDto.RefId),
                    SessionId = Convert.ToInt32(MobileGlobalSettings.UserInfoDto.SessionId),
                });

                if (studentProfile != null)
                {
                    ProfileName = MobileGlobalSettings.UserInfoDto.Name;
                    ProfileDescription = "Class- " + studentProfile.className + "    Section- " + studentProfile.sectionName;
                    InstituteName = MobileGlobalSettings.UserInfoDto.SchoolName ?? "";
                    // The session number is read as two four-digit halves, so 20232024 becomes
                    // "Session 2023-2024"; a value with fewer than eight digits makes Substring
                    // throw, and the outer catch then skips the image and banner steps.
                    SessionId = "Session " + studentProfile.sessionID.ToString().Substring(0, 4) + "-" + studentProfile.sessionID.ToString().Substring(4, 4);

                    if (!string.IsNullOrEmpty(studentProfile.profileImage))
                    {
                        try
                        {
                            ImageSource images = null;

                            // A value containing "http" is loaded as a URI; anything else is
                            // decoded as Base64 image bytes, and invalid Base64 is caught by the
                            // inner catch, which leaves the default image.
                            if (studentProfile.profileImage.Contains("http"))
                            {
                                images = ImageSource.FromUri(new Uri(studentProfile.profileImage));
                            }
                            else
                            {
                                var imageAsBytes = Convert.FromBase64String(studentProfile.profileImage);
                                var stream = new MemoryStream(imageAsBytes);
                                images = ImageSource.FromStream(() => stream);
                            }
                            ProfileImageSource = images;
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
                // Banners are fetched even when the profile call returned null; in this class this
                // call is made only on the student path.
                await GetBannerData();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                IsLoading = false;
            }
        }

        async Task GetBannerData()
        {
            try
            {
                if (ERPAppUserService != null)
                {
                    var res = await ERPAppUserService.GetBannerData(new BaseInput
                    {
                        MainAccountId = Convert.ToInt32(MobileGlobalSettings.UserInfoDto.SchoolId),
                        EnrollNo = Convert.ToInt64(MobileGlobalSettings.UserInfoDto.RefId),
                        SessionId = Convert.ToInt32(MobileGlobalSettings.UserInfoDto.SessionId),
                        Plateform = 1,
                    });
                    // An unauthorized response sends the user to log in again and returns before
                    // the cached banners are touched.
                    if (res != null && res.UnAuthorizedRequest)
                    {
                        await NavigationService.ReLoginOnTokenExpiry();
                        return;
                    }
                    if (res != null)
                    {
                        // The shared dashboard container is created on demand so the result has a
                        // place in the cache that OnAppearing later rebinds from.
                        if (MobileGlobalSettings.UserLoginDashboardData == null)
                            MobileGlobalSettings.UserLoginDashboardData = new StudentDashboardDataDto();

                        // If the result is null, BindBannerData below leaves the current list
                        // untouched.
                        MobileGlobalSettings.UserLoginDashboardData.BannerMessages = res.Result;
                        BindBannerData();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
