/*
 * Holds a single long Id as its only member.
 */
namespace GalbeLor.RealTimeNotification.BaseModels.Response;

public class BaseIdReturnModel
{
    public long Id { get; set; }
}
