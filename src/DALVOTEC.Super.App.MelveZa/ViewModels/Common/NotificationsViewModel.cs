/*
 * Fills a bindable notification list for the signed-in user when the page appears. OnAppearing
 * compares the user's RefId with the one last loaded. When they differ, it clears the list and
 * starts GetNotifications without awaiting it. The fetch turns the user's school, enrolment,
 * session and user-type ids into numbers, asks the user service for notifications, and appends the
 * returned items. The constructor only stores the service and the shared settings that both steps
 * read.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.ERPUser;
using DALVOTEC.Super.OldDB;
using DALVOTEC.Super.OldDB.Communication.Dto;
using DALVOTEC.Super.OldDb;
using System.Collections.ObjectModel;
using System.Text.Json;

namespace DALVOTEC.Super.App.MelveZa.ViewModels.Common
{
    /// <summary>
    /// Keeps the notifications of the user last loaded; the list is cleared and fetched again only
    /// when the signed-in user changes or the last fetch failed.
    /// </summary>
    public class NotificationsViewModel : BaseViewModel
    {
        public ObservableCollection<NotificationDto> MessageList { get; set; } = new ObservableCollection<NotificationDto>();
        /// <summary>
        /// RefId of the user whose notifications MessageList holds; empty means nothing has been
        /// loaded yet or the last fetch failed.
        /// </summary>
        private string currentUserId { get; set; } = string.Empty;

        public NotificationsViewModel(
            INavigationService navigationService,
            IERPUserAppService eRPUserAppService,
            MobileGlobalSettings mobileGlobalSettings
        ) : base(navigationService)
        {
            ERPAppUserService = eRPUserAppService;
            MobileGlobalSettings = mobileGlobalSettings;
        }

        public override void OnAppearing(object parameter)
        {
            base.OnAppearing(parameter);

            // Null user info skips loading. The same user coming back keeps the current list and
            // sends no new request.
            if(MobileGlobalSettings?.UserInfoDto != null && currentUserId != MobileGlobalSettings.UserInfoDto.RefId)
            {
                MessageList.Clear();

                // Set before the fetch starts, so appearing again while the request is still
                // running does not start a second one.
                currentUserId = MobileGlobalSettings.UserInfoDto.RefId;
                // Not awaited: OnAppearing returns at once and items show as they arrive. Errors
                // are caught inside the method.
                GetNotifications();
            }
        }

        private async void GetNotifications()
        {
            try
            {
                // A failed id conversion lands in the catch below, as a service error does.
                var result = await ERPAppUserService
                    .GetNotifications(
                        new BasePagedAndSortedInput()
                        {
                            MainAccountId = Convert.ToInt32(MobileGlobalSettings.UserInfoDto.SchoolId),
                            EnrollNo = Convert.ToInt64(MobileGlobalSettings.UserInfoDto.RefId),
                            SessionId = Convert.ToInt32(MobileGlobalSettings.UserInfoDto.SessionId),
                            UserTypeId = Convert.ToInt16(MobileGlobalSettings.UserInfoDto.UserTypeId),
                        }
                    );

                foreach (var m in result.Items)
                {
                    MessageList.Add(m);
                }


            }
            catch (Exception)
            {
                // Let the next appearing try the fetch again.
                currentUserId = string.Empty;
            }

        }

    }


}
