using System;
using System.Globalization;

using AnyI2C;

namespace Example
{
    // Plays the host's part: hands a comm object with one simulated sensor on port 1 to the plug-in.
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            double humidity = args.Length > 0 ? double.Parse(args[0], CultureInfo.InvariantCulture) : 45;
            double temperature = args.Length > 1 ? double.Parse(args[1], CultureInfo.InvariantCulture) : 22;

            GuiInterface gui = new Si7020_I2CS.MyGUI();
            gui.Show(new SimulatedComm(humidity, temperature, 1));
        }
    }
}
