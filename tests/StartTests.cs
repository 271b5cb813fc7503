/*
 * Logs in through Ui with each role and checks the main window's width, layout, tabs and register
 * grid, then logout, the About box and Exit.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UnitedUI.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Yields every visible control below parent, depth first; a hidden control's children are
        /// skipped with it.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Shown(Control parent)
        {
            return parent.Controls.Cast<Control>().Where(c => c.Visible).SelectMany(c => new[] { c }.Concat(Shown(c)));
        }

        [Theory]
        [InlineData("Admin", 880, true)]
        [InlineData("Engineer", 880, false)]
        [InlineData("Work", 726, false)]
        public void LoginOpensMainWindowForRoleAndLogoutReturns(string roleName, int width, bool adminTabs)
        {
            Ui.Run(() =>
            {
                Define.LoginIds role = (Define.LoginIds)System.Enum.Parse(typeof(Define.LoginIds), roleName);
                FormMain main = Ui.Login(role);
                Assert.False(Define.FrmLogin.Visible);
                Assert.Equal(width, main.Width);
                // The forms' font lays the window out as designed: every control shown lies inside it.
                System.Drawing.Rectangle client = main.RectangleToScreen(main.ClientRectangle);
                // Screen rectangles are compared, so controls nested in panels are checked against
                // the window as well.
                Assert.All(Shown(main), c => Assert.True(client.Contains(c.RectangleToScreen(c.ClientRectangle)), c.Name + " lies outside the window"));
                TabControl tabs = Ui.Get<TabControl>(main, "tcRegister");
                Assert.Equal(adminTabs, tabs.TabPages.Contains(Ui.Get<TabPage>(main, "tpAdmin1")));

                DataGridView grid = Ui.Get<DataGridView>(main, "dgvRegister");
                Assert.Equal("01", grid[0, 0].Value);
                // Even-numbered columns hold addresses, starting with 01, so non-empty even cells
                // count the registers shown, which must match GetRegCnt for the role, the full
                // count only for Admin.
                int addresses = grid.Rows.Cast<DataGridViewRow>()
                    .SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                    .Count(c => c.ColumnIndex % 2 == 0 && (c.Value as string ?? "") != "");
                Assert.Equal(Define.RegControl.GetRegCnt(role == Define.LoginIds.Admin), addresses);

                Ui.Get<ToolStripMenuItem>(main, "tsmiLogout").PerformClick();
                // Logout disposes the main window and shows the login window again.
                Ui.WaitFor(() => main.IsDisposed && Define.FrmLogin.Visible, "the login window after logout");
            });
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.Login(Define.LoginIds.Work);
                string text = null;
                // Registered before the click, the handler reads the label and closes the About
                // form as soon as it opens.
                Ui.OnForm<FormAbout>(f => { text = Ui.Get<Label>(f, "lblAbout").Text; f.Close(); });
                Ui.Click(main, "tsmiAbout");
                // The whole number fits on the label's second line.
                Assert.Matches(@"^UnitedUI\r?\nVersion \d+(\.\d+)*$", text);
            });
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.Login(Define.LoginIds.Engineer);
                Ui.Get<ToolStripMenuItem>(main, "tsmiExit").PerformClick();
                // Exit closes the login window too, leaving no open forms.
                Ui.WaitFor(() => Application.OpenForms.Count == 0, "every window to close");
            });
        }
    }
}
