/*
 * Assigns a color value, stored as a negative signed 32-bit integer, to each event category.
 */
namespace VelviRel
{
    public enum QUABETROColors
    {
        DEFAULT_COLOR = -128,
        FIRE_COLOR = -0x10000,
        BURGLARY_COLOR = -0x100,
        SUPERVISORY_COLOR = -0x3400,
        PANIC_COLOR = -0x7F0080,
        EMERGENCY_COLOR = -0xFF0100,
        AUXILIARY_COLOR = -0x7F7F80,
    }
}
