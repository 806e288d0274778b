/// <summary>
/// Pairs a numeric sub-user id with a device id string, nothing more.
/// </summary>
public class UnregisterDeviceForSubUserDto
{
    public long SubUserId { get; set; }
    public string DeviceId { get; set; } 
}
