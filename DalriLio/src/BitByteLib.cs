namespace DalriLio
{
    public static class BitByteLib
    {
        /// <summary>
        /// Byte n of the value counted from the left, the most significant byte being 0.
        /// </summary>
        public static byte getLeftByte(uint value, byte n)
        {
            return (byte)(value >> (8 * (3 - n)));
        }

        public static byte getLeftByte(ulong value, byte n)
        {
            return (byte)(value >> (8 * (7 - n)));
        }
    }
}
