using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UnitedUI.Tests
{
    /// <summary>The jig, chip and register jobs, run through FormMain against the jig stand-in.</summary>
    public class JigTests
    {
        /// <summary>
        /// Passes straight to Ui.Get with the same type and member name, keeping the facts short.
        /// </summary>
        private static T Get<T>(object target, string name) { return Ui.Get<T>(target, name); }

        /// <summary>
        /// Most facts judge an operation by this label's text.
        /// </summary>
        private static string Status(FormMain main) { return Get<ToolStripStatusLabel>(main, "StatusLabel").Text; }

        /// <summary>Clicks a register item and waits until its operation has ended with the status.</summary>
        private static void RunOperation(FormMain main, string item, string status)
        {
            Ui.Click(main, item);
            // Both conditions must hold together: m_ProgressMode is compared through ToString, so
            // only the name "None" matters, and the status must be exactly the text given.
            Ui.WaitFor(() => Get<object>(main, "m_ProgressMode").ToString() == "None" && Status(main) == status, status);
        }

        [Fact]
        public void RelaysSwitchFromMenuAndToolbarAndPowerUpLoadsBaseInfo()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.PowerOn(Define.LoginIds.Admin);
                // After power on, both the 5 V relay and the I2C relay are on.
                Assert.True(Define.GV.Relay.HW5V && Define.GV.Relay.HWI2C);
                // Base information read at power up: a sense loop of 10, a threshold of 1.0 (to
                // three places) for the channel at index 19, and every channel enabled.
                Assert.Equal(10, Define.SenseLoop);
                Assert.Equal(1.0, Define.Threshold[19], 3);
                Assert.All(Define.MonData.ChannelEnable, Assert.True);
                // The register group follows the I2C relay; the toolbar step below checks that it
                // is disabled once I2C goes off.
                Assert.True(Get<GroupBox>(main, "gbRegister").Enabled);

                // The next status poll keeps the checks the menu set.
                Ui.Pump(1500);
                Assert.True(Get<ToolStripButton>(main, "tsbtnVdd").Checked);

                Ui.Click(main, "tsbtnI2c");
                // Turning I2C off from the toolbar is expected to clear both the relay flag and
                // the register group.
                Ui.WaitFor(() => !Define.GV.Relay.HWI2C && !Get<GroupBox>(main, "gbRegister").Enabled, "I2C off from the toolbar");
                Ui.Pump(1500);
                // After a status poll the menu mirrors the toolbar: I2C is unchecked while Vdd
                // stays checked.
                Assert.False(Get<ToolStripMenuItem>(main, "tsmiI2c").Checked);
                Assert.True(Get<ToolStripMenuItem>(main, "tsmiVdd").Checked);

                Ui.Click(main, "tsmiClear");
                Ui.Pump(1500);
                // tsmiClear leaves the toolbar's Vdd button unchecked after the next poll.
                Assert.False(Get<ToolStripButton>(main, "tsbtnVdd").Checked);

                Ui.Click(main, "tsmiDisconnect");
                // Disconnecting closes the serial port and enables Connect again.
                Assert.False(Get<System.IO.Ports.SerialPort>(main, "serialPort").IsOpen);
                Assert.True(Get<ToolStripMenuItem>(main, "tsmiConnect").Enabled);
            });
        }

        [Fact]
        public void JigVersionsAndSettingsDialogsShowAndChangeValues()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.PowerOn(Define.LoginIds.Admin);
                Ui.Click(main, "tsmiJigFwVer");
                // The status shows the firmware version as the jig answers it, bracketed and
                // colon-separated.
                Ui.WaitFor(() => Status(main) == "[TS20 : 1.0.0 : 20261201]", "the firmware version");
                Ui.Click(main, "tsmiJigLibVer");
                Ui.WaitFor(() => Status(main) == "JIG Lib. Ver. : 1.00", "the library version");

                Ui.OnForm<FormSetI2cSpeed>(f =>
                {
                    // The dialog first fills the old speed from the jig; the change is checked by
                    // reading 200 back into the same box.
                    Ui.WaitFor(() => Get<TextBox>(f, "txtOldSpeed").Text != "", "the current speed");
                    Get<NumericUpDown>(f, "nudNewI2cSpeed").Value = 200;
                    Get<Button>(f, "Btn_Change").PerformClick();
                    Ui.WaitFor(() => Get<TextBox>(f, "txtOldSpeed").Text == "200", "the new speed read back");
                    f.Close();
                });
                // This click opens the dialog that the handler above works on.
                Ui.Click(main, "tsmiSetI2cSpeed");

                Ui.OnForm<FormSetMonInterval>(f =>
                {
                    Ui.WaitFor(() => Get<TextBox>(f, "txtOldInterval").Text != "", "the current interval");
                    Get<NumericUpDown>(f, "nudNewInterval").Value = 100;
                    Get<Button>(f, "Btn_Change").PerformClick();
                    Ui.WaitFor(() => Get<TextBox>(f, "txtOldInterval").Text == "100", "the new interval read back");
                    f.Close();
                });
                Ui.Click(main, "tsmiSetMonInterval");
                // Once the interval dialog has closed, Define.FrmChangeMonInterval is null again.
                Assert.Null(Define.FrmChangeMonInterval);

                Ui.OnForm<FormSetI2cAddr>(f =>
                {
                    Ui.WaitFor(() => Get<TextBox>(f, "txtOldChipId").Text != "", "the current address");
                    // Cell [0, 0] is column 0 of row 0, the single chip address.
                    Get<DataGridView>(f, "dgvChipID")[0, 0].Value = "5B";
                    Get<Button>(f, "Btn_Change").PerformClick();
                    Ui.WaitFor(() => Get<TextBox>(f, "txtOldChipId").Text == "5B", "the new address echoed");
                    // The address is set back to 5A, so the fact leaves the chip at the address it
                    // found.
                    Get<DataGridView>(f, "dgvChipID")[0, 0].Value = "5A";
                    Get<Button>(f, "Btn_Change").PerformClick();
                    Ui.WaitFor(() => Get<TextBox>(f, "txtOldChipId").Text == "5A", "the address restored");
                    f.Close();
                });
                Ui.Click(main, "tsmiSetI2cAddr");
            });
        }

        [Fact]
        public void RegistersReadEditWriteResetAndVerify()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.PowerOn(Define.LoginIds.Admin);
                // A reset comes first, so the register values read next start from the chip's
                // reset state.
                RunOperation(main, "tsmiSwReset", "IC Reset Success.");
                RunOperation(main, "tsmiReadReg", "Register Read Success.");
                // THRESHOLD_LOOP, register 31, reads back as 0A.
                Assert.Equal("0A", Define.RegControl.GetRegisterValue("31"));
                // Item 19 is the twentieth channel, CH20, held in bit 3 of register 03.
                Assert.True(Get<CheckedListBox>(main, "clstChEn").GetItemChecked(19));

                // Edit from the General tab, the register grid and the bit boxes, then write.
                Get<ComboBox>(main, "cbbClkSel").SelectedIndex = 3;
                DataGridView grid = Get<DataGridView>(main, "dgvRegister");
                // Grid row 4 is register 05 and column 1 is its value, as the label check on the
                // Values tab confirms below.
                grid.CurrentCell = grid[1, 4];
                grid[1, 4].Value = "7";
                Ui.Call(main, "RegisterCellEndEdit", grid);
                Get<CheckBox>(main, "chkBit7").Checked = true;
                // From 24 in register 2A, the value read after a reset, CLKSEL (bits 3-2) set to
                // index 3 gives 24 | 0C = 2C.
                Assert.Equal("2C", Define.RegControl.GetRegisterValue("2A"));
                // Register 05 was typed as 7, and chkBit7 then set bit 7: 07 | 80 = 87.
                Assert.Equal("87", Define.RegControl.GetRegisterValue("05"));
                // A value past one byte is taken as 00.
                grid.CurrentCell = grid[1, 5];
                // Row 5 is register 06; 100 is 0x100, one past a byte.
                grid[1, 5].Value = "100";
                Ui.Call(main, "RegisterCellEndEdit", grid);
                Assert.Equal("00", Define.RegControl.GetRegisterValue("06"));
                RunOperation(main, "tsmiWriteReg", "Register Write Success.");

                // Clearing the two registers locally makes the read below prove that the values
                // came back from the chip.
                Define.RegControl.ForceSetVal("2A", "00");
                Define.RegControl.ForceSetVal("05", "00");
                RunOperation(main, "tsmiReadReg", "Register Read Success.");
                Assert.Equal("2C", Define.RegControl.GetRegisterValue("2A"));
                Assert.Equal("87", Define.RegControl.GetRegisterValue("05"));

                // 03 keeps only channels 17-20, so F5 fails verify there; base info is read again.
                Define.RegControl.ForceSetVal("03", "F5");
                // F5 also sets bits 4-7 of register 03, which hold no channel.
                bool shown = false;
                // Matches only the form titled "Write Failed" and closes it.
                Ui.OnForm<Form>(f => { shown = true; f.Close(); }, f => f.Text == "Write Failed");
                Ui.Click(main, "tsmiWriteRegWithFduty");
                Ui.WaitFor(() => shown, "the verify failure message");
                Assert.Equal("Register Write Fail !!", Status(main));
                Ui.WaitFor(() => Get<bool>(main, "m_bRelayOnFlag"), "base info read again");

                RunOperation(main, "tsmiSwReset", "IC Reset Success.");
                RunOperation(main, "tsmiReadReg", "Register Read Success.");
                // The reset returns 2A to 24, undoing the 2C written above.
                Assert.Equal("24", Define.RegControl.GetRegisterValue("2A"));

                // Clicks on the Values tab show the bits of the register clicked and change none.
                string values = Define.RegControl.GetWriteStr(true);
                // The full write string is taken before switching to the Values tab, so the last
                // check can prove that no register changed.
                Get<TabControl>(main, "tcRegister").SelectedTab = Get<TabPage>(main, "tpValues");
                Ui.Pump(200);
                grid.CurrentCell = grid[5, 7];
                grid.CurrentCell = grid[1, 4];
                // On this tab a cell click only shows register 05's name and bit names in the
                // label and the bit boxes.
                Assert.Equal(Define.RegControl.GetRegisterName("05"), Get<Label>(main, "lblRegName").Text);
                Assert.Equal("DCDIF", Get<CheckBox>(main, "chkBit7").Text);
                Assert.Equal("MFM_SEC_OPT", Get<CheckBox>(main, "chkBit1").Text);
                // With no channel in the sensitivity box, a new sensitivity sets nothing.
                Get<ComboBox>(main, "cbbSensitivity").SelectedIndex = -1;
                // With SelectedIndex -1 the sensitivity box names no channel, so 1.5 has nowhere
                // to go.
                Get<NumericUpDown>(main, "nudSensitivity").Value = 1.5M;
                Assert.Equal(values, Define.RegControl.GetWriteStr(true));
            });
        }

        [Fact]
        public void BitBoxesOpenOnlyTheFieldBitsToAnEngineer()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.PowerOn(Define.LoginIds.Engineer);
                RunOperation(main, "tsmiReadReg", "Register Read Success.");
                // 03 holds channels 17-20 in bits 0-3.
                DataGridView grid = Get<DataGridView>(main, "dgvRegister");
                // Row 2 is register 03.
                grid.CurrentCell = grid[1, 2];
                // chkBit0 to chkBit3 are enabled and chkBit4 to chkBit7 are not, matching the mask
                // 0F that SetBitEnabled gives an Engineer for this '*' register.
                Assert.Equal(new[] { true, true, true, true, false, false, false, false },
                    Enumerable.Range(0, 8).Select(k => Get<CheckBox>(main, "chkBit" + k).Enabled));
                Get<CheckBox>(main, "chkBit0").Checked = false;
                // The value read was 0F, all four channels on; clearing bit 0 leaves 0E.
                Assert.Equal("0E", Define.RegControl.GetRegisterValue("03"));
            });
        }

        /// <summary>Types into a cell of the grid and ends the edit, as a user does with Enter.</summary>
        private static void Edit(DataGridView grid, int column, string text)
        {
            // Always row 0, the single row of the single-register grid.
            grid.CurrentCell = grid[column, 0];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        [Fact]
        public void SingleRegisterReadWriteAndEmptyAddress()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.PowerOn(Define.LoginIds.Admin);
                DataGridView single = Get<DataGridView>(main, "dgvSingleRegister");
                DataGridView grid = Get<DataGridView>(main, "dgvRegister");
                // Line noise with a tail and no head is dropped; the replies after it still come.
                Define.RecvDataQue.Enqueue("12#");
                // No register cell clicked yet: the address edit selects 2A in the grid.
                Edit(single, 0, "2a");
                // The lower-case "2a" still reaches register 2A, which reads 24 as it does after a
                // reset.
                Get<Button>(main, "btnReadSingleRegister").PerformClick();
                Ui.WaitFor(() => Status(main) == "Reading single register done.", "the single read");
                Assert.Equal("24", single[1, 0].Value);

                // After a click on register 01, the bit boxes still go to the register typed.
                grid.CurrentCell = grid[1, 0];
                // Register 01 is remembered so the fact can show that the writes below, made while
                // its cell was current, leave it alone.
                string reg01 = Define.RegControl.GetRegisterValue("01");
                Edit(single, 0, "33");
                Edit(single, 1, "30");
                Get<Button>(main, "btnWriteSingleRegister").PerformClick();
                Ui.WaitFor(() => Status(main) == "Writing single register done.", "the single write");

                // The value cell is set to 00 before the read, so 30 can only come from the chip.
                Edit(single, 1, "00");
                Get<Button>(main, "btnReadSingleRegister").PerformClick();
                Ui.WaitFor(() => Status(main) == "Reading single register done.", "the single read");
                Assert.Equal("30", single[1, 0].Value);
                // The read also updates the map: register 33, SENSITIVITY_CH1, now holds 30.
                Assert.Equal("30", Define.RegControl.GetRegisterValue("33"));
                Assert.Equal(reg01, Define.RegControl.GetRegisterValue("01"));

                // A value past one byte, or a cleared cell's DBNull, is taken as 00.
                Edit(single, 1, "1ff");
                // Editing the value cell alone already sets register 33, before any write.
                Assert.Equal("00", Define.RegControl.GetRegisterValue("33"));
                single[1, 0].Value = DBNull.Value;
                Ui.Call(main, "DgvSingleRegisterCellEndEdit");
                Assert.Equal("00", single[1, 0].Value);

                // An empty address stops the read with a dialog titled "Enter Address".
                single[0, 0].Value = "";
                bool asked = false;
                Ui.OnForm<Form>(f => { asked = true; f.Close(); }, f => f.Text == "Enter Address");
                Get<Button>(main, "btnReadSingleRegister").PerformClick();
                Ui.WaitFor(() => asked, "the message for an empty address");

                RunOperation(main, "tsmiSwReset", "IC Reset Success.");
            });
        }

        [Fact]
        public void RegisterFileSavesAndOpens()
        {
            Ui.Run(() =>
            {
                // Login only, without power on: saving and opening touch only the map and a
                // temporary file.
                FormMain main = Ui.Login(Define.LoginIds.Admin);
                string file = Path.Combine(Path.GetTempPath(), "registers_test.txt");
                Define.RegControl.ForceSetVal("17", "A5");
                Get<SaveFileDialog>(main, "sfdRegister").FileName = file;
                // The FileOk handler is called directly, with a null sender and a new
                // CancelEventArgs, so no dialog opens; it saves to the file name set just above.
                Ui.Call(main, "saveFileDialog_FileOk", null, new System.ComponentModel.CancelEventArgs());
                Assert.StartsWith("ADDR:VALUE", File.ReadAllText(file));

                Define.RegControl.ForceSetVal("17", "00");
                Get<OpenFileDialog>(main, "ofdRegister").FileName = file;
                Ui.Call(main, "openFileDialog_FileOk", null, new System.ComponentModel.CancelEventArgs());
                // Opening restores A5 to register 17 (UP_HOLD_CNT) after it was zeroed.
                Assert.Equal("A5", Define.RegControl.GetRegisterValue("17"));
            });
        }

        [Fact]
        public void SystemLogRecordsSentPacketsWhileOn()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.PowerOn(Define.LoginIds.Admin);
                // The log is switched on, one packet is sent (the library-version request, logged
                // as [SEND][@HL#]), and the log is switched off again before the file is read.
                Ui.Click(main, "tsmiSysLog");
                Ui.Click(main, "tsmiJigLibVer");
                Ui.Pump(300);
                Ui.Click(main, "tsmiSysLog");
                // The file is per day, under log next to the application and named by the current
                // date in yyyyMMdd form, so a run that crosses midnight looks in the next day's
                // file.
                string log = Path.Combine(Application.StartupPath, "log", "system_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
                Assert.Contains("[SEND][@HL#]", File.ReadAllText(log));
            });
        }

        [Fact]
        public void ProgressShowsFailureWhenTheJigDoesNotAnswer()
        {
            string silent = Path.Combine(Path.GetTempPath(), "jig-silent-port");
            // socat links two pseudo-terminals: the program opens the one at silent, and nothing
            // reads the "-device" end, so no answer ever comes. socat has to be installed; if it
            // cannot start, Process.Start throws before the try.
            Process socat = Process.Start("socat", "pty,raw,echo=0,link=" + silent + " pty,raw,echo=0,link=" + silent + "-device");
            try
            {
                Ui.Run(() =>
                {
                    Ui.WaitFor(() => File.Exists(silent), "the silent line");
                    FormMain main = Ui.Login(Define.LoginIds.Admin);
                    Ui.Connect(main, silent);
                    FormProgress notice = null;
                    // The handler fires only once the progress form shows its Close button, and
                    // then presses it.
                    Ui.OnForm<FormProgress>(f => { notice = f; Get<Button>(f, "Btn_Close").PerformClick(); }, f => Get<Button>(f, "Btn_Close").Visible);
                    DateTime start = DateTime.Now;
                    // The reset handler is called directly, without a menu click.
                    Ui.Call(main, "GM_ChipReset_Click", null, EventArgs.Empty);
                    Ui.WaitFor(() => notice != null && !notice.Visible && Status(main) == "IC Reset Fail !!", "the failure notice", 25000);
                    // The failure may not be reported in under 2.5 seconds or after 25.
                    Assert.InRange((DateTime.Now - start).TotalSeconds, 2.5, 25);
                });
            }
            finally
            {
                // socat is stopped even when a check above fails, so its pseudo-terminals do not
                // outlive the fact.
                socat.Kill();
            }
        }
    }
}
