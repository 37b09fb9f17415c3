/*
 * Reserved user codes counting down from 32767, the largest signed 16-bit value.
 */
namespace VelviRel
{
    public enum UserCodeValues
    {
        SERVICE_USER                 = 32767,
        ALARM_PANEL_SCHEDULE         = 32766,
        ALARM_PANEL_SWINGER_BYPASS   = 32765,
        REMOTE_COMMAND               = 32764,
    }
}
