/*
 * Declares registration of this device for push notifications: registering a token together with a
 * device identifier, and refreshing or removing that registration.
 */
using System.Threading.Tasks;

namespace DALVOTEC.Super.App.Shared.ServiceInterface
{
    public interface INotificationRegistrationService
    {
        Task DeregisterDeviceAsync();

        Task RegisterDeviceAsync(string deviceToken, string deviceId);

        Task RefreshRegistrationAsync();
        Task RegistrationAsync();
    }
}
