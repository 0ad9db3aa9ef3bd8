namespace MBSEMINI
{
    /// <summary>
    /// One block of bytes sent to or received from the panel. The bytes are copied, because
    /// SerialDataLink reuses its receive buffer.
    /// </summary>
    public class DataPacket
    {
        public byte[] data;
        public int length;

        public DataPacket(byte[] buffer, int offset, int length)
        {
            this.length = length;
            data = new byte[length];
            System.Array.Copy(buffer, offset, data, 0, length);
        }
    }
}
