/*
 * Dialog that edits Define.AverageCnt through a spinner limited to 1 to 1000; only OK writes the
 * value back, and Cancel closes without changing it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UnitedUI
{
    /// <summary>
    /// Sets how many percent samples are averaged (1 or more).
    /// </summary>
    public class FormAverageCntSet : Form
    {
        private Label label1;
        private NumericUpDown nudAverageCnt;
        private Button Btn_Ok;
        private Button Btn_Cancel;

        public FormAverageCntSet()
        {
            InitializeComponent();
            // A value outside 1 to 1000 here throws ArgumentOutOfRangeException, so
            // Define.AverageCnt must already be in range.
            nudAverageCnt.Value = Define.AverageCnt;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            Define.AverageCnt = Convert.ToInt32(nudAverageCnt.Value);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.nudAverageCnt = new NumericUpDown();
            this.Btn_Ok = new Button();
            this.Btn_Cancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudAverageCnt)).BeginInit();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Average Count";

            this.nudAverageCnt.Location = new Point(130, 14);
            this.nudAverageCnt.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudAverageCnt.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAverageCnt.Name = "nudAverageCnt";
            this.nudAverageCnt.Size = new Size(100, 23);
            this.nudAverageCnt.TabIndex = 0;
            this.nudAverageCnt.TextAlign = HorizontalAlignment.Right;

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
            this.Controls.Add(this.nudAverageCnt);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.Btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAverageCntSet";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Average Count Set";
            ((System.ComponentModel.ISupportInitialize)(this.nudAverageCnt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
