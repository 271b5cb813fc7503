/*
 * Lets the user read and set an I2C speed in kHz; the up-down control limits it to 100 through 400
 * in steps of 10. Loading the form sends a read request through the main form. The reply arrives
 * through the DisplaySpeed delegate registered in the constructor, which shows it and preloads the
 * control. Change sends the control's value as a four-digit hex string, and closing the form
 * clears the shared form reference.
 */
using ADLib;
using Class;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UnitedUI
{
    public class FormSetI2cSpeed : Form
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txtOldSpeed;
        private Label label2;
        private Button Btn_Change;
        private Button Btn_Cancel;
        private Label label4;
        private Label label3;
        private NumericUpDown nudNewI2cSpeed;

        public FormSetI2cSpeed()
        {
            InitializeComponent();
            // Registers the callback that code outside this form uses to report the speed it reads
            // back; it is set before Load sends the request.
            Define.GV.delDisplaySpeed = new GlobalVariables.DelDisplaySpeed(DisplaySpeed);
        }
        private void FormSetI2cSpeed_Load(object sender, EventArgs e)
        {
            try
            {
                string strMakedPacket = Packet.GetSendPacketString(Packet.Kinds.HwReadJigI2cSpeed);

                if (!Define.FrmMain.SendData(strMakedPacket)) SystemLog.ERROUT("[Packet Send Fail] [Read I2C Speed]");
            }
            catch (Exception r_ex)
            {
                MessageBox.Show(r_ex.Message);
            }
        }
        private void Btn_Change_Click(object sender, EventArgs e)
        {
            UInt16 unNewSpeed;

            try
            {
                // The control's range keeps the value within UInt16; 0 is the fallback if the
                // conversion throws.
                unNewSpeed = Convert.ToUInt16(nudNewI2cSpeed.Value);
            }
            catch (Exception)
            {
                unNewSpeed = 0;
            }

            try
            {
                // Encodes the speed as four uppercase hex digits, so 400 becomes "0190" and 100
                // becomes "0064".
                string strMakedPacket = Packet.GetSendPacketString(Packet.Kinds.HwSetJigI2cSpeed, unNewSpeed.ToString("X4"));

                if (!Define.FrmMain.SendData(strMakedPacket)) SystemLog.ERROUT("[Packet Send Fail] [Set I2C Speed]");
            }
            catch (Exception r_ex)
            {
                MessageBox.Show(r_ex.Message);
            }
        }
        private void DisplaySpeed(UInt16 speed)
        {
            txtOldSpeed.Text = speed.ToString();

            try
            {
                // Setting Value outside 100 to 400 throws, so an out-of-range speed is still shown
                // in the text box while the control drops to its minimum of 100.
                nudNewI2cSpeed.Value = Convert.ToDecimal(speed);
            }
            catch (Exception)
            {
                nudNewI2cSpeed.Value = nudNewI2cSpeed.Minimum;
            }
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void FormSetI2cSpeed_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the shared reference Define.FrmChangeI2cSpeed so it no longer points at this
            // closed form.
            Define.FrmChangeI2cSpeed = null;
        }

        private void nudNewI2cSpeed_Enter(object sender, EventArgs e)
        {
            // Keyboard focus and mouse clicks both hand the control to the main form's select-all
            // helper, so typing replaces the shown value.
            Define.FrmMain.NudSelectAll(sender);
        }

        private void nudNewI2cSpeed_MouseDown(object sender, MouseEventArgs e)
        {
            Define.FrmMain.NudSelectAll(sender);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.nudNewI2cSpeed = new NumericUpDown();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.txtOldSpeed = new TextBox();
            this.label2 = new Label();
            this.Btn_Change = new Button();
            this.Btn_Cancel = new Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNewI2cSpeed)).BeginInit();
            this.SuspendLayout();

            this.groupBox1.Controls.Add(this.nudNewI2cSpeed);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtOldSpeed);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new Point(15, 0);
            this.groupBox1.Margin = new Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(4, 5, 4, 5);
            this.groupBox1.Size = new Size(214, 102);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;

            this.nudNewI2cSpeed.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudNewI2cSpeed.Location = new Point(97, 60);
            this.nudNewI2cSpeed.Margin = new Padding(4, 4, 4, 4);
            this.nudNewI2cSpeed.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.nudNewI2cSpeed.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudNewI2cSpeed.Name = "nudNewI2cSpeed";
            this.nudNewI2cSpeed.Size = new Size(71, 27);
            this.nudNewI2cSpeed.TabIndex = 1;
            this.nudNewI2cSpeed.TextAlign = HorizontalAlignment.Right;
            this.nudNewI2cSpeed.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudNewI2cSpeed.Enter += new EventHandler(this.nudNewI2cSpeed_Enter);
            this.nudNewI2cSpeed.MouseDown += new MouseEventHandler(this.nudNewI2cSpeed_MouseDown);

            this.label4.AutoSize = true;
            this.label4.Location = new Point(175, 62);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(35, 20);
            this.label4.TabIndex = 36;
            this.label4.Text = "kHz";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;

            this.label3.AutoSize = true;
            this.label3.Location = new Point(175, 25);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(35, 20);
            this.label3.TabIndex = 29;
            this.label3.Text = "kHz";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;

            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 62);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(81, 20);
            this.label1.TabIndex = 26;
            this.label1.Text = "Change to";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;

            this.txtOldSpeed.Location = new Point(97, 22);
            this.txtOldSpeed.Margin = new Padding(4, 7, 4, 7);
            this.txtOldSpeed.MaxLength = 2;
            this.txtOldSpeed.Name = "txtOldSpeed";
            this.txtOldSpeed.ReadOnly = true;
            this.txtOldSpeed.Size = new Size(70, 27);
            this.txtOldSpeed.TabIndex = 100;
            this.txtOldSpeed.TextAlign = HorizontalAlignment.Center;

            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.MediumBlue;
            this.label2.Location = new Point(8, 25);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 20);
            this.label2.TabIndex = 24;
            this.label2.Text = "Current ";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;

            this.Btn_Change.Location = new Point(15, 112);
            this.Btn_Change.Margin = new Padding(4, 5, 4, 5);
            this.Btn_Change.Name = "Btn_Change";
            this.Btn_Change.Size = new Size(103, 35);
            this.Btn_Change.TabIndex = 35;
            this.Btn_Change.Text = "Change";
            this.Btn_Change.UseVisualStyleBackColor = true;
            this.Btn_Change.Click += new EventHandler(this.Btn_Change_Click);

            this.Btn_Cancel.Location = new Point(126, 112);
            this.Btn_Cancel.Margin = new Padding(4, 5, 4, 5);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new Size(103, 35);
            this.Btn_Cancel.TabIndex = 34;
            this.Btn_Cancel.Text = "Close";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new EventHandler(this.Btn_Cancel_Click);

            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(242, 160);
            this.Controls.Add(this.Btn_Change);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetI2cSpeed";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "I2C Speed";
            this.FormClosing += new FormClosingEventHandler(this.FormSetI2cSpeed_FormClosing);
            this.Load += new EventHandler(this.FormSetI2cSpeed_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNewI2cSpeed)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
