/*
 * A single event name string, kept apart from RnEventTypes.
 */
namespace GalbeLor.RealTimeNotification.BaseModels.Enums;

public static class RnEventTypesUserPersonalTable
{
    public const string PushNotificationReceived = "realtime_notification.push.received";
}
