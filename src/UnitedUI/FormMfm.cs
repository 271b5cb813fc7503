/*
 * Shows a live table of MFM Sense and Reference values for each monitoring channel while the MFM
 * stream runs. The constructor builds a CH column plus a SEN/REF column pair for each MFM entry,
 * and one row per channel. Load clears each channel's stored MFM data, starts the stream on the
 * main form and starts a 200 ms timer whose Tick copies the current values into the grid. Closing
 * stops the timer before stopping the stream.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UnitedUI
{
    /// <summary>
    /// Shows each channel's MFM Sense and Reference values while the MFM stream runs.
    /// </summary>
    public class FormMfm : Form
    {
        private System.ComponentModel.IContainer components;
        private DataGridView dgvMfm;
        private Timer tmrDisplay;

        public FormMfm()
        {
            InitializeComponent();
            dgvMfm.Columns.Add("CH", "CH");
            for (int mfm = 0; mfm < (int)Define.MonitoringMfm.Count; mfm++)
            {
                dgvMfm.Columns.Add("SEN" + mfm, "SEN" + mfm);
                dgvMfm.Columns.Add("REF" + mfm, "REF" + mfm);
            }
            // Rows run from 0 through Count inclusive, so there are Count + 1 of them; row 0 is
            // labelled D M and row n holds channel n, which Tick relies on by using ch as the row
            // index.
            for (int ch = 0; ch <= (int)Define.MonitoringChannel.Count; ch++)
            {
                dgvMfm.Rows.Add(ch == 0 ? "D M" : ch.ToString());
            }
        }

        private void FormMfm_Load(object sender, EventArgs e)
        {
            for (int ch = 0; ch <= (int)Define.MonitoringChannel.Count; ch++)
            {
                Define.MonData.GetData(ch).ClearMfm();
            }
            Define.FrmMain.MFM_Start();
            tmrDisplay.Enabled = true;
        }

        private void FormMfm_FormClosed(object sender, FormClosedEventArgs e)
        {
            tmrDisplay.Enabled = false;
            Define.FrmMain.MFM_Stop();
        }

        private void tmrDisplay_Tick(object sender, EventArgs e)
        {
            for (int ch = 0; ch <= (int)Define.MonitoringChannel.Count; ch++)
            {
                ChannelData chData = Define.MonData.GetData(ch);
                for (int mfm = 0; mfm < (int)Define.MonitoringMfm.Count; mfm++)
                {
                    // Pair n follows the CH column: for n = 1, Sense goes to column 3 and
                    // Reference to column 4.
                    dgvMfm[1 + mfm * 2, ch].Value = chData.MFMData[mfm].Sense;
                    dgvMfm[2 + mfm * 2, ch].Value = chData.MFMData[mfm].Reference;
                }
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
            this.components = new System.ComponentModel.Container();
            this.dgvMfm = new DataGridView();
            this.tmrDisplay = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMfm)).BeginInit();
            this.SuspendLayout();

            this.dgvMfm.AllowUserToAddRows = false;
            this.dgvMfm.AllowUserToDeleteRows = false;
            this.dgvMfm.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvMfm.Dock = DockStyle.Fill;
            this.dgvMfm.Name = "dgvMfm";
            this.dgvMfm.ReadOnly = true;
            this.dgvMfm.RowHeadersVisible = false;

            this.tmrDisplay.Interval = 200;
            this.tmrDisplay.Tick += new EventHandler(this.tmrDisplay_Tick);

            this.ClientSize = new Size(900, 560);
            this.Controls.Add(this.dgvMfm);
            this.Name = "FormMfm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MFM";
            this.FormClosed += new FormClosedEventHandler(this.FormMfm_FormClosed);
            this.Load += new EventHandler(this.FormMfm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMfm)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
