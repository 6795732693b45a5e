/*
 * A plain value type of public fields. Assigning or passing it copies every field, and O_P alone
 * is 64 bits wide.
 */
namespace Structs
{
    /// <summary>motion task as stored in the unit</summary>
    public struct MotionTaskStruct
    {
        public ushort ID;
        public long O_P;
        public int O_V;
        public int V_soll;
        public int O_ACC;
        public int O_DEC;
        public uint O_C;
        public int res1;
        public short tabNumber;
        public short res4;
        public ushort O_FN;
        public ushort O_FT;
    }
}
