/*
 * Fills a drop-down with the serial port names found when the dialog opens and preselects the
 * first, or none if no ports exist. OK stores the trimmed text, which may also be typed, in
 * Define.ComPort and closes with an OK result; Cancel closes with a Cancel result.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace UnitedUI
{
    /// <summary>
    /// Picks the serial port of the jig. The list holds the ports found; a device path can be typed.
    /// </summary>
    public class FormPort : Form
    {
        private Label label1;
        private ComboBox cbbPort;
        private Button Btn_Ok;
        private Button Btn_Cancel;

        public FormPort()
        {
            InitializeComponent();
            cbbPort.Items.AddRange(SerialPort.GetPortNames());
            if (cbbPort.Items.Count > 0) cbbPort.SelectedIndex = 0;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            Define.ComPort = cbbPort.Text.Trim();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cbbPort = new ComboBox();
            this.Btn_Ok = new Button();
            this.Btn_Cancel = new Button();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Port";

            this.cbbPort.Location = new Point(60, 14);
            this.cbbPort.Name = "cbbPort";
            this.cbbPort.Size = new Size(170, 23);
            this.cbbPort.TabIndex = 0;

            this.Btn_Ok.Location = new Point(12, 50);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new Size(105, 30);
            this.Btn_Ok.TabIndex = 1;
            this.Btn_Ok.Text = "OK";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);

            this.Btn_Cancel.DialogResult = DialogResult.Cancel;
            this.Btn_Cancel.Location = new Point(125, 50);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new Size(105, 30);
            this.Btn_Cancel.TabIndex = 2;
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;

            this.AcceptButton = this.Btn_Ok;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new Size(245, 95);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbbPort);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.Btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPort";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Connect";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
