/*
 * Both fields are Required; Email starts empty, which RequiredAttribute rejects by default.
 */
using System.ComponentModel.DataAnnotations;

namespace GalbeLor.RealTimeNotification.BaseModels.Request;

public class CreateGroupUserListRequestModel
{
    [Required]
    public long UserId { get; set; }

    [Required]
    public string Email { get; set; } = string.Empty;
}
