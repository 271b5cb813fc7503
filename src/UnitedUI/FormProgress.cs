/*
 * Shows a marquee bar under the given title. After SetFail it shows a failure message and a Close
 * button instead. With the control box hidden, that button is the only way to close the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UnitedUI
{
    /// <summary>
    /// Shows a running jig operation; SetFail turns it into the failure notice.
    /// </summary>
    public class FormProgress : Form
    {
        private Label lblMessage;
        private ProgressBar pbRun;
        private Button Btn_Close;

        public FormProgress(int x, int y, string title)
        {
            InitializeComponent();
            Text = title;
            lblMessage.Text = title + " ...";
            // Centers the window on (x, y): with a Width of 316, x = 500 gives a left edge of 342.
            Location = new Point(x - Width / 2, y - Height / 2);
        }

        public void SetFail()
        {
            lblMessage.Text = Text + " failed. The jig did not answer.";
            lblMessage.ForeColor = Color.DarkRed;
            pbRun.Visible = false;
            Btn_Close.Visible = true;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.pbRun = new ProgressBar();
            this.Btn_Close = new Button();
            this.SuspendLayout();

            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(276, 20);

            this.pbRun.Location = new Point(12, 40);
            this.pbRun.MarqueeAnimationSpeed = 30;
            this.pbRun.Name = "pbRun";
            this.pbRun.Size = new Size(276, 20);
            this.pbRun.Style = ProgressBarStyle.Marquee;

            this.Btn_Close.Location = new Point(98, 38);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(105, 28);
            this.Btn_Close.Text = "Close";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Visible = false;
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);

            this.ClientSize = new Size(300, 75);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pbRun);
            this.Controls.Add(this.Btn_Close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.Name = "FormProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.ResumeLayout(false);
        }
    }
}
