/*
 * Project kinds numbered from 1, so a zero value names none.
 */
namespace GalbeLor.RealTimeNotification.BaseModels.Enums;

public enum EProjectType
{
    Sfa = 1,
    B2B = 2,
    OctaSales = 3,
    SuperVisor = 4,
}
