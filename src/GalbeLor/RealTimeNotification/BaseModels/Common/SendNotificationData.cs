/*
 * Holds the fields for one recipient: user ids, mail, device, project and device types, token, and
 * the message content in the same shape as the request model.
 */
using GalbeLor.RealTimeNotification.BaseModels.Enums;

namespace GalbeLor.RealTimeNotification.BaseModels.Common;

public class SendNotificationData
{
    public long SupaUserId { get; set; }
    public long IntegrationUserId { get; set; }
    public string? UserMail { get; set; }
    public string? DeviceId { get; set; }
    public EProjectType ProjectType { get; set; }
    public EDeviceType DeviceType { get; set; }
    public string? Token { get; set; }
    public string? Title { get; set; }
    public string? Body { get; set; }
    /// <summary>
    /// Starts as an empty dictionary, so entries can be added without a null check unless a caller
    /// assigns null.
    /// </summary>
    public Dictionary<string, string> Data { get; set; } = new Dictionary<string, string>();
    public string? Data2 { get; set; }
    public string? Data3 { get; set; }
    public string LanguageCode { get; set; } = "tr";
}
