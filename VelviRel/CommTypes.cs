/*
 * Each communication type's value is an ASCII letter code, e.g. 0x52 'R' for RS232.
 */
namespace VelviRel
{
    public enum CommTypes
    {
        COMM_TYPE_CHAR_NONE = 0x2D,
        COMM_TYPE_CHAR_CID 	= 0x43,
        COMM_TYPE_CHAR_DD 	= 0x44,
        COMM_TYPE_CHAR_GPRS = 0x4C,
        COMM_TYPE_CHAR_NET 	= 0x4E,
        COMM_TYPE_CHAR_RS232 = 0x52,
        COMM_TYPE_CHAR_NULL  = 0,
    }
}
