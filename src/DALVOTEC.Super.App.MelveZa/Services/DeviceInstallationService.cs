using DALVOTEC.Super.App.MAUI.Models;
using DALVOTEC.Super.App.Shared.ServiceInterface;

namespace DALVOTEC.Super.App.MelveZa.Services;

/// <summary>
/// This installation of the app: an id made once and kept in the app's data folder, and the push
/// token the platform's push service hands over (Token).
/// </summary>
public class DeviceInstallationService : IDeviceInstallationService
{
    public string Token { get; set; }

    public bool NotificationsSupported => DeviceInfo.Platform == DevicePlatform.Android || DeviceInfo.Platform == DevicePlatform.iOS;

    public string GetDeviceId()
    {
        var file = Path.Combine(FileSystem.AppDataDirectory, "installation-id");
        if (!File.Exists(file))
        {
            File.WriteAllText(file, Guid.NewGuid().ToString("N"));
        }

        return File.ReadAllText(file);
    }

    public DeviceInstallation GetDeviceInstallation(params string[] tags)
    {
        if (!NotificationsSupported || string.IsNullOrEmpty(Token))
        {
            return null;
        }

        return new DeviceInstallation
        {
            InstallationId = GetDeviceId(),
            Platform = DeviceInfo.Platform == DevicePlatform.iOS ? "apns" : "fcmv1",
            PushChannel = Token,
            Tags = tags.ToList()
        };
    }
}
