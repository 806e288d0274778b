/*
 * Session timeout settings; validation requires both second counts to be at least 10, with no
 * upper bound below int.MaxValue, so 9 fails and 10 passes.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Configuration.Host.Dto
{
    public class SessionTimeOutSettingsEditDto
    {
        public bool IsEnabled { get; set; }

        [Range(10, int.MaxValue)]
        public int TimeOutSecond { get; set; }

        [Range(10, int.MaxValue)]
        public int ShowTimeOutNotificationSecond { get; set; }

        public bool ShowLockScreenWhenTimedOut { get; set; }
    }
}
