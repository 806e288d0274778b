/// <summary>
/// Same string fields as RegisterDeviceDto, plus a numeric sub-user id.
/// </summary>
public class RegisterDeviceForSubUserDto
{
    public long SubUserId { get; set; }
    public string DeviceToken { get; set; }
    public string DeviceType { get; set; }
    public string DeviceId { get; set; }
}
