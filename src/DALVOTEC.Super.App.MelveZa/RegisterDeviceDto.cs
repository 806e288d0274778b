/// <summary>
/// Carries a device token, type and id as plain strings, unvalidated.
/// </summary>
public class RegisterDeviceDto
{
    public string DeviceToken { get; set; }
    public string DeviceType { get; set; }
    public string DeviceId { get; set; }
}
