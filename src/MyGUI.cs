/*
 * Shows the sensor form modally over the given communication object, then disposes it.
 */
using System.Windows.Forms;

using AnyI2C;

namespace Si7020_I2CS
{
    public class MyGUI : GuiInterface
    {
        public void Show(CommInterface com)
        {
            frmI2CS f = new frmI2CS();
            // Must precede ShowDialog, because the form's Load handler already uses the
            // communication object.
            f.Attach(com);
            f.ShowDialog();
            f.Dispose();
        }
    }
}
