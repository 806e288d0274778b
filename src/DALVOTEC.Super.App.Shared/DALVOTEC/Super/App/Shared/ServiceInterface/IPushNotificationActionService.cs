/*
 * Extends the notification action contract with an event that is raised when an action is
 * triggered and carries push action data, and declares the NoticiationActionFrom enum with three
 * members.
 */
using DALVOTEC.Super.App.MAUI.Models;
using System;

namespace DALVOTEC.Super.App.Shared.ServiceInterface
{
    public enum NoticiationActionFrom
    {
		OnCreate
		,MessageReceived
		,OnNewIntent
    }

    public interface IPushNotificationActionService : INotificationActionService
    {
        /// <summary>
        /// Event when an action is triggered
        /// </summary>
        event EventHandler<PushActionData> ActionTriggered;
    }
}
