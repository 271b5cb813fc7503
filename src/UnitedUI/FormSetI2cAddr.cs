/*
 * Lets the user read and change a chip ID kept as a two-digit hex string. Loading the form sends a
 * read request through the main form. The reply reaches DisplayChipId through the delegate the
 * constructor registers, and fills the read-only current-value box. The one-cell grid holds the
 * new value, and each edit normalizes it to two hex digits. Change stores that value in
 * Define.ChipId and sends a write request with it, and closing the form clears the shared form
 * reference.
 */
using ADLib;
using Class;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UnitedUI
{
    public class FormSetI2cAddr : Form
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txtOldChipId;
        private Label label2;
        private Button Btn_Change;
        private Button Btn_Cancel;
        private DataGridView dgvChipID;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;

        public FormSetI2cAddr()
        {
            InitializeComponent();
            // Registers the display callback in the shared globals so code outside this form can
            // push the chip ID it reads back into txtOldChipId; it is set before Load sends the
            // read request.
            Define.GV.delDisplayChipId = new GlobalVariables.DelDisplayChipId(DisplayChipId);
        }

        private void FormSetI2cAddr_Load(object sender, EventArgs e)
        {
            // The grid row must exist before anything reads cell [0,0], including the Change
            // button.
            InitDgv();

            try
            {
                string strMakedPacket = Packet.GetSendPacketString(Packet.Kinds.RegReadChipId);

                // A failed send is only logged, not shown to the user.
                if (!Define.FrmMain.SendData(strMakedPacket)) SystemLog.ERROUT("[Chip ID Read Send Fail !!][" + strMakedPacket + "]");
            }
            catch (Exception r_ex)
            {
                MessageBox.Show(r_ex.Message);
            }
        }

        private void InitDgv()
        {
            // One row with the single column from InitializeComponent gives the one editable cell;
            // "00" is its starting value, the same as the fallback in dgvChipID_CellEndEdit.
            dgvChipID.RowCount = 1;
            dgvChipID[0, 0].Selected = false;
            dgvChipID[0, 0].Value = "00";
            dgvChipID.Rows[0].Height = 29;
        }

        private void Btn_Change_Click(object sender, EventArgs e)
        {
            String strValue;

            try
            {
                // Edits have already been normalized by dgvChipID_CellEndEdit, so this is normally
                // two hex digits; a null Value throws here and returns before anything is sent.
                strValue = dgvChipID[0, 0].Value.ToString();

                Define.ChipId = strValue ;
            }
            catch (Exception r_ex)
            {
                MessageBox.Show(r_ex.Message);
                return;
            }

            try
            {
                // The packet takes the new ID from Define.ChipId, which was set just above.
                string strMakedPacket = Packet.GetSendPacketString(Packet.Kinds.RegWriteChipId, Define.ChipId);

                if (!Define.FrmMain.SendData(strMakedPacket)) SystemLog.ERROUT("[Chip ID Change Send Fail !!][" + strMakedPacket + "]");
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message);
                return;
            }

            Define.ChipId = strValue;
        }

        private void DisplayChipId(string chipId)
        {
            txtOldChipId.Text = chipId;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormSetI2cAddr_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the shared reference so later code looking at Define.FrmSetI2cAddr does not
            // reach a closed form.
            Define.FrmSetI2cAddr = null;
        }

        private void dgvChipID_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int intClickedCellColumn = dgvChipID.CurrentCellAddress.X;
            // A value that is not a string, or an empty cell, gives null here and falls to the
            // "00" case.
            String strResult = dgvChipID[intClickedCellColumn, 0].Value as String;

            try
            {
                if (strResult == null) throw new Exception();

                // Parses as hex, so "a" becomes 10 and is rewritten as "0A", while "zz" throws and
                // becomes "00"; MaxInputLength of 2 keeps input between 00 and FF.
                int intTemp = Convert.ToInt16(strResult, 16);

                strResult = string.Format("{0:X2}", intTemp);
            }
            catch (Exception)
            {
                strResult = "00";
            }
            finally
            {
                // Runs on both paths, so the cell always ends up holding two uppercase hex digits.
                dgvChipID[intClickedCellColumn, 0].Value = strResult.ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnCellStyle = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.txtOldChipId = new TextBox();
            this.dgvChipID = new DataGridView();
            this.label2 = new Label();
            this.Btn_Change = new Button();
            this.Btn_Cancel = new Button();
            this.dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChipID)).BeginInit();
            this.SuspendLayout();

            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtOldChipId);
            this.groupBox1.Controls.Add(this.dgvChipID);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new Point(15, 0);
            this.groupBox1.Margin = new Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(4, 5, 4, 5);
            this.groupBox1.Size = new Size(213, 101);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;

            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 65);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(81, 20);
            this.label1.TabIndex = 26;
            this.label1.Text = "Change to";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;

            this.txtOldChipId.Location = new Point(98, 22);
            this.txtOldChipId.Margin = new Padding(4, 7, 4, 7);
            this.txtOldChipId.MaxLength = 2;
            this.txtOldChipId.Name = "txtOldChipId";
            this.txtOldChipId.ReadOnly = true;
            this.txtOldChipId.Size = new Size(108, 27);
            this.txtOldChipId.TabIndex = 100;
            this.txtOldChipId.TextAlign = HorizontalAlignment.Center;

            this.dgvChipID.AllowUserToAddRows = false;
            this.dgvChipID.AllowUserToDeleteRows = false;
            this.dgvChipID.AllowUserToResizeColumns = false;
            this.dgvChipID.AllowUserToResizeRows = false;
            this.dgvChipID.BorderStyle = BorderStyle.None;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvChipID.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvChipID.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChipID.ColumnHeadersVisible = false;
            this.dgvChipID.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn13 });
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvChipID.DefaultCellStyle = defaultCellStyle;
            this.dgvChipID.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvChipID.Location = new Point(97, 60);
            this.dgvChipID.Margin = new Padding(4);
            this.dgvChipID.MultiSelect = false;
            this.dgvChipID.Name = "dgvChipID";
            this.dgvChipID.RowHeadersVisible = false;
            this.dgvChipID.RowTemplate.Height = 23;
            this.dgvChipID.ScrollBars = ScrollBars.None;
            this.dgvChipID.Size = new Size(109, 30);
            this.dgvChipID.TabIndex = 58;
            this.dgvChipID.CellEndEdit += new DataGridViewCellEventHandler(this.dgvChipID_CellEndEdit);

            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.MediumBlue;
            this.label2.Location = new Point(8, 25);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 20);
            this.label2.TabIndex = 24;
            this.label2.Text = "Current ";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;

            this.Btn_Change.Location = new Point(15, 111);
            this.Btn_Change.Margin = new Padding(4, 5, 4, 5);
            this.Btn_Change.Name = "Btn_Change";
            this.Btn_Change.Size = new Size(103, 35);
            this.Btn_Change.TabIndex = 35;
            this.Btn_Change.Text = "Change";
            this.Btn_Change.UseVisualStyleBackColor = true;
            this.Btn_Change.Click += new EventHandler(this.Btn_Change_Click);

            this.Btn_Cancel.Location = new Point(126, 111);
            this.Btn_Cancel.Margin = new Padding(4, 5, 4, 5);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new Size(103, 35);
            this.Btn_Cancel.TabIndex = 34;
            this.Btn_Cancel.Text = "Close";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new EventHandler(this.Btn_Cancel_Click);

            columnCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnCellStyle.BackColor = Color.White;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = columnCellStyle;
            this.dataGridViewTextBoxColumn13.Frozen = true;
            this.dataGridViewTextBoxColumn13.HeaderText = "Chip ID";
            this.dataGridViewTextBoxColumn13.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn13.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn13.Width = 108;

            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(241, 157);
            this.Controls.Add(this.Btn_Change);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetI2cAddr";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Chip ID";
            this.FormClosing += new FormClosingEventHandler(this.FormSetI2cAddr_FormClosing);
            this.Load += new EventHandler(this.FormSetI2cAddr_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChipID)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
