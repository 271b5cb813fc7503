/*
 * Lets the user read and change the monitoring interval. Load sends a read request; the reply
 * arrives through the delegate registered in the constructor, which fills the read-only box and
 * sets the up-down to the value clamped to 1..10000. Change sends the chosen value and leaves the
 * dialog open, and closing clears Define.FrmChangeMonInterval.
 */
using ADLib;
using Class;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UnitedUI
{
    /// <summary>
    /// Dialog that reads the jig's monitoring interval on load and sends a new one, in ms.
    /// </summary>
    public class FormSetMonInterval : Form
    {
        private Label label1;
        private TextBox txtOldInterval;
        private Label label2;
        private NumericUpDown nudNewInterval;
        private Button Btn_Change;
        private Button Btn_Cancel;

        public FormSetMonInterval()
        {
            InitializeComponent();
            // The read reply reaches DisplayInterval through this delegate, so it is set before
            // Load sends the request.
            Define.GV.delDisplayMonInterval = new GlobalVariables.DelDisplayMonInverval(DisplayInterval);
        }

        private void FormSetMonInterval_Load(object sender, EventArgs e)
        {
            string strMakedPacket = Packet.GetSendPacketString(Packet.Kinds.MonReadMonInterval);

            // A failed send is only logged; the current-value box then stays empty.
            if (!Define.FrmMain.SendData(strMakedPacket)) SystemLog.ERROUT("[Packet Send Fail] [Read Monitoring Interval]");
        }

        private void Btn_Change_Click(object sender, EventArgs e)
        {
            // Sent as four upper-case hex digits: 100 ms becomes "0064".
            UInt16 unNewInterval = Convert.ToUInt16(nudNewInterval.Value);
            string strMakedPacket = Packet.GetSendPacketString(Packet.Kinds.MonSetMonInterval, unNewInterval.ToString("X4"));

            if (!Define.FrmMain.SendData(strMakedPacket)) SystemLog.ERROUT("[Packet Send Fail] [Set Monitoring Interval]");
        }

        private void DisplayInterval(UInt16 interval)
        {
            txtOldInterval.Text = interval.ToString();
            // Clamping keeps Value inside the up-down's range: a reply of 20000 shows 20000 in the
            // box but sets the up-down to 10000, and a reply of 0 sets it to 1.
            nudNewInterval.Value = Math.Max(nudNewInterval.Minimum, Math.Min(nudNewInterval.Maximum, interval));
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormSetMonInterval_FormClosing(object sender, FormClosingEventArgs e)
        {
            Define.FrmChangeMonInterval = null;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtOldInterval = new TextBox();
            this.label2 = new Label();
            this.nudNewInterval = new NumericUpDown();
            this.Btn_Change = new Button();
            this.Btn_Cancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudNewInterval)).BeginInit();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.MediumBlue;
            this.label1.Location = new Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Current (ms)";

            this.txtOldInterval.Location = new Point(130, 14);
            this.txtOldInterval.Name = "txtOldInterval";
            this.txtOldInterval.ReadOnly = true;
            this.txtOldInterval.Size = new Size(100, 23);
            this.txtOldInterval.TabIndex = 100;
            this.txtOldInterval.TextAlign = HorizontalAlignment.Center;

            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Text = "Change to (ms)";

            this.nudNewInterval.Location = new Point(130, 46);
            this.nudNewInterval.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudNewInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudNewInterval.Name = "nudNewInterval";
            this.nudNewInterval.Size = new Size(100, 23);
            this.nudNewInterval.TabIndex = 1;
            this.nudNewInterval.TextAlign = HorizontalAlignment.Right;
            this.nudNewInterval.Value = new decimal(new int[] { 100, 0, 0, 0 });

            this.Btn_Change.Location = new Point(12, 84);
            this.Btn_Change.Name = "Btn_Change";
            this.Btn_Change.Size = new Size(105, 30);
            this.Btn_Change.TabIndex = 2;
            this.Btn_Change.Text = "Change";
            this.Btn_Change.UseVisualStyleBackColor = true;
            this.Btn_Change.Click += new EventHandler(this.Btn_Change_Click);

            this.Btn_Cancel.Location = new Point(125, 84);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new Size(105, 30);
            this.Btn_Cancel.TabIndex = 3;
            this.Btn_Cancel.Text = "Close";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new EventHandler(this.Btn_Cancel_Click);

            this.ClientSize = new Size(245, 128);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtOldInterval);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nudNewInterval);
            this.Controls.Add(this.Btn_Change);
            this.Controls.Add(this.Btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetMonInterval";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Monitoring Interval";
            this.FormClosing += new FormClosingEventHandler(this.FormSetMonInterval_FormClosing);
            this.Load += new EventHandler(this.FormSetMonInterval_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudNewInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
