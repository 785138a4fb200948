/*
 * Event name strings that all start with realtime_notification; the push-related ones share the
 * realtime_notification.notification.push prefix and extend it further.
 */
namespace GalbeLor.RealTimeNotification.BaseModels.Enums;

public static class RnEventTypes
{
    /// <summary>
    /// Unlike the other names, this one ends in all_types rather than naming a single action.
    /// </summary>
    public const string BaseTopicName = "realtime_notification.event.all_types";

    public const string InsertPersonalTable = "realtime_notification.event.insert_personal_table";
    public const string SendPushNotification = "realtime_notification.notification.push.send";
    public const string SendPushNotificationToFirebase = "realtime_notification.notification.push.send.firebase";
    public const string PushNotificationRecordSaveTable = "realtime_notification.notification.push.insert_table";
    public const string PushNotificationTokenCreateInsert = "realtime_notification.notification.push.token_create";
}
