/*
 * Names warning flags in bits 0 to 15 of a 32-bit word, marks bit 31 separately, and groups bits
 * 16 to 30 under one mask.
 */
namespace Warnings
{
    using System;

    // Warnings: take care of bits 16...30
    [Flags]
    internal enum WarningCodes : uint
    {
        // available bits 16...30
        I2t  = 0x00000001,
        regen  = 0x00000002,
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
        warningCollect = 0x00008000,// compound warning
        /// <summary>
        /// Covers bits 16 through 30; ANDing a value with it leaves only those bits.
        /// </summary>
        notUsed = 0x7FFF0000,

        betaVersion = 0x80000000,   // color output stage
    }
}
