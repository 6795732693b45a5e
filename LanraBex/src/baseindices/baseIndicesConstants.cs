using System;

namespace baseindices
{
    class baseIndicesConstants
    {
        /// <summary>
        /// Equals Int16.MaxValue, though stored as UInt16.
        /// </summary>
        private const UInt16 cNumOfParam = 32767;
        /// <summary>
        /// One above cNumOfParam, so no index below that count matches it.
        /// </summary>
        private const UInt16 cInvalidIndex = 32768;
    }
}
