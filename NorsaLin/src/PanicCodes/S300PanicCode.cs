/*
 * Names the low eight bits of a panic word as flags; 0x09, for example, means table plus watchDog.
 */
namespace PanicCodes
{
    using System;

    // extended signaling field
    [Flags]
    public enum S300PanicCode : uint
    {
        table = 0x00000001,
        userMacros = 0x00000002,
        systemMacros = 0x00000004,
        watchDog = 0x00000008,
        eeprom = 0x00000010,
        fpga = 0x00000020,
        macro = 0x00000040,
        cmdTab = 0x00000080,
    }
}
