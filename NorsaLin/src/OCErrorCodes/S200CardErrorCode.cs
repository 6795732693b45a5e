/*
 * Names bit 0 of a card error word; no other bit is named.
 */
namespace OCErrorCodes
{
    using System;

    [Flags]
    internal enum S200CardErrorCode : uint
    {

        MotorOverTemp = 0x0001,
    }
}
