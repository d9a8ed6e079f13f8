/*
 * Keeps a byte array alongside a byte position, a current byte value and a bit position.
 */
using System.Runtime.CompilerServices;

namespace NRV2E
{
    public class BitsReader
    {
        byte[] data;
        int dataPosition;
        int currentByte;
        int bitPosition;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BitsReader(byte[] data, int startIdx = 0) { }

        /// <summary>
        /// Past the last byte it stays true until bitPosition drops to -1.
        /// </summary>
        public bool IsDataAvailable => this.dataPosition < this.data.Length || this.bitPosition > -1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte ReadBit() { return 0; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte ReadByte() { return 0; }
    }
}
