/*
 * Fixed-size About dialog: shows the product name and version, both read from assembly attributes,
 * above an OK button that Enter also presses and that sets DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UnitedUI
{
    /// <summary>
    /// The program's name and version.
    /// </summary>
    public class FormAbout : Form
    {
        private Label lblAbout;
        private Button Btn_Ok;

        public FormAbout()
        {
            InitializeComponent();
            lblAbout.Text = Application.ProductName + Environment.NewLine + "Version " + Application.ProductVersion;
        }

        private void InitializeComponent()
        {
            this.lblAbout = new Label();
            this.Btn_Ok = new Button();
            this.SuspendLayout();

            this.lblAbout.Location = new Point(12, 12);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new Size(220, 40);

            this.Btn_Ok.DialogResult = DialogResult.OK;
            this.Btn_Ok.Location = new Point(70, 60);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new Size(105, 30);
            this.Btn_Ok.Text = "OK";
            this.Btn_Ok.UseVisualStyleBackColor = true;

            this.AcceptButton = this.Btn_Ok;
            this.ClientSize = new Size(245, 100);
            this.Controls.Add(this.lblAbout);
            this.Controls.Add(this.Btn_Ok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}
