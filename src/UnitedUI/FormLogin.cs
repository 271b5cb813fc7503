/*
 * Lets the user pick a Define.LoginIds value other than None, stores it in Define.LoginId on
 * Login, then hides itself and shows a new FormMain.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace UnitedUI
{
    /// <summary>
    /// Login window: picks the role and opens the main window. Closing it ends the program.
    /// </summary>
    public class FormLogin : Form
    {
        private Label label1;
        private ComboBox cbbLoginId;
        private Button btnLogin;

        public FormLogin()
        {
            InitializeComponent();
            foreach (Define.LoginIds id in Enum.GetValues(typeof(Define.LoginIds)).Cast<Define.LoginIds>().Where(id => id != Define.LoginIds.None))
            {
                cbbLoginId.Items.Add(id);
            }
            // Enum.GetValues returns the values sorted by underlying value, so index 0 is the
            // lowest value left after None is dropped.
            cbbLoginId.SelectedIndex = 0;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            Define.LoginId = (Define.LoginIds)cbbLoginId.SelectedItem;
            Hide();
            new FormMain().Show();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cbbLoginId = new ComboBox();
            this.btnLogin = new Button();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "ID";

            this.cbbLoginId.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbLoginId.Location = new Point(60, 16);
            this.cbbLoginId.Name = "cbbLoginId";
            this.cbbLoginId.Size = new Size(150, 23);
            this.cbbLoginId.TabIndex = 0;

            this.btnLogin.Location = new Point(60, 52);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(150, 30);
            this.btnLogin.TabIndex = 1;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);

            this.AcceptButton = this.btnLogin;
            this.ClientSize = new Size(230, 100);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbbLoginId);
            this.Controls.Add(this.btnLogin);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
