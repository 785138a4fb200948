/*
 * Device kinds numbered from 1, so a zero value names none.
 */
namespace GalbeLor.RealTimeNotification.BaseModels.Enums;

public enum EDeviceType
{
    Desktop = 1,
    Web = 2,
    Android = 3,
    Ios = 4,
}
