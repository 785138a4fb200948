/*
 * UserId is nullable and null by default, and Email starts empty.
 */
namespace GalbeLor.RealTimeNotification.BaseModels.Request;

public class RemoveUserGroupRequestModel
{
    public long? UserId { get; set; } = null;

    public string Email { get; set; } = string.Empty;
}
