/*
 * Declares platform access to the push token, notification support, the device identifier and a
 * tagged device installation.
 */
using DALVOTEC.Super.App.MAUI.Models;

namespace DALVOTEC.Super.App.Shared.ServiceInterface
{
    public interface IDeviceInstallationService
    {
        string Token { get; set; }
        bool NotificationsSupported { get; }
        string GetDeviceId();
        DeviceInstallation GetDeviceInstallation(params string[] tags);
    }
}
