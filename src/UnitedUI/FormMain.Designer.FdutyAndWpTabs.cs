/*
 * Lays out and wires the WinForms controls for three tab-page areas: a group of option inputs
 * above a grid of 23 duty selectors, the "Water Proof" page with its own grid, and the "Values"
 * page. The method only sets properties and attaches handlers, so every control field it touches
 * must already be constructed, or the first access throws NullReferenceException. Every ComboBox
 * lists consecutive numbers starting at "0" in ascending order, so any selected index equals the
 * number shown, and -1 means nothing is chosen yet. User changes leave these controls only through
 * the handler methods attached here: SelectedIndexChanged, CheckedChanged, and ValueChanged plus
 * Enter and MouseDown on the two NumericUpDown controls. Positions are fixed pixel coordinates on
 * a three-column label/input grid, so moving one control means recomputing its neighbours by hand.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace UnitedUI
{
    #region UI Application

    public partial class FormMain : Form
    {
        /// <summary>
        /// Max Percent steps by 0.025 up to 6.375, i.e. 255 steps.
        /// </summary>
        private void InitializeFdutyAndWpTabs()
        {
            // Adding a control to groupBox13's Controls collection makes the group box its parent,
            // so the Location values set further down are measured from the group box's top-left
            // corner, not from the page. Controls added earlier sit higher in the z-order. No two
            // children here overlap, so the add order has no visible effect.
            this.groupBox13.Controls.Add(this.cbbFdutyCs8);
            this.groupBox13.Controls.Add(this.label76);
            this.groupBox13.Controls.Add(this.cbbFdutyCs7);
            this.groupBox13.Controls.Add(this.label77);
            this.groupBox13.Controls.Add(this.cbbFdutyCs6);
            this.groupBox13.Controls.Add(this.label78);
            this.groupBox13.Controls.Add(this.cbbFdutyCs5);
            this.groupBox13.Controls.Add(this.label79);
            this.groupBox13.Controls.Add(this.cbbFdutyCs4);
            this.groupBox13.Controls.Add(this.label80);
            this.groupBox13.Controls.Add(this.cbbFdutyCs3);
            this.groupBox13.Controls.Add(this.label81);
            this.groupBox13.Controls.Add(this.cbbFdutyCs2);
            this.groupBox13.Controls.Add(this.label82);
            this.groupBox13.Controls.Add(this.cbbFdutyCs1);
            this.groupBox13.Controls.Add(this.label83);
            this.groupBox13.Controls.Add(this.cbbFdutyCs0);
            this.groupBox13.Controls.Add(this.label84);
            this.groupBox13.Controls.Add(this.cbbFdutyDm);
            // y = 85 leaves a 6-pixel gap below groupBox12, which starts at y = 3 and is 76 pixels
            // tall (3 + 76 = 79).
            this.groupBox13.Location = new System.Drawing.Point(6, 85);
            this.groupBox13.Name = "groupBox13";
            // 499 × 253 encloses the grid: the right combo column ends at x = 436 + 53 = 489 and
            // the last row ends at y = 223 + 23 = 246, which leaves about 10 and 7 pixels of
            // margin inside the frame.
            this.groupBox13.Size = new System.Drawing.Size(499, 253);
            // Tab index 53 places this group after groupBox12 (52) in keyboard order on their
            // shared parent. The tab indexes of the controls inside count only among the group's
            // own children.
            this.groupBox13.TabIndex = 53;
            // With TabStop false the group box never takes focus itself, and Tab moves straight
            // into its child controls.
            this.groupBox13.TabStop = false;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            // Each caption gets its own Arial 9-point Font instance, so every caption has the same
            // 15-pixel stored height and lines up row by row with the 23-pixel combo boxes.
            this.label88.Font = new System.Drawing.Font("Arial", 9F);
            // SystemColors.Desktop follows the user's system colour setting, so the caption colour
            // changes with the system theme rather than staying fixed.
            this.label88.ForeColor = System.Drawing.SystemColors.Desktop;
            // A caption's y is its combo's y plus 3 (226 against 223), which puts the 15-pixel
            // text near the vertical middle of the 23-pixel box. x = 168 is the start of the
            // middle caption column.
            this.label88.Location = new System.Drawing.Point(168, 226);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(75, 15);
            this.label88.TabIndex = 47;
            // Captions are tied to their combo boxes only by position: label88 goes with
            // cbbFdutyCs20 because it shares row y ≈ 223 and sits just to its left.
            this.label88.Text = "CS20 F Duty";
            // 
            // cbbFdutyCs20
            // 
            this.cbbFdutyCs20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The DropDownList style set just above lets the user pick only from the listed
            // entries and never type free text, so the selection is always one of the items below
            // or none.
            this.cbbFdutyCs20.FormattingEnabled = true;
            // Sixteen entries, "0" to "15", in ascending order: index k shows the text k, so
            // SelectedIndex gives the chosen number directly, and the range fits in four bits.
            // Adding entries does not select one, so SelectedIndex stays -1 until code or the user
            // picks a value.
            this.cbbFdutyCs20.Items.AddRange(new object[] {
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
            // CS20 lands in the last row. Count Dummy as slot 0, Sense as slot 1 and CSn as slot n
            // + 2. CS20 is then slot 22, in row 22 / 3 = 7 and column 22 % 3 = 1, which gives x =
            // 271 and y = 20 + 7 × 29 = 223.
            this.cbbFdutyCs20.Location = new System.Drawing.Point(271, 223);
            this.cbbFdutyCs20.Name = "cbbFdutyCs20";
            // All duty combo boxes share this 53 × 23 size. The Water Proof combo boxes are 55
            // wide, so the two pages' columns start at different x values.
            this.cbbFdutyCs20.Size = new System.Drawing.Size(53, 23);
            // Combo tab indexes follow 2n + 8 for CSn (here 2 × 20 + 8 = 48), with Dummy at 4 and
            // Sense at 6. Tab therefore visits Dummy, Sense and then CS0 through CS20 in numeric
            // order, whatever their grid columns.
            this.cbbFdutyCs20.TabIndex = 48;
            // SelectedIndexChanged fires both on a user pick and when code assigns SelectedIndex.
            // Code that loads values into these boxes therefore runs the handler once for each box
            // whose index actually changes.
            this.cbbFdutyCs20.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs20_SelectedIndexChanged);
            // 
            // cbbFdutySen
            // 
            this.cbbFdutySen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutySen.FormattingEnabled = true;
            // Sense uses the same 0–15 list as the CS entries, so one decoding rule, index equals
            // value, covers every box in this group.
            this.cbbFdutySen.Items.AddRange(new object[] {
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
            // Sense is slot 1 of the grid, row 0 and column 1, hence x = 271 and the top row's y =
            // 20.
            this.cbbFdutySen.Location = new System.Drawing.Point(271, 20);
            this.cbbFdutySen.Name = "cbbFdutySen";
            this.cbbFdutySen.Size = new System.Drawing.Size(53, 23);
            // Tab index 6 falls between Dummy (4) and CS0 (8), which matches the left-to-right
            // order of the top row.
            this.cbbFdutySen.TabIndex = 6;
            // Each of the 23 boxes in this group names its own handler method. A handler renamed
            // or removed elsewhere in the form must also be changed here, or the project will not
            // compile.
            this.cbbFdutySen.SelectedIndexChanged += new System.EventHandler(this.cbbFdutySen_SelectedIndexChanged);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Arial", 9F);
            this.label85.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label85.Location = new System.Drawing.Point(168, 23);
            this.label85.Name = "label85";
            // The stored width of 80, against 75 for the two-digit CS captions, reflects the
            // longer text. With AutoSize true the label recomputes its size from the text and font
            // at run time, so the stored value only seeds the layout.
            this.label85.Size = new System.Drawing.Size(80, 15);
            this.label85.TabIndex = 3;
            this.label85.Text = "Sense F Duty";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Arial", 9F);
            this.label90.ForeColor = System.Drawing.SystemColors.Desktop;
            // The left caption column starts at x = 6 and its combo at x = 109. That leaves room
            // for the widest left-hand caption, "Dummy F Duty", which is 87 pixels wide and ends
            // at 6 + 87 = 93.
            this.label90.Location = new System.Drawing.Point(6, 226);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(75, 15);
            this.label90.TabIndex = 45;
            this.label90.Text = "CS19 F Duty";
            // 
            // cbbFdutyCs19
            // 
            this.cbbFdutyCs19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs19.FormattingEnabled = true;
            this.cbbFdutyCs19.Items.AddRange(new object[] {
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
            // CS19 is slot 21, in row 7 and column 0, so x = 109 and y = 223, the same row as
            // CS20.
            this.cbbFdutyCs19.Location = new System.Drawing.Point(109, 223);
            this.cbbFdutyCs19.Name = "cbbFdutyCs19";
            this.cbbFdutyCs19.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs19.TabIndex = 46;
            // The handler reference is resolved at compile time against the form's methods, so
            // each of these lines needs a method with the exact name and an EventHandler
            // signature.
            this.cbbFdutyCs19.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs19_SelectedIndexChanged);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Arial", 9F);
            this.label91.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label91.Location = new System.Drawing.Point(333, 197);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(75, 15);
            this.label91.TabIndex = 43;
            this.label91.Text = "CS18 F Duty";
            // 
            // cbbFdutyCs18
            // 
            this.cbbFdutyCs18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs18.FormattingEnabled = true;
            this.cbbFdutyCs18.Items.AddRange(new object[] {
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
            // CS18 is slot 20: row 20 / 3 = 6 and column 20 % 3 = 2, so x = 436 and y = 20 + 6 ×
            // 29 = 194.
            this.cbbFdutyCs18.Location = new System.Drawing.Point(436, 194);
            this.cbbFdutyCs18.Name = "cbbFdutyCs18";
            this.cbbFdutyCs18.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs18.TabIndex = 44;
            this.cbbFdutyCs18.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs18_SelectedIndexChanged);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Arial", 9F);
            this.label92.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label92.Location = new System.Drawing.Point(168, 197);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(75, 15);
            this.label92.TabIndex = 41;
            this.label92.Text = "CS17 F Duty";
            // 
            // cbbFdutyCs17
            // 
            this.cbbFdutyCs17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs17.FormattingEnabled = true;
            this.cbbFdutyCs17.Items.AddRange(new object[] {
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
            // CS17 is slot 19 and shares row 6 with CS16 and CS18, in the middle column at x =
            // 271.
            this.cbbFdutyCs17.Location = new System.Drawing.Point(271, 194);
            this.cbbFdutyCs17.Name = "cbbFdutyCs17";
            this.cbbFdutyCs17.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs17.TabIndex = 42;
            this.cbbFdutyCs17.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs17_SelectedIndexChanged);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Arial", 9F);
            this.label93.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label93.Location = new System.Drawing.Point(6, 197);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(75, 15);
            this.label93.TabIndex = 39;
            this.label93.Text = "CS16 F Duty";
            // 
            // cbbFdutyCs16
            // 
            this.cbbFdutyCs16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs16.FormattingEnabled = true;
            this.cbbFdutyCs16.Items.AddRange(new object[] {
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
            // CS16 is slot 18 and opens row 6, because 18 is a multiple of 3. Every CSn with n + 2
            // divisible by 3 starts a new row in the left column.
            this.cbbFdutyCs16.Location = new System.Drawing.Point(109, 194);
            this.cbbFdutyCs16.Name = "cbbFdutyCs16";
            this.cbbFdutyCs16.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs16.TabIndex = 40;
            this.cbbFdutyCs16.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs16_SelectedIndexChanged);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Arial", 9F);
            this.label94.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label94.Location = new System.Drawing.Point(333, 168);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(75, 15);
            this.label94.TabIndex = 37;
            this.label94.Text = "CS15 F Duty";
            // 
            // cbbFdutyCs15
            // 
            this.cbbFdutyCs15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs15.FormattingEnabled = true;
            this.cbbFdutyCs15.Items.AddRange(new object[] {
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
            // The right column puts captions at x = 333 and combos at x = 436. That 103-pixel
            // offset matches the middle column (168 → 271) and the left column (6 → 109).
            this.cbbFdutyCs15.Location = new System.Drawing.Point(436, 165);
            this.cbbFdutyCs15.Name = "cbbFdutyCs15";
            this.cbbFdutyCs15.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs15.TabIndex = 38;
            this.cbbFdutyCs15.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs15_SelectedIndexChanged);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Arial", 9F);
            this.label95.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label95.Location = new System.Drawing.Point(168, 168);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(75, 15);
            this.label95.TabIndex = 35;
            this.label95.Text = "CS14 F Duty";
            // 
            // cbbFdutyCs14
            // 
            this.cbbFdutyCs14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs14.FormattingEnabled = true;
            this.cbbFdutyCs14.Items.AddRange(new object[] {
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
            // CS14, slot 16, is in row 5 and column 1, at y = 20 + 5 × 29 = 165.
            this.cbbFdutyCs14.Location = new System.Drawing.Point(271, 165);
            this.cbbFdutyCs14.Name = "cbbFdutyCs14";
            this.cbbFdutyCs14.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs14.TabIndex = 36;
            this.cbbFdutyCs14.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs14_SelectedIndexChanged);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Arial", 9F);
            this.label96.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label96.Location = new System.Drawing.Point(6, 168);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(75, 15);
            this.label96.TabIndex = 33;
            this.label96.Text = "CS13 F Duty";
            // 
            // cbbFdutyCs13
            // 
            this.cbbFdutyCs13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs13.FormattingEnabled = true;
            this.cbbFdutyCs13.Items.AddRange(new object[] {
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
            // CS13, slot 15, opens row 5 in the left column at x = 109.
            this.cbbFdutyCs13.Location = new System.Drawing.Point(109, 165);
            this.cbbFdutyCs13.Name = "cbbFdutyCs13";
            this.cbbFdutyCs13.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs13.TabIndex = 34;
            this.cbbFdutyCs13.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs13_SelectedIndexChanged);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Arial", 9F);
            this.label87.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label87.Location = new System.Drawing.Point(333, 139);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(75, 15);
            this.label87.TabIndex = 31;
            this.label87.Text = "CS12 F Duty";
            // 
            // cbbFdutyCs12
            // 
            this.cbbFdutyCs12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs12.FormattingEnabled = true;
            this.cbbFdutyCs12.Items.AddRange(new object[] {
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
            // CS12 takes the right slot of row 4, since it is slot 14 and 14 % 3 = 2, at y = 136.
            this.cbbFdutyCs12.Location = new System.Drawing.Point(436, 136);
            this.cbbFdutyCs12.Name = "cbbFdutyCs12";
            this.cbbFdutyCs12.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs12.TabIndex = 32;
            this.cbbFdutyCs12.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs12_SelectedIndexChanged);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Arial", 9F);
            this.label86.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label86.Location = new System.Drawing.Point(168, 139);
            this.label86.Name = "label86";
            // label86 stores a width of 74 where the other two-digit CS captions store 75.
            // AutoSize remeasures both at run time, so the stored numbers need not agree.
            this.label86.Size = new System.Drawing.Size(74, 15);
            this.label86.TabIndex = 29;
            this.label86.Text = "CS11 F Duty";
            // 
            // cbbFdutyCs11
            // 
            this.cbbFdutyCs11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs11.FormattingEnabled = true;
            this.cbbFdutyCs11.Items.AddRange(new object[] {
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
            // CS11 is in row 4, middle column. Every row sits the same 29 pixels below the one
            // above it.
            this.cbbFdutyCs11.Location = new System.Drawing.Point(271, 136);
            this.cbbFdutyCs11.Name = "cbbFdutyCs11";
            this.cbbFdutyCs11.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs11.TabIndex = 30;
            this.cbbFdutyCs11.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs11_SelectedIndexChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Arial", 9F);
            this.label46.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label46.Location = new System.Drawing.Point(6, 139);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(75, 15);
            this.label46.TabIndex = 27;
            // label46 captions CS10 even though its field number is far from its neighbours'
            // numbers. Match captions to boxes by their Text and position, not by field name.
            this.label46.Text = "CS10 F Duty";
            // 
            // cbbFdutyCs10
            // 
            this.cbbFdutyCs10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs10.FormattingEnabled = true;
            this.cbbFdutyCs10.Items.AddRange(new object[] {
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
            // CS10, slot 12, opens row 4 at x = 109 and y = 20 + 4 × 29 = 136.
            this.cbbFdutyCs10.Location = new System.Drawing.Point(109, 136);
            this.cbbFdutyCs10.Name = "cbbFdutyCs10";
            this.cbbFdutyCs10.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs10.TabIndex = 28;
            this.cbbFdutyCs10.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs10_SelectedIndexChanged);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Arial", 9F);
            this.label74.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label74.Location = new System.Drawing.Point(333, 110);
            this.label74.Name = "label74";
            // Single-digit CS captions store a width of 68 against 75 for two-digit ones, which
            // reflects the shorter text measured by AutoSize.
            this.label74.Size = new System.Drawing.Size(68, 15);
            this.label74.TabIndex = 25;
            this.label74.Text = "CS9 F Duty";
            // 
            // cbbFdutyCs9
            // 
            this.cbbFdutyCs9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs9.FormattingEnabled = true;
            this.cbbFdutyCs9.Items.AddRange(new object[] {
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
            // CS9, slot 11, is in row 3, right column: x = 436, y = 107.
            this.cbbFdutyCs9.Location = new System.Drawing.Point(436, 107);
            this.cbbFdutyCs9.Name = "cbbFdutyCs9";
            this.cbbFdutyCs9.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs9.TabIndex = 26;
            this.cbbFdutyCs9.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs9_SelectedIndexChanged);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Arial", 9F);
            this.label75.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label75.Location = new System.Drawing.Point(168, 110);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(68, 15);
            this.label75.TabIndex = 23;
            this.label75.Text = "CS8 F Duty";
            // 
            // cbbFdutyCs8
            // 
            this.cbbFdutyCs8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs8.FormattingEnabled = true;
            this.cbbFdutyCs8.Items.AddRange(new object[] {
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
            // CS8, slot 10, is in row 3, middle column. Its tab index is 2 × 8 + 8 = 24.
            this.cbbFdutyCs8.Location = new System.Drawing.Point(271, 107);
            this.cbbFdutyCs8.Name = "cbbFdutyCs8";
            this.cbbFdutyCs8.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs8.TabIndex = 24;
            this.cbbFdutyCs8.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs8_SelectedIndexChanged);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Arial", 9F);
            this.label76.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label76.Location = new System.Drawing.Point(6, 110);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(68, 15);
            this.label76.TabIndex = 21;
            this.label76.Text = "CS7 F Duty";
            // 
            // cbbFdutyCs7
            // 
            this.cbbFdutyCs7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs7.FormattingEnabled = true;
            this.cbbFdutyCs7.Items.AddRange(new object[] {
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
            // CS7, slot 9, opens row 3 at x = 109 and y = 20 + 3 × 29 = 107.
            this.cbbFdutyCs7.Location = new System.Drawing.Point(109, 107);
            this.cbbFdutyCs7.Name = "cbbFdutyCs7";
            this.cbbFdutyCs7.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs7.TabIndex = 22;
            this.cbbFdutyCs7.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs7_SelectedIndexChanged);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Arial", 9F);
            this.label77.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label77.Location = new System.Drawing.Point(333, 81);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(68, 15);
            this.label77.TabIndex = 19;
            this.label77.Text = "CS6 F Duty";
            // 
            // cbbFdutyCs6
            // 
            this.cbbFdutyCs6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs6.FormattingEnabled = true;
            this.cbbFdutyCs6.Items.AddRange(new object[] {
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
            // CS6 ends row 2 in the right column. Its tab index of 20 follows the 2n + 8 rule.
            this.cbbFdutyCs6.Location = new System.Drawing.Point(436, 78);
            this.cbbFdutyCs6.Name = "cbbFdutyCs6";
            this.cbbFdutyCs6.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs6.TabIndex = 20;
            this.cbbFdutyCs6.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs6_SelectedIndexChanged);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Arial", 9F);
            this.label78.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label78.Location = new System.Drawing.Point(168, 81);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(68, 15);
            this.label78.TabIndex = 17;
            this.label78.Text = "CS5 F Duty";
            // 
            // cbbFdutyCs5
            // 
            this.cbbFdutyCs5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs5.FormattingEnabled = true;
            this.cbbFdutyCs5.Items.AddRange(new object[] {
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
            // CS5 is in row 2, middle column, at x = 271 and y = 78.
            this.cbbFdutyCs5.Location = new System.Drawing.Point(271, 78);
            this.cbbFdutyCs5.Name = "cbbFdutyCs5";
            this.cbbFdutyCs5.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs5.TabIndex = 18;
            this.cbbFdutyCs5.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs5_SelectedIndexChanged);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Arial", 9F);
            this.label79.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label79.Location = new System.Drawing.Point(6, 81);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(68, 15);
            this.label79.TabIndex = 15;
            this.label79.Text = "CS4 F Duty";
            // 
            // cbbFdutyCs4
            // 
            this.cbbFdutyCs4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs4.FormattingEnabled = true;
            this.cbbFdutyCs4.Items.AddRange(new object[] {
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
            // CS4, slot 6, opens row 2 at y = 20 + 2 × 29 = 78.
            this.cbbFdutyCs4.Location = new System.Drawing.Point(109, 78);
            this.cbbFdutyCs4.Name = "cbbFdutyCs4";
            this.cbbFdutyCs4.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs4.TabIndex = 16;
            this.cbbFdutyCs4.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs4_SelectedIndexChanged);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Arial", 9F);
            this.label80.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label80.Location = new System.Drawing.Point(333, 52);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(68, 15);
            this.label80.TabIndex = 13;
            this.label80.Text = "CS3 F Duty";
            // 
            // cbbFdutyCs3
            // 
            this.cbbFdutyCs3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs3.FormattingEnabled = true;
            this.cbbFdutyCs3.Items.AddRange(new object[] {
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
            // CS3 closes row 1 in the right column at x = 436, y = 49.
            this.cbbFdutyCs3.Location = new System.Drawing.Point(436, 49);
            this.cbbFdutyCs3.Name = "cbbFdutyCs3";
            this.cbbFdutyCs3.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs3.TabIndex = 14;
            this.cbbFdutyCs3.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs3_SelectedIndexChanged);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Arial", 9F);
            this.label81.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label81.Location = new System.Drawing.Point(168, 52);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(68, 15);
            this.label81.TabIndex = 11;
            this.label81.Text = "CS2 F Duty";
            // 
            // cbbFdutyCs2
            // 
            this.cbbFdutyCs2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs2.FormattingEnabled = true;
            this.cbbFdutyCs2.Items.AddRange(new object[] {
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
            // CS2, slot 4, is in row 1, middle column. Its tab index is 2 × 2 + 8 = 12.
            this.cbbFdutyCs2.Location = new System.Drawing.Point(271, 49);
            this.cbbFdutyCs2.Name = "cbbFdutyCs2";
            this.cbbFdutyCs2.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs2.TabIndex = 12;
            this.cbbFdutyCs2.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs2_SelectedIndexChanged);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Arial", 9F);
            this.label82.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label82.Location = new System.Drawing.Point(6, 52);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(68, 15);
            this.label82.TabIndex = 9;
            this.label82.Text = "CS1 F Duty";
            // 
            // cbbFdutyCs1
            // 
            this.cbbFdutyCs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs1.FormattingEnabled = true;
            this.cbbFdutyCs1.Items.AddRange(new object[] {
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
            // CS1, slot 3, opens row 1 at y = 20 + 29 = 49. The first row therefore holds only
            // Dummy, Sense and CS0.
            this.cbbFdutyCs1.Location = new System.Drawing.Point(109, 49);
            this.cbbFdutyCs1.Name = "cbbFdutyCs1";
            this.cbbFdutyCs1.Size = new System.Drawing.Size(53, 23);
            this.cbbFdutyCs1.TabIndex = 10;
            this.cbbFdutyCs1.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs1_SelectedIndexChanged);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Arial", 9F);
            this.label83.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label83.Location = new System.Drawing.Point(333, 23);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(68, 15);
            this.label83.TabIndex = 7;
            this.label83.Text = "CS0 F Duty";
            // 
            // cbbFdutyCs0
            // 
            this.cbbFdutyCs0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyCs0.FormattingEnabled = true;
            this.cbbFdutyCs0.Items.AddRange(new object[] {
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
            // CS0 shares the top row with Dummy and Sense and takes slot 2, in the right column at
            // x = 436, y = 20.
            this.cbbFdutyCs0.Location = new System.Drawing.Point(436, 20);
            this.cbbFdutyCs0.Name = "cbbFdutyCs0";
            this.cbbFdutyCs0.Size = new System.Drawing.Size(53, 23);
            // Tab index 8 makes CS0 the third combo that Tab reaches in this group, after Dummy
            // (4) and Sense (6).
            this.cbbFdutyCs0.TabIndex = 8;
            this.cbbFdutyCs0.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyCs0_SelectedIndexChanged);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Arial", 9F);
            this.label84.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label84.Location = new System.Drawing.Point(6, 23);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(87, 15);
            // At 87 pixels this is the widest caption in the left column. It ends at x = 93, 16
            // pixels before its combo at x = 109.
            this.label84.TabIndex = 5;
            this.label84.Text = "Dummy F Duty";
            // 
            // cbbFdutyDm
            // 
            this.cbbFdutyDm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFdutyDm.FormattingEnabled = true;
            this.cbbFdutyDm.Items.AddRange(new object[] {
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
            // Dummy is slot 0 of the grid, row 0 and column 0. Its point (109, 20) is the origin
            // from which every other combo position in this group is derived, in steps of 162 or
            // 165 pixels across and 29 pixels down.
            this.cbbFdutyDm.Location = new System.Drawing.Point(109, 20);
            this.cbbFdutyDm.Name = "cbbFdutyDm";
            this.cbbFdutyDm.Size = new System.Drawing.Size(53, 23);
            // Tab index 4 is the lowest among this group's combo boxes, so Dummy is the first
            // combo that Tab reaches in the group.
            this.cbbFdutyDm.TabIndex = 4;
            this.cbbFdutyDm.SelectedIndexChanged += new System.EventHandler(this.cbbFdutyDm_SelectedIndexChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.chkFastBsEn);
            this.groupBox12.Controls.Add(this.chkSenInitOpt);
            this.groupBox12.Controls.Add(this.chkSenDutySetEn);
            this.groupBox12.Controls.Add(this.chkCountLimitEn);
            this.groupBox12.Controls.Add(this.cbbFastBsOpt);
            this.groupBox12.Controls.Add(this.label45);
            this.groupBox12.Controls.Add(this.cbbSenClrEn);
            this.groupBox12.Controls.Add(this.label42);
            this.groupBox12.Controls.Add(this.nudMaxPer);
            this.groupBox12.Controls.Add(this.label28);
            // groupBox12 at (6, 3) heads the page, and groupBox13 is placed beneath it at y = 85.
            this.groupBox12.Location = new System.Drawing.Point(6, 3);
            this.groupBox12.Name = "groupBox12";
            // Height 76 fits two rows: the inputs near y = 17, and the check boxes at y = 48,
            // which end at 48 + 19 = 67 and leave 9 pixels below.
            this.groupBox12.Size = new System.Drawing.Size(499, 76);
            this.groupBox12.TabIndex = 52;
            this.groupBox12.TabStop = false;
            // 
            // chkFastBsEn
            // 
            this.chkFastBsEn.AutoSize = true;
            // MiddleRight puts the tick box to the right of its caption, so the text reads first
            // and the box sits at the control's right edge.
            this.chkFastBsEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFastBsEn.Font = new System.Drawing.Font("Arial", 9F);
            // The four check boxes fill the second row left to right at x = 6, 119, 239 and 334.
            // Each starts 6 pixels after the previous one's stored width ends; for example, 6 +
            // 107 + 6 = 119.
            this.chkFastBsEn.Location = new System.Drawing.Point(334, 48);
            this.chkFastBsEn.Name = "chkFastBsEn";
            this.chkFastBsEn.Size = new System.Drawing.Size(87, 19);
            // Check box tab indexes run 122 to 125 from left to right, after the first-row inputs
            // (84, 119, 121), so Tab covers the top row before the bottom one.
            this.chkFastBsEn.TabIndex = 125;
            this.chkFastBsEn.Text = "Fast BS En";
            // With UseVisualStyleBackColor true the check box paints its background in the
            // visual-style colour of its container.
            this.chkFastBsEn.UseVisualStyleBackColor = true;
            // CheckedChanged fires on user clicks and also when code assigns Checked. Loading a
            // stored state into this box therefore runs its handler too.
            this.chkFastBsEn.CheckedChanged += new System.EventHandler(this.chkFastBsEn_CheckedChanged);
            // 
            // chkSenInitOpt
            // 
            this.chkSenInitOpt.AutoSize = true;
            this.chkSenInitOpt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSenInitOpt.Font = new System.Drawing.Font("Arial", 9F);
            this.chkSenInitOpt.Location = new System.Drawing.Point(239, 48);
            this.chkSenInitOpt.Name = "chkSenInitOpt";
            this.chkSenInitOpt.Size = new System.Drawing.Size(89, 19);
            this.chkSenInitOpt.TabIndex = 124;
            this.chkSenInitOpt.Text = "Sen Init Opt";
            this.chkSenInitOpt.UseVisualStyleBackColor = true;
            this.chkSenInitOpt.CheckedChanged += new System.EventHandler(this.chkSenInitOpt_CheckedChanged);
            // 
            // chkSenDutySetEn
            // 
            this.chkSenDutySetEn.AutoSize = true;
            this.chkSenDutySetEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSenDutySetEn.Font = new System.Drawing.Font("Arial", 9F);
            // chkSenDutySetEn is the widest check box at 114 pixels. Its x of 119 follows from
            // chkCountLimitEn ending at 6 + 107 = 113, plus 6.
            this.chkSenDutySetEn.Location = new System.Drawing.Point(119, 48);
            this.chkSenDutySetEn.Name = "chkSenDutySetEn";
            this.chkSenDutySetEn.Size = new System.Drawing.Size(114, 19);
            this.chkSenDutySetEn.TabIndex = 123;
            this.chkSenDutySetEn.Text = "Sen Duty Set En";
            this.chkSenDutySetEn.UseVisualStyleBackColor = true;
            this.chkSenDutySetEn.CheckedChanged += new System.EventHandler(this.chkSenDutySetEn_CheckedChanged);
            // 
            // chkCountLimitEn
            // 
            this.chkCountLimitEn.AutoSize = true;
            this.chkCountLimitEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCountLimitEn.Font = new System.Drawing.Font("Arial", 9F);
            // chkCountLimitEn opens the second row at the same x = 6 as the caption column above
            // it.
            this.chkCountLimitEn.Location = new System.Drawing.Point(6, 48);
            this.chkCountLimitEn.Name = "chkCountLimitEn";
            this.chkCountLimitEn.Size = new System.Drawing.Size(107, 19);
            this.chkCountLimitEn.TabIndex = 122;
            this.chkCountLimitEn.Text = "Count Limit En";
            this.chkCountLimitEn.UseVisualStyleBackColor = true;
            this.chkCountLimitEn.CheckedChanged += new System.EventHandler(this.chkCountLimitEn_CheckedChanged);
            // 
            // cbbFastBsOpt
            // 
            this.cbbFastBsOpt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFastBsOpt.FormattingEnabled = true;
            // Four entries, "0" to "3": SelectedIndex again equals the number shown, and the range
            // fits in two bits.
            this.cbbFastBsOpt.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            // y = 16 is one pixel above cbbSenClrEn's 17. x = 376 is 6 pixels after its caption
            // ends (298 + 72 = 370).
            this.cbbFastBsOpt.Location = new System.Drawing.Point(376, 16);
            this.cbbFastBsOpt.Name = "cbbFastBsOpt";
            this.cbbFastBsOpt.Size = new System.Drawing.Size(55, 23);
            this.cbbFastBsOpt.TabIndex = 121;
            // As with the duty boxes, this handler also runs when code sets SelectedIndex, not
            // only when the user picks a value.
            this.cbbFastBsOpt.SelectedIndexChanged += new System.EventHandler(this.cbbFastBsOpt_SelectedIndexChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Arial", 9F);
            this.label45.ForeColor = System.Drawing.SystemColors.Desktop;
            // The caption for cbbFastBsOpt starts at x = 298, 6 pixels after cbbSenClrEn ends (237
            // + 55 = 292).
            this.label45.Location = new System.Drawing.Point(298, 19);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(72, 15);
            this.label45.TabIndex = 120;
            this.label45.Text = "Fast BS Opt";
            // 
            // cbbSenClrEn
            // 
            this.cbbSenClrEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSenClrEn.FormattingEnabled = true;
            // cbbSenClrEn offers the same four values as cbbFastBsOpt, so its index maps directly
            // to 0–3.
            this.cbbSenClrEn.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            // x = 237 is 6 pixels after its caption ends (165 + 66 = 231).
            this.cbbSenClrEn.Location = new System.Drawing.Point(237, 17);
            this.cbbSenClrEn.Name = "cbbSenClrEn";
            this.cbbSenClrEn.Size = new System.Drawing.Size(55, 23);
            this.cbbSenClrEn.TabIndex = 119;
            this.cbbSenClrEn.SelectedIndexChanged += new System.EventHandler(this.cbbSenClrEn_SelectedIndexChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Arial", 9F);
            this.label42.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label42.Location = new System.Drawing.Point(165, 19);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(66, 15);
            this.label42.TabIndex = 118;
            this.label42.Text = "Sen Clr En";
            // 
            // nudMaxPer
            // 
            this.nudMaxPer.DecimalPlaces = 3;
            this.nudMaxPer.Font = new System.Drawing.Font("Arial", 9F);
            // The decimal(int[]) constructor takes the low, middle and high 32-bit parts of the
            // integer, then a flags word whose bits 16–23 hold the scale. 196608 is 3 << 16, so
            // {25, 0, 0, 196608} is 25 / 10^3 = 0.025.
            this.nudMaxPer.Increment = new decimal(new int[] {
            25,
            0,
            0,
            196608});
            // x = 104 is 6 pixels after label28 ends (6 + 92 = 98).
            this.nudMaxPer.Location = new System.Drawing.Point(104, 17);
            // Same encoding: 6375 at scale 3 is 6.375. Minimum is left at the NumericUpDown
            // default of 0, so the accepted range is 0.000 to 6.375.
            this.nudMaxPer.Maximum = new decimal(new int[] {
            6375,
            0,
            0,
            196608});
            this.nudMaxPer.Name = "nudMaxPer";
            // The height of 21, against the combo boxes' 23, is why the box's top edge is at y =
            // 17 while its neighbours sit at 16–17.
            this.nudMaxPer.Size = new System.Drawing.Size(55, 21);
            this.nudMaxPer.TabIndex = 84;
            // Right alignment keeps the digits anchored at the right edge as the value moves
            // between 0.000 and 6.375.
            this.nudMaxPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Increment governs only the spin buttons and arrow keys. A typed value is accepted if
            // it lies within 0 to 6.375 and is not snapped to a multiple of 0.025. ValueChanged
            // fires on each step, on typed input once committed, and when code assigns Value.
            this.nudMaxPer.ValueChanged += new System.EventHandler(this.nudMaxPer_ValueChanged);
            // Besides ValueChanged, focus entry and mouse presses on nudMaxPer each have their own
            // handler. The order in which they are attached does not change when each event fires.
            this.nudMaxPer.Enter += new System.EventHandler(this.nudMaxPer_Enter);
            this.nudMaxPer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudMaxPer_MouseDown);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Arial", 9F);
            this.label28.ForeColor = System.Drawing.SystemColors.Desktop;
            // label28 opens the first row at x = 6 and y = 19, two below its input's 17, which
            // roughly centres the 15-pixel text on the 21-pixel box.
            this.label28.Location = new System.Drawing.Point(6, 19);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(92, 15);
            this.label28.TabIndex = 83;
            this.label28.Text = "Max Percent(%)";
            // 
            // tpWp
            // 
            this.tpWp.Controls.Add(this.groupBox16);
            this.tpWp.Location = new System.Drawing.Point(4, 24);
            this.tpWp.Name = "tpWp";
            // 517 × 546 matches tpValues below. The tab control sizes its pages to its own display
            // area, so these stored values follow the tab control's size.
            this.tpWp.Size = new System.Drawing.Size(517, 546);
            this.tpWp.TabIndex = 4;
            // This Text is the caption shown on the page's tab.
            this.tpWp.Text = "Water Proof";
            this.tpWp.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.cbbWpCs02);
            this.groupBox16.Controls.Add(this.label106);
            this.groupBox16.Controls.Add(this.label109);
            this.groupBox16.Controls.Add(this.cbbWpCs20);
            this.groupBox16.Controls.Add(this.label110);
            this.groupBox16.Controls.Add(this.cbbWpCs19);
            this.groupBox16.Controls.Add(this.label111);
            this.groupBox16.Controls.Add(this.cbbWpCs18);
            this.groupBox16.Controls.Add(this.label112);
            this.groupBox16.Controls.Add(this.cbbWpCs17);
            this.groupBox16.Controls.Add(this.label113);
            this.groupBox16.Controls.Add(this.cbbWpCs16);
            this.groupBox16.Controls.Add(this.label114);
            this.groupBox16.Controls.Add(this.cbbWpCs15);
            this.groupBox16.Controls.Add(this.label115);
            this.groupBox16.Controls.Add(this.cbbWpCs14);
            this.groupBox16.Controls.Add(this.label116);
            this.groupBox16.Controls.Add(this.cbbWpCs13);
            this.groupBox16.Controls.Add(this.label117);
            this.groupBox16.Controls.Add(this.cbbWpCs12);
            this.groupBox16.Controls.Add(this.label118);
            this.groupBox16.Controls.Add(this.cbbWpCs11);
            this.groupBox16.Controls.Add(this.label119);
            this.groupBox16.Controls.Add(this.cbbWpCs10);
            this.groupBox16.Controls.Add(this.label120);
            this.groupBox16.Controls.Add(this.cbbWpCs09);
            this.groupBox16.Controls.Add(this.label121);
            this.groupBox16.Controls.Add(this.cbbWpCs08);
            this.groupBox16.Controls.Add(this.label122);
            this.groupBox16.Controls.Add(this.cbbWpCs07);
            this.groupBox16.Controls.Add(this.label123);
            this.groupBox16.Controls.Add(this.cbbWpCs06);
            this.groupBox16.Controls.Add(this.label124);
            this.groupBox16.Controls.Add(this.cbbWpCs05);
            this.groupBox16.Controls.Add(this.label125);
            this.groupBox16.Controls.Add(this.cbbWpCs04);
            this.groupBox16.Controls.Add(this.label126);
            this.groupBox16.Controls.Add(this.cbbWpCs03);
            this.groupBox16.Controls.Add(this.label127);
            this.groupBox16.Controls.Add(this.cbbWpCs01);
            this.groupBox16.Controls.Add(this.cbbWpRtcOn);
            this.groupBox16.Controls.Add(this.label104);
            this.groupBox16.Controls.Add(this.cbbWpRtcOff);
            this.groupBox16.Controls.Add(this.label102);
            this.groupBox16.Controls.Add(this.nudWpHold);
            this.groupBox16.Controls.Add(this.label103);
            // groupBox16 uses the same (6, 3) origin on its page as groupBox12 uses on its own.
            this.groupBox16.Location = new System.Drawing.Point(6, 3);
            this.groupBox16.Name = "groupBox16";
            // Height 248 encloses the grid: the last row's combo ends at 215 + 23 = 238, leaving
            // 10 pixels.
            this.groupBox16.Size = new System.Drawing.Size(499, 248);
            this.groupBox16.TabIndex = 128;
            this.groupBox16.TabStop = false;
            // 
            // cbbWpCs02
            // 
            this.cbbWpCs02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs02.FormattingEnabled = true;
            // Every WP CS box offers the same sixteen values as the duty boxes, with the index
            // equal to the value.
            this.cbbWpCs02.Items.AddRange(new object[] {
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
            // On this page the top row holds WP Hold, RTC On and RTC Off, and CS01 to CS20 fill
            // rows of three. CSnn therefore sits at row (nn + 2) / 3 and column (nn + 2) % 3. For
            // CS02 that gives row 1, column 1, so x = 264 and y = 41.
            this.cbbWpCs02.Location = new System.Drawing.Point(264, 41);
            this.cbbWpCs02.Name = "cbbWpCs02";
            // Combos on this page are 55 wide, two more than on the duty page, and their columns
            // start at 102, 264 and 429 instead of 109, 271 and 436.
            this.cbbWpCs02.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs02.TabIndex = 136;
            // Combo tab indexes here follow 2 × nn + 132 (CS02 → 136), with the top-row inputs at
            // 128, 130 and 132. Tab therefore runs Hold, RTC On, RTC Off, then CS01 to CS20 in
            // order.
            this.cbbWpCs02.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs02_SelectedIndexChanged);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Arial", 9F);
            this.label106.ForeColor = System.Drawing.SystemColors.Desktop;
            // The caption for cbbWpCs02 sits 3 pixels below the combo's y of 41, the same offset
            // used on the duty page.
            this.label106.Location = new System.Drawing.Point(168, 44);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(60, 15);
            this.label106.TabIndex = 133;
            this.label106.Text = "WP CS02";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Arial", 9F);
            this.label109.ForeColor = System.Drawing.SystemColors.Desktop;
            // Rows on this page are 27 pixels apart from the top row to the first CS row (14 → 41)
            // and 29 apart after that (41, 70, 99 … 215). The CS20 caption therefore sits at 215 +
            // 3 = 218.
            this.label109.Location = new System.Drawing.Point(168, 218);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(60, 15);
            this.label109.TabIndex = 171;
            this.label109.Text = "WP CS20";
            // 
            // cbbWpCs20
            // 
            this.cbbWpCs20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs20.FormattingEnabled = true;
            this.cbbWpCs20.Items.AddRange(new object[] {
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
            // CS20 gives (20 + 2) / 3 = 7 and (20 + 2) % 3 = 1, so it sits in row 7, middle
            // column, at x = 264 and y = 215. The right slot of that row holds nothing.
            this.cbbWpCs20.Location = new System.Drawing.Point(264, 215);
            this.cbbWpCs20.Name = "cbbWpCs20";
            this.cbbWpCs20.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs20.TabIndex = 172;
            // Like every handler in this method, this one is attached after the item list is
            // filled, so filling the list never triggers it.
            this.cbbWpCs20.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs20_SelectedIndexChanged);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Arial", 9F);
            this.label110.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label110.Location = new System.Drawing.Point(6, 218);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(60, 15);
            this.label110.TabIndex = 169;
            this.label110.Text = "WP CS19";
            // 
            // cbbWpCs19
            // 
            this.cbbWpCs19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs19.FormattingEnabled = true;
            this.cbbWpCs19.Items.AddRange(new object[] {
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
            // CS19 opens row 7 in the left column, x = 102, with tab index 2 × 19 + 132 = 170.
            this.cbbWpCs19.Location = new System.Drawing.Point(102, 215);
            this.cbbWpCs19.Name = "cbbWpCs19";
            this.cbbWpCs19.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs19.TabIndex = 170;
            this.cbbWpCs19.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs19_SelectedIndexChanged);
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("Arial", 9F);
            this.label111.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label111.Location = new System.Drawing.Point(333, 189);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(60, 15);
            this.label111.TabIndex = 167;
            this.label111.Text = "WP CS18";
            // 
            // cbbWpCs18
            // 
            this.cbbWpCs18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs18.FormattingEnabled = true;
            this.cbbWpCs18.Items.AddRange(new object[] {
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
            // CS18 closes row 6 on the right at x = 429 and y = 186, which is 41 + 5 × 29.
            this.cbbWpCs18.Location = new System.Drawing.Point(429, 186);
            this.cbbWpCs18.Name = "cbbWpCs18";
            this.cbbWpCs18.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs18.TabIndex = 168;
            this.cbbWpCs18.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs18_SelectedIndexChanged);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("Arial", 9F);
            this.label112.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label112.Location = new System.Drawing.Point(168, 189);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(60, 15);
            this.label112.TabIndex = 165;
            this.label112.Text = "WP CS17";
            // 
            // cbbWpCs17
            // 
            this.cbbWpCs17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs17.FormattingEnabled = true;
            this.cbbWpCs17.Items.AddRange(new object[] {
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
            // CS17 is in row 6, middle column, since (17 + 2) % 3 = 1.
            this.cbbWpCs17.Location = new System.Drawing.Point(264, 186);
            this.cbbWpCs17.Name = "cbbWpCs17";
            this.cbbWpCs17.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs17.TabIndex = 166;
            this.cbbWpCs17.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs17_SelectedIndexChanged);
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Arial", 9F);
            this.label113.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label113.Location = new System.Drawing.Point(6, 189);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(60, 15);
            this.label113.TabIndex = 163;
            this.label113.Text = "WP CS16";
            // 
            // cbbWpCs16
            // 
            this.cbbWpCs16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs16.FormattingEnabled = true;
            this.cbbWpCs16.Items.AddRange(new object[] {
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
            // CS16 opens row 6, since (16 + 2) / 3 = 6 and (16 + 2) % 3 = 0.
            this.cbbWpCs16.Location = new System.Drawing.Point(102, 186);
            this.cbbWpCs16.Name = "cbbWpCs16";
            this.cbbWpCs16.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs16.TabIndex = 164;
            this.cbbWpCs16.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs16_SelectedIndexChanged);
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font("Arial", 9F);
            this.label114.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label114.Location = new System.Drawing.Point(333, 160);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(60, 15);
            this.label114.TabIndex = 161;
            this.label114.Text = "WP CS15";
            // 
            // cbbWpCs15
            // 
            this.cbbWpCs15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs15.FormattingEnabled = true;
            this.cbbWpCs15.Items.AddRange(new object[] {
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
            // CS15 ends row 5 in the right column at y = 157.
            this.cbbWpCs15.Location = new System.Drawing.Point(429, 157);
            this.cbbWpCs15.Name = "cbbWpCs15";
            this.cbbWpCs15.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs15.TabIndex = 162;
            this.cbbWpCs15.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs15_SelectedIndexChanged);
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Arial", 9F);
            this.label115.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label115.Location = new System.Drawing.Point(168, 160);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(60, 15);
            this.label115.TabIndex = 159;
            this.label115.Text = "WP CS14";
            // 
            // cbbWpCs14
            // 
            this.cbbWpCs14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs14.FormattingEnabled = true;
            this.cbbWpCs14.Items.AddRange(new object[] {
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
            // CS14 is in row 5, middle column, with tab index 2 × 14 + 132 = 160.
            this.cbbWpCs14.Location = new System.Drawing.Point(264, 157);
            this.cbbWpCs14.Name = "cbbWpCs14";
            this.cbbWpCs14.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs14.TabIndex = 160;
            this.cbbWpCs14.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs14_SelectedIndexChanged);
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Arial", 9F);
            this.label116.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label116.Location = new System.Drawing.Point(6, 160);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(60, 15);
            this.label116.TabIndex = 157;
            this.label116.Text = "WP CS13";
            // 
            // cbbWpCs13
            // 
            this.cbbWpCs13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs13.FormattingEnabled = true;
            this.cbbWpCs13.Items.AddRange(new object[] {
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
            // CS13 opens row 5 at x = 102.
            this.cbbWpCs13.Location = new System.Drawing.Point(102, 157);
            this.cbbWpCs13.Name = "cbbWpCs13";
            this.cbbWpCs13.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs13.TabIndex = 158;
            this.cbbWpCs13.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs13_SelectedIndexChanged);
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Arial", 9F);
            this.label117.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label117.Location = new System.Drawing.Point(333, 131);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(60, 15);
            this.label117.TabIndex = 155;
            this.label117.Text = "WP CS12";
            // 
            // cbbWpCs12
            // 
            this.cbbWpCs12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs12.FormattingEnabled = true;
            this.cbbWpCs12.Items.AddRange(new object[] {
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
            // CS12 ends row 4 at y = 41 + 3 × 29 = 128.
            this.cbbWpCs12.Location = new System.Drawing.Point(429, 128);
            this.cbbWpCs12.Name = "cbbWpCs12";
            this.cbbWpCs12.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs12.TabIndex = 156;
            this.cbbWpCs12.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs12_SelectedIndexChanged);
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Arial", 9F);
            this.label118.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label118.Location = new System.Drawing.Point(168, 131);
            this.label118.Name = "label118";
            // label118 stores a width of 59 against 60 for its neighbours. AutoSize measures the
            // text again at run time, so the stored width only seeds the layout.
            this.label118.Size = new System.Drawing.Size(59, 15);
            this.label118.TabIndex = 153;
            this.label118.Text = "WP CS11";
            // 
            // cbbWpCs11
            // 
            this.cbbWpCs11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs11.FormattingEnabled = true;
            this.cbbWpCs11.Items.AddRange(new object[] {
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
            // CS11 is in row 4, middle column, at x = 264.
            this.cbbWpCs11.Location = new System.Drawing.Point(264, 128);
            this.cbbWpCs11.Name = "cbbWpCs11";
            this.cbbWpCs11.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs11.TabIndex = 154;
            this.cbbWpCs11.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs11_SelectedIndexChanged);
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Arial", 9F);
            this.label119.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label119.Location = new System.Drawing.Point(6, 131);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(60, 15);
            this.label119.TabIndex = 151;
            this.label119.Text = "WP CS10";
            // 
            // cbbWpCs10
            // 
            this.cbbWpCs10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs10.FormattingEnabled = true;
            this.cbbWpCs10.Items.AddRange(new object[] {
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
            // CS10 opens row 4 at x = 102 and y = 128.
            this.cbbWpCs10.Location = new System.Drawing.Point(102, 128);
            this.cbbWpCs10.Name = "cbbWpCs10";
            this.cbbWpCs10.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs10.TabIndex = 152;
            this.cbbWpCs10.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs10_SelectedIndexChanged);
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Arial", 9F);
            this.label120.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label120.Location = new System.Drawing.Point(333, 102);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(60, 15);
            this.label120.TabIndex = 149;
            this.label120.Text = "WP CS09";
            // 
            // cbbWpCs09
            // 
            this.cbbWpCs09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs09.FormattingEnabled = true;
            this.cbbWpCs09.Items.AddRange(new object[] {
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
            // CS09 gives (9 + 2) % 3 = 2, so it goes in the right column at x = 429 and y = 99.
            this.cbbWpCs09.Location = new System.Drawing.Point(429, 99);
            this.cbbWpCs09.Name = "cbbWpCs09";
            this.cbbWpCs09.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs09.TabIndex = 150;
            this.cbbWpCs09.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs09_SelectedIndexChanged);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Arial", 9F);
            this.label121.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label121.Location = new System.Drawing.Point(168, 102);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(60, 15);
            this.label121.TabIndex = 147;
            this.label121.Text = "WP CS08";
            // 
            // cbbWpCs08
            // 
            this.cbbWpCs08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs08.FormattingEnabled = true;
            this.cbbWpCs08.Items.AddRange(new object[] {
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
            // CS08 is in row 3, middle column, with tab index 2 × 8 + 132 = 148.
            this.cbbWpCs08.Location = new System.Drawing.Point(264, 99);
            this.cbbWpCs08.Name = "cbbWpCs08";
            this.cbbWpCs08.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs08.TabIndex = 148;
            this.cbbWpCs08.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs08_SelectedIndexChanged);
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Arial", 9F);
            this.label122.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label122.Location = new System.Drawing.Point(6, 102);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(60, 15);
            this.label122.TabIndex = 145;
            this.label122.Text = "WP CS07";
            // 
            // cbbWpCs07
            // 
            this.cbbWpCs07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs07.FormattingEnabled = true;
            this.cbbWpCs07.Items.AddRange(new object[] {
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
            // CS07 opens row 3 at y = 41 + 2 × 29 = 99.
            this.cbbWpCs07.Location = new System.Drawing.Point(102, 99);
            this.cbbWpCs07.Name = "cbbWpCs07";
            this.cbbWpCs07.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs07.TabIndex = 146;
            this.cbbWpCs07.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs07_SelectedIndexChanged);
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Arial", 9F);
            this.label123.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label123.Location = new System.Drawing.Point(333, 73);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(60, 15);
            this.label123.TabIndex = 143;
            this.label123.Text = "WP CS06";
            // 
            // cbbWpCs06
            // 
            this.cbbWpCs06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs06.FormattingEnabled = true;
            this.cbbWpCs06.Items.AddRange(new object[] {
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
            // CS06 closes row 2 on the right at y = 70.
            this.cbbWpCs06.Location = new System.Drawing.Point(429, 70);
            this.cbbWpCs06.Name = "cbbWpCs06";
            this.cbbWpCs06.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs06.TabIndex = 144;
            this.cbbWpCs06.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs06_SelectedIndexChanged);
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Arial", 9F);
            this.label124.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label124.Location = new System.Drawing.Point(168, 73);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(60, 15);
            this.label124.TabIndex = 141;
            this.label124.Text = "WP CS05";
            // 
            // cbbWpCs05
            // 
            this.cbbWpCs05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs05.FormattingEnabled = true;
            this.cbbWpCs05.Items.AddRange(new object[] {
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
            // CS05 is in row 2, middle column, at x = 264.
            this.cbbWpCs05.Location = new System.Drawing.Point(264, 70);
            this.cbbWpCs05.Name = "cbbWpCs05";
            this.cbbWpCs05.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs05.TabIndex = 142;
            this.cbbWpCs05.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs05_SelectedIndexChanged);
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Arial", 9F);
            this.label125.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label125.Location = new System.Drawing.Point(6, 73);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(60, 15);
            this.label125.TabIndex = 139;
            this.label125.Text = "WP CS04";
            // 
            // cbbWpCs04
            // 
            this.cbbWpCs04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs04.FormattingEnabled = true;
            this.cbbWpCs04.Items.AddRange(new object[] {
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
            // CS04 opens row 2 at x = 102 and y = 70.
            this.cbbWpCs04.Location = new System.Drawing.Point(102, 70);
            this.cbbWpCs04.Name = "cbbWpCs04";
            this.cbbWpCs04.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs04.TabIndex = 140;
            this.cbbWpCs04.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs04_SelectedIndexChanged);
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Arial", 9F);
            this.label126.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label126.Location = new System.Drawing.Point(333, 44);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(60, 15);
            this.label126.TabIndex = 137;
            this.label126.Text = "WP CS03";
            // 
            // cbbWpCs03
            // 
            this.cbbWpCs03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs03.FormattingEnabled = true;
            this.cbbWpCs03.Items.AddRange(new object[] {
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
            // CS03 closes row 1 in the right column at x = 429 and y = 41.
            this.cbbWpCs03.Location = new System.Drawing.Point(429, 41);
            this.cbbWpCs03.Name = "cbbWpCs03";
            this.cbbWpCs03.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs03.TabIndex = 138;
            this.cbbWpCs03.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs03_SelectedIndexChanged);
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Arial", 9F);
            this.label127.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label127.Location = new System.Drawing.Point(6, 44);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(60, 15);
            this.label127.TabIndex = 135;
            this.label127.Text = "WP CS01";
            // 
            // cbbWpCs01
            // 
            this.cbbWpCs01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpCs01.FormattingEnabled = true;
            this.cbbWpCs01.Items.AddRange(new object[] {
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
            // CS01 opens row 1 in the left column at x = 102 and y = 41, under WP Hold.
            this.cbbWpCs01.Location = new System.Drawing.Point(102, 41);
            this.cbbWpCs01.Name = "cbbWpCs01";
            this.cbbWpCs01.Size = new System.Drawing.Size(55, 23);
            this.cbbWpCs01.TabIndex = 134;
            // CS01's tab index of 134 makes it the first CS box that Tab reaches after RTC Off
            // (132).
            this.cbbWpCs01.SelectedIndexChanged += new System.EventHandler(this.cbbWpCs01_SelectedIndexChanged);
            // 
            // cbbWpRtcOn
            // 
            this.cbbWpRtcOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpRtcOn.FormattingEnabled = true;
            // RTC On and RTC Off list eight values, "0" to "7", so the index equals the value and
            // fits in three bits.
            this.cbbWpRtcOn.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            // RTC On sits in the top row's middle column at x = 264 and y = 14, with its caption
            // one pixel lower at y = 15.
            this.cbbWpRtcOn.Location = new System.Drawing.Point(264, 14);
            this.cbbWpRtcOn.Name = "cbbWpRtcOn";
            this.cbbWpRtcOn.Size = new System.Drawing.Size(55, 23);
            this.cbbWpRtcOn.TabIndex = 130;
            // This handler also runs when code assigns SelectedIndex, so setting RTC On while
            // loading values triggers it just as a user pick does.
            this.cbbWpRtcOn.SelectedIndexChanged += new System.EventHandler(this.cbbWpRtcOn_SelectedIndexChanged);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Arial", 9F);
            this.label104.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label104.Location = new System.Drawing.Point(168, 15);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(73, 15);
            this.label104.TabIndex = 129;
            this.label104.Text = "WP RTC On";
            // 
            // cbbWpRtcOff
            // 
            this.cbbWpRtcOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWpRtcOff.FormattingEnabled = true;
            this.cbbWpRtcOff.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            // RTC Off sits in the top row's right column at x = 429, level with RTC On.
            this.cbbWpRtcOff.Location = new System.Drawing.Point(429, 14);
            this.cbbWpRtcOff.Name = "cbbWpRtcOff";
            this.cbbWpRtcOff.Size = new System.Drawing.Size(55, 23);
            this.cbbWpRtcOff.TabIndex = 132;
            this.cbbWpRtcOff.SelectedIndexChanged += new System.EventHandler(this.cbbWpRtcOff_SelectedIndexChanged);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Arial", 9F);
            this.label102.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label102.Location = new System.Drawing.Point(333, 15);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(72, 15);
            this.label102.TabIndex = 131;
            this.label102.Text = "WP RTC Off";
            // 
            // nudWpHold
            // 
            this.nudWpHold.Font = new System.Drawing.Font("Arial", 9F);
            // WP Hold occupies the top-left input slot at x = 102, y = 14.
            this.nudWpHold.Location = new System.Drawing.Point(102, 14);
            // A scale word of 0 means no decimal point, so Maximum is the whole number 255.
            // DecimalPlaces and Increment keep their defaults of 0 and 1 and Minimum stays at 0,
            // so Value ranges over the 256 integers 0–255, the span of one byte.
            this.nudWpHold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudWpHold.Name = "nudWpHold";
            this.nudWpHold.Size = new System.Drawing.Size(55, 21);
            this.nudWpHold.TabIndex = 128;
            // Right alignment keeps the integer right-justified as it grows from one to three
            // digits.
            this.nudWpHold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // nudWpHold attaches the same three kinds of handler as nudMaxPer: value change, focus
            // entry and mouse down each call their own method.
            this.nudWpHold.ValueChanged += new System.EventHandler(this.nudWpHold_ValueChanged);
            this.nudWpHold.Enter += new System.EventHandler(this.nudWpHold_Enter);
            this.nudWpHold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudWpHold_MouseDown);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            // This Font call spells out Regular style, point units and a GDI character set byte of
            // 0. The other captions use the two-argument form, which also means regular style
            // measured in points.
            this.label103.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.ForeColor = System.Drawing.SystemColors.Desktop;
            // y = 17 is three below nudWpHold's 14, which puts the caption near the middle of the
            // 21-pixel box.
            this.label103.Location = new System.Drawing.Point(6, 17);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(55, 15);
            this.label103.TabIndex = 127;
            this.label103.Text = "WP Hold";
            // 
            // tpValues
            // 
            this.tpValues.Controls.Add(this.tlpBitSel);
            // dgvRegister is added after tlpBitSel, so it sits lower in the z-order, and tlpBitSel
            // draws on top wherever the two overlap.
            this.tpValues.Controls.Add(this.dgvRegister);
            this.tpValues.Location = new System.Drawing.Point(4, 24);
            this.tpValues.Name = "tpValues";
            this.tpValues.Size = new System.Drawing.Size(517, 546);
            // Tab index 5 follows tpWp's 4.
            this.tpValues.TabIndex = 5;
            this.tpValues.Text = "Values";
            this.tpValues.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            // label1 gets the same Arial 9-point font and desktop colour as every caption in this
            // method.
            this.label1.Font = new System.Drawing.Font("Arial", 9F);
            this.label1.ForeColor = System.Drawing.SystemColors.Desktop;
            // The point (6, 23) is measured from the top-left corner of whichever container label1
            // belongs to.
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            // Labels never take focus, so tab index 3 matters only for a mnemonic key in the
            // label's Text, which passes focus to the next control in tab order.
            this.label1.TabIndex = 3;
        }
    }

    #endregion
}
