/*
 * Configures an already-created set of FormMain controls for the admin pages: it sets position,
 * size, font and text, fills the fixed choice lists, puts each control into its group box or tab
 * page, and subscribes FormMain's change handlers. InitializeAdminTabs creates no control itself,
 * so every field it touches must hold an instance before it runs, or the first dereference throws
 * NullReferenceException. Handlers are attached as each control is configured, so values given to
 * a control before its subscription line raise no event, while later changes, by code or by the
 * user, run the handler.
 */
namespace UnitedUI
{
    partial class FormMain
    {
        /// <summary>
        /// Returns nothing and reads no control value. Every += adds a subscription and every
        /// AddRange appends items, so a second call would make each change run its handler twice
        /// and append a second copy of every choice list; cbbInitBfUp, for example, would then hold
        /// eight items.
        /// </summary>
        private void InitializeAdminTabs()
        {
            // Adding a control to a group box's Controls makes the group box its parent, so the
            // Location values set below are measured from the group box's top-left corner.
            // Controls order is also z-order: index 0, the first added here, is drawn on top where
            // children overlap.
            this.groupBox11.Controls.Add(this.label20);
            this.groupBox11.Controls.Add(this.chkInitBfCasDis);
            this.groupBox11.Controls.Add(this.chkMaxPerEn);
            this.groupBox11.Controls.Add(this.chkSysSchemeSel);
            this.groupBox11.Controls.Add(this.chkSenSchemeSel);
            this.groupBox11.Controls.Add(this.chkCsFilterEn);
            this.groupBox11.Controls.Add(this.chkCsFilterModeOpt);
            this.groupBox11.Controls.Add(this.chkRfExpTimeFast);
            this.groupBox11.Controls.Add(this.chkMfmLSel);
            // Read together, the coordinates place groupBox8 at y 3 to 57, groupBox9 at 63 to 231,
            // groupBox10 at 237 to 431 and this box at 437 to 537, all 499 wide at x 6, so boxes
            // that share a parent stack with 6-pixel gaps; growing one box's height needs the
            // boxes below it moved down by the same amount.
            this.groupBox11.Location = new System.Drawing.Point(6, 437);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(499, 100);
            this.groupBox11.TabIndex = 87;
            // A group box with TabStop false never takes focus itself; Tab passes straight to its
            // children in TabIndex order.
            this.groupBox11.TabStop = false;
            // 
            // cbbInitBfDown
            // 
            this.cbbInitBfDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // FormattingEnabled sends each item's displayed text through the Format event; with
            // plain string items and no FormatString set here, the shown text is the string
            // itself.
            this.cbbInitBfDown.FormattingEnabled = true;
            // Items go in in order, so each index equals the number it shows: index 0 holds "0"
            // and index 3 holds "3", and SelectedIndex can stand for the number. Assigning
            // SelectedIndex 4 or more from code throws ArgumentOutOfRangeException because there
            // is no such item.
            this.cbbInitBfDown.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            // Location is relative to the parent container; with label27 starting at x 297, this
            // list at 379 and 55 wide ends at x 434.
            this.cbbInitBfDown.Location = new System.Drawing.Point(379, 69);
            this.cbbInitBfDown.Name = "cbbInitBfDown";
            this.cbbInitBfDown.Size = new System.Drawing.Size(55, 23);
            // TabIndex orders focus only among controls with the same parent; the lists on this
            // row have 113, 115 and 117 from left to right, so Tab crosses the row in reading
            // order.
            this.cbbInitBfDown.TabIndex = 117;
            // SelectedIndexChanged is raised when the user picks an item and also when code
            // assigns SelectedIndex or SelectedItem, so loading a stored value into this list runs
            // cbbInitBfDown_SelectedIndexChanged as well.
            this.cbbInitBfDown.SelectedIndexChanged += new System.EventHandler(this.cbbInitBfDown_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            // Each control gets its own Font object; this two-argument constructor gives Arial at
            // 9 points with the default regular style and point unit.
            this.label27.Font = new System.Drawing.Font("Arial", 9F);
            // SystemColors.Desktop follows the system's desktop colour setting, so the label's
            // text colour changes with the user's colour scheme instead of staying fixed.
            this.label27.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label27.Location = new System.Drawing.Point(297, 72);
            this.label27.Name = "label27";
            // With AutoSize true the label sizes itself to its text when laid out, so this stored
            // 76 by 15 size is replaced; a longer caption grows rightward toward the list at x 379
            // and can overlap it.
            this.label27.Size = new System.Drawing.Size(76, 15);
            this.label27.TabIndex = 116;
            this.label27.Text = "Init BF Down";
            // 
            // cbbInitBfUp
            // 
            this.cbbInitBfUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Same four-item setup as cbbInitBfDown; the two lists are separate controls with
            // separate item collections and handlers, and nothing in this method ties one to the
            // other.
            this.cbbInitBfUp.FormattingEnabled = true;
            this.cbbInitBfUp.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            // The row at y 69 reads label20 at x 6, cbbCutCalHTime at 103, label21 at 168, this
            // list at 234, label27 at 297 and cbbInitBfDown at 379; each list is 55 wide, so this
            // one ends at 289, 8 pixels before label27.
            this.cbbInitBfUp.Location = new System.Drawing.Point(234, 69);
            this.cbbInitBfUp.Name = "cbbInitBfUp";
            this.cbbInitBfUp.Size = new System.Drawing.Size(55, 23);
            this.cbbInitBfUp.TabIndex = 115;
            // Runs cbbInitBfUp_SelectedIndexChanged on each change of selection, whether from a
            // user's pick or from code.
            this.cbbInitBfUp.SelectedIndexChanged += new System.EventHandler(this.cbbInitBfUp_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 9F);
            this.label21.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label21.Location = new System.Drawing.Point(168, 72);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 15);
            this.label21.TabIndex = 114;
            this.label21.Text = "Init BF Up";
            // 
            // cbbCutCalHTime
            // 
            this.cbbCutCalHTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // As with the other lists, DropDownList keeps the choice to the listed strings, so a
            // stored number above 15 has no item to select.
            this.cbbCutCalHTime.FormattingEnabled = true;
            // Sixteen items, "0" to "15", again each at the index of its own number: choosing "12"
            // gives SelectedIndex 12, and 15 is the highest index code may assign.
            this.cbbCutCalHTime.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            // Left column of this row; label20 at x 6 is 91 wide by its stored size, so it ends at
            // x 97, six pixels before this list.
            this.cbbCutCalHTime.Location = new System.Drawing.Point(103, 69);
            this.cbbCutCalHTime.Name = "cbbCutCalHTime";
            this.cbbCutCalHTime.Size = new System.Drawing.Size(55, 23);
            this.cbbCutCalHTime.TabIndex = 113;
            // Subscribes cbbCutCalHTime_SelectedIndexChanged; as with the other lists, it also
            // runs when code sets the selection.
            this.cbbCutCalHTime.SelectedIndexChanged += new System.EventHandler(this.cbbCutCalHTime_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 9F);
            this.label20.ForeColor = System.Drawing.SystemColors.Desktop;
            // Labels on this row sit at y 72 while the lists sit at 69, which puts their centres
            // within a pixel of each other: 72 + 7.5 = 79.5 for a 15-high label against 69 + 11.5
            // = 80.5 for a 23-high list.
            this.label20.Location = new System.Drawing.Point(6, 72);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 15);
            this.label20.TabIndex = 112;
            this.label20.Text = "Cut Cal H Time";
            // 
            // chkInitBfCasDis
            // 
            this.chkInitBfCasDis.AutoSize = true;
            // MiddleRight draws the box after the caption and centred vertically, so each check
            // box reads caption first, box second, like the label-then-input pairs around it.
            this.chkInitBfCasDis.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInitBfCasDis.Font = new System.Drawing.Font("Arial", 9F);
            this.chkInitBfCasDis.Location = new System.Drawing.Point(377, 46);
            this.chkInitBfCasDis.Name = "chkInitBfCasDis";
            // AutoSize is on, so the stored 104 by 19 size is recomputed from caption and font;
            // renaming the text changes the width, and with the box at x 377 the stored width
            // already reaches x 481.
            this.chkInitBfCasDis.Size = new System.Drawing.Size(104, 19);
            // TabIndex in groupBox11 runs 8, 10, 12, 14 along the first row (chkMfmLSel,
            // chkRfExpTimeFast, chkCsFilterModeOpt, chkCsFilterEn) and 15 to 18 along the second
            // (chkSenSchemeSel, chkSysSchemeSel, chkMaxPerEn, this box), so Tab walks each row
            // left to right.
            this.chkInitBfCasDis.TabIndex = 18;
            this.chkInitBfCasDis.Text = "Init BF Cal Dis";
            this.chkInitBfCasDis.UseVisualStyleBackColor = true;
            // CheckedChanged fires whenever Checked actually changes, from a click or from code,
            // and not when Checked is set to the value it already has; loading true into an
            // unchecked box therefore runs chkInitBfCasDis_CheckedChanged once.
            this.chkInitBfCasDis.CheckedChanged += new System.EventHandler(this.chkInitBfCasDis_CheckedChanged);
            // 
            // chkMaxPerEn
            // 
            this.chkMaxPerEn.AutoSize = true;
            this.chkMaxPerEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMaxPerEn.Font = new System.Drawing.Font("Arial", 9F);
            // Second row of check boxes: chkSenSchemeSel at x 6, chkSysSchemeSel at 141, this one
            // at 271 and chkInitBfCasDis at 377.
            this.chkMaxPerEn.Location = new System.Drawing.Point(271, 45);
            this.chkMaxPerEn.Name = "chkMaxPerEn";
            this.chkMaxPerEn.Size = new System.Drawing.Size(87, 19);
            this.chkMaxPerEn.TabIndex = 17;
            this.chkMaxPerEn.Text = "Max Per En";
            this.chkMaxPerEn.UseVisualStyleBackColor = true;
            // Subscribes chkMaxPerEn_CheckedChanged; every check box in this box has its own
            // handler, so toggling one raises only that handler.
            this.chkMaxPerEn.CheckedChanged += new System.EventHandler(this.chkMaxPerEn_CheckedChanged);
            // 
            // chkSysSchemeSel
            // 
            this.chkSysSchemeSel.AutoSize = true;
            this.chkSysSchemeSel.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSysSchemeSel.Font = new System.Drawing.Font("Arial", 9F);
            this.chkSysSchemeSel.Location = new System.Drawing.Point(141, 45);
            this.chkSysSchemeSel.Name = "chkSysSchemeSel";
            this.chkSysSchemeSel.Size = new System.Drawing.Size(116, 19);
            this.chkSysSchemeSel.TabIndex = 16;
            this.chkSysSchemeSel.Text = "Sys Scheme Sel";
            this.chkSysSchemeSel.UseVisualStyleBackColor = true;
            // Runs chkSysSchemeSel_CheckedChanged on each real change of Checked.
            this.chkSysSchemeSel.CheckedChanged += new System.EventHandler(this.chkSysSchemeSel_CheckedChanged);
            // 
            // chkSenSchemeSel
            // 
            this.chkSenSchemeSel.AutoSize = true;
            this.chkSenSchemeSel.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSenSchemeSel.Font = new System.Drawing.Font("Arial", 9F);
            this.chkSenSchemeSel.Location = new System.Drawing.Point(6, 45);
            this.chkSenSchemeSel.Name = "chkSenSchemeSel";
            this.chkSenSchemeSel.Size = new System.Drawing.Size(118, 19);
            this.chkSenSchemeSel.TabIndex = 15;
            this.chkSenSchemeSel.Text = "Sen Scheme Sel";
            this.chkSenSchemeSel.UseVisualStyleBackColor = true;
            // chkSenSchemeSel_CheckedChanged is attached here, so a value set on Checked before
            // this line would raise nothing.
            this.chkSenSchemeSel.CheckedChanged += new System.EventHandler(this.chkSenSchemeSel_CheckedChanged);
            // 
            // chkCsFilterEn
            // 
            this.chkCsFilterEn.AutoSize = true;
            this.chkCsFilterEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCsFilterEn.Font = new System.Drawing.Font("Arial", 9F);
            // First row: chkMfmLSel at x 6, chkRfExpTimeFast at 107, chkCsFilterModeOpt at 249 and
            // this box at 390; by its stored width 91 it ends at x 481, 18 pixels inside the
            // 499-wide group box.
            this.chkCsFilterEn.Location = new System.Drawing.Point(390, 20);
            this.chkCsFilterEn.Name = "chkCsFilterEn";
            this.chkCsFilterEn.Size = new System.Drawing.Size(91, 19);
            this.chkCsFilterEn.TabIndex = 14;
            this.chkCsFilterEn.Text = "CS Filter En";
            this.chkCsFilterEn.UseVisualStyleBackColor = true;
            // chkCsFilterEn and chkCsFilterModeOpt are two independent check boxes; this method
            // links neither their states nor their handlers.
            this.chkCsFilterEn.CheckedChanged += new System.EventHandler(this.chkCsFilterEn_CheckedChanged);
            // 
            // chkCsFilterModeOpt
            // 
            this.chkCsFilterModeOpt.AutoSize = true;
            this.chkCsFilterModeOpt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCsFilterModeOpt.Font = new System.Drawing.Font("Arial", 9F);
            this.chkCsFilterModeOpt.Location = new System.Drawing.Point(249, 20);
            this.chkCsFilterModeOpt.Name = "chkCsFilterModeOpt";
            this.chkCsFilterModeOpt.Size = new System.Drawing.Size(128, 19);
            this.chkCsFilterModeOpt.TabIndex = 12;
            this.chkCsFilterModeOpt.Text = "CS Filter Mode Opt";
            this.chkCsFilterModeOpt.UseVisualStyleBackColor = true;
            this.chkCsFilterModeOpt.CheckedChanged += new System.EventHandler(this.chkCsFilterModeOpt_CheckedChanged);
            // 
            // chkRfExpTimeFast
            // 
            this.chkRfExpTimeFast.AutoSize = true;
            this.chkRfExpTimeFast.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRfExpTimeFast.Font = new System.Drawing.Font("Arial", 9F);
            this.chkRfExpTimeFast.Location = new System.Drawing.Point(107, 20);
            this.chkRfExpTimeFast.Name = "chkRfExpTimeFast";
            this.chkRfExpTimeFast.Size = new System.Drawing.Size(123, 19);
            this.chkRfExpTimeFast.TabIndex = 10;
            this.chkRfExpTimeFast.Text = "RF Exp Time Fast";
            this.chkRfExpTimeFast.UseVisualStyleBackColor = true;
            // Subscribes chkRfExpTimeFast_CheckedChanged; nudRfExpTime on tpAdmin2 is a different
            // control with its own ValueChanged handler, and this method makes no link between the
            // two.
            this.chkRfExpTimeFast.CheckedChanged += new System.EventHandler(this.chkRfExpTimeFast_CheckedChanged);
            // 
            // chkMfmLSel
            // 
            this.chkMfmLSel.AutoSize = true;
            this.chkMfmLSel.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMfmLSel.Font = new System.Drawing.Font("Arial", 9F);
            this.chkMfmLSel.Location = new System.Drawing.Point(6, 20);
            this.chkMfmLSel.Name = "chkMfmLSel";
            this.chkMfmLSel.Size = new System.Drawing.Size(82, 19);
            this.chkMfmLSel.TabIndex = 8;
            this.chkMfmLSel.Text = "MFM L Sel";
            this.chkMfmLSel.UseVisualStyleBackColor = true;
            // Subscribes chkMfmLSel_CheckedChanged for the first box in groupBox11's tab order,
            // TabIndex 8.
            this.chkMfmLSel.CheckedChanged += new System.EventHandler(this.chkMfmLSel_CheckedChanged);
            //
            // groupBox10
            //
            this.groupBox10.Controls.Add(this.cbbCsTouchCnt);
            this.groupBox10.Controls.Add(this.label73);
            this.groupBox10.Controls.Add(this.cbbCsFilter);
            this.groupBox10.Controls.Add(this.label44);
            this.groupBox10.Controls.Add(this.label43);
            this.groupBox10.Controls.Add(this.nudUpHoldCnt);
            this.groupBox10.Controls.Add(this.label72);
            this.groupBox10.Controls.Add(this.nudMfmUpChCnt);
            this.groupBox10.Controls.Add(this.label71);
            this.groupBox10.Controls.Add(this.nudDownChCnt);
            this.groupBox10.Controls.Add(this.label70);
            this.groupBox10.Controls.Add(this.nudCutCntChCnt);
            this.groupBox10.Controls.Add(this.cbbMfmUpCnt);
            this.groupBox10.Controls.Add(this.label69);
            this.groupBox10.Controls.Add(this.cbbDownCnt);
            this.groupBox10.Controls.Add(this.label68);
            this.groupBox10.Controls.Add(this.cbbCutCnt);
            this.groupBox10.Controls.Add(this.label67);
            this.groupBox10.Controls.Add(this.cbbTouchCount);
            this.groupBox10.Controls.Add(this.label66);
            this.groupBox10.Controls.Add(this.cbbLowFilter);
            this.groupBox10.Controls.Add(this.label65);
            this.groupBox10.Controls.Add(this.cbbHighErrCnt);
            this.groupBox10.Controls.Add(this.label64);
            this.groupBox10.Controls.Add(this.cbbLowErrCnt);
            this.groupBox10.Controls.Add(this.nudHighErrPer);
            this.groupBox10.Controls.Add(this.label61);
            this.groupBox10.Controls.Add(this.nudCutPer);
            this.groupBox10.Controls.Add(this.label60);
            this.groupBox10.Controls.Add(this.label63);
            this.groupBox10.Controls.Add(this.nudLowErrPer);
            this.groupBox10.Controls.Add(this.label62);
            // The box runs from y 237 to 431. Its lowest control, cbbCsTouchCnt at y 162 and 23
            // high, ends at 185, inside the 194-pixel height; controls placed past that height
            // would be clipped by the group box.
            this.groupBox10.Location = new System.Drawing.Point(6, 237);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(499, 194);
            this.groupBox10.TabIndex = 52;
            this.groupBox10.TabStop = false;
            // 
            // cbbCsTouchCnt
            // 
            this.cbbCsTouchCnt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCsTouchCnt.FormattingEnabled = true;
            // Same sixteen strings as the other count lists; the item at index n is the text of n.
            this.cbbCsTouchCnt.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            // Sixth row, left column: the only control below the fifth row in this box, under
            // nudMfmUpChCnt at y 135.
            this.cbbCsTouchCnt.Location = new System.Drawing.Point(109, 162);
            this.cbbCsTouchCnt.Name = "cbbCsTouchCnt";
            this.cbbCsTouchCnt.Size = new System.Drawing.Size(55, 23);
            // Inputs in groupBox10 have TabIndex 82 to 111, rising left to right along each row
            // and then down the rows, so this list, alone on the last row, is reached last.
            this.cbbCsTouchCnt.TabIndex = 111;
            // cbbCsTouchCnt_SelectedIndexChanged runs on user picks and on selections made by
            // code.
            this.cbbCsTouchCnt.SelectedIndexChanged += new System.EventHandler(this.cbbCsTouchCnt_SelectedIndexChanged);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Arial", 9F);
            this.label73.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label73.Location = new System.Drawing.Point(6, 166);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(82, 15);
            this.label73.TabIndex = 110;
            this.label73.Text = "CS Touch Cnt";
            // 
            // cbbCsFilter
            // 
            this.cbbCsFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCsFilter.FormattingEnabled = true;
            this.cbbCsFilter.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            // Right column, fifth row; lists are 23 high and spinners 21, so this list at y 133
            // and its spinner neighbours at 135 have centres at 144.5 and 145.5.
            this.cbbCsFilter.Location = new System.Drawing.Point(436, 133);
            this.cbbCsFilter.Name = "cbbCsFilter";
            this.cbbCsFilter.Size = new System.Drawing.Size(55, 23);
            this.cbbCsFilter.TabIndex = 109;
            // Subscribes cbbCsFilter_SelectedIndexChanged; cbbCsFilter and chkCsFilterEn in
            // groupBox11 are separate controls with separate handlers.
            this.cbbCsFilter.SelectedIndexChanged += new System.EventHandler(this.cbbCsFilter_SelectedIndexChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Arial", 9F);
            this.label44.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label44.Location = new System.Drawing.Point(333, 137);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(54, 15);
            this.label44.TabIndex = 108;
            this.label44.Text = "CS Filter";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            // This longer Font constructor spells out regular style, point units and character set
            // 0; family, size, style and unit match the two-argument Arial 9 used on the other
            // labels.
            this.label43.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label43.Location = new System.Drawing.Point(168, 137);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(74, 15);
            this.label43.TabIndex = 106;
            this.label43.Text = "Up Hold Cnt";
            // 
            // nudUpHoldCnt
            // 
            this.nudUpHoldCnt.Font = new System.Drawing.Font("Arial", 9F);
            this.nudUpHoldCnt.Location = new System.Drawing.Point(273, 135);
            // The int array is the decimal's raw form: low, middle and high 32-bit words, then a
            // flags word whose bits 16 to 23 hold the scale. Low word 255 with flags 0 makes
            // Maximum exactly 255. Minimum is not set and keeps NumericUpDown's default 0, and
            // DecimalPlaces keeps its default 0, so values show as whole numbers from 0 to 255.
            this.nudUpHoldCnt.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudUpHoldCnt.Name = "nudUpHoldCnt";
            this.nudUpHoldCnt.Size = new System.Drawing.Size(55, 21);
            this.nudUpHoldCnt.TabIndex = 107;
            this.nudUpHoldCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // ValueChanged runs when the arrows change the value, when code assigns Value, and
            // when typed text is committed, not on each keystroke. Code that assigns a Value
            // outside 0 to 255 throws ArgumentOutOfRangeException; a typed number above 255 is
            // brought down to 255.
            this.nudUpHoldCnt.ValueChanged += new System.EventHandler(this.nudUpHoldCnt_ValueChanged);
            // Enter fires when the spinner receives focus, by Tab or by mouse; it and MouseDown go
            // to their own FormMain handlers, separate from ValueChanged.
            this.nudUpHoldCnt.Enter += new System.EventHandler(this.nudUpHoldCnt_Enter);
            this.nudUpHoldCnt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudUpHoldCnt_MouseDown);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label72.Location = new System.Drawing.Point(6, 137);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(92, 15);
            this.label72.TabIndex = 104;
            this.label72.Text = "MFM Up Ch Cnt";
            // 
            // nudMfmUpChCnt
            // 
            this.nudMfmUpChCnt.Font = new System.Drawing.Font("Arial", 9F);
            this.nudMfmUpChCnt.Location = new System.Drawing.Point(109, 135);
            // Low word 31, scale 0: Maximum 31, so with the default minimum 0 the spinner offers
            // 32 whole values; nudDownChCnt and nudCutCntChCnt below use the same limit.
            this.nudMfmUpChCnt.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudMfmUpChCnt.Name = "nudMfmUpChCnt";
            this.nudMfmUpChCnt.Size = new System.Drawing.Size(55, 21);
            this.nudMfmUpChCnt.TabIndex = 105;
            this.nudMfmUpChCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Subscribes nudMfmUpChCnt_ValueChanged; holding an arrow repeats steps, each raising
            // ValueChanged, so a press from 0 to 31 can run the handler up to 31 times.
            this.nudMfmUpChCnt.ValueChanged += new System.EventHandler(this.nudMfmUpChCnt_ValueChanged);
            this.nudMfmUpChCnt.Enter += new System.EventHandler(this.nudMfmUpChCnt_Enter);
            this.nudMfmUpChCnt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudMfmUpChCnt_MouseDown);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label71.Location = new System.Drawing.Point(333, 109);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(80, 15);
            this.label71.TabIndex = 102;
            this.label71.Text = "Down Ch Cnt";
            // 
            // nudDownChCnt
            // 
            this.nudDownChCnt.Font = new System.Drawing.Font("Arial", 9F);
            // Right column, fourth row, at x 436 and 55 wide, so it ends at 491 of the 499-pixel
            // box.
            this.nudDownChCnt.Location = new System.Drawing.Point(436, 106);
            this.nudDownChCnt.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudDownChCnt.Name = "nudDownChCnt";
            this.nudDownChCnt.Size = new System.Drawing.Size(55, 21);
            this.nudDownChCnt.TabIndex = 103;
            this.nudDownChCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // ValueChanged on nudDownChCnt; cbbDownCnt, directly above at y 77, is a separate
            // control with its own handler.
            this.nudDownChCnt.ValueChanged += new System.EventHandler(this.nudDownChCnt_ValueChanged);
            this.nudDownChCnt.Enter += new System.EventHandler(this.nudDownChCnt_Enter);
            this.nudDownChCnt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudDownChCnt_MouseDown);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label70.Location = new System.Drawing.Point(168, 109);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(89, 15);
            this.label70.TabIndex = 100;
            this.label70.Text = "Cut Cnt Ch Cnt";
            // 
            // nudCutCntChCnt
            // 
            this.nudCutCntChCnt.Font = new System.Drawing.Font("Arial", 9F);
            // Middle column, fourth row at y 108, two pixels lower than nudDownChCnt at 106 on the
            // same row.
            this.nudCutCntChCnt.Location = new System.Drawing.Point(273, 108);
            this.nudCutCntChCnt.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudCutCntChCnt.Name = "nudCutCntChCnt";
            this.nudCutCntChCnt.Size = new System.Drawing.Size(55, 21);
            this.nudCutCntChCnt.TabIndex = 101;
            this.nudCutCntChCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Runs nudCutCntChCnt_ValueChanged; a value typed above 31 is clamped to 31 before the
            // event, so the spinner's Value never exceeds Maximum when the handler runs.
            this.nudCutCntChCnt.ValueChanged += new System.EventHandler(this.nudCutCntChCnt_ValueChanged);
            this.nudCutCntChCnt.Enter += new System.EventHandler(this.nudCutCntChCnt_Enter);
            this.nudCutCntChCnt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudCutCntChCnt_MouseDown);
            // 
            // cbbMfmUpCnt
            // 
            this.cbbMfmUpCnt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMfmUpCnt.FormattingEnabled = true;
            this.cbbMfmUpCnt.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            // Left column, fourth row; cbbMfmUpCnt and nudMfmUpChCnt below it are separate inputs,
            // a 0 to 15 list and a 0 to 31 spinner.
            this.cbbMfmUpCnt.Location = new System.Drawing.Point(109, 106);
            this.cbbMfmUpCnt.Name = "cbbMfmUpCnt";
            this.cbbMfmUpCnt.Size = new System.Drawing.Size(55, 23);
            this.cbbMfmUpCnt.TabIndex = 99;
            // The sender passed to cbbMfmUpCnt_SelectedIndexChanged is this ComboBox, and its
            // SelectedIndex equals the number chosen.
            this.cbbMfmUpCnt.SelectedIndexChanged += new System.EventHandler(this.cbbMfmUpCnt_SelectedIndexChanged);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Arial", 9F);
            this.label69.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label69.Location = new System.Drawing.Point(6, 109);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(87, 15);
            this.label69.TabIndex = 98;
            this.label69.Text = "MFM Up Count";
            // 
            // cbbDownCnt
            // 
            this.cbbDownCnt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDownCnt.FormattingEnabled = true;
            this.cbbDownCnt.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cbbDownCnt.Location = new System.Drawing.Point(436, 77);
            this.cbbDownCnt.Name = "cbbDownCnt";
            this.cbbDownCnt.Size = new System.Drawing.Size(55, 23);
            this.cbbDownCnt.TabIndex = 97;
            this.cbbDownCnt.SelectedIndexChanged += new System.EventHandler(this.cbbDownCnt_SelectedIndexChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Arial", 9F);
            this.label68.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label68.Location = new System.Drawing.Point(333, 80);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(75, 15);
            this.label68.TabIndex = 96;
            this.label68.Text = "Down Count";
            // 
            // cbbCutCnt
            // 
            this.cbbCutCnt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCutCnt.FormattingEnabled = true;
            this.cbbCutCnt.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cbbCutCnt.Location = new System.Drawing.Point(273, 77);
            this.cbbCutCnt.Name = "cbbCutCnt";
            this.cbbCutCnt.Size = new System.Drawing.Size(55, 23);
            // Third-row TabIndex runs cbbTouchCount 93, this list 95, cbbDownCnt 97.
            this.cbbCutCnt.TabIndex = 95;
            // cbbCutCnt_SelectedIndexChanged also runs when code restores a selection.
            this.cbbCutCnt.SelectedIndexChanged += new System.EventHandler(this.cbbCutCnt_SelectedIndexChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Arial", 9F);
            this.label67.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label67.Location = new System.Drawing.Point(168, 80);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(62, 15);
            this.label67.TabIndex = 94;
            this.label67.Text = "Cut Count";
            // 
            // cbbTouchCount
            // 
            this.cbbTouchCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTouchCount.FormattingEnabled = true;
            this.cbbTouchCount.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            // Left column, third row, under cbbLowErrCnt at y 48.
            this.cbbTouchCount.Location = new System.Drawing.Point(109, 77);
            this.cbbTouchCount.Name = "cbbTouchCount";
            this.cbbTouchCount.Size = new System.Drawing.Size(55, 23);
            this.cbbTouchCount.TabIndex = 93;
            // Subscribes cbbTouchCount_SelectedIndexChanged; cbbCsTouchCnt on the sixth row has
            // its own handler.
            this.cbbTouchCount.SelectedIndexChanged += new System.EventHandler(this.cbbTouchCount_SelectedIndexChanged);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Arial", 9F);
            this.label66.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label66.Location = new System.Drawing.Point(6, 80);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(76, 15);
            this.label66.TabIndex = 92;
            this.label66.Text = "Touch Count";
            // 
            // cbbLowFilter
            // 
            this.cbbLowFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLowFilter.FormattingEnabled = true;
            this.cbbLowFilter.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            // Right column, second row; cbbLowFilter and cbbCsFilter at y 133 are distinct lists
            // with distinct handlers.
            this.cbbLowFilter.Location = new System.Drawing.Point(436, 48);
            this.cbbLowFilter.Name = "cbbLowFilter";
            this.cbbLowFilter.Size = new System.Drawing.Size(55, 23);
            this.cbbLowFilter.TabIndex = 91;
            this.cbbLowFilter.SelectedIndexChanged += new System.EventHandler(this.cbbLowFilter_SelectedIndexChanged);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Arial", 9F);
            this.label65.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label65.Location = new System.Drawing.Point(333, 52);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(60, 15);
            this.label65.TabIndex = 90;
            this.label65.Text = "Low Filter";
            // 
            // cbbHighErrCnt
            // 
            this.cbbHighErrCnt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbHighErrCnt.FormattingEnabled = true;
            this.cbbHighErrCnt.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cbbHighErrCnt.Location = new System.Drawing.Point(273, 48);
            this.cbbHighErrCnt.Name = "cbbHighErrCnt";
            this.cbbHighErrCnt.Size = new System.Drawing.Size(55, 23);
            this.cbbHighErrCnt.TabIndex = 89;
            // cbbHighErrCnt's handler is wired here; nudHighErrPer above it at y 21 is a spinner
            // with a separate ValueChanged handler.
            this.cbbHighErrCnt.SelectedIndexChanged += new System.EventHandler(this.cbbHighErrCnt_SelectedIndexChanged);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Arial", 9F);
            this.label64.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label64.Location = new System.Drawing.Point(168, 52);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(71, 15);
            this.label64.TabIndex = 88;
            this.label64.Text = "H Err Count";
            // 
            // cbbLowErrCnt
            // 
            this.cbbLowErrCnt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLowErrCnt.FormattingEnabled = true;
            this.cbbLowErrCnt.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            // Left column, second row; its label is label63 at (6, 52), added to groupBox10 near
            // the end of the Controls list.
            this.cbbLowErrCnt.Location = new System.Drawing.Point(109, 48);
            this.cbbLowErrCnt.Name = "cbbLowErrCnt";
            this.cbbLowErrCnt.Size = new System.Drawing.Size(55, 23);
            this.cbbLowErrCnt.TabIndex = 87;
            this.cbbLowErrCnt.SelectedIndexChanged += new System.EventHandler(this.cbbLowErrCnt_SelectedIndexChanged);
            // 
            // nudHighErrPer
            // 
            this.nudHighErrPer.DecimalPlaces = 3;
            this.nudHighErrPer.Font = new System.Drawing.Font("Arial", 9F);
            // Flags 196608 is 3 shifted left by 16 bits, a scale of 3, so the value is 25 / 1000 =
            // 0.025 and each arrow click or Up/Down key moves the value by 0.025. Increment
            // governs only stepping; a typed value is not snapped to a multiple of 0.025.
            this.nudHighErrPer.Increment = new decimal(new int[] {
            25,
            0,
            0,
            196608});
            this.nudHighErrPer.Location = new System.Drawing.Point(273, 21);
            // With the same scale of 3, 6375 becomes 6.375. From the default minimum 0 that is
            // 6.375 / 0.025 = 255 steps; for example 40 steps up from 0 give 1.000, and one more
            // step from 6.375 stays at 6.375.
            this.nudHighErrPer.Maximum = new decimal(new int[] {
            6375,
            0,
            0,
            196608});
            this.nudHighErrPer.Name = "nudHighErrPer";
            this.nudHighErrPer.Size = new System.Drawing.Size(55, 21);
            // First-row TabIndex: nudLowErrPer 82, this spinner 84, nudCutPer 86; the labels
            // between them hold 83 and 85 but take no focus.
            this.nudHighErrPer.TabIndex = 84;
            this.nudHighErrPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Subscribes nudHighErrPer_ValueChanged; after one arrow step up from 0 the spinner's
            // Value is 0.025, after two 0.050.
            this.nudHighErrPer.ValueChanged += new System.EventHandler(this.nudHighErrPer_ValueChanged);
            this.nudHighErrPer.Enter += new System.EventHandler(this.nudHighErrPer_Enter);
            this.nudHighErrPer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudHighErrPer_MouseDown);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Arial", 9F);
            this.label61.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label61.Location = new System.Drawing.Point(168, 23);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(99, 15);
            this.label61.TabIndex = 85;
            this.label61.Text = "H Err Percent(%)";
            // 
            // nudCutPer
            // 
            this.nudCutPer.DecimalPlaces = 3;
            this.nudCutPer.Font = new System.Drawing.Font("Arial", 9F);
            // nudCutPer uses the same scale-3 Increment, 0.025, and the same 6.375 Maximum below,
            // so all three percent spinners on this row share one range and step.
            this.nudCutPer.Increment = new decimal(new int[] {
            25,
            0,
            0,
            196608});
            this.nudCutPer.Location = new System.Drawing.Point(436, 21);
            this.nudCutPer.Maximum = new decimal(new int[] {
            6375,
            0,
            0,
            196608});
            this.nudCutPer.Name = "nudCutPer";
            this.nudCutPer.Size = new System.Drawing.Size(55, 21);
            this.nudCutPer.TabIndex = 86;
            this.nudCutPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Runs nudCutPer_ValueChanged; Enter and MouseDown on this spinner go to
            // nudCutPer_Enter and nudCutPer_MouseDown.
            this.nudCutPer.ValueChanged += new System.EventHandler(this.nudCutPer_ValueChanged);
            this.nudCutPer.Enter += new System.EventHandler(this.nudCutPer_Enter);
            this.nudCutPer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudCutPer_MouseDown);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Arial", 9F);
            this.label60.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label60.Location = new System.Drawing.Point(333, 23);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(90, 15);
            this.label60.TabIndex = 83;
            this.label60.Text = "Cut Percent(%)";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Arial", 9F);
            this.label63.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label63.Location = new System.Drawing.Point(6, 52);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(69, 15);
            this.label63.TabIndex = 5;
            this.label63.Text = "L Err Count";
            // 
            // nudLowErrPer
            // 
            this.nudLowErrPer.DecimalPlaces = 3;
            this.nudLowErrPer.Font = new System.Drawing.Font("Arial", 9F);
            this.nudLowErrPer.Increment = new decimal(new int[] {
            25,
            0,
            0,
            196608});
            this.nudLowErrPer.Location = new System.Drawing.Point(109, 21);
            // Maximum 6.375 again; a stored value above it, say 7, assigned to Value from code
            // would throw ArgumentOutOfRangeException instead of being clamped.
            this.nudLowErrPer.Maximum = new decimal(new int[] {
            6375,
            0,
            0,
            196608});
            this.nudLowErrPer.Name = "nudLowErrPer";
            this.nudLowErrPer.Size = new System.Drawing.Size(55, 21);
            this.nudLowErrPer.TabIndex = 82;
            this.nudLowErrPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Subscribes nudLowErrPer_ValueChanged; at TabIndex 82 this spinner is the first stop
            // in groupBox10.
            this.nudLowErrPer.ValueChanged += new System.EventHandler(this.nudLowErrPer_ValueChanged);
            this.nudLowErrPer.Enter += new System.EventHandler(this.nudLowErrPer_Enter);
            this.nudLowErrPer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudLowErrPer_MouseDown);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Arial", 9F);
            this.label62.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label62.Location = new System.Drawing.Point(6, 23);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(97, 15);
            this.label62.TabIndex = 5;
            this.label62.Text = "L Err Percent(%)";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label59);
            this.groupBox9.Controls.Add(this.cbbMfmTime2526);
            this.groupBox9.Controls.Add(this.label56);
            this.groupBox9.Controls.Add(this.cbbMfmTime2324);
            this.groupBox9.Controls.Add(this.label57);
            this.groupBox9.Controls.Add(this.cbbMfmTime2122);
            this.groupBox9.Controls.Add(this.label58);
            this.groupBox9.Controls.Add(this.cbbMfmTime1920);
            this.groupBox9.Controls.Add(this.label53);
            this.groupBox9.Controls.Add(this.cbbMfmTime1718);
            this.groupBox9.Controls.Add(this.label54);
            this.groupBox9.Controls.Add(this.cbbMfmTime1516);
            this.groupBox9.Controls.Add(this.label55);
            this.groupBox9.Controls.Add(this.cbbMfmTime1314);
            this.groupBox9.Controls.Add(this.label50);
            this.groupBox9.Controls.Add(this.cbbMfmTime1112);
            this.groupBox9.Controls.Add(this.label51);
            this.groupBox9.Controls.Add(this.cbbMfmTime0910);
            this.groupBox9.Controls.Add(this.label52);
            this.groupBox9.Controls.Add(this.cbbMfmTime0708);
            this.groupBox9.Controls.Add(this.label49);
            this.groupBox9.Controls.Add(this.cbbMfmTime0506);
            this.groupBox9.Controls.Add(this.label48);
            this.groupBox9.Controls.Add(this.cbbMfmTime0304);
            this.groupBox9.Controls.Add(this.label47);
            this.groupBox9.Controls.Add(this.cbbMfmTime0102);
            // Spans y 63 to 231; the fifth-row list ends at 136 + 23 = 159, inside the 168-pixel
            // height.
            this.groupBox9.Location = new System.Drawing.Point(6, 63);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(499, 168);
            this.groupBox9.TabIndex = 52;
            this.groupBox9.TabStop = false;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Arial", 9F);
            this.label59.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label59.Location = new System.Drawing.Point(6, 139);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(97, 15);
            this.label59.TabIndex = 27;
            this.label59.Text = "MFM 25/26 Time";
            // 
            // cbbMfmTime2526
            // 
            this.cbbMfmTime2526.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMfmTime2526.FormattingEnabled = true;
            // All thirteen lists in this box get the same sixteen strings "0" to "15" in separate
            // item collections, so each index equals its number and editing one list leaves the
            // others unchanged.
            this.cbbMfmTime2526.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cbbMfmTime2526.Location = new System.Drawing.Point(109, 136);
            this.cbbMfmTime2526.Name = "cbbMfmTime2526";
            // These lists are 53 wide, two less than the lists in groupBox10; in the right column
            // at x 436 that ends at 489.
            this.cbbMfmTime2526.Size = new System.Drawing.Size(53, 23);
            // TabIndex in this box pairs each label with its list, from label47 at 3 and
            // cbbMfmTime0102 at 4 up to label59 at 27 and this list at 28, rising left to right
            // along each row then down; labels take no focus, so Tab visits only the lists.
            this.cbbMfmTime2526.TabIndex = 28;
            // Each of the thirteen lists has its own handler, named after the list, so a change
            // raises only the handler of the list that changed.
            this.cbbMfmTime2526.SelectedIndexChanged += new System.EventHandler(this.cbbMfmTime2526_SelectedIndexChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Arial", 9F);
            this.label56.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label56.Location = new System.Drawing.Point(333, 110);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(97, 15);
            this.label56.TabIndex = 25;
            this.label56.Text = "MFM 23/24 Time";
            // 
            // cbbMfmTime2324
            // 
            this.cbbMfmTime2324.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMfmTime2324.FormattingEnabled = true;
            this.cbbMfmTime2324.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            // cbbMfmTime0102, 0304 and 0506 fill the first row and each row continues the sequence
            // three at a time, so cbbMfmTime2324 lands in the right column of the fourth row.
            this.cbbMfmTime2324.Location = new System.Drawing.Point(436, 107);
            this.cbbMfmTime2324.Name = "cbbMfmTime2324";
            this.cbbMfmTime2324.Size = new System.Drawing.Size(53, 23);
            this.cbbMfmTime2324.TabIndex = 26;
            this.cbbMfmTime2324.SelectedIndexChanged += new System.EventHandler(this.cbbMfmTime2324_SelectedIndexChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Arial", 9F);
            this.label57.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label57.Location = new System.Drawing.Point(168, 110);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(97, 15);
            this.label57.TabIndex = 23;
            this.label57.Text = "MFM 21/22 Time";
            // 
            // cbbMfmTime2122
            // 
            this.cbbMfmTime2122.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMfmTime2122.FormattingEnabled = true;
            this.cbbMfmTime2122.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            // Middle column of the fourth row, between cbbMfmTime1920 at x 109 and cbbMfmTime2324
            // at x 436.
            this.cbbMfmTime2122.Location = new System.Drawing.Point(271, 107);
            this.cbbMfmTime2122.Name = "cbbMfmTime2122";
            this.cbbMfmTime2122.Size = new System.Drawing.Size(53, 23);
            this.cbbMfmTime2122.TabIndex = 24;
            this.cbbMfmTime2122.SelectedIndexChanged += new System.EventHandler(this.cbbMfmTime2122_SelectedIndexChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Arial", 9F);
            this.label58.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label58.Location = new System.Drawing.Point(6, 110);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(97, 15);
            this.label58.TabIndex = 21;
            this.label58.Text = "MFM 19/20 Time";
            // 
            // cbbMfmTime1920
            // 
            this.cbbMfmTime1920.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMfmTime1920.FormattingEnabled = true;
            this.cbbMfmTime1920.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            // Left column, fourth row, under cbbMfmTime1314 at y 78.
            this.cbbMfmTime1920.Location = new System.Drawing.Point(109, 107);
            this.cbbMfmTime1920.Name = "cbbMfmTime1920";
            this.cbbMfmTime1920.Size = new System.Drawing.Size(53, 23);
            this.cbbMfmTime1920.TabIndex = 22;
            this.cbbMfmTime1920.SelectedIndexChanged += new System.EventHandler(this.cbbMfmTime1920_SelectedIndexChanged);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Arial", 9F);
            this.label53.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label53.Location = new System.Drawing.Point(333, 81);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(97, 15);
            this.label53.TabIndex = 19;
            this.label53.Text = "MFM 17/18 Time";
            // 
            // cbbMfmTime1718
            // 
            this.cbbMfmTime1718.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMfmTime1718.FormattingEnabled = true;
            this.cbbMfmTime1718.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            // Right column, third row at (436, 78), beside label53 at x 333.
            this.cbbMfmTime1718.Location = new System.Drawing.Point(436, 78);
            this.cbbMfmTime1718.Name = "cbbMfmTime1718";
            this.cbbMfmTime1718.Size = new System.Drawing.Size(53, 23);
            this.cbbMfmTime1718.TabIndex = 20;
            this.cbbMfmTime1718.SelectedIndexChanged += new System.EventHandler(this.cbbMfmTime1718_SelectedIndexChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Arial", 9F);
            this.label54.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label54.Location = new System.Drawing.Point(168, 81);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(97, 15);
            this.label54.TabIndex = 17;
            this.label54.Text = "MFM 15/16 Time";
            // 
            // cbbMfmTime1516
            // 
            this.cbbMfmTime1516.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMfmTime1516.FormattingEnabled = true;
            this.cbbMfmTime1516.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cbbMfmTime1516.Location = new System.Drawing.Point(271, 78);
            this.cbbMfmTime1516.Name = "cbbMfmTime1516";
            this.cbbMfmTime1516.Size = new System.Drawing.Size(53, 23);
            this.cbbMfmTime1516.TabIndex = 18;
            // cbbMfmTime1516_SelectedIndexChanged is subscribed after Items are filled, so filling
            // the list raises nothing; adding items leaves SelectedIndex at -1.
            this.cbbMfmTime1516.SelectedIndexChanged += new System.EventHandler(this.cbbMfmTime1516_SelectedIndexChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Arial", 9F);
            this.label55.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label55.Location = new System.Drawing.Point(6, 81);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(97, 15);
            this.label55.TabIndex = 15;
            this.label55.Text = "MFM 13/14 Time";
            // 
            // cbbMfmTime1314
            // 
            this.cbbMfmTime1314.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMfmTime1314.FormattingEnabled = true;
            this.cbbMfmTime1314.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cbbMfmTime1314.Location = new System.Drawing.Point(109, 78);
            this.cbbMfmTime1314.Name = "cbbMfmTime1314";
            this.cbbMfmTime1314.Size = new System.Drawing.Size(53, 23);
            this.cbbMfmTime1314.TabIndex = 16;
            this.cbbMfmTime1314.SelectedIndexChanged += new System.EventHandler(this.cbbMfmTime1314_SelectedIndexChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Arial", 9F);
            this.label50.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label50.Location = new System.Drawing.Point(333, 52);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(96, 15);
            this.label50.TabIndex = 13;
            this.label50.Text = "MFM 11/12 Time";
            // 
            // cbbMfmTime1112
            // 
            this.cbbMfmTime1112.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMfmTime1112.FormattingEnabled = true;
            this.cbbMfmTime1112.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cbbMfmTime1112.Location = new System.Drawing.Point(436, 49);
            this.cbbMfmTime1112.Name = "cbbMfmTime1112";
            this.cbbMfmTime1112.Size = new System.Drawing.Size(53, 23);
            // TabIndex 14 sits between label50 at 13 and label55 at 15, continuing the
            // label-then-list numbering down the box.
            this.cbbMfmTime1112.TabIndex = 14;
            this.cbbMfmTime1112.SelectedIndexChanged += new System.EventHandler(this.cbbMfmTime1112_SelectedIndexChanged);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Arial", 9F);
            this.label51.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label51.Location = new System.Drawing.Point(168, 52);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(97, 15);
            this.label51.TabIndex = 11;
            this.label51.Text = "MFM 09/10 Time";
            // 
            // cbbMfmTime0910
            // 
            this.cbbMfmTime0910.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMfmTime0910.FormattingEnabled = true;
            this.cbbMfmTime0910.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cbbMfmTime0910.Location = new System.Drawing.Point(271, 49);
            this.cbbMfmTime0910.Name = "cbbMfmTime0910";
            this.cbbMfmTime0910.Size = new System.Drawing.Size(53, 23);
            this.cbbMfmTime0910.TabIndex = 12;
            this.cbbMfmTime0910.SelectedIndexChanged += new System.EventHandler(this.cbbMfmTime0910_SelectedIndexChanged);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Arial", 9F);
            this.label52.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label52.Location = new System.Drawing.Point(6, 52);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(97, 15);
            this.label52.TabIndex = 9;
            this.label52.Text = "MFM 07/08 Time";
            // 
            // cbbMfmTime0708
            // 
            this.cbbMfmTime0708.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMfmTime0708.FormattingEnabled = true;
            this.cbbMfmTime0708.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cbbMfmTime0708.Location = new System.Drawing.Point(109, 49);
            this.cbbMfmTime0708.Name = "cbbMfmTime0708";
            this.cbbMfmTime0708.Size = new System.Drawing.Size(53, 23);
            this.cbbMfmTime0708.TabIndex = 10;
            // Left column, second row at (109, 49); subscribes
            // cbbMfmTime0708_SelectedIndexChanged.
            this.cbbMfmTime0708.SelectedIndexChanged += new System.EventHandler(this.cbbMfmTime0708_SelectedIndexChanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Arial", 9F);
            this.label49.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label49.Location = new System.Drawing.Point(333, 23);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(97, 15);
            this.label49.TabIndex = 7;
            this.label49.Text = "MFM 05/06 Time";
            // 
            // cbbMfmTime0506
            // 
            this.cbbMfmTime0506.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMfmTime0506.FormattingEnabled = true;
            this.cbbMfmTime0506.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            // Right column, first row: x 436 plus width 53 ends at 489, ten pixels inside the
            // box's 499-pixel width.
            this.cbbMfmTime0506.Location = new System.Drawing.Point(436, 20);
            this.cbbMfmTime0506.Name = "cbbMfmTime0506";
            this.cbbMfmTime0506.Size = new System.Drawing.Size(53, 23);
            this.cbbMfmTime0506.TabIndex = 8;
            this.cbbMfmTime0506.SelectedIndexChanged += new System.EventHandler(this.cbbMfmTime0506_SelectedIndexChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Arial", 9F);
            this.label48.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label48.Location = new System.Drawing.Point(168, 23);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(97, 15);
            this.label48.TabIndex = 5;
            this.label48.Text = "MFM 03/04 Time";
            // 
            // cbbMfmTime0304
            // 
            this.cbbMfmTime0304.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMfmTime0304.FormattingEnabled = true;
            this.cbbMfmTime0304.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cbbMfmTime0304.Location = new System.Drawing.Point(271, 20);
            this.cbbMfmTime0304.Name = "cbbMfmTime0304";
            this.cbbMfmTime0304.Size = new System.Drawing.Size(53, 23);
            this.cbbMfmTime0304.TabIndex = 6;
            this.cbbMfmTime0304.SelectedIndexChanged += new System.EventHandler(this.cbbMfmTime0304_SelectedIndexChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Arial", 9F);
            this.label47.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label47.Location = new System.Drawing.Point(6, 23);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(97, 15);
            this.label47.TabIndex = 3;
            this.label47.Text = "MFM 01/02 Time";
            // 
            // cbbMfmTime0102
            // 
            this.cbbMfmTime0102.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMfmTime0102.FormattingEnabled = true;
            this.cbbMfmTime0102.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            // First list in the box at (109, 20), with TabIndex 4 right after its label47 at 3.
            this.cbbMfmTime0102.Location = new System.Drawing.Point(109, 20);
            this.cbbMfmTime0102.Name = "cbbMfmTime0102";
            this.cbbMfmTime0102.Size = new System.Drawing.Size(53, 23);
            this.cbbMfmTime0102.TabIndex = 4;
            // Subscribes cbbMfmTime0102_SelectedIndexChanged; as with the others, assigning
            // SelectedIndex -1 from code also raises it when a selection existed.
            this.cbbMfmTime0102.SelectedIndexChanged += new System.EventHandler(this.cbbMfmTime0102_SelectedIndexChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label41);
            this.groupBox8.Controls.Add(this.chkMicomSleep);
            this.groupBox8.Controls.Add(this.cbbMfmSecOpt);
            this.groupBox8.Controls.Add(this.chkSenTuneEn);
            this.groupBox8.Controls.Add(this.chkDcDiff);
            // Top box at (6, 3), 54 high, so it ends at y 57, six pixels above groupBox9 at 63.
            this.groupBox8.Location = new System.Drawing.Point(6, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(499, 54);
            this.groupBox8.TabIndex = 51;
            this.groupBox8.TabStop = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Arial", 9F);
            this.label41.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label41.Location = new System.Drawing.Point(300, 21);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(99, 15);
            this.label41.TabIndex = 3;
            this.label41.Text = "MFM Second Opt";
            // 
            // chkMicomSleep
            // 
            this.chkMicomSleep.AutoSize = true;
            this.chkMicomSleep.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMicomSleep.Font = new System.Drawing.Font("Arial", 9F);
            this.chkMicomSleep.Location = new System.Drawing.Point(188, 20);
            this.chkMicomSleep.Name = "chkMicomSleep";
            this.chkMicomSleep.Size = new System.Drawing.Size(97, 19);
            // Tab order in groupBox8 is cbbMfmSecOpt (4), chkDcDiff (6), chkSenTuneEn (8),
            // chkMicomSleep (10), so the list at the right end is reached first, before the check
            // boxes to its left.
            this.chkMicomSleep.TabIndex = 10;
            this.chkMicomSleep.Text = "Micom Sleep";
            this.chkMicomSleep.UseVisualStyleBackColor = true;
            this.chkMicomSleep.CheckedChanged += new System.EventHandler(this.chkMicomSleep_CheckedChanged);
            // 
            // cbbMfmSecOpt
            // 
            this.cbbMfmSecOpt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMfmSecOpt.FormattingEnabled = true;
            // Four items, "0" to "3", each at the index of its number; the highest index code may
            // assign is 3.
            this.cbbMfmSecOpt.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            // At x 405 and 57 wide it ends at 462; label41 starts at x 300 and by its stored width
            // 99 ends at 399.
            this.cbbMfmSecOpt.Location = new System.Drawing.Point(405, 16);
            this.cbbMfmSecOpt.Name = "cbbMfmSecOpt";
            this.cbbMfmSecOpt.Size = new System.Drawing.Size(57, 23);
            this.cbbMfmSecOpt.TabIndex = 4;
            this.cbbMfmSecOpt.SelectedIndexChanged += new System.EventHandler(this.cbbMfmSecOpt_SelectedIndexChanged);
            // 
            // chkSenTuneEn
            // 
            this.chkSenTuneEn.AutoSize = true;
            this.chkSenTuneEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSenTuneEn.Font = new System.Drawing.Font("Arial", 9F);
            // chkSenTuneEn at x 81 follows chkDcDiff, which at x 6 and 65 wide ends at 71.
            this.chkSenTuneEn.Location = new System.Drawing.Point(81, 20);
            this.chkSenTuneEn.Name = "chkSenTuneEn";
            this.chkSenTuneEn.Size = new System.Drawing.Size(97, 19);
            this.chkSenTuneEn.TabIndex = 8;
            this.chkSenTuneEn.Text = "Sen Tune En";
            this.chkSenTuneEn.UseVisualStyleBackColor = true;
            // chkSenTuneEn_CheckedChanged is attached here; chkSenFastOpt on tpAdmin2 is a
            // separate check box with its own handler.
            this.chkSenTuneEn.CheckedChanged += new System.EventHandler(this.chkSenTuneEn_CheckedChanged);
            // 
            // chkDcDiff
            // 
            this.chkDcDiff.AutoSize = true;
            this.chkDcDiff.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDcDiff.Font = new System.Drawing.Font("Arial", 9F);
            this.chkDcDiff.Location = new System.Drawing.Point(6, 20);
            this.chkDcDiff.Name = "chkDcDiff";
            this.chkDcDiff.Size = new System.Drawing.Size(65, 19);
            this.chkDcDiff.TabIndex = 6;
            this.chkDcDiff.Text = "DC Diff";
            this.chkDcDiff.UseVisualStyleBackColor = true;
            // Subscribes chkDcDiff_CheckedChanged, the last handler wired in groupBox8.
            this.chkDcDiff.CheckedChanged += new System.EventHandler(this.chkDcDiff_CheckedChanged);
            // 
            // tpAdmin2
            //
            this.tpAdmin2.Controls.Add(this.groupBox15);
            this.tpAdmin2.Controls.Add(this.groupBox14);
            this.tpAdmin2.Controls.Add(this.groupBox13);
            this.tpAdmin2.Controls.Add(this.groupBox12);
            // A TabControl places and sizes its pages itself, so this location and the 517 by 546
            // size follow the tab control's display area rather than setting it.
            this.tpAdmin2.Location = new System.Drawing.Point(4, 24);
            this.tpAdmin2.Name = "tpAdmin2";
            this.tpAdmin2.Size = new System.Drawing.Size(517, 546);
            // A page's place in the tab strip follows its order in the TabControl's TabPages
            // collection; TabIndex 3 does not move it.
            this.tpAdmin2.TabIndex = 3;
            this.tpAdmin2.Text = "Admin2";
            // With visual styles on, the page is painted with the themed tab background instead of
            // its BackColor.
            this.tpAdmin2.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label101);
            this.groupBox15.Controls.Add(this.chkTuneSign);
            this.groupBox15.Controls.Add(this.nudTunedSensitivity);
            this.groupBox15.Controls.Add(this.label100);
            this.groupBox15.Controls.Add(this.nudSensitivityLoop);
            this.groupBox15.Controls.Add(this.label99);
            this.groupBox15.Controls.Add(this.chkSenFastOpt);
            this.groupBox15.Controls.Add(this.nudRfExpTime);
            // Spans y 402 to 476 on the page, starting 6 pixels below groupBox14, which ends at
            // 344 + 52 = 396.
            this.groupBox15.Location = new System.Drawing.Point(6, 402);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(499, 74);
            this.groupBox15.TabIndex = 127;
            this.groupBox15.TabStop = false;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label101.Location = new System.Drawing.Point(97, 44);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(99, 15);
            this.label101.TabIndex = 130;
            this.label101.Text = "Tuned Sensitivity";
            // 
            // chkTuneSign
            // 
            this.chkTuneSign.AutoSize = true;
            this.chkTuneSign.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTuneSign.Font = new System.Drawing.Font("Arial", 9F);
            this.chkTuneSign.Location = new System.Drawing.Point(9, 44);
            this.chkTuneSign.Name = "chkTuneSign";
            this.chkTuneSign.Size = new System.Drawing.Size(82, 19);
            this.chkTuneSign.TabIndex = 129;
            this.chkTuneSign.Text = "Tune Sign";
            this.chkTuneSign.UseVisualStyleBackColor = true;
            // chkTuneSign_CheckedChanged runs on each real change of Checked; the check box and
            // nudTunedSensitivity beside it have separate handlers.
            this.chkTuneSign.CheckedChanged += new System.EventHandler(this.chkTuneSign_CheckedChanged);
            // 
            // nudTunedSensitivity
            // 
            this.nudTunedSensitivity.Font = new System.Drawing.Font("Arial", 9F);
            this.nudTunedSensitivity.Location = new System.Drawing.Point(202, 43);
            // Maximum 127 with the default minimum 0, so this spinner alone never holds a negative
            // value; this method sets up no link between it and chkTuneSign.
            this.nudTunedSensitivity.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nudTunedSensitivity.Name = "nudTunedSensitivity";
            this.nudTunedSensitivity.Size = new System.Drawing.Size(55, 21);
            // In this box TabIndex runs chkSenFastOpt 124, nudRfExpTime 126, nudSensitivityLoop
            // 128, chkTuneSign 129, nudTunedSensitivity 131: first row left to right, then the
            // second.
            this.nudTunedSensitivity.TabIndex = 131;
            this.nudTunedSensitivity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // ValueChanged on nudTunedSensitivity; assigning from code a value above 127 throws
            // ArgumentOutOfRangeException, while typed values are clamped to 127.
            this.nudTunedSensitivity.ValueChanged += new System.EventHandler(this.nudTunedSensitivity_ValueChanged);
            this.nudTunedSensitivity.Enter += new System.EventHandler(this.nudTunedSensitivity_Enter);
            this.nudTunedSensitivity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudTunedSensitivity_MouseDown);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label100.Location = new System.Drawing.Point(265, 18);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(92, 15);
            this.label100.TabIndex = 127;
            this.label100.Text = "Sensitivity Loop";
            // 
            // nudSensitivityLoop
            // 
            this.nudSensitivityLoop.Font = new System.Drawing.Font("Arial", 9F);
            this.nudSensitivityLoop.Location = new System.Drawing.Point(366, 15);
            // Maximum 255 with minimum 0, the same range as nudUpHoldCnt in groupBox10.
            this.nudSensitivityLoop.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudSensitivityLoop.Name = "nudSensitivityLoop";
            this.nudSensitivityLoop.Size = new System.Drawing.Size(55, 21);
            this.nudSensitivityLoop.TabIndex = 128;
            this.nudSensitivityLoop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Subscribes nudSensitivityLoop_ValueChanged, with its Enter and MouseDown handlers on
            // the next lines.
            this.nudSensitivityLoop.ValueChanged += new System.EventHandler(this.nudSensitivityLoop_ValueChanged);
            this.nudSensitivityLoop.Enter += new System.EventHandler(this.nudSensitivityLoop_Enter);
            this.nudSensitivityLoop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudSensitivityLoop_MouseDown);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label99.Location = new System.Drawing.Point(116, 18);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(73, 15);
            this.label99.TabIndex = 125;
            this.label99.Text = "RF Exp time";
            // 
            // chkSenFastOpt
            // 
            this.chkSenFastOpt.AutoSize = true;
            this.chkSenFastOpt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSenFastOpt.Font = new System.Drawing.Font("Arial", 9F);
            this.chkSenFastOpt.Location = new System.Drawing.Point(9, 17);
            this.chkSenFastOpt.Name = "chkSenFastOpt";
            this.chkSenFastOpt.Size = new System.Drawing.Size(97, 19);
            this.chkSenFastOpt.TabIndex = 124;
            this.chkSenFastOpt.Text = "Sen Fast Opt";
            this.chkSenFastOpt.UseVisualStyleBackColor = true;
            this.chkSenFastOpt.CheckedChanged += new System.EventHandler(this.chkSenFastOpt_CheckedChanged);
            // 
            // nudRfExpTime
            // 
            this.nudRfExpTime.Font = new System.Drawing.Font("Arial", 9F);
            // Placed at x 193 on the first row between label99 at 116 and label100 at 265; 193 +
            // 55 = 248.
            this.nudRfExpTime.Location = new System.Drawing.Point(193, 15);
            // Maximum 127 like nudTunedSensitivity; chkRfExpTimeFast in groupBox11 is a separate
            // true/false control.
            this.nudRfExpTime.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nudRfExpTime.Name = "nudRfExpTime";
            this.nudRfExpTime.Size = new System.Drawing.Size(55, 21);
            this.nudRfExpTime.TabIndex = 126;
            this.nudRfExpTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudRfExpTime.ValueChanged += new System.EventHandler(this.nudRfExpTime_ValueChanged);
            this.nudRfExpTime.Enter += new System.EventHandler(this.nudRfExpTime_Enter);
            this.nudRfExpTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudRfExpTime_MouseDown);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label98);
            this.groupBox14.Controls.Add(this.cbbFastSel);
            this.groupBox14.Controls.Add(this.cbbBsTimeSel);
            this.groupBox14.Controls.Add(this.label89);
            this.groupBox14.Controls.Add(this.cbbMfmDutySel);
            this.groupBox14.Controls.Add(this.label97);
            // Spans y 344 to 396, so with groupBox15 at 402 the two are 6 pixels apart.
            this.groupBox14.Location = new System.Drawing.Point(6, 344);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(499, 52);
            this.groupBox14.TabIndex = 126;
            this.groupBox14.TabStop = false;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Arial", 9F);
            this.label98.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label98.Location = new System.Drawing.Point(333, 20);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(52, 15);
            this.label98.TabIndex = 122;
            this.label98.Text = "Fast Sel";
            // 
            // cbbFastSel
            // 
            this.cbbFastSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFastSel.FormattingEnabled = true;
            // Sixteen items "0" to "15"; cbbFastSel is the only sixteen-item list in this box, the
            // other two hold four.
            this.cbbFastSel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cbbFastSel.Location = new System.Drawing.Point(436, 17);
            this.cbbFastSel.Name = "cbbFastSel";
            this.cbbFastSel.Size = new System.Drawing.Size(53, 23);
            // TabIndex in this box runs cbbMfmDutySel 119, cbbBsTimeSel 121, cbbFastSel 123, left
            // to right, with the labels on the even numbers between.
            this.cbbFastSel.TabIndex = 123;
            this.cbbFastSel.SelectedIndexChanged += new System.EventHandler(this.cbbFastSel_SelectedIndexChanged);
            // 
            // cbbBsTimeSel
            // 
            this.cbbBsTimeSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBsTimeSel.FormattingEnabled = true;
            // Four items, "0" to "3"; SelectedIndex 3 is the highest code may set.
            this.cbbBsTimeSel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            // At x 271 and 55 wide it ends at 326, seven pixels before label98 at 333.
            this.cbbBsTimeSel.Location = new System.Drawing.Point(271, 17);
            this.cbbBsTimeSel.Name = "cbbBsTimeSel";
            this.cbbBsTimeSel.Size = new System.Drawing.Size(55, 23);
            this.cbbBsTimeSel.TabIndex = 121;
            this.cbbBsTimeSel.SelectedIndexChanged += new System.EventHandler(this.cbbBsTimeSel_SelectedIndexChanged);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Arial", 9F);
            this.label89.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label89.Location = new System.Drawing.Point(168, 21);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(75, 15);
            this.label89.TabIndex = 120;
            this.label89.Text = "BS Time Sel";
            // 
            // cbbMfmDutySel
            // 
            this.cbbMfmDutySel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMfmDutySel.FormattingEnabled = true;
            // Four items, "0" to "3", the same set as cbbBsTimeSel.
            this.cbbMfmDutySel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cbbMfmDutySel.Location = new System.Drawing.Point(107, 17);
            this.cbbMfmDutySel.Name = "cbbMfmDutySel";
            this.cbbMfmDutySel.Size = new System.Drawing.Size(55, 23);
            this.cbbMfmDutySel.TabIndex = 119;
            // Subscribes cbbMfmDutySel_SelectedIndexChanged; this list, first in the row at x 107,
            // is also first in the box's tab order.
            this.cbbMfmDutySel.SelectedIndexChanged += new System.EventHandler(this.cbbMfmDutySel_SelectedIndexChanged);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Arial", 9F);
            this.label97.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label97.Location = new System.Drawing.Point(6, 20);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(80, 15);
            this.label97.TabIndex = 118;
            this.label97.Text = "MFM Duty Sel";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label88);
            this.groupBox13.Controls.Add(this.cbbFdutyCs20);
            this.groupBox13.Controls.Add(this.cbbFdutySen);
            this.groupBox13.Controls.Add(this.label85);
            this.groupBox13.Controls.Add(this.label90);
            this.groupBox13.Controls.Add(this.cbbFdutyCs19);
            this.groupBox13.Controls.Add(this.label91);
            this.groupBox13.Controls.Add(this.cbbFdutyCs18);
            this.groupBox13.Controls.Add(this.label92);
            this.groupBox13.Controls.Add(this.cbbFdutyCs17);
            this.groupBox13.Controls.Add(this.label93);
            this.groupBox13.Controls.Add(this.cbbFdutyCs16);
            this.groupBox13.Controls.Add(this.label94);
            this.groupBox13.Controls.Add(this.cbbFdutyCs15);
            this.groupBox13.Controls.Add(this.label95);
            this.groupBox13.Controls.Add(this.cbbFdutyCs14);
            this.groupBox13.Controls.Add(this.label96);
            this.groupBox13.Controls.Add(this.cbbFdutyCs13);
            this.groupBox13.Controls.Add(this.label87);
            this.groupBox13.Controls.Add(this.cbbFdutyCs12);
            this.groupBox13.Controls.Add(this.label86);
            this.groupBox13.Controls.Add(this.cbbFdutyCs11);
            this.groupBox13.Controls.Add(this.label46);
            this.groupBox13.Controls.Add(this.cbbFdutyCs10);
            this.groupBox13.Controls.Add(this.label74);
            this.groupBox13.Controls.Add(this.cbbFdutyCs9);
            // Added last, label75 has the highest index in groupBox13.Controls and so is drawn
            // beneath the earlier children wherever they overlap.
            this.groupBox13.Controls.Add(this.label75);
        }
    }
}
