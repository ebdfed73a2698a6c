using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Si7020_I2CS
{
    public partial class frmI2CS : Form
    {
        private System.ComponentModel.IContainer components = null;

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal GroupBox GroupBox1;

        internal GroupBox GroupBox2;
        internal NumericUpDown numAddress;
        internal Label lbError;
        internal Button btnRead;
        internal Label label1;
        internal Label lbH;
        internal Label lbT;
        internal Label label3;
        internal GroupBox groupBox3;
        internal GroupBox groupBox4;
        internal NumericUpDown numPort;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            GroupBox1 = new GroupBox();
            GroupBox2 = new GroupBox();
            numAddress = new NumericUpDown();
            lbError = new Label();
            btnRead = new Button();
            label1 = new Label();
            lbH = new Label();
            lbT = new Label();
            label3 = new Label();
            groupBox3 = new GroupBox();
            groupBox4 = new GroupBox();
            numPort = new NumericUpDown();
            GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numAddress).BeginInit();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numPort).BeginInit();
            SuspendLayout();
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(GroupBox2);
            GroupBox1.Controls.Add(numAddress);
            GroupBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            GroupBox1.Location = new System.Drawing.Point(12, 12);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(161, 68);
            GroupBox1.TabIndex = 491;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Hardware Address";
            // 
            // GroupBox2
            // 
            GroupBox2.Location = new System.Drawing.Point(372, 84);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new System.Drawing.Size(200, 52);
            GroupBox2.TabIndex = 487;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "GroupBox2";
            // 
            // numAddress
            // 
            numAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            numAddress.Location = new System.Drawing.Point(11, 21);
            numAddress.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            numAddress.Name = "numAddress";
            numAddress.Size = new System.Drawing.Size(82, 35);
            numAddress.TabIndex = 490;
            numAddress.TextAlign = HorizontalAlignment.Center;
            numAddress.Value = new decimal(new int[] { 64, 0, 0, 0 });
            // 
            // lbError
            // 
            lbError.BackColor = System.Drawing.Color.Red;
            lbError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbError.Location = new System.Drawing.Point(9, 102);
            lbError.Name = "lbError";
            lbError.Size = new System.Drawing.Size(290, 63);
            lbError.TabIndex = 514;
            lbError.Text = "ERROR: Device did Not Respond";
            lbError.Visible = false;
            // 
            // btnRead
            // 
            btnRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            btnRead.Location = new System.Drawing.Point(335, 24);
            btnRead.Name = "btnRead";
            btnRead.Size = new System.Drawing.Size(249, 29);
            btnRead.TabIndex = 517;
            btnRead.Text = "Read ";
            btnRead.UseVisualStyleBackColor = true;
            btnRead.Click += new System.EventHandler(btnRead_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            label1.Location = new System.Drawing.Point(476, 132);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(21, 16);
            label1.TabIndex = 520;
            label1.Text = "%";
            // 
            // lbH
            // 
            lbH.AutoSize = true;
            lbH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            lbH.Location = new System.Drawing.Point(414, 132);
            lbH.Name = "lbH";
            lbH.Size = new System.Drawing.Size(23, 16);
            lbH.TabIndex = 521;
            lbH.Text = "---";
            // 
            // lbT
            // 
            lbT.AutoSize = true;
            lbT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            lbT.Location = new System.Drawing.Point(414, 163);
            lbT.Name = "lbT";
            lbT.Size = new System.Drawing.Size(23, 16);
            lbT.TabIndex = 521;
            lbT.Text = "---";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            label3.Location = new System.Drawing.Point(476, 163);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(18, 16);
            label3.TabIndex = 520;
            label3.Text = "C";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(groupBox4);
            groupBox3.Controls.Add(numPort);
            groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox3.Location = new System.Drawing.Point(179, 12);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(120, 68);
            groupBox3.TabIndex = 539;
            groupBox3.TabStop = false;
            groupBox3.Text = "Port";
            // 
            // groupBox4
            // 
            groupBox4.Location = new System.Drawing.Point(372, 84);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(200, 52);
            groupBox4.TabIndex = 487;
            groupBox4.TabStop = false;
            groupBox4.Text = "GroupBox2";
            // 
            // numPort
            // 
            numPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            numPort.Location = new System.Drawing.Point(11, 21);
            numPort.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            numPort.Name = "numPort";
            numPort.Size = new System.Drawing.Size(82, 35);
            numPort.TabIndex = 490;
            numPort.TextAlign = HorizontalAlignment.Center;
            numPort.ValueChanged += new EventHandler(numPort_ValueChanged);
            // 
            // frmI2CS
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(600, 239);
            Controls.Add(groupBox3);
            Controls.Add(label3);
            Controls.Add(label1);
            Controls.Add(lbT);
            Controls.Add(lbH);
            Controls.Add(GroupBox1);
            Controls.Add(lbError);
            Controls.Add(btnRead);
            Name = "frmI2CS";
            Text = "Si7020/Si7021 Control Panel";
            FormClosing += new FormClosingEventHandler(frmI2CS_FormClosing);
            Load += new System.EventHandler(frmI2CS_Load);
            GroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numAddress).EndInit();
            groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numPort).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
