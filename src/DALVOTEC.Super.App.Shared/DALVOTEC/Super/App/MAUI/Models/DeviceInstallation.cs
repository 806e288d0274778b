/*
 * A device's push registration. NotificationRegistrationService sends PushChannel as the device
 * token and InstallationId as the device id.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.App.MAUI.Models
{
    /// <summary>
    /// This device's push registration.
    /// </summary>
    public class DeviceInstallation
    {
        public string InstallationId { get; set; }
        public string Platform { get; set; }
        public string PushChannel { get; set; }
        public List<string> Tags { get; set; } = new List<string>();
    }
}
