/*
 * Registers and deregisters this device with the portal. RefreshRegistrationAsync reads the
 * device's DeviceInstallation and passes its PushChannel and InstallationId to RegisterDeviceAsync
 * as token and device id. RegistrationAsync does the same. Every call goes through a fresh
 * HttpClientService that carries the signed-in user's IdentityAccessToken. With no user signed in,
 * the token is null and no Authorization header is sent.
 */
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.Constants;
using DALVOTEC.Super.App.Shared.DataService.Http;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Models;
using DALVOTEC.Super.App.Shared.ServiceInterface;

namespace DALVOTEC.Super.App.MelveZa.Services;

/// <summary>
/// Registers this device and its push token with the portal for the signed-in user.
/// </summary>
public class NotificationRegistrationService : INotificationRegistrationService
{
    private readonly IDeviceInstallationService _deviceInstallationService;
    private readonly MobileGlobalSettings _globalSettings;

    public NotificationRegistrationService(IDeviceInstallationService deviceInstallationService, MobileGlobalSettings globalSettings)
    {
        _deviceInstallationService = deviceInstallationService;
        _globalSettings = globalSettings;
    }

    public async Task RegisterDeviceAsync(string deviceToken, string deviceId)
    {
        // DeviceType is the enum name as text, e.g. "iOS".
        var input = new RegisterDeviceDto { DeviceToken = deviceToken, DeviceId = deviceId, DeviceType = DeviceTypeOf().ToString() };
        // The end point is given as a whole address, base URL included.
        var response = await Client<RegisterDeviceDto>().PostAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.RegisterDevice, input);
        // HttpClientService answers a network failure with Success false too, so an unreachable
        // portal also throws here.
        if (!response.Success)
        {
            throw new InvalidOperationException("The portal refused the device registration.");
        }
    }

    /// <summary>
    /// Registers again with the current token; without a token (push not set up yet) there is
    /// nothing to register.
    /// </summary>
    public async Task RefreshRegistrationAsync()
    {
        var installation = _deviceInstallationService.GetDeviceInstallation();
        if (installation != null)
        {
            await RegisterDeviceAsync(installation.PushChannel, installation.InstallationId);
        }
    }

    public Task RegistrationAsync() => RefreshRegistrationAsync();

    public async Task DeregisterDeviceAsync()
    {
        var input = new UnregisterDeviceDto { DeviceId = _deviceInstallationService.GetDeviceId() };
        await Client<UnregisterDeviceDto>().PostAsync(ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.DeRegisterDevice, input);
    }

    /// <summary>
    /// UserInfoDto is read on each call, so a token changed after sign-in is used by the next
    /// request.
    /// </summary>
    private HttpClientService<RootResponse<object>, T> Client<T>() =>
        new HttpClientService<RootResponse<object>, T>(ApiEndPointConstants.ServerBaseUrl, null, _globalSettings.UserInfoDto?.IdentityAccessToken, _globalSettings);

    /// <summary>
    /// WinUI is reported as Windows and iOS as iOS. Any other platform, MacCatalyst included, is
    /// reported as Android.
    /// </summary>
    private static DeviceTypeEnum DeviceTypeOf() =>
        DeviceInfo.Platform == DevicePlatform.iOS ? DeviceTypeEnum.iOS : DeviceInfo.Platform == DevicePlatform.WinUI ? DeviceTypeEnum.Windows : DeviceTypeEnum.Android;
}
