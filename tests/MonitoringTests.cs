/*
 * Drives the main window through touch, percent, graph, MFM and logging and checks the results
 * against Define.MonData, the thresholds and what the screen shows. Each test runs inside Ui.Run,
 * clicks items by name, and waits with Ui.WaitFor for live data instead of sleeping a fixed time.
 * Define holds shared state such as AverageCnt, PercentFilter and MonMfm, so tests that change it
 * set it back before they end.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ADLib.DynamicGraphEx;
using Xunit;

namespace UnitedUI.Tests
{
    /// <summary>Touch, percent, graph, MFM and monitoring logs with live data from the jig stand-in.</summary>
    public class MonitoringTests
    {
        /// <summary>
        /// Looks up a control or field on a form by name through Ui.Get, so tests can reach members
        /// such as dgvTouchStatus or m_samples.
        /// </summary>
        private static T Get<T>(object target, string name) { return Ui.Get<T>(target, name); }

        /// <summary>
        /// Returns the lowest channel from 1 to 20 whose Touch flag is set, or 0 when none is;
        /// FirstOrDefault on an int yields 0 and no channel is numbered 0, so callers read 0 as no
        /// touch.
        /// </summary>
        private static int TouchedChannel()
        {
            return Enumerable.Range(1, 20).FirstOrDefault(ch => Define.MonData.GetData(ch).Touch);
        }

        /// <summary>Whether the touched channel's row shows lit on the screen, as a user sees it.</summary>
        private static bool TouchedRowLitOnScreen(DataGridView grid)
        {
            int touched = TouchedChannel();
            if (touched == 0) return false;
            using (System.Drawing.Bitmap pixel = new System.Drawing.Bitmap(1, 1))
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(pixel))
            {
                for (int column = 0; column < 2; column++)
                {
                    // Uses the channel number as the row index and samples one pixel 3 pixels
                    // inside the cell's top-left corner in screen coordinates, so the check reads
                    // what was painted rather than the cell style.
                    System.Drawing.Rectangle cell = grid.RectangleToScreen(grid.GetCellDisplayRectangle(column, touched, false));
                    g.CopyFromScreen(cell.X + 3, cell.Y + 3, 0, 0, pixel.Size);
                    // Both of the first two columns must show HotTrack; a row that is covered or
                    // not yet repainted gives false, which is why callers retry through
                    // Ui.WaitFor.
                    if (pixel.GetPixel(0, 0).ToArgb() != System.Drawing.SystemColors.HotTrack.ToArgb()) return false;
                }
            }
            return true;
        }

        [Fact]
        public void TouchLightsTheTouchedChannelAndStopClears()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.PowerOn(Define.LoginIds.Engineer);
                DataGridView grid = Get<DataGridView>(main, "dgvTouchStatus");
                Ui.Click(main, "tsmiTouch");
                Ui.WaitFor(() => TouchedChannel() != 0, "a touched channel");
                int first = TouchedChannel();
                // Pump lets the grid apply the row colour before its style is read, and
                // TouchedChannel is called again because the touch may already have moved past
                // first.
                Ui.Pump(100);
                Assert.Equal(System.Drawing.SystemColors.HotTrack, grid.Rows[TouchedChannel()].DefaultCellStyle.BackColor);
                Ui.WaitFor(() => TouchedRowLitOnScreen(grid), "the touched row lit on the screen", 2000);
                // A different touched channel within 4000 ms shows the display keeps following
                // live data rather than stopping at the first touch.
                Ui.WaitFor(() => TouchedChannel() != first && TouchedChannel() != 0, "the touch to move", 4000);

                // Stopping touch clears every row to White at once, not only the one that was lit.
                Ui.Click(main, "tsbtnTouch");
                Assert.Equal(0, TouchedChannel());
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(System.Drawing.Color.White, r.DefaultCellStyle.BackColor));
            });
        }

        [Fact]
        public void PercentShowsEachChannelAboveThresholdOnlyWhenTouched()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.PowerOn(Define.LoginIds.Admin);
                DataGridView grid = Get<DataGridView>(main, "dgvTouchStatus");
                Ui.Click(main, "tsmiPercent");
                Assert.True(Get<ToolStripButton>(main, "tsbtnTouch").Checked);
                Ui.WaitFor(() => TouchedChannel() != 0 && Define.MonData.GetData(TouchedChannel()).DAvgPercent > 0, "percent data");
                Ui.Pump(100);
                Ui.WaitFor(() => TouchedRowLitOnScreen(grid), "the touched row lit on the screen", 2000);
                int touched = TouchedChannel();
                Assert.True(Define.MonData.GetData(touched).DAvgPercent > Define.Threshold[touched - 1]);
                // Channel 1 is the untouched one unless it is touched, then 2; Threshold is
                // indexed from 0, hence the minus one. Its percent must lie between 0.001 and its
                // threshold both in the data and in the grid's column 1 text once " %" is removed.
                int other = touched == 1 ? 2 : 1;
                Assert.InRange(Define.MonData.GetData(other).DAvgPercent, 0.001, Define.Threshold[other - 1]);
                Assert.InRange(double.Parse(((string)grid[1, other].Value).Replace(" %", "")), 0.001, Define.Threshold[other - 1]);

                // Percent2: one sample a value, no averaging.
                Ui.Click(main, "tsmiPercent");
                Ui.Click(main, "tsmiPercentOneChannel");
                // An average count of 1000 would hold back any averaged value, so data arriving
                // anyway shows Percent2 uses single samples.
                Define.AverageCnt = 1000;
                Ui.WaitFor(() => Define.MonData.GetData(other).DAvgPercent > 0, "one-channel percent data");
                Ui.Click(main, "tsmiPercentOneChannel");
                Define.AverageCnt = 1;
                Assert.Equal("0.000 %", grid[1, other].Value);

                // The jig reporting its relays off unchecks Percent2 too.
                ToolStripMenuItem percent2 = Get<ToolStripMenuItem>(main, "tsmiPercentOneChannel");
                percent2.PerformClick();
                // Puts a relay-status reply into the receive queue as if the jig had sent it;
                // handling it turns monitoring off, which disables Percent2 and clears its check.
                Define.RecvDataQue.Enqueue("$HR80#");
                Ui.WaitFor(() => !percent2.Enabled, "monitoring off with the relays");
                Assert.False(percent2.Checked);
            });
        }

        [Fact]
        public void AverageCountAndFilterShapeThePercent()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.Login(Define.LoginIds.Admin);
                // The handler is registered first, so when MM_AverCntSet_Click, called by name
                // through Ui.Call, opens the dialog, it sets a count of 2 and presses OK.
                Ui.OnForm<FormAverageCntSet>(f =>
                {
                    Get<NumericUpDown>(f, "nudAverageCnt").Value = 2;
                    Get<Button>(f, "Btn_Ok").PerformClick();
                });
                Ui.Call(main, "MM_AverCntSet_Click", null, EventArgs.Empty);
                Assert.Equal(2, Define.AverageCnt);
                Define.SenseLoop = 10;

                ChannelData ch1 = Define.MonData.GetData(1);
                // ClearPercent empties channel 1's running average. With a count of 2, the first
                // packet leaves DAvgPercent at 0 and a value appears only after the second, here
                // 2.0 to three decimal places.
                ch1.ClearPercent();
                Define.MonData.SetPercent(new Packet("$RP020000012C#"));
                Assert.Equal(0, ch1.DAvgPercent);
                Define.MonData.SetPercent(new Packet("$RP0200000064#"));
                Assert.Equal(2.0, ch1.DAvgPercent, 3);

                // With the filter on, a sample with an FF byte is dropped; small negatives are kept.
                ToolStripMenuItem filter = Get<ToolStripMenuItem>(main, "tsmiPerDataFilter");
                if (filter.Checked) filter.PerformClick();  // the saved settings may have turned it on
                filter.PerformClick();
                Assert.True(Define.PercentFilter);
                // The packet holding an FF byte is dropped, so the two identical packets after it
                // make up the count of 2 and give -0.2 on their own.
                Define.MonData.SetPercent(new Packet("$RP020012FF34#"));
                Define.MonData.SetPercent(new Packet("$RP0200FFFFEC#"));
                Define.MonData.SetPercent(new Packet("$RP0200FFFFEC#"));
                Assert.Equal(-0.2, ch1.DAvgPercent, 3);
                // Filter off and count back to 1, since Define keeps both for later tests.
                filter.PerformClick();
                Define.AverageCnt = 1;
            });
        }

        [Fact]
        public void GraphDrawsPercentAndReopens()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.PowerOn(Define.LoginIds.Admin);
                Ui.Click(main, "tsmiPercent");
                Ui.WaitFor(() => Get<ToolStripItem>(main, "tsmiGraph").Enabled, "the graph item", 3000);
                Ui.Click(main, "tsmiGraph");
                FormGraphEx graph = Application.OpenForms.OfType<FormGraphEx>().Single();
                Ui.WaitFor(() => graph.DisplayOn, "the graph window");
                // List 1 of m_samples must grow past three entries; in its last entry, index 1
                // must equal Threshold[0].
                Ui.WaitFor(() => Get<System.Collections.Generic.List<double[]>[]>(graph, "m_samples")[1].Count > 3, "samples in the graph");
                double[] sample = Get<System.Collections.Generic.List<double[]>[]>(graph, "m_samples")[1].Last();
                Assert.Equal(Define.Threshold[0], sample[1], 3);

                graph.Close();
                // Pumping lets the first graph form finish closing; the reopened form must be a
                // new displayed instance, not the closed one.
                Ui.Pump(200);
                Ui.Click(main, "tsmiGraph");
                Ui.WaitFor(() => Application.OpenForms.OfType<FormGraphEx>().Any(f => f != graph && f.DisplayOn), "the graph reopened");
            });
        }

        [Fact]
        public void MfmWindowShowsDataAndClosesWithTheRelay()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.PowerOn(Define.LoginIds.Admin);
                // Percent2 starts touch too; MFM stops both.
                Ui.Click(main, "tsmiPercentOneChannel");
                Ui.Click(main, "tsmiMfm");
                FormMfm mfm = Application.OpenForms.OfType<FormMfm>().Single();
                Assert.True(Define.MonMfm);
                Assert.False(Get<ToolStripMenuItem>(main, "tsmiTouch").Checked);
                Assert.False(Get<ToolStripMenuItem>(main, "tsmiPercentOneChannel").Checked);
                DataGridView grid = Get<DataGridView>(mfm, "dgvMfm");
                // Channel 2, MFM 1 (the second): sense 2000 + 50 * 2 + 10 * 2.
                Ui.WaitFor(() => Equals(grid[3, 2].Value, 2120), "MFM data in the window");
                // Channel 1's percent staying at 0 for half a second after clearing shows no
                // percent data is handled while MFM runs.
                Define.MonData.ClearPercent();
                Ui.Pump(500);
                Assert.Equal(0, Define.MonData.GetData(1).DAvgPercent);
                mfm.Close();
                Assert.False(Define.MonMfm);

                // Reopened from the toolbar, the window must close or hide by itself when the Vdd
                // button switches the relay, and MonMfm returns to false.
                Ui.Click(main, "tsbtnMfm");
                mfm = Application.OpenForms.OfType<FormMfm>().Single();
                Ui.Click(main, "tsbtnVdd");
                Ui.WaitFor(() => mfm.IsDisposed || !mfm.Visible, "the MFM window to close with the relay");
                Assert.False(Define.MonMfm);
            });
        }

        [Fact]
        public void MonitoringLogWritesTouchPercentAndMfmFiles()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.PowerOn(Define.LoginIds.Admin);
                string dir = Path.Combine(Application.StartupPath, "log");
                string day = DateTime.Now.ToString("yyyyMMdd");
                string touchLog = Path.Combine(dir, "touch_output_" + day + ".log");
                string mfmLog = Path.Combine(dir, "mfm", "MFM_DATA_CH_3_" + day + ".log");
                // Today's touch and MFM logs are deleted first so the line counts only see lines
                // written by this test; file names carry the date as yyyyMMdd.
                foreach (string file in new[] { touchLog, mfmLog }) if (File.Exists(file)) File.Delete(file);

                // tsmiMonLog toggles logging: on here, and off again before the files are read.
                Ui.Click(main, "tsmiMonLog");
                Ui.Click(main, "tsmiPercent");
                Ui.WaitFor(() => File.Exists(touchLog) && File.ReadAllLines(touchLog).Length > 3, "touch log lines");
                Ui.Click(main, "tsmiPercent");
                Ui.Click(main, "tsmiMfm");
                Ui.WaitFor(() => File.Exists(mfmLog) && File.ReadAllLines(mfmLog).Length > 2, "MFM log lines");
                Ui.Click(main, "tsmiMonLog");

                string[] touch = File.ReadAllLines(touchLog);
                // The header text before " CH_2" must end with the CH_DM(%) column then CH_1; a
                // touch data line splits into 22 space-separated fields and a channel 3 MFM line
                // into 27.
                Assert.EndsWith(" CH_DM(%) CH_1", touch[0].Substring(0, touch[0].IndexOf(" CH_2")));
                Assert.Equal(22, touch[1].Split(' ').Length);
                Assert.True(File.ReadAllLines(Path.Combine(dir, "percent_" + day + ".log")).Length > 3);
                Assert.Equal(27, File.ReadAllLines(mfmLog)[1].Split(' ').Length);
            });
        }
    }
}
