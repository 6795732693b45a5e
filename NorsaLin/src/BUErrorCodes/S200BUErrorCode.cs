/*
 * Gives each bit of a 32-bit status word a flag name, so one value can hold several faults at once
 * and each can be tested with a bitwise AND or HasFlag. The named faults run from bit 0 to bit 17.
 */
namespace BUErrorCodes
{
    using System;

    // Status Word 10 (user status word)
    [Flags]
    internal enum S200BUErrorCode : uint
    {
        MotorOverTemp  = 0x0001,           // 1
        DriveOverOrUnderTemp  = 0x0002,    // 2
        DriveItTooHigh  = 0x0004,          // 4 ?
        MotorIItTooHigh  = 0x0008,         // 8 ?
        OptionalBatteryLow  = 0x0010,      // 10
        BusOverVoltage  = 0x0020,          // 20
        BusUnderVoltage  = 0x0040,         // 40
        Motor1_1Or1_nShort  = 0x0080,      // 80
        OutputOverCurrent  = 0x0100,       // 100
        HallFault  = 0x0200,               // 200
        SFDConfigurationError  = 0x0400,   // 400
        SFDShort  = 0x0800,                // 800
        SFDMotorDataError  = 0x1000,       // 1000
        SFDSensorFailure  = 0x2000,        // 2000
        SFDUARTError  = 0x4000,            // 4000
        SFDCommError = 0x8000,             // 8000
        OptionCardWatchDogTimeOut  = 0x00010000,    // 10000
        PositionErrorTooLarge  = 0x00020000,        // 20000
        /// <summary>
        /// Covers bits 18 through 31, which no named fault uses. ANDing a status word with it shows
        /// whether any of those bits is set.
        /// </summary>
        reserved  = 0xfffc0000             // reserved bits
    }
}
