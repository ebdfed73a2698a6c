// Stand-in for the host program's comm interface, through which a plug-in talks to the I2C adapter.
namespace AnyI2C
{
    public interface CommInterface
    {
        void LogText(string text);

        byte GetDefaultAddress();

        byte GetPort();

        void SetPort(byte port);

        /// <summary>
        /// Sends data (the address byte first) and reads readCount bytes; null when no device answers.
        /// </summary>
        byte[] Send(byte[] data, int readCount);
    }
}
