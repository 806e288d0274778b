/*
 * Declares how user-facing alerts and yes-or-no confirmations are shown, in awaitable forms and in
 * fire-and-forget forms where the confirmation answer arrives through a callback.
 */
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.App.Shared.ServiceInterface
{
    public interface IAlertService
    {
        Task ShowAlertAsync(string title, string message, string cancel = "OK");
        Task<bool> ShowConfirmationAsync(string title, string message, string accept = "Yes", string cancel = "No");

        void ShowAlert(string title, string message, string cancel = "OK");
        void ShowConfirmation(string title, string message, Action<bool> callback, string accept = "Yes", string cancel = "No");
    }
}
