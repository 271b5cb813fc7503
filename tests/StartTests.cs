using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UnitedUI.Tests
{
    public class StartTests
    {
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
                TabControl tabs = Ui.Get<TabControl>(main, "tcRegister");
                Assert.Equal(adminTabs, tabs.TabPages.Contains(Ui.Get<TabPage>(main, "tpAdmin1")));

                DataGridView grid = Ui.Get<DataGridView>(main, "dgvRegister");
                Assert.Equal("01", grid[0, 0].Value);
                int addresses = grid.Rows.Cast<DataGridViewRow>()
                    .SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                    .Count(c => c.ColumnIndex % 2 == 0 && (c.Value as string ?? "") != "");
                Assert.Equal(Define.RegControl.GetRegCnt(role == Define.LoginIds.Admin), addresses);

                Ui.Get<ToolStripMenuItem>(main, "tsmiLogout").PerformClick();
                Ui.WaitFor(() => main.IsDisposed && Define.FrmLogin.Visible, "the login window after logout");
            });
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.Login(Define.LoginIds.Engineer);
                Ui.Get<ToolStripMenuItem>(main, "tsmiExit").PerformClick();
                Ui.WaitFor(() => Application.OpenForms.Count == 0, "every window to close");
            });
        }
    }
}
