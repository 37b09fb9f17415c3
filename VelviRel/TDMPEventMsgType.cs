/*
 * Numbers the event message kinds from 0 to 21 in sequence; 0 marks an invalid message, 1 to 11
 * cover zone conditions, and later codes cover doors, schedules, users, equipment and system
 * status.
 */
namespace VelviRel
{
    public enum TDMPEventMsgType
    {
        EM_INVALID = 0,
        EM_ZONE_ALARM = 1,
        EM_ZONE_FORCE = 2,
        EM_ZONE_LOW_BATTERY = 3,
        EM_ZONE_FAIL = 4,
        EM_ZONE_MISSING = 5,
        EM_ZONE_VERIFY = 6,
        EM_ZONE_RESTORE = 7,
        EM_ZONE_TROUBLE = 8,
        EM_ZONE_FAULT = 9,
        EM_ZONE_BYPASS = 10,
        EM_ZONE_RESET = 11,
        EM_DOOR_ACCESS = 12,
        EM_SCHEDULES = 13,
        EM_ARMING_STATUS = 14,
        EM_USER_CODES = 15,
        EM_HOLIDAYS = 16,
        EM_EQUIPMENT = 17,
        EM_SERVICE_MAN = 18,
        EM_SYSTEM_MESSAGE = 19,
        EM_DEVICE_STATUS = 20,
        EM_LOCKDOWN = 21,
    }
}
