/*
 * Maps main-form WinForms controls to bit fields of registers held as two-digit hex strings by
 * Define.RegControl. Each combo box, check box or numeric handler calls a shared read-modify-write
 * helper. The helper reads the register as a byte, ANDs it with a mask that clears the target
 * field, and ORs in the control's value shifted to that field. It then writes the byte back as two
 * hex digits and refreshes the register display. Channel-enable items are packed into a 20-bit
 * value spread over registers 01 to 03, and sensitivity values are snapped to multiples of 0.025
 * before use.
 */
using ADLib;
using System;
using System.Diagnostics;
using System.Windows.Forms;
namespace UnitedUI
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Opposite direction to the helpers below: parses register regAddr as a hex byte, keeps
        /// only the bits set in the mask, shifts them down and checks the box only if the result is
        /// exactly 1. For example, register 2A holding "10" with mask 0x10 and shift 4 gives 1, so
        /// the box is checked. If the mask keeps several bits, any result other than 1 leaves the
        /// box unchecked. A parse failure is logged and leaves the box as it was.
        /// </summary>
        private void BitToCheckBox(string regAddr, CheckBox chk, byte bitMaskClearOthres, int shiftDown)
        {
            try
            {
                byte val = Convert.ToByte(Define.RegControl.GetRegisterValue(regAddr), 16);
                val = (byte)(val & bitMaskClearOthres);
                val >>= shiftDown;
                chk.Checked = val == 1;
            }
            catch (Exception err)
            {
                SystemLog.ERROUT(err.Message);
                SystemLog.ERROUT(err.StackTrace);
            }
        }

        /// <summary>
        /// Every item is forced to the master box's state before SetChEn reads the items back, so
        /// the registers end up with all listed channels on or all off.
        /// </summary>
        private void chkChEnAll_CheckedChanged(object sender, EventArgs e)
        {
            // Set boolean for UI purposes
            for (int ch = 0; ch < clstChEn.Items.Count; ch++)
            {
                clstChEn.SetItemChecked(ch, chkChEnAll.Checked);
            }

            // Set value and display
            SetChEn();
        }

        /// <summary>
        /// Builds a 20-bit channel mask from the checked items and writes it over three registers:
        /// bits 0-7 to 01, bits 8-15 to 02 and bits 16-19 to 03. It then redraws the register view.
        /// </summary>
        private void SetChEn()
        {
            // Calculate value;
            uint chSs = 0;
            // Each pass shifts right and sets bit 19, so after N items the last item sits at bit
            // 19 and item ch at bit 19-(N-1-ch). With 20 items, item 0 lands on bit 0. With only 0
            // and 19 checked, this gives 01="01", 02="00", 03="08". With fewer items the bits stay
            // packed toward bit 19, and beyond 20 the earliest items are shifted out.
            for (int ch = 0; ch < clstChEn.Items.Count; ch++)
            {
                // Shift to free the top bit location
                chSs >>= 1;

                // Insert new bit at the top bit location
                if (clstChEn.GetItemChecked(ch)) chSs |= 0x80000u;
            }

            // Set value in high/low
            Define.RegControl.SetVal("01", (chSs & 0xFF).ToString("X2"));
            // The middle byte is masked before shifting, so only bits 8-15 reach register 02.
            Define.RegControl.SetVal("02", ((chSs & 0xFF00) >> 8).ToString("X2"));
            // Only four bits remain for register 03, so it is written as "00" to "0F".
            Define.RegControl.SetVal("03", ((chSs & 0xF0000) >> 16).ToString("X2"));
            DisplayRegister();
        }

        /// <summary>
        /// Selects from the start of the text as many characters as the value has when formatted
        /// with three decimals. For example, 1.5 formats as "1.500", so five characters are
        /// selected. A sender that is not a NumericUpDown is ignored.
        /// </summary>
        public void NudSelectAll(object sender)
        {
            NumericUpDown nud = (sender as NumericUpDown);
            if (nud != null) nud.Select(0, nud.Value.ToString("F3").Length);
        }

        private void clstChEn_MouseUp(object sender, MouseEventArgs e)
        {
            // Recomputes all three channel registers from the list after a click, so toggling a
            // single item is written without going through the master box.
            SetChEn();
        }

        /// <summary>
        /// Read-modify-write of a multi-bit field: the combo's SelectedIndex becomes the field
        /// value. bitMaskClearThis has zeros exactly over the field, and shiftUp is the field's
        /// lowest bit. The shifted index is ORed in as is, so only its bits inside the cleared
        /// field belong to this setting.
        /// </summary>
        private void ComboBoxToRegVal(ComboBox cbb, string regAddr, byte bitMaskClearThis, int shiftUp)
        {
            try
            {
                // With no selection (-1), the register is left alone, but the display is still
                // refreshed below.
                if (cbb != null && cbb.SelectedIndex > -1)
                {
                    // An index above 255 makes Convert.ToByte throw; the catch logs it and nothing
                    // is written.
                    byte cbb_val = Convert.ToByte(cbb.SelectedIndex);
                    byte val = Convert.ToByte(Define.RegControl.GetRegisterValue(regAddr), 16);
                    // Example for cbbClkSel: register 2A "FF" AND 0xF3 gives 0xF3, then index 2
                    // shifted up by 2 gives 0x08, so "FB" is written back.
                    val = (byte)(val & bitMaskClearThis);
                    val |= (byte)(cbb_val << shiftUp);
                    Define.RegControl.SetVal(regAddr, val.ToString("X2"));
                }

                DisplayRegister();
            }
            catch (Exception err)
            {
                SystemLog.ERROUT(err.Message);
                SystemLog.ERROUT(err.StackTrace);
            }
        }

        /// <summary>
        /// Same read-modify-write for a single bit: the checked state becomes 1 or 0, shifted to
        /// bit shiftUp, after the mask clears that one bit.
        /// </summary>
        private void CheckBoxToRegVal(CheckBox chk, string regAddr, byte bitMaskClearThis, int shiftUp)
        {
            try
            {
                if (chk != null)
                {
                    byte setBit = (byte)((chk.Checked) ? 1 : 0);
                    byte val = Convert.ToByte(Define.RegControl.GetRegisterValue(regAddr), 16);
                    val = (byte)(val & bitMaskClearThis);
                    val |= (byte)(setBit << shiftUp);
                    Define.RegControl.SetVal(regAddr, val.ToString("X2"));
                    // Unlike the combo and numeric helpers, the display refresh happens only when
                    // a check box was actually passed.
                    DisplayRegister();
                }
            }
            catch (Exception err)
            {
                SystemLog.ERROUT(err.Message);
                SystemLog.ERROUT(err.StackTrace);
            }
        }

        /// <summary>
        /// Numeric variant of the read-modify-write. Convert.ToByte on a decimal rounds to the
        /// nearest integer, with halves going to even, and throws outside 0..255. For example, 2.5
        /// becomes 2, while 300 throws and is logged without writing.
        /// </summary>
        private void NudToRegVal(NumericUpDown nud, string regAddr, byte bitMaskClearThis, int shiftUp)
        {
            try
            {
                if (nud != null)
                {
                    byte val = Convert.ToByte(nud.Value);
                    byte val_old = Convert.ToByte(Define.RegControl.GetRegisterValue(regAddr), 16);
                    val_old = (byte)(val_old & bitMaskClearThis);
                    val_old |= (byte)(val << shiftUp);
                    Define.RegControl.SetVal(regAddr, val_old.ToString("X2"));
                }
                DisplayRegister();
            }
            catch (Exception err)
            {
                SystemLog.ERROUT(err.Message);
                SystemLog.ERROUT(err.StackTrace);
            }
        }

        /// <summary>
        /// Register 2A is fully covered by these handlers: InitCalOpt bits 5-7, StsClrEn bit 4
        /// (check box below), ClkSel bits 2-3, RbSel bits 0-1.
        /// </summary>
        private void cbbInitCalOpt_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "2A", 0x1F, 5); }
        private void cbbClkSel_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "2A", 0xF3, 2); }
        private void cbbRbSel_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "2A", 0xFC, 0); }
        /// <summary>
        /// Register 2C: RespOffCtrl bits 5-7, RespCtrl bits 2-4, plus check boxes BfMode bit 1 and
        /// SwReset bit 0.
        /// </summary>
        private void cbbRespOffCtrl_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "2C", 0x1F, 5); }
        private void cbbRespCtrl_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "2C", 0xE3, 2); }
        /// <summary>
        /// Mask 0x1F with shift 5 places StateCnt in bits 5-7 of register 2D; the low five bits are
        /// preserved.
        /// </summary>
        private void cbbStateCnt_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "2D", 0x1F, 5); }
        /// <summary>
        /// Register 2E: CalHoldTime bits 2-5, ImpSel bit 7 and SinMultiMode bit 6 (below), plus
        /// check boxes PrescalerClr bit 1 and ClkOff bit 0.
        /// </summary>
        private void cbbCalHoldTime_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "2E", 0xC3, 2); }
        /// <summary>
        /// Register 2F holds four 2-bit fields at bits 6-7, 4-5, 2-3 and 0-1. Register 30 below
        /// uses the same layout for the Bs variants.
        /// </summary>
        private void cbbRndBfUp_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "2F", 0x3F, 6); }
        private void cbbRndBfDown_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "2F", 0xCF, 4); }
        private void cbbSenBfUp_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "2F", 0xF3, 2); }
        private void cbbSenBfDown_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "2F", 0xFC, 0); }
        private void cbbRndBsUp_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "30", 0x3F, 6); }
        private void cbbRndBsDown_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "30", 0xCF, 4); }
        private void cbbSenBsUp_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "30", 0xF3, 2); }
        private void cbbSenBsDown_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "30", 0xFC, 0); }
        private void cbbImpSel_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "2E", 0x7F, 7); }
        private void cbbSinMultiMode_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "2E", 0xBF, 6); }
        /// <summary>
        /// Register 05: SecOpt occupies bits 1-2. Check boxes DcDiff bit 7, SenTuneEn bit 6 and
        /// MicomSleep bit 3 share the same byte.
        /// </summary>
        private void cbbMfmSecOpt_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "05", 0xF9, 1); }
        /// <summary>
        /// Nibble pairs: mask 0xF0 with shift 0 writes the low nibble, and mask 0x0F with shift 4
        /// writes the high nibble. MfmTime pairs fill registers 06 to 0B, and 0C takes only the low
        /// nibble.
        /// </summary>
        private void cbbMfmTime0102_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "06", 0xF0, 0); }
        private void cbbMfmTime0304_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "06", 0x0F, 4); }
        private void cbbMfmTime0506_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "07", 0xF0, 0); }
        private void cbbMfmTime0708_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "07", 0x0F, 4); }
        private void cbbMfmTime0910_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "08", 0xF0, 0); }
        private void cbbMfmTime1112_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "08", 0x0F, 4); }
        private void cbbMfmTime1314_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "09", 0xF0, 0); }
        private void cbbMfmTime1516_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "09", 0x0F, 4); }
        private void cbbMfmTime1718_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "0A", 0xF0, 0); }
        private void cbbMfmTime1920_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "0A", 0x0F, 4); }
        private void cbbMfmTime2122_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "0B", 0xF0, 0); }
        private void cbbMfmTime2324_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "0B", 0x0F, 4); }
        private void cbbMfmTime2526_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "0C", 0xF0, 0); }
        /// <summary>
        /// Nibble fields in registers 10 to 13, 18 and 19. In 11, 12 and 18, the first-named
        /// setting takes the high nibble, not the low one.
        /// </summary>
        private void cbbLowErrCnt_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "10", 0xF0, 0); }
        private void cbbHighErrCnt_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "10", 0x0F, 4); }
        private void cbbLowFilter_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "11", 0x0F, 4); }
        private void cbbTouchCount_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "11", 0xF0, 0); }
        private void cbbCutCnt_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "12", 0x0F, 4); }
        private void cbbDownCnt_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "12", 0xF0, 0); }
        private void cbbMfmUpCnt_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "13", 0xF0, 0); }
        private void cbbCsFilter_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "18", 0x0F, 4); }
        private void cbbCsTouchCnt_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "18", 0xF0, 0); }
        private void cbbCutCalHTime_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "19", 0xF0, 0); }
        /// <summary>
        /// Register 1A: InitBfUp bits 2-3 and InitBfDown bits 0-1. The check boxes below fill bits
        /// 4-7 of the same byte.
        /// </summary>
        private void cbbInitBfUp_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "1A", 0xF3, 2); }
        private void cbbInitBfDown_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "1A", 0xFC, 0); }
        /// <summary>
        /// Register 1C: SenClrEn bits 6-7 and FastBsOpt bits 1-2. Check boxes use bits 5, 4, 3 and
        /// 0.
        /// </summary>
        private void cbbSenClrEn_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "1C", 0x3F, 6); }
        private void cbbFastBsOpt_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "1C", 0xF9, 1); }
        /// <summary>
        /// Duty settings take nibbles of registers 1D to 28. FdutyCs0 uses only the low nibble of
        /// 1E, and Cs1 to Cs20 pair up low/high in 1F to 28.
        /// </summary>
        private void cbbFdutyDm_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "1D", 0xF0, 0); }
        private void cbbFdutySen_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "1D", 0x0F, 4); }
        private void cbbFdutyCs0_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "1E", 0xF0, 0); }
        private void cbbFdutyCs1_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "1F", 0xF0, 0); }
        private void cbbFdutyCs2_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "1F", 0x0F, 4); }
        private void cbbFdutyCs3_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "20", 0xF0, 0); }
        private void cbbFdutyCs4_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "20", 0x0F, 4); }
        private void cbbFdutyCs5_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "21", 0xF0, 0); }
        private void cbbFdutyCs6_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "21", 0x0F, 4); }
        private void cbbFdutyCs7_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "22", 0xF0, 0); }
        private void cbbFdutyCs8_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "22", 0x0F, 4); }
        private void cbbFdutyCs9_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "23", 0xF0, 0); }
        private void cbbFdutyCs10_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "23", 0x0F, 4); }
        private void cbbFdutyCs11_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "24", 0xF0, 0); }
        private void cbbFdutyCs12_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "24", 0x0F, 4); }
        private void cbbFdutyCs13_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "25", 0xF0, 0); }
        private void cbbFdutyCs14_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "25", 0x0F, 4); }
        private void cbbFdutyCs15_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "26", 0xF0, 0); }
        private void cbbFdutyCs16_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "26", 0x0F, 4); }
        private void cbbFdutyCs17_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "27", 0xF0, 0); }
        private void cbbFdutyCs18_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "27", 0x0F, 4); }
        private void cbbFdutyCs19_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "28", 0xF0, 0); }
        private void cbbFdutyCs20_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "28", 0x0F, 4); }
        /// <summary>
        /// Register 29 splits into MfmDutySel bits 6-7, BsTimeSel bits 4-5 and FastSel bits 0-3.
        /// </summary>
        private void cbbMfmDutySel_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "29", 0x3F, 6); }
        private void cbbBsTimeSel_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "29", 0xCF, 4); }
        private void cbbFastSel_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "29", 0xF0, 0); }
        /// <summary>
        /// Register 48 holds two 3-bit fields: WpRtcOff in bits 3-5 and WpRtcOn in bits 0-2. Bits
        /// 6-7 are preserved.
        /// </summary>
        private void cbbWpRtcOff_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "48", 0xC7, 3); }
        private void cbbWpRtcOn_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "48", 0xF8, 0); }
        /// <summary>
        /// Wp channel settings 01 to 20 pair up as low/high nibbles of registers 49 to 52.
        /// </summary>
        private void cbbWpCs01_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "49", 0xF0, 0); }
        private void cbbWpCs02_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "49", 0x0F, 4); }
        private void cbbWpCs03_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "4A", 0xF0, 0); }
        private void cbbWpCs04_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "4A", 0x0F, 4); }
        private void cbbWpCs05_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "4B", 0xF0, 0); }
        private void cbbWpCs06_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "4B", 0x0F, 4); }
        private void cbbWpCs07_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "4C", 0xF0, 0); }
        private void cbbWpCs08_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "4C", 0x0F, 4); }
        private void cbbWpCs09_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "4D", 0xF0, 0); }
        private void cbbWpCs10_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "4D", 0x0F, 4); }
        private void cbbWpCs11_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "4E", 0xF0, 0); }
        private void cbbWpCs12_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "4E", 0x0F, 4); }
        private void cbbWpCs13_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "4F", 0xF0, 0); }
        private void cbbWpCs14_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "4F", 0x0F, 4); }
        private void cbbWpCs15_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "50", 0xF0, 0); }
        private void cbbWpCs16_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "50", 0x0F, 4); }
        private void cbbWpCs17_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "51", 0xF0, 0); }
        private void cbbWpCs18_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "51", 0x0F, 4); }
        private void cbbWpCs19_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "52", 0xF0, 0); }
        private void cbbWpCs20_SelectedIndexChanged(object sender, EventArgs e) { ComboBoxToRegVal(sender as ComboBox, "52", 0x0F, 4); }

        /// <summary>
        /// Each check-box mask clears exactly one bit and the shift equals that bit's position; for
        /// example, 0xEF with shift 4 targets bit 4.
        /// </summary>
        private void chkStsClrEn_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "2A", 0xEF, 4); }
        private void chkBfMode_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "2C", 0xFD, 1); }
        private void chkSwReset_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "2C", 0xFE, 0); }
        private void chkPrescalerClr_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "2E", 0xFD, 1); }
        private void chkClkOff_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "2E", 0xFE, 0); }
        private void chkDcDiff_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "05", 0x7F, 7); }
        private void chkSenTuneEn_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "05", 0xBF, 6); }
        private void chkMicomSleep_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "05", 0xF7, 3); }
        /// <summary>
        /// Register 19: check boxes on bits 7 to 4; CutCalHTime holds the low nibble.
        /// </summary>
        private void chkMfmLSel_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "19", 0x7F, 7); }
        private void chkRfExpTimeFast_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "19", 0xBF, 6); }
        private void chkCsFilterModeOpt_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "19", 0xDF, 5); }
        private void chkCsFilterEn_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "19", 0xEF, 4); }
        private void chkSenSchemeSel_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "1A", 0x7F, 7); }
        private void chkSysSchemeSel_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "1A", 0xBF, 6); }
        private void chkMaxPerEn_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "1A", 0xDF, 5); }
        private void chkInitBfCasDis_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "1A", 0xEF, 4); }
        private void chkCountLimitEn_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "1C", 0xDF, 5); }
        private void chkSenDutySetEn_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "1C", 0xEF, 4); }
        private void chkSenInitOpt_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "1C", 0xF7, 3); }
        private void chkFastBsEn_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "1C", 0xFE, 0); }
        /// <summary>
        /// Bit 7 of registers 2B and 32; the other seven bits of each are kept.
        /// </summary>
        private void chkSenFastOpt_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "2B", 0x7F, 7); }
        private void chkTuneSign_CheckedChanged(object sender, EventArgs e) { CheckBoxToRegVal(sender as CheckBox, "32", 0x7F, 7); }

        /// <summary>
        /// Selecting the text on focus and on mouse down lets typing replace the whole value.
        /// </summary>
        private void nudCalPrescaler_Enter(object sender, EventArgs e) { NudSelectAll(sender); }
        private void nudCalPrescaler_MouseDown(object sender, MouseEventArgs e) { NudSelectAll(sender); }

        /// <summary>
        /// Normalizes an edited sensitivity cell to a three-decimal multiple of 0.025 in the range
        /// 0.000 to 6.375.
        /// </summary>
        private void dgvSensitivity_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == dgvSensitivity.Rows.Count) dgvSensitivity[e.ColumnIndex, e.RowIndex].Value = "";
            else if (e.RowIndex > -1)
            {
                try
                {
                    decimal value = Convert.ToDecimal(dgvSensitivity[e.ColumnIndex, e.RowIndex].Value);
                    // Dividing by 0.025 and converting to a byte rounds to the nearest step, with
                    // halves going to even. For example, 0.06 gives 2.4, which rounds to 2, so the
                    // cell shows "0.050"; 0.0375 gives 1.5, which rounds to 2. A value like 7
                    // gives 280, which overflows and ends in the catch.
                    value = Convert.ToDecimal(Convert.ToByte(value / 0.025M)) * 0.025M;
                    // Empty, non-numeric or out-of-range text, including most negatives, makes a
                    // conversion throw, and the catch writes "0.000".
                    dgvSensitivity[e.ColumnIndex, e.RowIndex].Value = value.ToString("F3");
                }
                catch (Exception) { dgvSensitivity[e.ColumnIndex, e.RowIndex].Value = 0.ToString("F3"); }
            }
        }

        /// <summary>
        /// Copies the grid value for the selected sensitivity entry into nudSensitivity. It does
        /// nothing until m_formShown is set or while the first item is selected.
        /// </summary>
        private void cbbSensitivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skip if form not shown yet
            if (!m_formShown) return;

            ComboBox cbb = sender as ComboBox;
            if (cbb != null && cbb.SelectedIndex > 0)
            {
                // Item 0 is skipped by the check above, so list position n maps to row (n - 1)
                // wrapped at the grid's 10 rows.
                int index = (cbb.SelectedIndex - 1) % 10;

                // Positions 1 to 10 read column 1, and later positions read column 3. For example,
                // position 13 reads row 2 in column 3.
                int column = (cbb.SelectedIndex < 11) ? 1 : 3;

                try
                {
                    decimal value = Convert.ToDecimal(dgvSensitivity[column, index].Value);
                    // Assigning Value raises nudSensitivity_ValueChanged when the value differs,
                    // which snaps it and calls SetSensitivties. A value outside the control's
                    // Minimum/Maximum throws, and the catch sets zero instead.
                    nudSensitivity.Value = value;
                }
                catch (Exception) { nudSensitivity.Value = 0.00M; }
            }
        }

        /// <summary>
        /// SetNudValAsSensitivityUnit reassigns Value, which re-enters this handler when snapping
        /// changes it. The inner pass finds the value already on a 0.025 step, so recursion stops
        /// there. In that case SetSensitivties runs once in the inner pass and once in the outer
        /// pass.
        /// </summary>
        private void nudSensitivity_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            if (nud != null)
            {
                SetNudValAsSensitivityUnit(nud);
                SetSensitivties();
            }
        }

        private void nudSensitivity_Enter(object sender, EventArgs e) { NudSelectAll(sender); }

        private void nudSensitivity_MouseDown(object sender, MouseEventArgs e) { NudSelectAll(sender); }

        /// <summary>
        /// Snaps the value, then passes it to SensitivityToRegVal with register 0D. The
        /// reassignment inside the snap re-enters this handler the same way as nudSensitivity.
        /// </summary>
        private void nudLowErrPer_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            if (nud != null)
            {
                SetNudValAsSensitivityUnit(nud);
                SensitivityToRegVal(nud.Value, "0D");
            }
        }

        /// <summary>
        /// Rounds the control's value to the nearest 0.025 step that fits a byte count. For
        /// example, 1.23 gives 49.2, which rounds to 49, so the value becomes 1.225. Overflow, or a
        /// result outside the control's range, falls back to zero.
        /// </summary>
        private static void SetNudValAsSensitivityUnit(NumericUpDown nud)
        {
            try
            {
                decimal value = Convert.ToDecimal(Convert.ToByte(nud.Value / 0.025M)) * 0.025M;
                nud.Value = value;
            }
            catch (Exception) { nud.Value = 0.00M; }
        }

        /// <summary>
        /// Same snap-then-store path as nudLowErrPer, targeting register 0E.
        /// </summary>
        private void nudCutPer_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            if (nud != null)
            {
                SetNudValAsSensitivityUnit(nud);
                SensitivityToRegVal(nud.Value, "0E");
            }
        }

        /// <summary>
        /// Same snap-then-store path, targeting register 0F.
        /// </summary>
        private void nudHighErrPer_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            if (nud != null)
            {
                SetNudValAsSensitivityUnit(nud);
                SensitivityToRegVal(nud.Value, "0F");
            }
        }

        /// <summary>
        /// The Enter and MouseDown handlers for the three percentage boxes all route to
        /// NudSelectAll.
        /// </summary>
        private void nudLowErrPer_Enter(object sender, EventArgs e) { NudSelectAll(sender); }
        private void nudCutPer_Enter(object sender, EventArgs e) { NudSelectAll(sender); }
        private void nudHighErrPer_Enter(object sender, EventArgs e) { NudSelectAll(sender); }
        private void nudLowErrPer_MouseDown(object sender, MouseEventArgs e) { NudSelectAll(sender); }
        private void nudCutPer_MouseDown(object sender, MouseEventArgs e) { NudSelectAll(sender); }
        private void nudHighErrPer_MouseDown(object sender, MouseEventArgs e) { NudSelectAll(sender); }
    }
}
