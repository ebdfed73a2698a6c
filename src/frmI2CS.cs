using System;
using System.Windows.Forms;

using AnyI2C;
using System.Threading;

namespace Si7020_I2CS
{
    public partial class frmI2CS : Form
    {
        
        CommInterface CommObj = null;

        public frmI2CS()
        {
            InitializeComponent();
        }
        
        private void frmI2CS_Load(object sender, EventArgs e)
        {
            this.CommObj.LogText("GUI Opened");
            // Runs after Attach, so CommObj is set here. Setting numPort raises
            // numPort_ValueChanged when the value differs, which writes it back through SetPort.
            this.numAddress.Value = CommObj.GetDefaultAddress(); 
            this.numPort.Value = CommObj.GetPort();
        }

        public void Attach(CommInterface com)
        {
            CommObj = com;
        }

        /// <summary>
        /// Shifts the 7-bit address left and sets bit 0 for a read: 64 gives 128 to write and 129
        /// to read.
        /// </summary>
        byte GetAddress(bool Read)
        {
            if (Read)
            {
                return (byte)((this.numAddress.Value * 2) + 1);
            }
            else
                return (byte)(this.numAddress.Value * 2);
        }

        
        string ReadSensor()
        {
            try
            {
                byte Address;
                byte[] ReadData;

                lbError.Visible = false;

                Address = GetAddress(false);

                //read RH
                //0xE5  

                int sendCount = 0;
                bool bIsData = false;

                // Up to 10 tries, 100 ms apart, on the UI thread; a null or non-2-byte reply
                // counts as a miss and leaves lbH unchanged. Ten misses show the error label.
                while (!bIsData && sendCount < 10)
                {
                    ReadData = CommObj.Send(new byte[] { Address, 0xe5 }, 2);
                    if (ReadData != null)
                    {
                        if (ReadData.Length == 2)
                        {
                            //got 2 bytes
                            bIsData = true;

                            // The first byte is the high byte. Raw 32768 gives 125*0.5-6 = 56.50%.
                            double readingRH = 125.0 * ((ReadData[0] * 256) + ReadData[1]) / 65536 - 6;

                            lbH.Text = readingRH.ToString("F2");
                            break;// Out of the While Loop READ RH
                        }
                    }
                    //wait and try again
                    Thread.Sleep(100);
                    sendCount++;
                }
                if (!bIsData)
                {
                    lbError.Visible = true;
                }

                //read temp
                //0xE3  

                sendCount = 0;
                bIsData = false;

                while (!bIsData && sendCount < 10)
                {
                    ReadData = CommObj.Send(new byte[] { Address, 0xe3 }, 2);
                    if (ReadData != null)
                    {
                        if (ReadData.Length == 2)
                        {
                            //got 2 bytes
                            bIsData = true;

                            // Raw 32768 gives 87.86-46.85 = 41.01 C.
                            double readingTemp = (175.72 * ((ReadData[0] * 256) + ReadData[1]) / 65536) - 46.85;

                            lbT.Text = readingTemp.ToString("F2");
                            break;// Out of the While Loop READ Temperature
                        }
                    }
                    //wait and try again
                    sendCount++;
                    Thread.Sleep(100);
                }
                if (!bIsData)
                {
                    lbError.Visible = true;
                }

            }
            catch
            {
                // An exception shows the error label too; the next read hides it again.
                lbError.Visible = true;
            }
           
            return "Error";
        }

       private void frmI2CS_FormClosing(object sender, FormClosingEventArgs e)
        {
            CommObj.LogText("GUI Closed");
        }


        private void btnRead_Click(object sender, EventArgs e)
        {
            ReadSensor();
        }

        private void numPort_ValueChanged(object sender, EventArgs e)
        {
            CommObj.SetPort((byte)numPort.Value);
        }

    }

}
