using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVOTEC.Super.App.Shared.ServiceInterface
{
    /// <summary>
    /// Dispatches actions carried by push notifications.
    /// </summary>
    public interface INotificationActionService
    {
        /// <summary>
        /// Trigger Push Action
        /// </summary>
        void TriggerAction(string action);

        /// <summary>
        /// Trigger Action with data
        /// </summary>
        void TriggerAction(string action, IDictionary<string, string> actionData);

        /// <summary>
        /// An empty action shows the pop-up with no follow-up action.
        /// </summary>
        Task ShowNotificationPopUp(string title, string message, string action = "");
    }
}
