/*
 * Turns user edits into register values held by Define.RegControl, then refreshes the register and
 * bit views. The sensitivity grid, the numeric controls and the register grids all feed that
 * register store. Other handlers send single-register and library-version packets through
 * SendData, open modal settings dialogs, and load or save two options in a settings file.
 * m_formShown is set in FormMain_Shown; until then the sensitivity and register value-change
 * handlers do nothing. m_autoSelectEn is cleared while a register read or grid edit is in
 * progress.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ADLib;

namespace UnitedUI
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Copies nudSensitivity into the sensitivity grid as three-decimal text. Combo index 0
		/// means every channel. Indexes 1 to 10 are rows 0 to 9 of column 1, and indexes 11 to 20
		/// are rows 0 to 9 of column 3.
		/// </summary>
		private void SetSensitivties()
		{
			int row;
			// With no channel selected (index -1) there is no cell to set.
			if (cbbSensitivity.SelectedIndex < 0)
			{
				return;
			}
			// Index 0 writes the same text into both value columns of every row.
			if (cbbSensitivity.SelectedIndex == 0)
			{
				for (row = 0; row < dgvSensitivity.Rows.Count; row++)
				{
					dgvSensitivity[1, row].Value = nudSensitivity.Value.ToString("F3");
					dgvSensitivity[3, row].Value = nudSensitivity.Value.ToString("F3");
				}
				return;
			}
			// Example: index 13 gives row (13 - 1) % 10 = 2 and, since 13 >= 11, column 3.
			row = (cbbSensitivity.SelectedIndex - 1) % 10;
			int column = 1;
			if (cbbSensitivity.SelectedIndex >= 11)
			{
				column = 3;
			}
			try
			{
				dgvSensitivity[column, row].Value = nudSensitivity.Value.ToString("F3");
			}
			catch (Exception)
			{
				dgvSensitivity[column, row].Value = 0.0;
			}
		}

		/// <summary>
		/// Maps the edited cell to a channel 1 to 20, reads that channel's value column and writes
		/// it to register channel + 50. Example: column 3, row 4 gives 3 / 2 * 10 + 4 + 1 = 15, so
		/// row 4 of column 3 is read.
		/// </summary>
		private void dgvSensitivity_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (!m_formShown)
			{
				return;
			}
			try
			{
				// Columns 0 and 1 both give channels 1 to 10, and columns 2 and 3 give 11 to 20.
				// An edit in a label column therefore rereads the neighbouring value column.
				int channel = e.ColumnIndex / 2 * 10 + e.RowIndex + 1;
				int row = (channel - 1) % 10;
				int column = 1;
				if (channel >= 11)
				{
					column = 3;
				}
				decimal dVal;
				try
				{
					dVal = Convert.ToDecimal(dgvSensitivity[column, row].Value);
				}
				catch (Exception)
				{
					// A cell that cannot be converted is written as 0.
					dVal = default(decimal);
				}
				// Channel 1 gives 51 = "33" and channel 20 gives 70 = "46". This is the same range
				// SetBaseInfo reads back into Define.Threshold[0..19].
				string regAddr = (channel + 50).ToString("X2");
				SensitivityToRegVal(dVal, regAddr);
			}
			catch (Exception ex)
			{
				SystemLog.ERROUT(ex.Message);
				SystemLog.ERROUT(ex.StackTrace);
			}
		}

		/// <summary>
		/// Stores a sensitivity as a byte in steps of 0.025, so 1.000 becomes 40, written as "28".
		/// Any conversion error is logged and leaves the register unchanged.
		/// </summary>
		private void SensitivityToRegVal(decimal sensitivity, string regAddr)
		{
			try
			{
				if (!m_formShown)
				{
					return;
				}
				// Convert.ToByte rounds the quotient to the nearest integer and throws outside 0
				// to 255. The top value is 6.375.
				byte b = Convert.ToByte(sensitivity / 0.025m);
				Define.RegControl.SetVal(regAddr, b.ToString("X2"));
				DisplayRegister();
			}
			catch (Exception ex)
			{
				SystemLog.ERROUT(ex.Message);
				SystemLog.ERROUT(ex.StackTrace);
			}
		}

		private void dgvRegister_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (!m_formShown)
			{
				return;
			}
			// Skips the header row (index -1) and column 0.
			if (e.RowIndex > -1 && e.ColumnIndex > 0)
			{
				DisplayBits();
			}
		}

		/// <summary>
		/// The flags are set before LoadSettings, so tab or value changes it triggers are already
		/// handled as user changes.
		/// </summary>
		private void FormMain_Shown(object sender, EventArgs e)
		{
			m_autoSelectEn = true;
			m_formShown = true;
			LoadSettings();
		}

		/// <summary>
		/// Each value-change handler passes its control and a two-digit hex register address to
		/// NudToRegVal. The Enter and MouseDown handlers only call NudSelectAll.
		/// </summary>
		private void nudCalPrescaler_ValueChanged(object sender, EventArgs e)
		{
			NudToRegVal(sender as NumericUpDown, "2D", 224, 0);
		}

		private void nudCutCntChCnt_ValueChanged(object sender, EventArgs e)
		{
			NudToRegVal(sender as NumericUpDown, "14", 224, 0);
		}

		private void nudDownChCnt_ValueChanged(object sender, EventArgs e)
		{
			NudToRegVal(sender as NumericUpDown, "15", 224, 0);
		}

		private void nudMfmUpChCnt_ValueChanged(object sender, EventArgs e)
		{
			NudToRegVal(sender as NumericUpDown, "16", 224, 0);
		}

		private void nudCutCntChCnt_Enter(object sender, EventArgs e)
		{
			NudSelectAll(sender);
		}

		private void nudDownChCnt_Enter(object sender, EventArgs e)
		{
			NudSelectAll(sender);
		}

		private void nudMfmUpChCnt_Enter(object sender, EventArgs e)
		{
			NudSelectAll(sender);
		}

		private void nudCutCntChCnt_MouseDown(object sender, MouseEventArgs e)
		{
			NudSelectAll(sender);
		}

		private void nudDownChCnt_MouseDown(object sender, MouseEventArgs e)
		{
			NudSelectAll(sender);
		}

		private void nudMfmUpChCnt_MouseDown(object sender, MouseEventArgs e)
		{
			NudSelectAll(sender);
		}

		private void nudUpHoldCnt_ValueChanged(object sender, EventArgs e)
		{
			NudToRegVal(sender as NumericUpDown, "17", 0, 0);
		}

		private void nudUpHoldCnt_Enter(object sender, EventArgs e)
		{
			NudSelectAll(sender);
		}

		private void nudUpHoldCnt_MouseDown(object sender, MouseEventArgs e)
		{
			NudSelectAll(sender);
		}

		private void nudMaxPer_Enter(object sender, EventArgs e)
		{
			NudSelectAll(sender);
		}

		private void nudMaxPer_MouseDown(object sender, MouseEventArgs e)
		{
			NudSelectAll(sender);
		}

		/// <summary>
		/// Uses the same 0.025 scaling as the sensitivity grid, writing to register "1B". Nothing
		/// happens if the sender is not a NumericUpDown.
		/// </summary>
		private void nudMaxPer_ValueChanged(object sender, EventArgs e)
		{
			NumericUpDown nud = sender as NumericUpDown;
			if (nud != null)
			{
				SetNudValAsSensitivityUnit(nud);
				SensitivityToRegVal(nud.Value, "1B");
			}
		}

		private void nudRfExpTime_ValueChanged(object sender, EventArgs e)
		{
			NudToRegVal(sender as NumericUpDown, "2B", 128, 0);
		}

		private void nudRfExpTime_Enter(object sender, EventArgs e)
		{
			NudSelectAll(sender);
		}

		private void nudRfExpTime_MouseDown(object sender, MouseEventArgs e)
		{
			NudSelectAll(sender);
		}

		private void nudSensitivityLoop_ValueChanged(object sender, EventArgs e)
		{
			NudToRegVal(sender as NumericUpDown, "31", 0, 0);
		}

		private void nudSensitivityLoop_Enter(object sender, EventArgs e)
		{
			NudSelectAll(sender);
		}

		private void nudSensitivityLoop_MouseDown(object sender, MouseEventArgs e)
		{
			NudSelectAll(sender);
		}

		private void nudTunedSensitivity_ValueChanged(object sender, EventArgs e)
		{
			NudToRegVal(sender as NumericUpDown, "32", 128, 0);
		}

		private void nudTunedSensitivity_Enter(object sender, EventArgs e)
		{
			NudSelectAll(sender);
		}

		private void nudTunedSensitivity_MouseDown(object sender, MouseEventArgs e)
		{
			NudSelectAll(sender);
		}

		private void nudWpHold_ValueChanged(object sender, EventArgs e)
		{
			NudToRegVal(sender as NumericUpDown, "47", 0, 0);
		}

		private void nudWpHold_Enter(object sender, EventArgs e)
		{
			NudSelectAll(sender);
		}

		private void nudWpHold_MouseDown(object sender, MouseEventArgs e)
		{
			NudSelectAll(sender);
		}

		private void RM_FWLibInfo_Click(object sender, EventArgs e)
		{
			Send_FWLibInfo();
		}

		/// <summary>
		/// A send failure is only logged; no retry is made.
		/// </summary>
		private void Send_FWLibInfo()
		{
			string sendPacketString = Packet.GetSendPacketString(Packet.Kinds.HwReadJigLibVer);
			if (!SendData(sendPacketString))
			{
				SystemLog.ERROUT("[Packet Send Fail] [Read JIG Lib. Ver.]");
			}
		}

		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Clears first, then disconnects.
			RM_Clear_Click(sender, e);
			DisconnectProc();
		}

		private void RM_ChangeI2cSpeed_Click(object sender, EventArgs e)
		{
			RM_Clear_Click(sender, e);
			// The dialog is kept in Define while it is shown modally.
			Define.FrmChangeI2cSpeed = new FormSetI2cSpeed();
			Define.FrmChangeI2cSpeed.ShowDialog();
		}

		private void dgvSensitivity_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Uses the same cell-to-channel formula as the value-change handler. An index the
				// combo cannot accept throws, and the selection falls back to -1 (none).
				cbbSensitivity.SelectedIndex = e.ColumnIndex / 2 * 10 + e.RowIndex + 1;
			}
			catch (Exception)
			{
				cbbSensitivity.SelectedIndex = -1;
			}
		}

		private void tsmiMonLogEn_Click(object sender, EventArgs e)
		{
			Define.GV.gMonLogEnabled = tsmiMonLog.Checked;
		}

		/// <summary>
		/// Parses the register write string into the channel-enable string, Define.SenseLoop and
		/// the 20 thresholds. Any failure is logged and leaves the values already assigned in
		/// place.
		/// </summary>
		private void SetBaseInfo()
		{
			try
			{
				string chEnStr = "";
				string writeStr = Define.RegControl.GetWriteStr(true);
				// The first two characters are skipped. After that, each register is four hex
				// characters: two of address, then two of value.
				int pos = 2;
				for (int i = 0; i < Define.RegControl.TotalRegCnt; i++)
				{
					string addr = writeStr.Substring(pos, 2);
					pos += 2;
					string val = writeStr.Substring(pos, 2);
					pos += 2;
					switch (addr)
					{
					case "01":
					case "02":
					case "03":
						// Prepending reverses the order. If 01 = "AA", 02 = "BB" and 03 = "CC"
						// arrive in that order, chEnStr becomes "CCBBAA".
						chEnStr = val + chEnStr;
						break;
					case "31":
						Define.SenseLoop = Convert.ToInt16(val, 16);
						break;
					case "33":
						// Registers 33 to 46 map to Threshold[0] to Threshold[19], the inverse of
						// SensitivityToRegVal: a byte of 40 gives 1.0.
						Define.Threshold[0] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "34":
						Define.Threshold[1] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "35":
						Define.Threshold[2] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "36":
						Define.Threshold[3] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "37":
						Define.Threshold[4] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "38":
						Define.Threshold[5] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "39":
						Define.Threshold[6] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "3A":
						Define.Threshold[7] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "3B":
						Define.Threshold[8] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "3C":
						Define.Threshold[9] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "3D":
						Define.Threshold[10] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "3E":
						Define.Threshold[11] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "3F":
						Define.Threshold[12] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "40":
						Define.Threshold[13] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "41":
						Define.Threshold[14] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "42":
						Define.Threshold[15] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "43":
						Define.Threshold[16] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "44":
						Define.Threshold[17] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "45":
						Define.Threshold[18] = Convert.ToByte(val, 16) * 0.025;
						break;
					case "46":
						Define.Threshold[19] = Convert.ToByte(val, 16) * 0.025;
						break;
					}
				}
				Define.MonData.SetChEnable(chEnStr);
			}
			catch (Exception ex)
			{
				SystemLog.ExceptionLog(ex);
			}
		}

		private void tsmiSetMonInterval_Click(object sender, EventArgs e)
		{
			RM_Clear_Click(sender, e);
			Define.FrmChangeMonInterval = new FormSetMonInterval();
			Define.FrmChangeMonInterval.ShowDialog();
		}

		private void dgvSingleRegister_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			DgvSingleRegisterCellEndEdit();
		}

		/// <summary>
		/// Normalises the edited single-register cell to two uppercase hex digits. A non-hex value,
		/// or one above FF, becomes "00".
		/// </summary>
		private void DgvSingleRegisterCellEndEdit()
		{
			int columnIndex = dgvSingleRegister.CurrentCellAddress.X;
			// A cleared cell may hold DBNull, which is handled as empty.
			string text = dgvSingleRegister[columnIndex, 0].Value as string;
			try
			{
				if (text == null)
				{
					throw new Exception();
				}
				// Only one byte is taken; "1FF" does not fit and becomes "00".
				text = Convert.ToByte(text, 16).ToString("X2");
			}
			catch (Exception)
			{
				text = "00";
			}
			finally
			{
				dgvSingleRegister[columnIndex, 0].Value = text;
				// In the value column, with both cells filled, the register is force-set and
				// redrawn. An edit in the address column selects that register instead.
				if (columnIndex == 1)
				{
					if (dgvSingleRegister[0, 0].Value != null && dgvSingleRegister[0, 0].Value.ToString() != "" && dgvSingleRegister[1, 0].Value != null && dgvSingleRegister[1, 0].Value.ToString() != "")
					{
						string addr = dgvSingleRegister[0, 0].Value.ToString();
						text = text.ToUpper();
						Define.RegControl.ForceSetVal(addr, text);
						DisplayRegister();
					}
				}
				else
				{
					SelectRegister(text);
				}
			}
		}

		private void btnReadSingleRegister_Click(object sender, EventArgs e)
		{
			// The packet data is the address text exactly as entered.
			if (dgvSingleRegister[0, 0].Value != null && (string)dgvSingleRegister[0, 0].Value != "")
			{
				m_autoSelectEn = false;
				StartProgress(ProgressMode.I2CRead);
				string data = $"{dgvSingleRegister[0, 0].Value}";
				string packetStr = Packet.GetSendPacketString(Packet.Kinds.RegSingleRead, data);
				if (!SendData(packetStr))
				{
					SystemLog.ERROUT("[Register read one byte send failed !!][" + packetStr + "]");
				}
			}
			else
			{
				MessageBox.Show("Please enter REGISTER ADDRESS.", "Enter Address", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void btnWriteSingleRegister_Click(object sender, EventArgs e)
		{
			if (dgvSingleRegister[0, 0].Value != null && dgvSingleRegister[0, 0].Value.ToString() != "" && dgvSingleRegister[1, 0].Value != null && dgvSingleRegister[1, 0].Value.ToString() != "")
			{
				// The chip ID check and the refresh of base info run before the write packet is
				// built.
				CheckChipID();
				SetBaseInfo();
				StartProgress(ProgressMode.I2CWrite);
				// The address and value are joined, so "33" and "28" send "3328".
				string data = $"{dgvSingleRegister[0, 0].Value}{dgvSingleRegister[1, 0].Value}";
				string packetStr = Packet.GetSendPacketString(Packet.Kinds.RegSingleWrite, data);
				if (!SendData(packetStr))
				{
					SystemLog.ERROUT("[Register write one byte send failed !!][" + packetStr + "]");
				}
			}
			else
			{
				MessageBox.Show("Please enter REGISTER ADDRESS and VALUE.", "Enter Address and Value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Reads "name:value" lines. The file is used only when its line count equals OPTION_CNT;
		/// otherwise the defaults stay.
		/// </summary>
		private void LoadSettings()
		{
			try
			{
				if (Directory.Exists(PATH_FOR_SETTINGS) && File.Exists(PATH_FOR_SETTINGS + SETTING_FILE_NAME))
				{
					string[] lines = File.ReadAllLines(PATH_FOR_SETTINGS + SETTING_FILE_NAME);
					if (lines.Length == OPTION_CNT)
					{
						string[] option = lines[0].Split(':');
						// Only the exact text "1" turns the percent filter on.
						Define.PercentFilter = option[1] == "1";
						option = lines[1].Split(':');
						tcRegister.SelectedIndex = Convert.ToInt32(option[1]);
					}
				}
			}
			catch (Exception ex)
			{
				SystemLog.ERROUT(ex.Message);
				SystemLog.ERROUT(ex.StackTrace);
			}
			finally
			{
				// The menu check mirrors Define.PercentFilter even when reading fails.
				tsmiPerDataFilter.Checked = Define.PercentFilter;
			}
		}

		/// <summary>
		/// Writes the two options in the order LoadSettings reads them. Any error is swallowed,
		/// leaving the previous file, if any.
		/// </summary>
		private void SaveSettings()
		{
			try
			{
				if (!Directory.Exists(PATH_FOR_SETTINGS))
				{
					Directory.CreateDirectory(PATH_FOR_SETTINGS);
				}
				string options = "";
				string filter = Define.PercentFilter ? "1" : "0";
				options += $"Percent Filter:{filter}\n";
				options += $"Tab Selected Index:{tcRegister.SelectedIndex}\n";
				File.WriteAllText(PATH_FOR_SETTINGS + SETTING_FILE_NAME, options);
			}
			catch (Exception)
			{
			}
		}

		private void tsmiAbout_Click(object sender, EventArgs e)
		{
			new FormAbout().ShowDialog();
		}

		private void dgvRegister_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Mono raises CellEnter before it moves the selection to the entered cell.
			dgvRegister.ClearSelection();
			dgvRegister[e.ColumnIndex, e.RowIndex].Selected = true;
			DisplayBits();
		}

		private void DisplayBits()
		{
			// Order: register name, then bit check boxes, then bit names and enabled state.
			DisplayRegName();
			SetBitsChecked();
			SetBitsNameAndEnabled();
		}

		private void dgvRegister_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			RegisterCellEndEdit(dgvRegister);
		}

		/// <summary>
		/// Register grids hold address/value column pairs: even columns are addresses, odd columns
		/// are values. Only value-column edits are written.
		/// </summary>
		private void RegisterCellEndEdit(DataGridView dgv)
		{
			try
			{
				// It is set back to true only at the end of a successful write. The early returns
				// and caught exceptions leave it false.
				m_autoSelectEn = false;
				int rowIndex = dgv.CurrentCell.RowIndex;
				int columnIndex = dgv.CurrentCell.ColumnIndex;
				if (columnIndex % 2 == 0)
				{
					return;
				}
				if (dgv[columnIndex - 1, rowIndex].Value == null || dgv[columnIndex - 1, rowIndex].Value.ToString() == "")
				{
					dgv[columnIndex, rowIndex].Value = "";
					return;
				}
				string addr = dgv[columnIndex - 1, rowIndex].Value.ToString();
				string text = dgv[columnIndex, rowIndex].Value.ToString();
				if (text == "")
				{
					text = "00";
				}
				try
				{
					text = Convert.ToByte(text, 16).ToString("X2");
				}
				catch (Exception)
				{
					text = "00";
				}
				// The Admin login writes with ForceSetVal; other logins use SetVal.
				if (Define.LoginId == Define.LoginIds.Admin)
				{
					Define.RegControl.ForceSetVal(addr, text);
				}
				else
				{
					Define.RegControl.SetVal(addr, text);
				}
				// The cell is rewritten from the stored register value rather than the typed text.
				dgv[columnIndex, rowIndex].Value = Define.RegControl.Registers[addr].Value;
				DisplayRegHexToSelection();
				m_autoSelectEn = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void tsmiSetI2cAddr_Click(object sender, EventArgs e)
		{
			Define.FrmSetI2cAddr = new FormSetI2cAddr();
			Define.FrmSetI2cAddr.ShowDialog();
		}

		protected override void Dispose(bool disposing)
		{
			// components holds designer-created components and is disposed only on an explicit
			// Dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
