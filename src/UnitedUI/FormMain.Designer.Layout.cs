/*
 * Sets the captions, list items, positions, fonts and event handlers of the main window's
 * controls, then ends batched initialization of every grid and numeric box and resumes layout for
 * each container. The window has a top row of option controls above three side-by-side group
 * boxes: registers on the left, monitoring in the middle and a single register read/write box on
 * the right. Every property assignment must come before the EndInit and ResumeLayout calls at the
 * end, so each control lays itself out once with its final settings. The four cell styles created
 * first are filled in and attached to the single register grid further down.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace UnitedUI
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Ends grid initialization and resumes layout for every container; keep these steps last.
        /// </summary>
        private void InitializeLayout()
        {
            // Looks up resources stored for FormMain; it is used only to load the window icon near
            // the end.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            // Four cell styles: the first for the single register grid's column headers, the
            // second for its ordinary cells, and the third and fourth for its Addr and Value
            // columns.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            label1.Text = "Init Cal Opt";
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            // Eight choices whose text equals their index, so SelectedIndex and the entry text
            // give the same number from 0 through 7.
            comboBox1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            // The top option row runs left to right at y 20 to 24: comboBox1 ends at x 137,
            // label38 starts at 143, checkBox1 at 211, label39 at 232, comboBox2 at 284, label40
            // at 367 and comboBox3 at 416, each a few pixels after the control before it.
            comboBox1.Location = new System.Drawing.Point(80, 20);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(57, 20);
            // Tab indexes 4 through 10 follow the left-to-right order of this row.
            comboBox1.TabIndex = 4;
            // 
            // label38
            // 
            label38.AutoSize = true;
            // AutoSize lets the label grow to fit its text; the Size given is the measured result,
            // so a longer text or larger font can reach checkBox1 at x 211.
            label38.Font = new System.Drawing.Font("Arial", 9F);
            label38.ForeColor = System.Drawing.SystemColors.Desktop;
            label38.Location = new System.Drawing.Point(143, 23);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(62, 15);
            label38.TabIndex = 5;
            label38.Text = "Sts Clr En";
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Font = new System.Drawing.Font("Arial", 9F);
            checkBox1.Location = new System.Drawing.Point(211, 24);
            checkBox1.Name = "checkBox1";
            // With AutoSize and a 15 by 14 size the check box shows only the box; its caption is
            // label38 to its left.
            checkBox1.Size = new System.Drawing.Size(15, 14);
            checkBox1.TabIndex = 6;
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new System.Drawing.Font("Arial", 9F);
            label39.ForeColor = System.Drawing.SystemColors.Desktop;
            label39.Location = new System.Drawing.Point(232, 23);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(46, 15);
            label39.TabIndex = 7;
            label39.Text = "Clk Sel";
            // 
            // comboBox2
            // 
            comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox2.FormattingEnabled = true;
            // Entries are kept in list order, so index 0 is Fast and index 3 is Slowest.
            comboBox2.Items.AddRange(new object[] {
            "Fast",
            "Normal",
            "Slow",
            "Slowest"});
            comboBox2.Location = new System.Drawing.Point(284, 20);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new System.Drawing.Size(70, 20);
            comboBox2.TabIndex = 8;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Font = new System.Drawing.Font("Arial", 9F);
            label40.ForeColor = System.Drawing.SystemColors.Desktop;
            label40.Location = new System.Drawing.Point(367, 23);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(44, 15);
            label40.TabIndex = 9;
            label40.Text = "Rb Sel";
            // 
            // comboBox3
            // 
            comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox3.FormattingEnabled = true;
            comboBox3.Items.AddRange(new object[] {
            "Fast(0)",
            "Fast(1)",
            "Normal",
            "Not Set"});
            comboBox3.Location = new System.Drawing.Point(416, 20);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new System.Drawing.Size(70, 20);
            comboBox3.TabIndex = 10;
            // 
            // gbSingleRegister
            // 
            gbSingleRegister.Controls.Add(btnReadSingleRegister);
            gbSingleRegister.Controls.Add(dgvSingleRegister);
            gbSingleRegister.Controls.Add(btnWriteSingleRegister);
            // Starts at x 707, six pixels right of the monitoring group's right edge (552 + 149 =
            // 701), and ends at x 851 inside the 862-wide client area.
            gbSingleRegister.Location = new System.Drawing.Point(707, 52);
            gbSingleRegister.Name = "gbSingleRegister";
            gbSingleRegister.Size = new System.Drawing.Size(144, 105);
            gbSingleRegister.TabIndex = 82;
            // TabStop false keeps the group box itself out of the tab order; the controls inside
            // it still take focus.
            gbSingleRegister.TabStop = false;
            gbSingleRegister.Text = " Single Register ";
            // 
            // btnReadSingleRegister
            // 
            btnReadSingleRegister.Font = new System.Drawing.Font("맑은 고딕", 9F);
            btnReadSingleRegister.Location = new System.Drawing.Point(6, 72);
            btnReadSingleRegister.Name = "btnReadSingleRegister";
            btnReadSingleRegister.Size = new System.Drawing.Size(63, 25);
            // Read has tab index 71, above the grid's 57 and Write's 58, so tabbing reaches the
            // grid, then Write, then Read.
            btnReadSingleRegister.TabIndex = 71;
            btnReadSingleRegister.Text = "Read";
            btnReadSingleRegister.UseVisualStyleBackColor = true;
            btnReadSingleRegister.Click += new System.EventHandler(this.btnReadSingleRegister_Click);
            // 
            // dgvSingleRegister
            // 
            dgvSingleRegister.AllowUserToAddRows = false;
            dgvSingleRegister.AllowUserToDeleteRows = false;
            dgvSingleRegister.AllowUserToResizeColumns = false;
            dgvSingleRegister.AllowUserToResizeRows = false;
            dgvSingleRegister.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Header style: centered text on the control background colour, wrapping long header
            // text onto several lines.
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvSingleRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            // Users cannot drag the header height.
            dgvSingleRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Two columns of width 64 make 128 pixels, which fits the grid's 129-pixel width
            // because row headers are hidden and there is no border.
            dgvSingleRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dataGridViewTextBoxColumn7,
            dataGridViewTextBoxColumn8});
            // Default style for all cells; the row template and column styles below take
            // precedence over parts of it.
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvSingleRegister.DefaultCellStyle = dataGridViewCellStyle2;
            // Editing starts as soon as a cell gets focus, so one click is enough to type a value.
            dgvSingleRegister.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            dgvSingleRegister.Location = new System.Drawing.Point(6, 20);
            // Only one cell can be selected at a time.
            dgvSingleRegister.MultiSelect = false;
            dgvSingleRegister.Name = "dgvSingleRegister";
            dgvSingleRegister.RowHeadersVisible = false;
            // Rows built from this template show a bold font, which takes precedence over the
            // grid's default cell font.
            dgvSingleRegister.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dgvSingleRegister.RowTemplate.Height = 23;
            // With scroll bars off, nothing outside the 129 by 46 area can be reached, so the grid
            // size must stay in step with its rows and columns.
            dgvSingleRegister.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dgvSingleRegister.Size = new System.Drawing.Size(129, 46);
            dgvSingleRegister.TabIndex = 57;
            // CellEndEdit fires when the user leaves an edited cell, with that cell's row and
            // column in its event arguments.
            dgvSingleRegister.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSingleRegister_CellEndEdit);
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            // The Addr column gets its own back colour so addresses stand apart from the Value
            // column.
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewTextBoxColumn7.Frozen = true;
            dataGridViewTextBoxColumn7.HeaderText = "Addr";
            // Typing is capped at two characters per cell, in this column and in Value.
            dataGridViewTextBoxColumn7.MaxInputLength = 2;
            dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // Clicking a header never reorders rows, so the row order stays as code set it.
            dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn7.Width = 64;
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewTextBoxColumn8.Frozen = true;
            dataGridViewTextBoxColumn8.HeaderText = "Value";
            dataGridViewTextBoxColumn8.MaxInputLength = 2;
            dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            dataGridViewTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn8.Width = 64;
            // 
            // btnWriteSingleRegister
            // 
            btnWriteSingleRegister.Font = new System.Drawing.Font("맑은 고딕", 9F);
            // Write sits at x 72, three pixels right of Read's right edge (6 + 63 = 69).
            btnWriteSingleRegister.Location = new System.Drawing.Point(72, 72);
            btnWriteSingleRegister.Name = "btnWriteSingleRegister";
            btnWriteSingleRegister.Size = new System.Drawing.Size(63, 25);
            btnWriteSingleRegister.TabIndex = 58;
            btnWriteSingleRegister.Text = "Write";
            btnWriteSingleRegister.UseVisualStyleBackColor = true;
            btnWriteSingleRegister.Click += new System.EventHandler(this.btnWriteSingleRegister_Click);
            // 
            // gbRegister
            // 
            gbRegister.Controls.Add(tcRegister);
            // The registers group holds only the tab control and spans x 12 to 546 and y 52 to
            // 655.
            gbRegister.Location = new System.Drawing.Point(12, 52);
            gbRegister.Name = "gbRegister";
            gbRegister.Size = new System.Drawing.Size(534, 603);
            gbRegister.TabIndex = 83;
            gbRegister.TabStop = false;
            gbRegister.Text = "Registers";
            // 
            // gbMonitoring
            // 
            gbMonitoring.Controls.Add(dgvTouchStatus);
            gbMonitoring.Location = new System.Drawing.Point(552, 52);
            gbMonitoring.Name = "gbMonitoring";
            // Same height of 603 as the registers group, so the bottoms of the side-by-side groups
            // line up.
            gbMonitoring.Size = new System.Drawing.Size(149, 603);
            gbMonitoring.TabIndex = 84;
            gbMonitoring.TabStop = false;
            gbMonitoring.Text = "Monitoring";
            // 
            // tsmiSetI2cAddr
            // 
            this.tsmiSetI2cAddr.Name = "tsmiSetI2cAddr";
            this.tsmiSetI2cAddr.Size = new System.Drawing.Size(231, 22);
            this.tsmiSetI2cAddr.Text = "Set I2C Address...";
            this.tsmiSetI2cAddr.Click += new System.EventHandler(this.tsmiSetI2cAddr_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // 862 by 682 holds the three groups, which end at x 851 and y 655, with room left
            // below them.
            this.ClientSize = new System.Drawing.Size(862, 682);
            this.Controls.Add(this.gbMonitoring);
            this.Controls.Add(this.gbRegister);
            this.Controls.Add(this.gbSingleRegister);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // A fixed border and no maximize box keep the window at this size, which the absolute
            // positions above depend on.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ATIF20";
            // FormClosing runs before the window closes and can still cancel it, FormClosed runs
            // after it has closed, Load runs before the first display and Shown just after it.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            // Each strip resumes layout without an immediate pass, then PerformLayout arranges its
            // items once with the final settings.
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister)).EndInit();
            this.tlpBitSel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTouchStatus)).EndInit();
            // Containers are resumed from the tab control and its pages down through their group
            // boxes; most group boxes also call PerformLayout to arrange their children at once.
            this.tcRegister.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCalPrescaler)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tpSensitivity.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSensitivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensitivity)).EndInit();
            this.tpAdmin1.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpHoldCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMfmUpChCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDownChCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCutCntChCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighErrPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCutPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowErrPer)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tpAdmin2.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTunedSensitivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensitivityLoop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRfExpTime)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxPer)).EndInit();
            this.tpWp.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWpHold)).EndInit();
            this.tpValues.ResumeLayout(false);
            // The single register group, its grid and the two outer groups are finished last, just
            // before the form.
            this.gbSingleRegister.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSingleRegister)).EndInit();
            this.gbRegister.ResumeLayout(false);
            this.gbMonitoring.ResumeLayout(false);
            // The form resumes after every child, and PerformLayout then lays out the whole window
            // in one pass.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
