/*
 * Wraps a caller-supplied byte array; the constructor replaces the six-byte default.
 */
namespace MBSEMINI
{
    class KeysMemory
    {
        public byte[] data = new byte[6];

        public KeysMemory(byte[] data)
        {
            this.data = data;
        }
    }
}
