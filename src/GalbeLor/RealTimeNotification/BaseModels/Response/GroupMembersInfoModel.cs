/*
 * Pairs a record id and group id with an integration user's id, email and creation time.
 */
namespace GalbeLor.RealTimeNotification.BaseModels.Response;

public class GroupMembersInfoModel
{
    public long Id { get; set; }
    public long GroupId { get; set; }
    public long IntegrationUserId { get; set; }
    public string IntegrationUserEmail { get; set; } = string.Empty;
    public DateTime CreatedAt { get; set; }
}
