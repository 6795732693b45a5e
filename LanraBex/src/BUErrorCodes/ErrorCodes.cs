/*
 * Five uint enums give names to the bits of 32-bit status words. Each member is one bit, or a mask
 * over a run of bits, so a word read from a unit can be tested by ANDing it with a member. The
 * enums sit in separate namespaces and share no values or code, so equal numbers in different
 * enums are unrelated.
 */
namespace BUErrorCodes
{
    /// <summary>error bits of the S-200 base unit</summary>
    internal enum S200BUErrorCode : uint
    {
        /// <summary>
        /// Bit 0, with the same name and value as the one member of S200CardErrorCode, but the two
        /// are distinct types and need a cast to compare.
        /// </summary>
        MotorOverTemp = 0x00000001,
        DriveOverOrUnderTemp = 0x00000002,
        DriveItTooHigh = 0x00000004,
        MotorIItTooHigh = 0x00000008,
        OptionalBatteryLow = 0x00000010,
        BusOverVoltage = 0x00000020,
        BusUnderVoltage = 0x00000040,
        Motor1_1Or1_nShort = 0x00000080,
        OutputOverCurrent = 0x00000100,
        HallFault = 0x00000200,
        SFDConfigurationError = 0x00000400,
        SFDShort = 0x00000800,
        SFDMotorDataError = 0x00001000,
        SFDSensorFailure = 0x00002000,
        SFDUARTError = 0x00004000,
        SFDCommError = 0x00008000,
        OptionCardWatchDogTimeOut = 0x00010000,
        PositionErrorTooLarge = 0x00020000,
        /// <summary>
        /// Covers bits 18 to 31, every bit above PositionErrorTooLarge (0x00020000, bit 17), so
        /// ANDing a status word with it leaves only bits that have no named meaning here.
        /// </summary>
        reserved = 0xFFFC0000,
    }
}

namespace ErrorCodes
{
    /// <summary>error bits of the S-300 unit</summary>
    internal enum S300ErrorCode : uint
    {
        htemp = 0x00000001,
        overVltg = 0x00000002,
        follow = 0x00000004,
        encoder = 0x00000008,
        underVltg = 0x00000010,
        mTemp = 0x00000020,
        supply = 0x00000040,
        overSpd = 0x00000080,
        eeprom = 0x00000100,
        bcc = 0x00000200,
        brake = 0x00000400,
        phase = 0x00000800,
        eTemp = 0x00001000,
        power = 0x00002000,
        i2t = 0x00004000,
        netBTB = 0x00008000,
        adConverter = 0x00010000,
        ballast = 0x00020000,
        mainSPhase = 0x00040000,
        slot = 0x00080000,
        handle = 0x00100000,
        io = 0x00200000,
        bus_off = 0x00400000,
        wMask = 0x00800000,
        commut = 0x01000000,
        ls = 0x02000000,
        as300 = 0x04000000,
        badExtp = 0x08000000,
        sercos = 0x10000000,
        emergency = 0x20000000,
        badSoft = 0x40000000,
        /// <summary>
        /// Bit 31 fits only because the enum's base type is uint, and with it the 32 members fill
        /// all 32 bits of the word.
        /// </summary>
        panic = 0x80000000,
    }
}

namespace OCErrorCodes
{
    /// <summary>error bits of the S-200 option card</summary>
    internal enum S200CardErrorCode : uint
    {
        MotorOverTemp = 0x00000001,
    }
}

namespace PanicCodes
{
    /// <summary>panic bits of the S-300 unit</summary>
    internal enum S300PanicCode : uint
    {
        /// <summary>
        /// All eight panic bits fit in the low byte, 0x01 through 0x80.
        /// </summary>
        table = 0x01,
        userMacros = 0x02,
        systemMacros = 0x04,
        watchDog = 0x08,
        eeprom = 0x10,
        fpga = 0x20,
        macro = 0x40,
        cmdTab = 0x80,
    }
}

namespace Warnings
{
    /// <summary>warning bits</summary>
    internal enum WarningCodes : uint
    {
        I2t = 0x00000001,
        regen = 0x00000002,
        posError = 0x00000004,
        monitoring = 0x00000008,
        phaseMissing = 0x00000010,
        swLimit1 = 0x00000020,
        swLimit2 = 0x00000040,
        taskError = 0x00000080,
        noReference = 0x00000100,
        posStop = 0x00000200,
        negStop = 0x00000400,
        motorDefaults = 0x00000800,
        expansionCard = 0x00001000,
        sinCosFeedback = 0x00002000,
        tableError = 0x00004000,
        warningCollect = 0x00008000,
        /// <summary>
        /// Bits 16 to 30. With the sixteen single bits below (0xFFFF) and betaVersion (bit 31),
        /// these members cover the whole 32-bit word without overlap.
        /// </summary>
        notUsed = 0x7FFF0000,
        betaVersion = 0x80000000,
    }
}
