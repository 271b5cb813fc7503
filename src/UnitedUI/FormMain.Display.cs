using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;

using ADLib;

/// <summary>
/// Main Form. UI Start-Up Processing.
/// </summary>
namespace UnitedUI
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Base Information Process.
		/// Serial Port Receive Information.
		/// </summary>
		/// <param name="rpk">実際受信データ</param>
		private void BaseInfoProc( Packet rpk )
		{
			//　Register Read
			int pkRCnt = rpk.RCount;
			string rdVal = rpk.RegData;

			string stmChStr = "";

			// Touch Flag
			m_bRelayOnFlag = true;

			// If a parse fails partway through, any registers already read keep their new values,
			// and SetChEnable still runs with the channel string gathered up to that point.
			try
			{
				for ( int i = 0; i < pkRCnt; i++ )
				{
					// Each register occupies four characters, two for the address and two for the
					// value. If RegData holds fewer than RCount*4 characters, Substring throws and
					// the remaining registers are skipped through the catch below.
					string sAdr = rdVal.Substring( i * 4, 2 );
					string sVal = rdVal.Substring( ( i * 4 ) + 2, 2 );

					switch ( sAdr )
					{
						case "01":
						case "02":
						case "03":
							// Registers 01, 02 and 03 are each prepended, so if they arrive in
							// ascending order the result reads 03+02+01, most significant byte
							// first. This matches the order DisplayRegHexToSelection builds for
							// the same registers.
							stmChStr = sVal + stmChStr;
							break;
						case "31":	//Sensing Time
							// Convert.ToInt16 with base 16 accepts a two-digit byte without
							// overflow; a value that is not hex throws and ends the loop.
							Define.SenseLoop = Convert.ToInt16( sVal, 16 );
							break;
						case "33":
							// One register count is 0.025 %, so a raw byte of 0x28 (40) gives 1.0
							// % and 0xFF gives 6.375 %. Registers 0x33..0x46 fill Threshold[0..19]
							// in order.
							Define.Threshold[ 0 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "34":
							Define.Threshold[ 1 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "35":
							Define.Threshold[ 2 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "36":
							Define.Threshold[ 3 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "37":
							Define.Threshold[ 4 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "38":
							Define.Threshold[ 5 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "39":
							Define.Threshold[ 6 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "3A":
							Define.Threshold[ 7 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "3B":
							Define.Threshold[ 8 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "3C":
							Define.Threshold[ 9 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "3D":
							Define.Threshold[ 10 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "3E":
							Define.Threshold[ 11 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "3F":
							Define.Threshold[ 12 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "40":
							Define.Threshold[ 13 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "41":
							Define.Threshold[ 14 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "42":
							Define.Threshold[ 15 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "43":
							Define.Threshold[ 16 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "44":
							Define.Threshold[ 17 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "45":
							Define.Threshold[ 18 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
						case "46":
							Define.Threshold[ 19 ] = Convert.ToDouble( Convert.ToByte( sVal, 16 ) ) * 0.025;	//Percent
							break;
					}
				}

			}
			catch ( Exception exp )
			{
				SystemLog.ERROUT( exp.Message );
				SystemLog.ERROUT( exp.StackTrace );
			}

			// DataSet
			Define.MonData.SetChEnable( stmChStr );
		}
		/// -------------------------------------------------
		/// <summary>
		/// Make status above taskbar's text.
		/// </summary>
		/// <param name="statStr">status's text.</param>
		/// <param name="ErrFlag">error flag.</param>
		public void SetStatusLabel( string statStr, bool ErrFlag )
		{
			m_iStatusLabelDisTime = STAT_LBL_DSP_TIME;

			if ( ErrFlag )
				StatusLabel.ForeColor = System.Drawing.Color.DarkRed;
			else
				StatusLabel.ForeColor = System.Drawing.SystemColors.ControlText;

			StatusLabel.Text = statStr;
		}
		/// -------------------------------------------------
		/// <summary>
		/// Display ID.
		/// </summary>
		public void SetStatusLabel_ID()
		{
			StatusLabel_ID.Text = Define.LoginId.ToString();
		}
		/// -------------------------------------------------
		/// <summary>
		/// Display Receiving Port No.
		/// </summary>
		private void SetStatusLabel_Port()
		{
			StatusLabel_Port.Text = Define.ComPort;
		}
		/// -------------------------------------------------
		/// <summary>
		/// Draw Each Data Grid View
		/// </summary>
		private void InitDGV()
		{
			InitDgvRegister();
			InitDgvTouchStatus();
			InitDgvSingleRegister();
			InitDgvSensitivity();
		}
		/// -------------------------------------------------
		/// <summary>
		/// Sensitivity Data Grid View
		/// </summary>
		private void InitDgvSensitivity()
		{
			// 10 rows, each holding two channels: column 0/1 for channels 1-10 and column 2/3 for
			// channels 11-20.
			dgvSensitivity.RowCount = 10;

			dgvSensitivity[0, 0].Selected = false;

			for ( int i = 0; i < dgvSensitivity.Rows.Count; i++ )
			{
				dgvSensitivity.Rows[ i ].Height = 21;
				dgvSensitivity.Rows[ i ].DefaultCellStyle.Font = new System.Drawing.Font( dgvSensitivity.Font, System.Drawing.FontStyle.Regular );

				dgvSensitivity[ 0, i ].Value = ( i + 1 ).ToString();
				dgvSensitivity[ 2, i ].Value = ( i + 11 ).ToString();
			}

		}
		/// -------------------------------------------------
		/// <summary>
		/// Monitor Single Register
		/// </summary>
		private void InitDgvSingleRegister()
		{
			dgvSingleRegister.RowCount = 1;
			dgvSingleRegister[ 0, 0 ].Selected = false;

			dgvSingleRegister[ 0, 0 ].Value = "00";
			dgvSingleRegister[ 1, 0 ].Value = "00";
		}
		/// -------------------------------------------------
		/// <summary>
		/// Display touch/release.
		/// </summary>
		public void InitDgvTouchStatus()
		{
			// Row 0 is labelled "D M" and rows 1-20 are channels 1-20, giving 21 rows for the
			// channel indexes used by DisplayTouchPercent.
			dgvTouchStatus.RowCount = 21;

			// Position
			for ( int i = 0; i < dgvTouchStatus.Rows.Count; i++ )
			{
				if ( i == 0 )
				{
					dgvTouchStatus[ 0, i ].Value = "D M";
				}
				else
				{
					dgvTouchStatus[ 0, i ].Value = ( i ).ToString();
				}

				dgvTouchStatus.Rows[ i ].Height = 26;
				dgvTouchStatus.Rows[ i ].Resizable = DataGridViewTriState.False;
			}

			dgvTouchStatus[ 0, 0 ].Selected = false;
		}
		/// -------------------------------------------------
		/// <summary>
		/// Initialize Data Grid
		/// </summary>
		private void InitDgvRegister()
		{
			// Register Data Grid View. A Rows is two sets.
			dgvRegister.RowCount = REG_DGV_ROW_CNT;
			dgvRegister[ 0, 0 ].Selected = false;

			// Position
			int iColumnOffs = 0;
			int iRowOffs = 0;

			for ( int i = 0; i < REG_DGV_ROW_CNT; i++ )
			{
				for ( int x = 0; x < REG_DGV_COL_CNT; x++ )
				{
					dgvRegister.Rows[ i ].Cells[ x ].Value = "";
				}
			}

			// Register Address
			foreach ( KeyValuePair<string, SingleRegister> item in Define.RegControl.Registers )
			{
				// Registers marked AdminOnly are left out for other logins, so row/column
				// positions in the grid differ by login. Readers of the grid must go by the
				// address in the cell, not by its position.
				if ( Define.LoginId == Define.LoginIds.Admin || !item.Value.AdminOnly )
				{
					dgvRegister.Rows[ iRowOffs ].Cells[ 0 + iColumnOffs ].Value = item.Value.Addr;
					dgvRegister.Rows[ iRowOffs ].Cells[ 0 + iColumnOffs + 1 ].Value = "";

					// Each address/value pair takes two columns. When a column fills up, placement
					// continues in the next pair. The six columns cleared above hold three pairs,
					// so at most 3 * REG_DGV_ROW_CNT registers fit.
					if ( ++iRowOffs == REG_DGV_ROW_CNT )
					{
						iColumnOffs += 2;
						iRowOffs = 0;
					}
				}
			}
		}
		/// -------------------------------------------------
		/// <summary>
		/// Display Register Name ( Selected Register Address )
		/// </summary>
		private void DisplayRegName()
		{
			// Nothing is selected.
			if ( dgvRegister.SelectedCells.Count != 1 )
				return;

			int i = dgvRegister.SelectedCells[ 0 ].RowIndex;
			int x = dgvRegister.SelectedCells[ 0 ].ColumnIndex;

			// Even columns hold addresses and odd columns hold values, so a click on a value cell
			// is moved back to its address cell.
			if ( x % 2 == 1 )
				x -= 1;

			object regparam = dgvRegister.Rows[ i ].Cells[ x ].Value;
			string regAddr = "";

			if ( regparam != null )
			{
				if ( regparam.ToString() != "" )
				{
					regAddr = regparam.ToString();

					// Valid Value Only
					dgvSingleRegister[ 0, 0 ].Value = regAddr;
					// The value cell is always the column to the right of the address cell.
					dgvSingleRegister[ 1, 0 ].Value = dgvRegister[ x + 1, i ].Value;
				}
			}

			// When no address is found, this is called with an empty string.
			lblRegName.Text = Define.RegControl.GetRegisterName( regAddr );
		}
		/// -------------------------------------------------
		/// <summary>
		/// Register Data Convert to Checkbox checked
		/// </summary>
		private void SetBitsChecked()
		{
			DataGridView dgv1 = dgvRegister;

			if ( dgv1.SelectedCells.Count != 1 )
				return;

			int i = dgv1.SelectedCells[ 0 ].RowIndex;
			int x = dgv1.SelectedCells[ 0 ].ColumnIndex;
			int iVal = 0;
			bool[] bBitData = new bool[ 8 ];

			// In this method x is moved to the value column, unlike DisplayRegName, so the address
			// is read at x - 1.
			if ( x % 2 == 0 )
				x += 1;

			object regparam = dgv1.Rows[ i ].Cells[ x - 1 ].Value;

			if ( regparam != null && regparam.ToString() != "" )
			{
				try
				{
					// A missing or non-hex value shows as all bits clear rather than raising an
					// error.
					iVal = Convert.ToInt16( dgv1.Rows[ i ].Cells[ x ].Value.ToString(), 16 );
				}
				catch ( Exception ex1 )
				{
					iVal = 0;
				}

				ADLib.Function.IntToBinArr( iVal, bBitData );

				for ( int k = 0; k < 8; k++ )
				{
					// Setting Checked fires CheckedChanged, which runs SetBitProcess and writes
					// the register back from the boxes. Partway through this loop the boxes hold a
					// mix of old and new bits.
					m_lsBitVal[ k ].Checked = bBitData[ k ];
				}
			}
		}
		/// -------------------------------------------------
		/// <summary>
		/// Click Checkbox
		/// </summary>
		/// <param name="idx">Bit Number.</param>
		private void SetBitProcess( int idx )
		{
			if ( m_lsBitVal[ idx ].Checked )
				m_lsBitVal[ idx ].BackColor = System.Drawing.SystemColors.Highlight;
			else
				m_lsBitVal[ idx ].BackColor = System.Drawing.Color.Transparent;

			ChkBoxToRegister( dgvRegister );

			// Display 
			DisplayRegHexToSelection();
		}
		/// -------------------------------------------------
		/// <summary>
		/// Set Name & Enable of Bit Check BOXs.
		/// </summary>
		private void SetBitsNameAndEnabled()
		{
			DataGridView dgv1 = dgvRegister;

			if ( dgv1.SelectedCells.Count != 1 )
				return;

			int i = dgv1.SelectedCells[ 0 ].RowIndex;
			int x = dgv1.SelectedCells[ 0 ].ColumnIndex;

			// リストのX座標が奇数の場合
			if ( x % 2 == 1 )
				x -= 1;

			if ( dgv1.Rows[ i ].Cells[ x ].Value != null && dgv1.Rows[ i ].Cells[ x ].Value.ToString() != "" )
			{
				string regAddr = dgv1.Rows[ i ].Cells[ x ].Value.ToString();

				for ( int k = 0; k < 8; k++ )
				{
					// Admin
					if ( Define.LoginId == Define.LoginIds.Admin )
					{
						// Checkbox k shows bit k; the register map counts bits from the most
						// significant, so it is asked for 7 - k.
						toolTip.SetToolTip( m_lsBitVal[ k ], Define.RegControl.GetBitName( regAddr, 7 - k ) );
						m_lsBitVal[ k ].Text = Define.RegControl.GetBitName( regAddr, 7 - k );
						m_lsBitVal[ k ].Enabled = true;
					}
					// User Level( U only )
					else if ( Define.LoginId == Define.LoginIds.U )
					{
						toolTip.SetToolTip( m_lsBitVal[ k ], Define.RegControl.GetBitName( regAddr, 7 - k ) );
						m_lsBitVal[ k ].Text = Define.RegControl.GetBitName( regAddr, 7 - k );
						m_lsBitVal[ k ].Enabled = Define.RegControl.GetRegisterBitEnabled( regAddr, 7 - k );
					}
					// User Level( D )
					else
					{
						// U only Permit
						m_lsBitVal[ k ].Enabled = Define.RegControl.GetRegisterBitEnabled( regAddr, 7 - k );

						if ( m_lsBitVal[ k ].Enabled )
						{
							toolTip.SetToolTip( m_lsBitVal[ k ], "Bit " + k );
							m_lsBitVal[ k ].Text = "Bit " + k;
						}
						else
						{
							toolTip.SetToolTip( m_lsBitVal[ k ], "" );
							m_lsBitVal[ k ].Text = "";
						}
					}
				}
			}
			else
			{
				for ( int k = 0; k < 8; k++ )
				{
					toolTip.SetToolTip( m_lsBitVal[ k ], "" );
					m_lsBitVal[ k ].Text = "";
					m_lsBitVal[ k ].Enabled = false;
				}
			}
		}
		/// -------------------------------------------------
		/// <summary>
		/// Open A8313 Register File from Text Type.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void openFileDialog_FileOk( object sender, System.ComponentModel.CancelEventArgs e )
		{
			string content = "";

			using ( StreamReader sr = new StreamReader( ofdRegister.FileName ) )
			{
				content = sr.ReadToEnd();
			}

			// Files that start with "ADDR" have their header, line breaks and colons removed. The
			// result is a plain run of 4-character address/value pairs, the same format that other
			// files must already follow.
			if ( content.StartsWith( "ADDR", StringComparison.Ordinal ) )
			{
				content = content.Replace( "ADDR:VALUE", "" );
				content = content.Replace( "\n", "" );
				content = content.Replace( "\r", "" );
				content = content.Replace( ":", "" );
			}

			// Any trailing characters beyond a multiple of four are ignored by the count passed
			// here.
			Define.RegControl.SetVals( ( content.Length / 4 ), content );

			DisplayRegister();

			m_autoSelectEn = true;
		}
		/// -------------------------------------------------
		/// <summary>
		/// Save A8313's Register File.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void saveFileDialog_FileOk( object sender, System.ComponentModel.CancelEventArgs e )
		{
			string saveStr = "";

			// Get Save String
			saveStr = Define.RegControl.GetFileSaveStr();

			// The file is deleted first because the writer below opens it for append; without
			// this, saving over an existing file would add to its end.
			if ( File.Exists( sfdRegister.FileName ) )
			{
				File.Delete( sfdRegister.FileName );
			}

			using ( StreamWriter sw = new StreamWriter( sfdRegister.FileName, true ) )
			{
				sw.WriteLine( saveStr );
			}
		}
		/// -------------------------------------------------
		/// <summary>
		/// Progress Dialog Start
		/// </summary>
		/// <param name="pm">Progress Mode</param>
		private void StartProgress( ProgressMode pm )
		{
			if ( m_FormProgress != null )
				m_FormProgress.Close();

			// The hardware status timer is paused while a progress dialog is open. EndProgress
			// turns it back on.
			tmrHwStat.Enabled = false;

			this.BtnDisplay_AllDisable();

			this.m_ProgressMode = pm;

			m_FormProgress = new FormProgress( Location.X + ( Width / 2 ), Location.Y + ( Height / 2 ), C_PM_NAME[ (int)m_ProgressMode ] );
			m_FormProgress.Show();

			m_iProgessCnt = 0;
		}
		/// -------------------------------------------------
		/// <summary>
		/// Progress Dialog End
		/// </summary>
		/// <param name="rs">Result</param>
		private void EndProgress( Result rs )
		{
			// If no operation is in progress, this returns without re-enabling the timer or the
			// buttons.
			if ( m_ProgressMode == ProgressMode.None )
				return;

			if ( rs == Result.SUCC )
			{
				SetStatusLabel( C_PM_NAME[ (int)m_ProgressMode ] + " Success.", false );
				m_FormProgress.Close();
			}
			else if ( rs == Result.FAIL )
			{
				SetStatusLabel( C_PM_NAME[ (int)m_ProgressMode ] + " Fail !!", true );
				m_FormProgress.Close();

				// On failure a modal dialog is shown, which blocks until the user closes it,
				// before the timer and buttons are restored.
				m_FormProgress = new FormProgress( Location.X + ( Width / 2 ), Location.Y + ( Height / 2 ), C_PM_NAME[ (int)m_ProgressMode ] );
				m_FormProgress.SetFail();
				m_FormProgress.ShowDialog( this );
			}

			m_ProgressMode = ProgressMode.None;
			m_iProgessCnt = 0;
			tmrHwStat.Enabled = true;

			this.BtnDisplay();
		}
		/// -------------------------------------------------
		/// <summary>
		/// Initialize Display Infomation of Touch
		/// </summary>
		private void InitTouch()
		{
			for ( int i = 0; i < dgvTouchStatus.Rows.Count; i++ )
			{
				dgvTouchStatus.Rows[ i ].DefaultCellStyle.BackColor = System.Drawing.Color.White;
				dgvTouchStatus.Rows[ i ].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			}
		}
		/// -------------------------------------------------
		/// <summary>
		/// Initialize Display Infomation of Percentage
		/// </summary>
		private void InitPercent()
		{
			for ( int i = 0; i < dgvTouchStatus.Rows.Count; i++ )
			{
				dgvTouchStatus[ 1, i ].Value = "0.000 %";
			}
		}
		/// -------------------------------------------------
		/// <summary>
		/// Display Touch & Percentage
		/// </summary>
		public void DisplayTouchPercent()
		{
			bool[] chEn = Define.MonData.ChannelEnable;

			// Touch 
			for ( int ch = 0; ch < 21; ch++ )
			{
				if ( !chEn[ ch ] )
				{
					dgvTouchStatus.Rows[ ch ].DefaultCellStyle.BackColor = System.Drawing.Color.White;
					dgvTouchStatus.Rows[ ch ].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;

					dgvTouchStatus[ 1, ch ].Value = "0.000 %";
				}
				else
				{
					ChannelData ch_data = Define.MonData.GetData( ch );

					// Touch display
					if ( Define.MdDisplay == Define.MonDataDisplayTypes.TOUCHONLY || Define.MdDisplay == Define.MonDataDisplayTypes.ALL )
					{
						if ( ch_data.Touch )
						{
							dgvTouchStatus.Rows[ ch ].DefaultCellStyle.BackColor = System.Drawing.SystemColors.HotTrack;
							dgvTouchStatus.Rows[ ch ].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
						}
						else
						{
							dgvTouchStatus.Rows[ ch ].DefaultCellStyle.BackColor = System.Drawing.Color.White;
							dgvTouchStatus.Rows[ ch ].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
						}
					}

					// Percentage display
					if ( Define.MdDisplay == Define.MonDataDisplayTypes.ALL )
					{
						dgvTouchStatus[ 1, ch ].Value = ch_data.PercentStr + " %";

						UpdateGraph( ch, ch_data );
					}
				}
			}

			// Mono does not repaint a row when only its DefaultCellStyle colours change.
			dgvTouchStatus.Invalidate();
		}
		/// -------------------------------------------------
		/// <summary>
		/// Graph Update
		/// </summary>
		/// <param name="ch">Channel</param>
		/// <param name="ch_data">Moiotor Data</param>
		private void UpdateGraph( int ch, ChannelData ch_data )
		{
			if ( m_frmGraph != null )
			{
				if ( m_frmGraph.DisplayOn )
				{
					// The mutex serializes access to the graph form's data with other users of
					// m_TDMutex. If UpdateGraph throws, the mutex is not released.
					m_TDMutex.WaitOne();

					if ( ch == 0 )
					{
						m_frmGraph.UpdateGraph( ch, ch_data.Touch, ch_data.DAvgPercent, 0.0d );
					}
					else
					{
						// Channel 0 has no threshold register and is drawn with 0. Channel n uses
						// Threshold[n - 1], following the same 1-based numbering as register
						// 0x33+.
						m_frmGraph.UpdateGraph( ch, ch_data.Touch, ch_data.DAvgPercent, Define.Threshold[ ch - 1 ] );
					}

					m_TDMutex.ReleaseMutex();
				}
				else
				{
					// Once the graph window reports it is no longer displayed, the reference is
					// dropped so later updates skip it until a new one is assigned.
					m_frmGraph = null;
				}
			}
		}
		/// -------------------------------------------------
		/// <summary>
		/// Check Chip ID.
		/// </summary>
		private void CheckChipID()
		{
			// Get Asic Version
			string tmpDt = Define.RegControl.GetRegisterValue( "04" );

			// Update New ID.
			if ( tmpDt != Define.ChipId )
			{
				Define.ChipId = tmpDt;
			}
		}
		/// -------------------------------------------------
		/// <summary>
		/// I2C Register Write
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void GM_RegWriteFduty_Click( object sender, EventArgs e )
		{
			// Chip ID Check.
			CheckChipID();

			// The progress dialog is opened before sending. If the send fails, the failure is only
			// logged, and the dialog stays open until EndProgress is called.
			StartProgress( ProgressMode.I2CWrite );

			string saveStr = Packet.GetSendPacketString( Packet.Kinds.RegWrite, Define.RegControl.GetWriteStr( true ) );

			if ( !SendData( saveStr ) )
			{
				SystemLog.ERROUT( "[Register Write Send Fail !!][" + saveStr + "]" );
			}
		}
		/// -------------------------------------------------
		/// <summary>
		/// Check Boxes' CheckedChanged.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkBit7_CheckedChanged( object sender, EventArgs e )
		{
			SetBitProcess( 7 );
		}
		/// -------------------------------------------------
		/// <summary>
		/// Check Boxes' CheckedChanged.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkBit6_CheckedChanged( object sender, EventArgs e )
		{
			SetBitProcess( 6 );
		}
		/// -------------------------------------------------
		/// <summary>
		/// Check Boxes' CheckedChanged.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkBit5_CheckedChanged( object sender, EventArgs e )
		{
			SetBitProcess( 5 );
		}
		/// -------------------------------------------------
		/// <summary>
		/// Check Boxes' CheckedChanged.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkBit4_CheckedChanged( object sender, EventArgs e )
		{
			SetBitProcess( 4 );
		}
		/// -------------------------------------------------
		/// <summary>
		/// Check Boxes' CheckedChanged.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkBit3_CheckedChanged( object sender, EventArgs e )
		{
			SetBitProcess( 3 );
		}
		/// -------------------------------------------------
		/// <summary>
		/// Check Boxes' CheckedChanged.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkBit2_CheckedChanged( object sender, EventArgs e )
		{
			SetBitProcess( 2 );
		}
		/// -------------------------------------------------
		/// <summary>
		/// Check Boxes' CheckedChanged.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkBit1_CheckedChanged( object sender, EventArgs e )
		{
			SetBitProcess( 1 );
		}
		/// -------------------------------------------------
		/// <summary>
		/// Check Boxes' CheckedChanged.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkBit0_CheckedChanged( object sender, EventArgs e )
		{
			SetBitProcess( 0 );
		}
		/// -------------------------------------------------
		/// <summary>
		/// Pass Check Boxes to Register Value.
		/// </summary>
		private void ChkBoxToRegister( DataGridView dgv )
		{
			// This uses CurrentCell rather than SelectedCells, so it depends on the current cell
			// being the register that SetBitsChecked loaded.
			int row = dgv.CurrentCell.RowIndex;
			int col = dgv.CurrentCell.ColumnIndex;

			// Make Bit Array
			bool[] bits = new bool[ 8 ];

			if ( col % 2 == 0 )
				col += 1;

			for ( int i = 0; i < 8; i++ )
			{
				bits[ i ] = m_lsBitVal[ i ].Checked;
			}

			// Convert Bit Array to Int
			int iVal = ADLib.Function.BinArrToInt( bits );

			// Write to Grid
			string sRegVal = string.Format( "{0:X2}", iVal );

			dgv[ col, row ].Value = sRegVal;

			if ( dgv[ col - 1, row ].Value != null )
			{
				if ( dgv[ col - 1, row ].Value.ToString() != "" )
				{
					// Admin writes go through ForceSetVal; other logins use SetVal.
					if ( Define.LoginId == Define.LoginIds.Admin )
					{
						Define.RegControl.ForceSetVal( dgv[ col - 1, row ].Value.ToString(), sRegVal );
					}
					else
					{
						Define.RegControl.SetVal( dgv[ col - 1, row ].Value.ToString(), sRegVal );
					}
				}
			}

		}
		/// -------------------------------------------------
		/// <summary>
		/// Contents of Register Display
		/// </summary>
		private void DisplayRegHexToSelection()
		{
			// Display View Flag.
			if ( !m_formShown )
				return;

			try
			{
				// Touch, RF_EXP, Release Set.
				UInt32 chEnable = Convert.ToUInt32( "00" + Define.RegControl.GetRegisterValue( "03" ) +
								   Define.RegControl.GetRegisterValue( "02" ) +
								   Define.RegControl.GetRegisterValue( "01" ), 16 );

				string icObj = "";

				// Touch Applicable Channels
				for ( int chCnt = 0; chCnt < clstChEn.Items.Count; chCnt++ )
				{
					// The shift uses an int and only covers the 24 bits present, so the list must
					// not hold more than 24 items for this test to stay meaningful.
					if ( ( chEnable & ( 1 << chCnt ) ) == ( 1 << chCnt ) )
					{
						clstChEn.SetItemChecked( chCnt, true );
					}
					else
					{
						clstChEn.SetItemChecked( chCnt, false );
					}
				}

				// Touch Method01
				icObj = "2A";
				BitsToComboBox( icObj, cbbInitCalOpt, 0xE0, 5 );		//INITOFF
				BitToCheckBox( icObj, chkStsClrEn, 0x10, 4 );			//STSCLREN
				BitsToComboBox( icObj, cbbClkSel, 0x0C, 2 );			//CLKSEL
				BitsToComboBox( icObj, cbbRbSel, 0x03, 0 );				//RBSEL

				// Touch Method02
				icObj = "2C";
				BitsToComboBox( icObj, cbbRespOffCtrl, 0xE0, 5 );		//RESPOFFCTRL
				BitsToComboBox( icObj, cbbRespCtrl, 0x1C, 2 );			//RESPCTRL
				BitToCheckBox( icObj, chkBfMode, 0x02, 1 );				//BFMODE
				BitToCheckBox( icObj, chkSwReset, 0x01, 0 );			//SWRSTB

				// Touch Method03
				icObj = "2D";
				BitsToComboBox( icObj, cbbStateCnt, 0xE0, 5 );			//STATECNT
				BitsToNumericUpDown( icObj, nudCalPrescaler, 0x1F, 0 );	//CAL_PRESCALER

				// Touch Method04
				icObj = "2E";
				BitsToComboBox( icObj, cbbImpSel, 0x80, 7 );			//IMPSEL
				BitsToComboBox( icObj, cbbSinMultiMode, 0x40, 6 );		//SINMULTIMODE
				BitsToComboBox( icObj, cbbCalHoldTime, 0x3C, 2 );		//CAL_HOLD_TIME
				BitToCheckBox( icObj, chkPrescalerClr, 0x02, 1 );		//PSCALER_CLR
				BitToCheckBox( icObj, chkClkOff, 0x01, 0 );				//CLKOFF

				// Touch Method05
				icObj = "2F";
				BitsToComboBox( icObj, cbbRndBfUp, 0xC0, 6 );			//RND_BF_UP
				BitsToComboBox( icObj, cbbRndBfDown, 0x30, 4 );			//RND_BF_DOWN
				BitsToComboBox( icObj, cbbSenBfUp, 0x0C, 2 );			//SEN_BF_UP
				BitsToComboBox( icObj, cbbSenBfDown, 0x03, 0 );			//SEN_BF_DOWN

				// Touch Method06
				icObj = "30";
				BitsToComboBox( icObj, cbbRndBsUp, 0xC0, 6 );			//RND_BS_UP
				BitsToComboBox( icObj, cbbRndBsDown, 0x30, 4 );			//RND_BS_DOWN
				BitsToComboBox( icObj, cbbSenBsUp, 0x0C, 2 );			//SEN_BS_UP
				BitsToComboBox( icObj, cbbSenBsDown, 0x03, 0 );			//SEN_BS_DOWN

				// Sensitivity(33～46H)
				for ( int i = 1; i <= (int)Define.MonitoringChannel.Count; i++ )
				{
					// i + 50 written as two hex digits gives "33" for i = 1 up to "46" for i = 20,
					// the threshold registers read in BaseInfoProc.
					BitsToSensitivity( ( i + 50 ).ToString( "X2" ) );
				}

				// @Admin Level.
				if ( Define.LoginId == Define.LoginIds.Admin )
				{
					DisplayRegHexToSelectionForAdmin();
				}
			}
			catch ( Exception exp )
			{
				SystemLog.ERROUT( exp.Message );
				SystemLog.ERROUT( exp.StackTrace );
			}
		}
		/// -------------------------------------------------
		/// <summary>
		/// Contents of Register Display for Admin.
		/// </summary>
		private void DisplayRegHexToSelectionForAdmin()
		{
			string icObj = "";

			// Time 2
			icObj = "05";
			BitToCheckBox( icObj, chkDcDiff, 0x80, 7 );				//DCDIF
			BitToCheckBox( icObj, chkSenTuneEn, 0x40, 6 );			//SEN_TUNE_EN
			BitToCheckBox( icObj, chkMicomSleep, 0x08, 3 );			//MICOM_SLEEP
			BitsToComboBox( icObj, cbbMfmSecOpt, 0x06, 1 );			//MFM_SEC_OPT

			icObj = "06";
			BitsToComboBox( icObj, cbbMfmTime0102, 0x0F, 0 );		//MFM_TIME_0102
			BitsToComboBox( icObj, cbbMfmTime0304, 0xF0, 4 );		//MFM_TIME_0304

			icObj = "07";
			BitsToComboBox( icObj, cbbMfmTime0506, 0x0F, 0 );		//MFM_TIME_0506
			BitsToComboBox( icObj, cbbMfmTime0708, 0xF0, 4 );		//MFM_TIME_0708

			icObj = "08";
			BitsToComboBox( icObj, cbbMfmTime0910, 0x0F, 0 );		//MFM_TIME_0910
			BitsToComboBox( icObj, cbbMfmTime1112, 0xF0, 4 );		//MFM_TIME_1112

			icObj = "09";
			BitsToComboBox( icObj, cbbMfmTime1314, 0x0F, 0 );		//MFM_TIME_1314
			BitsToComboBox( icObj, cbbMfmTime1516, 0xF0, 4 );		//MFM_TIME_1516

			icObj = "0A";
			BitsToComboBox( icObj, cbbMfmTime1718, 0x0F, 0 );		//MFM_TIME_1718
			BitsToComboBox( icObj, cbbMfmTime1920, 0xF0, 4 );		//MFM_TIME_1920

			icObj = "0B";
			BitsToComboBox( icObj, cbbMfmTime2122, 0x0F, 0 );		//MFM_TIME_2122
			BitsToComboBox( icObj, cbbMfmTime2324, 0xF0, 4 );		//MFM_TIME_2324

			icObj = "0C";
			BitsToComboBox( icObj, cbbMfmTime2526, 0x0F, 0 );		//MFM_TIME_2526

			icObj = "0D";							//LOW_ERR_PER
			BitsToPercent( icObj, nudLowErrPer );

			icObj = "0E";							//CUT_PER
			BitsToPercent( icObj, nudCutPer );

			icObj = "0F";							//HIGH_ERR_PER
			BitsToPercent( icObj, nudHighErrPer );

			icObj = "10";
			BitsToComboBox( icObj, cbbLowErrCnt, 0x0F, 0 );			//LOW_ERR_CNT
			BitsToComboBox( icObj, cbbHighErrCnt, 0xF0, 4 );		//HIGH_ERR_CNT

			icObj = "11";
			BitsToComboBox( icObj, cbbLowFilter, 0xF0, 4 );			//LOW_FILTER
			BitsToComboBox( icObj, cbbTouchCount, 0x0F, 0 );		//TOUCH_COUNT

			icObj = "12";
			BitsToComboBox( icObj, cbbCutCnt, 0xF0, 4 );			//CUT_CNT
			BitsToComboBox( icObj, cbbDownCnt, 0x0F, 0 );			//DOWN_CNT

			icObj = "13";
			BitsToComboBox( icObj, cbbMfmUpCnt, 0x0F, 0 );			//MFM_UP_CNT

			icObj = "14";
			BitsToNumericUpDown( icObj, nudCutCntChCnt, 0x1F, 0 );	//CUT_CNT_CH_CNT

			icObj = "15";
			BitsToNumericUpDown( icObj, nudDownChCnt, 0x1F, 0 );	//DOWN_CH_CNT

			icObj = "16";
			BitsToNumericUpDown( icObj, nudMfmUpChCnt, 0x1F, 0 );	//MFM_UP_CH_CNT

			icObj = "17";
			BitsToNumericUpDown( icObj, nudUpHoldCnt, 0xFF, 0 );	//UP_HOLD_CNT

			icObj = "18";
			BitsToComboBox( icObj, cbbCsFilter, 0xF0, 4 );			//CS_FILTER
			BitsToComboBox( icObj, cbbCsTouchCnt, 0x0F, 0 );		//CS_TOUCH_CNT

			icObj = "19";
			BitToCheckBox( icObj, chkMfmLSel, 0x80, 7 );			//MFM_L_SEL
			BitToCheckBox( icObj, chkRfExpTimeFast, 0x40, 6 );		//RF_EXP_TIME_FAST
			BitToCheckBox( icObj, chkCsFilterModeOpt, 0x20, 5 );	//CS_FILTER_MODE_OPT
			BitToCheckBox( icObj, chkCsFilterEn, 0x10, 4 );			//CS_FILTER_EN
			BitsToComboBox( icObj, cbbCutCalHTime, 0x0F, 0 );		//CUT_CALH_TIME

			icObj = "1A";
			BitToCheckBox( icObj, chkSenSchemeSel, 0x80, 7 );		//SEN_SCHEME_SEL
			BitToCheckBox( icObj, chkSysSchemeSel, 0x40, 6 );		//SYS_SCHEME_SEL
			BitToCheckBox( icObj, chkMaxPerEn, 0x20, 5 );			//MAX_PER_EN
			BitToCheckBox( icObj, chkInitBfCasDis, 0x10, 4 );		//INIT_BF_CAS_DIS
			BitsToComboBox( icObj, cbbInitBfUp, 0x0C, 2 );			//INIT_BF_UP
			BitsToComboBox( icObj, cbbInitBfDown, 0x03, 0 );		//INIT_BF_DOWN

			icObj = "1B";						//MAX_PER
			BitsToPercent( icObj, nudMaxPer );

			// Touch Method21
			icObj = "1C";
			BitsToComboBox( icObj, cbbSenClrEn, 0xC0, 6 );			//SEN_CLR_EN
			BitsToComboBox( icObj, cbbFastBsOpt, 0x06, 1 );			//FAST_BS_OPT
			BitToCheckBox( icObj, chkCountLimitEn, 0x20, 5 );		//CT_LIMIT_EN
			BitToCheckBox( icObj, chkSenDutySetEn, 0x10, 4 );		//SENDUTY_SET_EN
			BitToCheckBox( icObj, chkSenInitOpt, 0x08, 3 );			//SEN_INIT_OPT
			BitToCheckBox( icObj, chkFastBsEn, 0x01, 0 );			//FAST_BS_EN

			// Touch Method22
			icObj = "1D";
			BitsToComboBox( icObj, cbbFdutyDm, 0x0F, 0 );			//FDUTY_DM
			BitsToComboBox( icObj, cbbFdutySen, 0xF0, 4 );			//FDUTY_SEN

			// Touch Method23
			icObj = "1E";
			BitsToComboBox( icObj, cbbFdutyCs0, 0x0F, 0 );			//FDUTY_CS0

			// Touch Method24
			icObj = "1F";
			BitsToComboBox( icObj, cbbFdutyCs1, 0x0F, 0 );			//FDUTY_CS1
			BitsToComboBox( icObj, cbbFdutyCs2, 0xF0, 4 );			//FDUTY_CS2

			// Touch Method25
			icObj = "20";
			BitsToComboBox( icObj, cbbFdutyCs3, 0x0F, 0 );			//FDUTY_CS3
			BitsToComboBox( icObj, cbbFdutyCs4, 0xF0, 4 );			//FDUTY_CS4

			// Touch Method26
			icObj = "21";
			BitsToComboBox( icObj, cbbFdutyCs5, 0x0F, 0 );			//FDUTY_CS5
			BitsToComboBox( icObj, cbbFdutyCs6, 0xF0, 4 );			//FDUTY_CS6

			// Touch Method27
			icObj = "22";
			BitsToComboBox( icObj, cbbFdutyCs7, 0x0F, 0 );			//FDUTY_CS7
			BitsToComboBox( icObj, cbbFdutyCs8, 0xF0, 4 );			//FDUTY_CS8

			// Touch Method28
			icObj = "23";
			BitsToComboBox( icObj, cbbFdutyCs9, 0x0F, 0 );			//FDUTY_CS9
			BitsToComboBox( icObj, cbbFdutyCs10, 0xF0, 4 );			//FDUTY_CS10

			// Touch Method29
			icObj = "24";
			BitsToComboBox( icObj, cbbFdutyCs11, 0x0F, 0 );			//FDUTY_CS11
			BitsToComboBox( icObj, cbbFdutyCs12, 0xF0, 4 );			//FDUTY_CS12

			// Touch Method30
			icObj = "25";
			BitsToComboBox( icObj, cbbFdutyCs13, 0x0F, 0 );			//FDUTY_CS13
			BitsToComboBox( icObj, cbbFdutyCs14, 0xF0, 4 );			//FDUTY_CS14

			// Touch Method31
			icObj = "26";
			BitsToComboBox( icObj, cbbFdutyCs15, 0x0F, 0 );			//FDUTY_CS15
			BitsToComboBox( icObj, cbbFdutyCs16, 0xF0, 4 );			//FDUTY_CS16

			// Touch Method32
			icObj = "27";
			BitsToComboBox( icObj, cbbFdutyCs17, 0x0F, 0 );			//FDUTY_CS17
			BitsToComboBox( icObj, cbbFdutyCs18, 0xF0, 4 );			//FDUTY_CS18

			// Touch Method33
			icObj = "28";
			BitsToComboBox( icObj, cbbFdutyCs19, 0x0F, 0 );			//FDUTY_CS19
			BitsToComboBox( icObj, cbbFdutyCs20, 0xF0, 4 );			//FDUTY_CS20

			// Touch Method34
			icObj = "29";
			BitsToComboBox( icObj, cbbMfmDutySel, 0xC0, 6 );		//MFM_DUTY_SEL
			BitsToComboBox( icObj, cbbBsTimeSel, 0x30, 4 );			//BS_TIME_SEL
			BitsToComboBox( icObj, cbbFastSel, 0x0F, 0 );			//FAST_SEL

			// Touch Method47
			// Sensing Scheme
			icObj = "2B";

			BitToCheckBox( icObj, chkSenFastOpt, 0x80, 7 );			//SEN_FAST_OPT
			BitsToNumericUpDown( icObj, nudRfExpTime, 0x7F, 0 );	//RF_EXP_TIME(0-127) *1H = 512ms

			// Touch Method48
			// Sensing(Loop count)
			icObj = "31";
			BitsToNumericUpDown( icObj, nudSensitivityLoop, 0xFF, 0 );	//THRESHOLD_LOOP

			// Touch Method49
			icObj = "32";
			BitToCheckBox( icObj, chkTuneSign, 0x80, 7 );			//WAKEINTPOL

			BitsToNumericUpDown( icObj, nudTunedSensitivity, 0x7F, 0 );	//IPC

			icObj = "47";
			BitsToNumericUpDown( icObj, nudWpHold, 0xFF, 0 );		//WP_HOLD

			icObj = "48";
			BitsToComboBox( icObj, cbbWpRtcOff, 0x38, 3 );			//RTC_OFF_INTV
			BitsToComboBox( icObj, cbbWpRtcOn, 0x07, 0 );			//RTC_ON_INTV

			icObj = "49";
			BitsToComboBox( icObj, cbbWpCs01, 0x0F, 0 );			//CS0,1
			BitsToComboBox( icObj, cbbWpCs02, 0xF0, 4 );			//CS2,3

			icObj = "4A";
			BitsToComboBox( icObj, cbbWpCs03, 0x0F, 0 );			//CS4,5
			BitsToComboBox( icObj, cbbWpCs04, 0xF0, 4 );			//CS6,7

			icObj = "4B";
			BitsToComboBox( icObj, cbbWpCs05, 0x0F, 0 );			//CS8,9
			BitsToComboBox( icObj, cbbWpCs06, 0xF0, 4 );			//CS10,11

			icObj = "4C";
			BitsToComboBox( icObj, cbbWpCs07, 0x0F, 0 );			//CS12,13
			BitsToComboBox( icObj, cbbWpCs08, 0xF0, 4 );			//CS14,15

			icObj = "4D";
			BitsToComboBox( icObj, cbbWpCs09, 0x0F, 0 );			//CS16,17
			BitsToComboBox( icObj, cbbWpCs10, 0xF0, 4 );			//CS18,19

			icObj = "4E";
			BitsToComboBox( icObj, cbbWpCs11, 0x0F, 0 );			//AF,Seat
			BitsToComboBox( icObj, cbbWpCs12, 0xF0, 4 );			//Console,IC

			icObj = "4F";
			BitsToComboBox( icObj, cbbWpCs13, 0x0F, 0 );			//CS0,1
			BitsToComboBox( icObj, cbbWpCs14, 0xF0, 4 );			//CS2,3

			icObj = "50";
			BitsToComboBox( icObj, cbbWpCs15, 0x0F, 0 );			//CS4,5
			BitsToComboBox( icObj, cbbWpCs16, 0xF0, 4 );			//CS6,7

			icObj = "51";
			BitsToComboBox( icObj, cbbWpCs17, 0x0F, 0 );			//CS8,9
			BitsToComboBox( icObj, cbbWpCs18, 0xF0, 4 );			//CS10,11

			icObj = "52";
			BitsToComboBox( icObj, cbbWpCs19, 0x0F, 0 );			//CS12,13
			BitsToComboBox( icObj, cbbWpCs20, 0xF0, 4 );			//CS14,15
		}
		/// -------------------------------------------------
		/// <summary>
		/// Sensitivity
		/// </summary>
		/// <param name="regAdr">Address</param>
		private void BitsToSensitivity( string regAdr )
		{
			try
			{
				byte data = Convert.ToByte( Define.RegControl.GetRegisterValue( regAdr ), 16 );
				// Maps address 0x33..0x46 to channel 1..20: 0x33 is 51, minus 50 gives 1; 0x46 is
				// 70, minus 50 gives 20. The subtraction uses decimal 50, so the address must stay
				// within that hex range.
				int indexOffset = Convert.ToInt32( regAdr, 16 ) - 50;
				// Channels 1-10 go to rows 0-9 of column 1 and channels 11-20 to rows 0-9 of
				// column 3, matching the labels set in InitDgvSensitivity. Example: channel 14
				// gives row 3, column 3.
				int rowIndex = ( indexOffset - 1 ) % 10;
				int columnIndex = indexOffset < 11 ? 1 : 3;

				try
				{
					// Decimal is used for the grid so that 0.025 steps show exactly; the double
					// copy feeds RefPercent. An equal value is not set again: Mono raises
					// CellValueChanged for it, which would write the register and come back here.
					decimal sensitivity = Convert.ToDecimal( data ) * 0.025M;
					if ( !sensitivity.Equals( dgvSensitivity[ columnIndex, rowIndex ].Value ) )
						dgvSensitivity[ columnIndex, rowIndex ].Value = sensitivity;
					// Channel indexes 1..20 are used here, so the MonData index 0 slot belongs to
					// the row shown as "D M" in the touch status grid.
					Define.MonData.GetData( indexOffset ).RefPercent = Convert.ToDouble( data ) * 0.025;
				}
				catch ( Exception ex1 )
				{
					// If storing RefPercent fails, the grid cell is set to 0, even though the
					// computed value may already have been written to it above.
					dgvSensitivity[ columnIndex, rowIndex ].Value = 0;
				}
			}
			catch ( Exception exp )
			{
				SystemLog.ERROUT( exp.Message );
				SystemLog.ERROUT( exp.StackTrace );
			}
		}
		/// -------------------------------------------------
		/// <summary>
		/// 測定データの値に対して、レジスタの割合を算出するための計算
		/// </summary>
		/// <param name="regAdr">アドレス</param>
		/// <param name="nud">パーセント％</param>
		private void BitsToPercent( string regAdr, NumericUpDown nud )
		{
			try
			{
				byte data = Convert.ToByte( Define.RegControl.GetRegisterValue( regAdr ), 16 );

				try
				{
					// Same scale as the thresholds, 0.025 % per count. A result above the
					// control's Maximum lands in the inner catch and resets the control to 0.
					nud.Value = Convert.ToDecimal( data ) * 0.025M;
				}
				catch ( Exception ex1 )
				{
					nud.Value = 0;
				}
			}
			catch ( Exception exp )
			{
				SystemLog.ERROUT( exp.Message );
				SystemLog.ERROUT( exp.StackTrace );
			}
		}
		/// -------------------------------------------------
		/// <summary>
		/// Register bits to NumericUpDown value.
		/// </summary>
		/// <param name="regAdr">Address</param>
		/// <param name="nud">Target control</param>
		/// <param name="bitMaskClearOthres">Bit mask</param>
		/// <param name="shiftDown">Right shift count</param>
		private void BitsToNumericUpDown( string regAdr, NumericUpDown nud, byte bitMaskClearOthres, int shiftDown )
		{
			try
			{
				byte data = Convert.ToByte( Define.RegControl.GetRegisterValue( regAdr ), 16 );

				// Mask first, then shift, so only the field's own bits remain. Example: 0xB4 with
				// mask 0xE0 and shift 5 gives 0xA0 >> 5 = 5.
				data &= bitMaskClearOthres;
				data >>= shiftDown;

				// A field value outside the control's Minimum..Maximum throws here and is only
				// logged, so the control keeps its previous value.
				nud.Value = data;
			}
			catch ( Exception exp )
			{
				SystemLog.ERROUT( exp.Message );
				SystemLog.ERROUT( exp.StackTrace );
			}
		}
		/// -------------------------------------------------
		/// <summary>
		/// Register bits to ComboBox selection.
		/// </summary>
		/// <param name="regAdr">Address</param>
		/// <param name="cbb">Target control</param>
		/// <param name="bitMaskClearOthres">Bit mask</param>
		/// <param name="shiftDown">Right shift count</param>
		private void BitsToComboBox( string regAdr, ComboBox cbb, byte bitMaskClearOthres, int shiftDown )
		{
			try
			{
				byte data = Convert.ToByte( Define.RegControl.GetRegisterValue( regAdr ), 16 );

				data &= bitMaskClearOthres;
				data >>= shiftDown;

				// The field value is used directly as the combo index, so each combo needs at
				// least as many items as its field can hold, e.g. 8 for a 3-bit mask. A larger
				// value throws, is logged, and leaves the old selection.
				cbb.SelectedIndex = data;
			}
			catch ( Exception exp )
			{
				SystemLog.ERROUT( exp.Message );
				SystemLog.ERROUT( exp.StackTrace );
			}
		}
	}
}
