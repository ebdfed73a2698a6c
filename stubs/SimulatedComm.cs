// Plain stand-in for the host program's comm object: one simulated Si7020 on the bus, at 7-bit
// address 0x40 on the port the stand-in starts on. Not the host, and not the sensor.
using System;

namespace AnyI2C
{
    public class SimulatedComm : CommInterface
    {
        const byte SensorAddress = 0x40;

        readonly double Humidity;
        readonly double Temperature;
        readonly byte SensorPort;
        byte Port;

        public SimulatedComm(double humidity, double temperature, byte port)
        {
            Humidity = humidity;
            Temperature = temperature;
            SensorPort = port;
            Port = port;
        }

        public void LogText(string text)
        {
            Console.WriteLine(text);
        }

        public byte GetDefaultAddress()
        {
            return SensorAddress;
        }

        public byte GetPort()
        {
            return Port;
        }

        public void SetPort(byte port)
        {
            Port = port;
        }

        public byte[] Send(byte[] data, int readCount)
        {
            if (Port != SensorPort || data.Length != 2 || data[0] != SensorAddress * 2)
            {
                return null;
            }

            double raw;
            if (data[1] == 0xE5)
            {
                raw = (Humidity + 6) * 65536 / 125;
            }
            else if (data[1] == 0xE3)
            {
                raw = (Temperature + 46.85) * 65536 / 175.72;
            }
            else
            {
                return null;
            }

            int value = (int)Math.Round(raw);
            return new byte[] { (byte)(value >> 8), (byte)value };
        }
    }
}
