/*
 * A device record: id, token, enum type, two timestamps and package name.
 */
using DALVOTEC.Super.App.Shared.Constants;

public class UserDeviceDto
{
    public long Id { get; set; }
        public string DeviceToken { get; set; }
        /// <summary>
        /// An enum here, while both register request types carry it as a string.
        /// </summary>
        public DeviceTypeEnum DeviceType { get; set; }
        public string DeviceId { get; set; }
        public DateTime RegistrationDate { get; set; }
        public DateTime LastLoginDate { get; set; }
        public string PackageName { get; set; }
}
