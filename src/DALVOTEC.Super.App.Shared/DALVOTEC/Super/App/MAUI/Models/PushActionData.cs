using System.Collections.Generic;
using DALVOTEC.Super.App.Shared.ServiceInterface;

namespace DALVOTEC.Super.App.MAUI.Models
{
    /// <summary>
    /// A push notification action (one of PushNotificationAction's names) with its data.
    /// </summary>
    public class PushActionData
    {
        public string Action { get; set; }
        public IDictionary<string, string> Data { get; set; }
        public NoticiationActionFrom From { get; set; }
    }
}
