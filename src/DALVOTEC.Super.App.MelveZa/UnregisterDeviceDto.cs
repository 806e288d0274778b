/// <summary>
/// Holds only a device id string, with no token or type.
/// </summary>
public class UnregisterDeviceDto
{
    public string DeviceId { get; set; }
}
