/*
 * Holds one notification request: title and project types are required at creation, recipients may
 * be given as user ids or emails, and three flags choose which outputs apply. Defaults are a new
 * group Guid, language code "tr", and all three flags set to true.
 */
using System.Collections.Generic;
using GalbeLor.RealTimeNotification.BaseModels.Enums;

namespace GalbeLor.RealTimeNotification.BaseModels.Common;

public class SendNotificationBaseModel
{
    /// <summary>
    /// Each instance gets its own new Guid unless the caller sets one, so separately built requests
    /// do not share a group id.
    /// </summary>
    public Guid GroupGuid { get; set; } = Guid.NewGuid();

    public long SenderIntegrationId { get; set; }

    public required string Title { get; set; }

    public string LanguageCode { get; set; } = "tr";

    public string? Body { get; set; }

    public Dictionary<string, string>? Data { get; set; }
    public string? Data2 { get; set; }

    public string? Data3 { get; set; }
    public bool IsRead { get; set; } = false;
    public string? NotificationGroupCode { get; set; }

    public List<long>? UserIdList { get; set; }
    public List<string>? UserEmailList { get; set; }

    public required List<EProjectType> ProjectTypes { get; set; }

    public Dictionary<string, string>? KeyValueDictionary { get; set; }

    /// <summary>
    /// Left null by default, which is distinct from an empty list.
    /// </summary>
    public List<EDeviceType>? DeviceTypes { get; set; } = null;

    public bool WritePersonalTable { get; set; } = true;
    public bool WriteNotificationTable { get; set; } = true;
    public bool SendFcmPush { get; set; } = true;
}
