/*
 * Fills MessageList with the signed-in user's message log when the page appears, and reloads only
 * when the user's RefId differs from the one last loaded. OnAppearing clears the list and records
 * the new RefId before starting GetMessages, which is not awaited. A null result or any exception
 * clears the record, so the next appearance retries. Failures are not logged or shown.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.ERPUser;
using DALVOTEC.Super.OldDB;
using DALVOTEC.Super.OldDB.Communication.Dto;
using DALVOTEC.Super.OldDb;
using System.Collections.ObjectModel;

namespace DALVOTEC.Super.App.MelveZa.ViewModels.Common
{
    public class MessageViewModel : BaseViewModel
    {
        #region Private Fields..  
        /// <summary>
        /// RefId of the user whose messages MessageList holds. Empty means nothing is loaded yet or
        /// the last load failed.
        /// </summary>
        private string currentUserId { set; get; } = string.Empty;
        #endregion

        #region Public Properties..
        public ObservableCollection<MessageLogDto> MessageList { get; set; } = new ObservableCollection<MessageLogDto>();
        #endregion

        #region Methods..
        public override void OnAppearing(object parameter)
        {
            base.OnAppearing(parameter);

            // Without settings or user info there is nothing to load, and the recorded RefId stays
            // as it was.
            if (MobileGlobalSettings == null || MobileGlobalSettings.UserInfoDto == null)
                return;

            // Appearing twice as RefId 101 loads once. Switching to 205 then clears the list and
            // reloads it.
            if (currentUserId == MobileGlobalSettings.UserInfoDto.RefId)
            {
                return;
            }
            else
            {
                MessageList.Clear();
                // Recorded before the request starts, so a second appearance during the request
                // doesn't start another load.
                currentUserId = MobileGlobalSettings.UserInfoDto.RefId;
                GetMessages();
            }
        }

        /// <summary>
        /// Async void, so callers can't await it or see its failures. All exceptions are handled
        /// here, silently.
        /// </summary>
        private async void GetMessages()
        {
            try
            {
                // Each Convert throws on text that isn't numeric or is out of range. The catch
                // then leaves the list empty.
                var input = new BasePagedAndSortedInput()
                {
                    MainAccountId = Convert.ToInt32(MobileGlobalSettings.UserInfoDto.SchoolId),
                    EnrollNo = Convert.ToInt64(MobileGlobalSettings.UserInfoDto.RefId),
                    SessionId = Convert.ToInt32(MobileGlobalSettings.UserInfoDto.SessionId),
                    UserTypeId = Convert.ToInt16(MobileGlobalSettings.UserInfoDto.UserTypeId)
                };

                PagedResultDto<MessageLogDto> result = null;

                result = await ERPAppUserService.GetMessages(input);

                // A failed request gives null, so the next appearance tries the load again.
                if (result == null || result.Items == null)
                {
                    currentUserId = string.Empty;
                    return;
                }

                // Each added item raises its own collection change on the bound list.
                foreach (var item in result.Items)
                {
                    MessageList.Add(item);
                }
            }
            catch (Exception)
            {
                // Cleared so the next appearance tries the load again.
                currentUserId = string.Empty;
            }

        }
        #endregion

        /// <summary>
        /// Stores the services in the inherited properties that OnAppearing and GetMessages read.
        /// </summary>
        public MessageViewModel(INavigationService navigationService, IERPUserAppService eRPUserAppService, MobileGlobalSettings mobileGlobalSettings) : base(navigationService)
        {
            ERPAppUserService = eRPUserAppService;
            MobileGlobalSettings = mobileGlobalSettings;
        }
    }
}
