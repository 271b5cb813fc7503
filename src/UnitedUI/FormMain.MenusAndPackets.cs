/*
 * Drives the main form's menus and toolbar against a serial-connected jig: switching the relay,
 * reading and writing registers, starting and stopping touch, percent and MFM monitoring, and
 * enabling each control to match the current state. Commands go out through SendData as packet
 * strings built by Packet.GetSendPacketString. Incoming bytes are queued raw by
 * serialPort_DataReceived, and parsed packets are taken from Define.RpkQue on each tmrPacketProc
 * tick by PacketProcess. A long operation starts with StartProgress and ends in EndProgress,
 * either when its reply arrives or when the packet timer counts past PROGRESS_DLY_CNT. The menu
 * and toolbar twins, m_bRelayOnFlag and m_ProgressMode are the shared state that the click
 * handlers, the timers and BtnDisplay all read.
 */
using ADLib;
using ADLib.DynamicGraphEx;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace UnitedUI
{
    public partial class FormMain : Form
    {
        #region Process Relay
        // HW On/Off 상태에 따른 처리
        private void ProcRelay()
        {
            // Runs when the VDD or I2C button is off: any running monitoring is stopped, its
            // windows are closed, the relay flag is cleared and the touch status grid is reset
            // before the relay state is sent.
            if (!(tsbtnVdd.Checked && tsbtnI2c.Checked))
            {
                // Each check box is cleared before its ProcTouchPercent call because the send
                // methods build the packet from the Checked state, so what goes out is the stop
                // form of the command.
                if (tsbtnPercent.Checked)
                {
                    tsmiPercent.Checked = false;
                    tsbtnPercent.Checked = false;
                    ProcTouchPercent(1);
                    // Define.MonMfm is only set true after an MFM start packet was sent, so this
                    // closes the MFM window only while MFM monitoring is active.
                    if (Define.MonMfm)
                    {
                        m_FormMfm.Close();
                    }
                    if (m_frmGraph != null)
                    {
                        m_frmGraph.Close();
                    }
                }

                // One-channel percent has no toolbar twin, so only the menu item is cleared before
                // its stop command goes out.
                if (tsmiPercentOneChannel.Checked)
                {
                    tsmiPercentOneChannel.Checked = false;
                    ProcTouchPercent(2);
                }

                if (tsbtnTouch.Checked)
                {
                    tsmiTouch.Checked = false;
                    tsbtnTouch.Checked = false;
                    ProcTouchPercent(0);
                }

                // This closes the MFM window whenever a reference to it exists, whether or not MFM
                // monitoring is active.
                if (m_FormMfm != null)
                {
                    m_FormMfm.Close();
                }

                // Once cleared, the relay flag is only set true again in PacketProcess, when a
                // base-info reply is handled.
                m_bRelayOnFlag = false;

                InitDgvTouchStatus();
            }

            // The relay state sent is read from Define.GV.Relay, not from the buttons; HWProc
            // later copies the jig's reported state back into the buttons.
            Send_HWWrite();

            // Base info is requested only with both relay flags on, and its reply is what sets
            // m_bRelayOnFlag and enables the register and monitoring controls.
            if (Define.GV.Relay.HW5V && Define.GV.Relay.HWI2C)
            {
                Send_BInfo();
            }

        }

        #endregion

        #region MenuStrip & ToolStrip
        #region File Menu

        // 레지스터 파일 열기
        private void GM_FileOpen_Click(object sender, EventArgs e)
        {
            // Auto-selection stays off until a later register read or write reply in PacketProcess
            // sets it back to true.
            m_autoSelectEn = false;
            // The dialog result is not used here.
            this.ofdRegister.ShowDialog();
        }

        // 레지스터 파일 저장
        private void GM_FileSave_Click(object sender, EventArgs e)
        {
            this.sfdRegister.ShowDialog();
        }

        // Slave Address Change
        private void GM_ChipIDChange_Click(object sender, EventArgs e)
        {
            // The dialog is created fresh each time, kept in Define.FrmSetI2cAddr, and shown
            // modally.
            Define.FrmSetI2cAddr = new FormSetI2cAddr();
            Define.FrmSetI2cAddr.ShowDialog(); // 결과로 메세지 패킷 전송까지
        }

        /// IC Reset
        private void GM_ChipReset_Click(object sender, EventArgs e)
        {
            // Progress starts before the send so that the RegSwReset reply ends it with success;
            // with no reply, tmrPacketProc ends it as a failure after PROGRESS_DLY_CNT ticks.
            this.StartProgress(FormMain.ProgressMode.ICReset);
            string sendstr1 = Packet.GetSendPacketString(Packet.Kinds.RegSwReset);
            // A closed port makes SendData return false without ending the progress, so in that
            // case only the timeout ends it.
            if (this.SendData(sendstr1) == false)
            {
                SystemLog.ERROUT("[Chip Reset Send Fail !!][" + sendstr1 + "]");
            }
        }

        #endregion

        #region Register Menu

        // 전체 Register 읽기
        private void GM_RegRead_Click(object sender, EventArgs e)
        {
            m_autoSelectEn = false;

            this.StartProgress(FormMain.ProgressMode.I2CRead);
            // The payload listing the registers to read comes from Define.RegControl; the RegRead
            // reply refreshes the grid and ends the progress.
            string sendstr1 = Packet.GetSendPacketString(
                Packet.Kinds.RegRead
                , Define.RegControl.GetReadStr()
                );
            if (this.SendData(sendstr1) == false)
            {
                SystemLog.ERROUT("[Register Read Send Fail !!][" + sendstr1 + "]");
            }
        }

        // 전체 Register 쓰기
        private void GM_RegWrite_Click(object sender, EventArgs e)
        {
            m_autoSelectEn = false;

            // CheckChipID and SetBaseInfo both run before the write payload is built and before
            // progress starts.
            CheckChipID();

            SetBaseInfo();

            this.StartProgress(FormMain.ProgressMode.I2CWrite);
            string sendstr1 = Packet.GetSendPacketString(
                  Packet.Kinds.RegWrite
                , Define.RegControl.GetWriteStr(false)//false:전송할 레지스터만 전송
                );
            if (this.SendData(sendstr1) == false)
            {
                SystemLog.ERROUT("[Register Write Send Fail !!][" + sendstr1 + "]");
            }
        }
        #endregion
        #region Monitoring Menu

        /// <summary>
        /// Menu handler for touch monitoring. It copies the menu state to the toolbar twin, and
        /// turning touch off also stops both percent modes, because PacketProcess and the display
        /// logic only show percent together with touch.
        /// </summary>
        private void MM_Touch_Click(object sender, EventArgs e)
        {
            tsbtnTouch.Checked = tsmiTouch.Checked;
            if (!tsmiTouch.Checked && tsbtnPercent.Checked)
            {
                tsbtnPercent.Checked = false;
                tsmiPercent.Checked = false;
                ProcTouchPercent(1);
            }

            if (!tsmiTouch.Checked && tsmiPercentOneChannel.Checked)
            {
                tsmiPercentOneChannel.Checked = false;
                ProcTouchPercent(2);
            }
            // Turning touch on closes an active MFM window, so MFM and touch monitoring never run
            // together from this handler.
            if (tsmiTouch.Checked)
            {
                if (Define.MonMfm)
                {
                    m_FormMfm.Close();
                }
            }

            // This sends a touch start or stop, matching tsbtnTouch.Checked, and recomputes
            // Define.MdDisplay.
            ProcTouchPercent(0);
        }

        /// <summary>
        /// Toolbar twin of MM_Touch_Click; it reads the toolbar state first and then makes the menu
        /// match.
        /// </summary>
        private void TBar_Touch_Click(object sender, EventArgs e)
        {
            tsmiTouch.Checked = tsbtnTouch.Checked;
            if (!tsbtnTouch.Checked && tsbtnPercent.Checked)
            {
                tsbtnPercent.Checked = false;
                tsmiPercent.Checked = false;
                ProcTouchPercent(1);
            }

            if (!tsbtnTouch.Checked && tsmiPercentOneChannel.Checked)
            {
                tsmiPercentOneChannel.Checked = false;
                ProcTouchPercent(2);
            }

            if (tsbtnTouch.Checked)
            {
                if (Define.MonMfm)
                {
                    m_FormMfm.Close();
                }
            }

            ProcTouchPercent(0);
        }

        /// <summary>
        /// Turning percent on forces touch on first. Example: with touch off, checking Percent
        /// sends a touch start, then a percent start, and ProcTouchPercent sets MdDisplay to ALL.
        /// </summary>
        private void MM_Percent_Click(object sender, EventArgs e)
        {

            tsbtnPercent.Checked = tsmiPercent.Checked;
            if (tsmiPercent.Checked)
            {
                if (Define.MonMfm)
                {
                    m_FormMfm.Close();
                }
            }

            // Touch is checked before ProcTouchPercent(0) so that the touch packet carries true,
            // which makes it a start command.
            if (tsmiPercent.Checked && !tsbtnTouch.Checked)
            {
                tsbtnTouch.Checked = true;
                tsmiTouch.Checked = true;
                ProcTouchPercent(0);
            }

            // This always sends a percent command, start or stop, matching the new toolbar state.
            ProcTouchPercent(1);
        }

        /// <summary>
        /// Toolbar twin of MM_Percent_Click, with the same order: close MFM, force touch on, then
        /// send the percent command.
        /// </summary>
        private void TBar_Percent_Click(object sender, EventArgs e)
        {
            tsmiPercent.Checked = tsbtnPercent.Checked;

            if (tsbtnPercent.Checked)
            {

                if (Define.MonMfm)
                {
                    m_FormMfm.Close();
                }
            }

            if (tsbtnPercent.Checked && !tsbtnTouch.Checked)
            {
                tsbtnTouch.Checked = true;
                tsmiTouch.Checked = true;
                ProcTouchPercent(0);
            }

            ProcTouchPercent(1);
        }

        /// <summary>
        /// One-channel percent is driven only by its menu item's Checked state; turning it on
        /// forces touch on just as the percent handlers do.
        /// </summary>
        private void MM_PercentOneChannel_Click(object sender, EventArgs e)
        {
            if (tsmiPercentOneChannel.Checked)
            {
                if (Define.MonMfm)
                {
                    m_FormMfm.Close();
                }
            }

            if (tsmiPercentOneChannel.Checked && !tsbtnTouch.Checked)
            {
                tsbtnTouch.Checked = true;
                tsmiTouch.Checked = true;
                ProcTouchPercent(0);
            }

            ProcTouchPercent(2);
        }

        private void MM_Graph_Click(object sender, EventArgs e)
        {
            ViewGraph();
        }

        /// <summary>
        /// The graph form is created and shown only when m_frmGraph is null; otherwise this method
        /// does nothing.
        /// </summary>
        private void ViewGraph()
        {
            if (m_frmGraph == null)
            {
                m_frmGraph = new FormGraphEx(21, "PERCENT", 0, false, false, 2, "percent_graph.dat", false, 3);
                // The loop sets up indices 0 to 20, the same count passed first to the FormGraphEx
                // constructor, with the same series names and Y1 view values for each.
                for (int cnt = 0; cnt < 21; cnt++)
                {
                    m_frmGraph.SetSeriesNames(cnt, "PER", "THRES", "");
                    m_frmGraph.SetViewOptionY1(cnt,
                        -2,
                        8,
                        2);
                }

                // Only series 0 and 1 get colours and are enabled; series 2 to 6 are marked unused
                // below.
                m_frmGraph.SetSeriesColor(0, Color.DodgerBlue);
                m_frmGraph.SetSeriesColor(1, Color.Orange);

                m_frmGraph.SetSeriesEnabled(0, true);
                m_frmGraph.SetSeriesEnabled(1, true);

                m_frmGraph.SetSeriesUsed(0, true);
                m_frmGraph.SetSeriesUsed(1, true);
                m_frmGraph.SetSeriesUsed(2, false);
                m_frmGraph.SetSeriesUsed(3, false);
                m_frmGraph.SetSeriesUsed(4, false);
                m_frmGraph.SetSeriesUsed(5, false);
                m_frmGraph.SetSeriesUsed(6, false);

                m_frmGraph.SetLegendLocation(System.Windows.Forms.DataVisualization.Charting.Docking.Bottom);


                m_frmGraph.Show();
            }
        }

        //flag = 0 -> Touch, 1 -> Percent, 2 -> Percent One Channel
        private void ProcTouchPercent(int flag)
        {
            // The flag picks which command is sent; any other value sends nothing but still
            // recomputes the display mode and clears the monitor data.
            if (flag == 0)
            {
                this.SendCmd_ReadTouch();
                this.InitTouch();
            }
            else if (flag == 1)
            {
                this.Send_Percent();
                this.InitPercent();
            }
            else if (flag == 2)
            {
                this.Send_PercentOneChannel();
                this.InitPercent();
            }

            // Percent data is shown only together with touch. Touch alone gives TOUCHONLY, touch with
            // either percent mode gives ALL, and anything else gives None.
            if (tsbtnTouch.Checked && !tsbtnPercent.Checked && !tsmiPercentOneChannel.Checked)
            {
                Define.MdDisplay = Define.MonDataDisplayTypes.TOUCHONLY;
            }
            else if (tsbtnTouch.Checked && (tsbtnPercent.Checked || tsmiPercentOneChannel.Checked))
            {
                Define.MdDisplay = Define.MonDataDisplayTypes.ALL;
            }
            else
            {
                Define.MdDisplay = Define.MonDataDisplayTypes.None;
            }
            // Buffered monitor data is dropped for each kind that is now off, so stale values are
            // not shown when it is turned back on.
            if (!tsbtnTouch.Checked)
            {
                Define.MonData.ClearTouch();
            }
            if (!tsbtnPercent.Checked && !tsmiPercentOneChannel.Checked)
            {
                Define.MonData.ClearPercent();
            }
        }

        private void MM_AverCntSet_Click(object sender, EventArgs e)
        {
            // The dialog is modal and is disposed when the using block ends.
            using (FormAverageCntSet frm = new FormAverageCntSet())
            {
                frm.ShowDialog();
            }
        }

        private void MM_Mfm_Click(object sender, EventArgs e)
        {
            // Before the MFM window opens, touch and both percent modes are unchecked so their
            // commands go out as stop commands. The status timer is paused meanwhile, so no status
            // read interleaves with these commands.
            if (Define.MonMfm == false)
            {
                tmrHwStat.Enabled = false;
                // Each stop command goes out only if its mode was on, and only after its check box
                // was cleared.
                if (tsmiTouch.Checked || tsbtnTouch.Checked)
                {
                    tsmiTouch.Checked = false;
                    tsbtnTouch.Checked = false;
                    this.SendCmd_ReadTouch();
                }
                if (tsmiPercent.Checked || tsbtnPercent.Checked)
                {
                    tsmiPercent.Checked = false;
                    tsbtnPercent.Checked = false;
                    this.Send_Percent();
                }
                if (tsmiPercentOneChannel.Checked)
                {
                    tsmiPercentOneChannel.Checked = false;
                    this.Send_PercentOneChannel();
                }
                // A new MFM window is created each time this runs with MFM inactive; while
                // Define.MonMfm is true the click does nothing.
                this.m_FormMfm = new FormMfm();
                this.m_FormMfm.Show();
                // The status timer is turned back on only after the window is shown.
                tmrHwStat.Enabled = true;
            }
        }
        #endregion

        #region Help Menu
        private void HM_Log_Click(object sender, EventArgs e)
        {
            // This copies the menu check state straight into the global log switch.
            SystemLog.SysLogEnabled = tsmiSysLog.Checked;
        }
        private void HM_PerDataFilter_Click(object sender, EventArgs e)
        {
            // This copies the menu check state into Define.PercentFilter.
            Define.PercentFilter = tsmiPerDataFilter.Checked;
        }
        #endregion
        #region 버튼 보여주기
        /// <summary>
        /// Connect, Register on/off등 MenuStrip ToolStrip 버튼들을 화면에 보여주는 함수들의 모임
        /// </summary>
        private void BtnDisplay()
        {
            // The refresh order is file, relay, register, then monitoring; the monitoring step may
            // uncheck items and clear data when the relay flag is off.
            this.BtnDisplay_File();
            this.BtnDisplay_Relay();
            this.BtnDisplay_Register();
            this.BtnDisplay_Monitoring();
        }
        private void BtnDisplay_File()
        {
            // Connect and disconnect are enabled as opposites based on the port state, while
            // logout and exit stay enabled either way.
            if (this.serialPort.IsOpen == true)
            {
                this.tsmiConnect.Enabled = false;
                this.tsmiDisconnect.Enabled = true;
                this.tsmiLogout.Enabled = true;
                this.tsmiExit.Enabled = true;
                this.tsbtnConnect.Enabled = false;
                this.tsbtnDisconnect.Enabled = true;
            }
            else
            {
                this.tsmiConnect.Enabled = true;
                this.tsmiDisconnect.Enabled = false;
                this.tsmiLogout.Enabled = true;
                this.tsmiExit.Enabled = true;
                this.tsbtnDisconnect.Enabled = false;
                this.tsbtnConnect.Enabled = true;
            }
        }
        private void BtnDisplay_Relay()
        {
            // Every relay and jig item is enabled exactly when the serial port is open.
            this.tsmiVdd.Enabled = this.serialPort.IsOpen;
            this.tsmiI2c.Enabled = this.serialPort.IsOpen;
            this.tsmiClear.Enabled = this.serialPort.IsOpen;
            this.tsmiJigFwVer.Enabled = this.serialPort.IsOpen;
            this.tsmiSetI2cAddr.Enabled = this.serialPort.IsOpen;
            this.tsmiSetI2cSpeed.Enabled = this.serialPort.IsOpen;
            this.tsmiJigLibVer.Enabled = this.serialPort.IsOpen;
            this.tsbtnVdd.Enabled = this.serialPort.IsOpen;
            this.tsbtnI2c.Enabled = this.serialPort.IsOpen;
            this.TBar_Clear.Enabled = this.serialPort.IsOpen;
            this.tsmiSetMonInterval.Enabled = this.serialPort.IsOpen;
        }


        private void BtnDisplay_Register()
        {
            this.tsmiOpenFile.Enabled = true;
            this.tsmiSaveFile.Enabled = true;
            this.tsbtnOpenFile.Enabled = true;
            this.tsbtnSaveFile.Enabled = true;
            // The single-register, monitoring and register group boxes and SW reset follow
            // m_bRelayOnFlag, while file open and save stay enabled regardless.
            if (this.m_bRelayOnFlag)
            {
                this.tsmiSwReset.Enabled = true;
                this.gbSingleRegister.Enabled = true;
                this.gbMonitoring.Enabled = true;
                this.gbRegister.Enabled = true;
            }
            else
            {
                this.tsmiSwReset.Enabled = false;
                this.gbSingleRegister.Enabled = false;
                this.gbMonitoring.Enabled = false;
                this.gbRegister.Enabled = false;
            }
            // A user with no login gets the same register buttons as Admin, Test gets the same
            // rules, and Work always has them disabled.
            if (Define.LoginId == Define.LoginIds.Admin || Define.LoginId == Define.LoginIds.None)
            {
                this.BtnDisplay_Register_Engineer();
            }
            else if (Define.LoginId == Define.LoginIds.Test)
            {
                this.BtnDisplay_Register_Test();
            }
            else if (Define.LoginId == Define.LoginIds.Work)
            {
                this.BtnDisplay_Register_Work();
            }


            // Every login except Admin has the three admin tabs removed from tcRegister on each
            // refresh.
            if (Define.LoginId != Define.LoginIds.Admin)
            {
                tcRegister.TabPages.Remove(tpAdmin1);
                tcRegister.TabPages.Remove(tpAdmin2);
                tcRegister.TabPages.Remove(tpWp);

            }

        }
        private void BtnDisplay_Register_Engineer()
        {
            if (this.m_bRelayOnFlag)
            {
                this.tsmiReadReg.Enabled = true;
                this.tsmiWriteReg.Enabled = true;
                this.tsmiWriteRegWithFduty.Enabled = true;
                this.tsbtnReadReg.Enabled = true;
                this.tsbtnWriteReg.Enabled = true;

            }
            else
            {
                this.tsmiReadReg.Enabled = false;
                this.tsmiWriteReg.Enabled = false;
                this.tsmiWriteRegWithFduty.Enabled = false;
                this.tsbtnReadReg.Enabled = false;
                this.tsbtnWriteReg.Enabled = false;
            }
        }
        private void BtnDisplay_Register_Test()
        {
            if (this.m_bRelayOnFlag)
            {
                this.tsmiReadReg.Enabled = true;
                this.tsmiWriteReg.Enabled = true;
                this.tsmiWriteRegWithFduty.Enabled = true;
                this.tsbtnReadReg.Enabled = true;
                this.tsbtnWriteReg.Enabled = true;

            }
            else
            {
                this.tsmiReadReg.Enabled = false;
                this.tsmiWriteReg.Enabled = false;
                this.tsmiWriteRegWithFduty.Enabled = false;
                this.tsbtnReadReg.Enabled = false;
                this.tsbtnWriteReg.Enabled = false;
            }
        }
        private void BtnDisplay_Register_Work()
        {
            this.tsmiReadReg.Enabled = false;
            this.tsmiWriteReg.Enabled = false;
            this.tsmiWriteRegWithFduty.Enabled = false;
            this.tsbtnReadReg.Enabled = false;
            this.tsbtnWriteReg.Enabled = false;
        }
        /// <summary>
        /// With the relay off, every monitoring item is unchecked and its local data is cleared,
        /// but no stop packets are sent from here.
        /// </summary>
        private void BtnDisplay_Monitoring()
        {
            if (this.m_bRelayOnFlag)
            {
                this.tsmiPercent.Enabled = true;
                this.tsmiTouch.Enabled = true;
                this.tsbtnPercent.Enabled = true;
                this.tsbtnTouch.Enabled = true;
                this.tsmiPercentOneChannel.Enabled = true;
                this.tsmiAverCntSet.Enabled = true;
                this.tsmiMfm.Enabled = true;
                this.tsbtnMfm.Enabled = true;
            }
            else
            {
                this.tsmiPercent.Checked = false;
                this.tsmiTouch.Checked = false;
                this.tsbtnPercent.Checked = false;
                this.tsbtnTouch.Checked = false;
                this.tsmiPercentOneChannel.Checked = false;
                this.InitTouch();
                this.InitPercent();
                if (!tsbtnTouch.Checked)
                {
                    Define.MonData.ClearTouch();
                }
                if (!tsbtnPercent.Checked && !tsmiPercentOneChannel.Checked)
                {
                    Define.MonData.ClearPercent();
                }

                this.tsmiPercent.Enabled = false;
                this.tsmiTouch.Enabled = false;
                this.tsbtnPercent.Enabled = false;
                this.tsbtnTouch.Enabled = false;
                this.tsmiPercentOneChannel.Enabled = false;
                this.tsmiAverCntSet.Enabled = false;
                this.tsmiMfm.Enabled = false;
                this.tsbtnMfm.Enabled = false;
            }

            // The graph is enabled only for Admin or no login, and only while touch and one
            // percent mode are both on, which is the state where MdDisplay is ALL.
            if (Define.LoginId == Define.LoginIds.Admin || Define.LoginId == Define.LoginIds.None)
            {
                if (tsbtnTouch.Checked && (tsbtnPercent.Checked || tsmiPercentOneChannel.Checked))
                {
                    this.tsmiGraph.Enabled = true;
                    this.tsbtnGraph.Enabled = true;
                }
                else
                {
                    this.tsmiGraph.Enabled = false;
                    this.tsbtnGraph.Enabled = false;
                }
            }
            else if (Define.LoginId == Define.LoginIds.Test || Define.LoginId == Define.LoginIds.Work)
            {
                this.tsmiGraph.Enabled = false;
                this.tsbtnGraph.Enabled = false;
            }
        }
        /// <summary>
        /// Disables every menu and toolbar control, including connect and exit; BtnDisplay is what
        /// enables them again according to state.
        /// </summary>
        private void BtnDisplay_AllDisable()
        {
            this.tsmiConnect.Enabled = false;
            this.tsmiDisconnect.Enabled = false;
            this.tsmiLogout.Enabled = false;
            this.tsmiExit.Enabled = false;
            this.tsbtnConnect.Enabled = false;
            this.tsbtnDisconnect.Enabled = false;

            this.tsmiVdd.Enabled = false;
            this.tsmiI2c.Enabled = false;
            this.tsmiClear.Enabled = false;
            this.tsbtnVdd.Enabled = false;
            this.tsbtnI2c.Enabled = false;
            this.TBar_Clear.Enabled = false;

            this.tsmiOpenFile.Enabled = false;
            this.tsmiSaveFile.Enabled = false;
            this.tsbtnOpenFile.Enabled = false;
            this.tsbtnSaveFile.Enabled = false;
            this.tsmiSwReset.Enabled = false;
            this.tsmiReadReg.Enabled = false;
            this.tsmiWriteReg.Enabled = false;
            this.tsmiWriteRegWithFduty.Enabled = false;
            this.tsbtnReadReg.Enabled = false;
            this.tsbtnWriteReg.Enabled = false;

            this.tsmiPercent.Enabled = false;
            this.tsmiTouch.Enabled = false;
            this.tsbtnPercent.Enabled = false;
            this.tsbtnTouch.Enabled = false;
            this.tsmiPercentOneChannel.Enabled = false;
            this.tsmiMfm.Enabled = false;
            this.tsbtnMfm.Enabled = false;
            this.tsmiGraph.Enabled = false;
            this.tsbtnGraph.Enabled = false;
        }
        #endregion
        #region [Controller] Relay <-> RoboK
        /// <summary>
        /// SerialPort raises this event on a worker thread, so the handler only decodes the bytes
        /// it finds and queues the text; parsing into packets happens elsewhere.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (this.serialPort.BytesToRead > 0)
            {
                int size = this.serialPort.BytesToRead;
                byte[] buffer = new byte[size];
                this.serialPort.Read(buffer, 0, size);
                // Encoding.Default decodes with the system's default encoding, and one event may
                // carry only part of a packet, so each queued string can be a fragment.
                string str = Encoding.Default.GetString(buffer);
                Define.RecvDataQue.Enqueue(str);
            }
        }
        // 패킷전송과 동시에 Log이력을 남긴다
        public bool SendData(string packetStr)
        {
            // A closed port returns false without logging and without ending any running progress.
            if (!this.serialPort.IsOpen)
            {
                return false;
            }


            try
            {
                this.serialPort.Write(packetStr);

                // Packets whose text contains "HR" are still written but are not logged.
                if (!packetStr.Contains("HR"))
                {
                    SystemLog.LOGOUT("[SEND][" + packetStr + "]");
                }
            }
            catch (Exception e)
            {
                // A write exception is logged, then any running progress ends as a failure with
                // the warning dialog shown, since skipWarning is false.
                SystemLog.ERROUT(@"[FormMain][SendData()][Write Data:" + packetStr + "]");
                SystemLog.ERROUT(e.ToString());
                if (this.m_ProgressMode != FormMain.ProgressMode.None)
                {
                    this.EndProgress(FormMain.Result.FAIL, false);
                }
                return false;
            }
            return true;
        }
        #region Send Packet
        /// <summary>
        /// The reply to this request, HwReadRelayStatus, updates the buttons through HWProc, but
        /// only while no progress is running.
        /// </summary>
        private void Send_HWRead()
        {
            string str1 = Packet.GetSendPacketString(Packet.Kinds.HwReadRelayStatus);
            if (!this.SendData(str1))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Hardware status read packet]");
            }
        }


        private void Send_BInfo()
        {
            // The payload is a two-digit hex byte count followed by a fixed list of two-character
            // hex entries.
            string baseHex = "";
            baseHex += "01";
            baseHex += "02";
            baseHex += "03";
            baseHex += "31";
            baseHex += "33";
            baseHex += "34";
            baseHex += "35";
            baseHex += "36";
            baseHex += "37";
            baseHex += "38";
            baseHex += "39";
            baseHex += "3A";
            baseHex += "3B";
            baseHex += "3C";
            baseHex += "3D";
            baseHex += "3E";
            baseHex += "3F";
            baseHex += "40";
            baseHex += "41";
            baseHex += "42";
            baseHex += "43";
            baseHex += "44";
            baseHex += "45";
            baseHex += "46";
            // 24 entries make 48 characters, so 48 / 2 = 24 becomes "18" in two-digit uppercase
            // hex.
            string count = (baseHex.Length / 2).ToString("X2");

            string str1 = Packet.GetSendPacketString(Packet.Kinds.RegReadBaseInfo, count + baseHex);
            if (!this.SendData(str1))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Base Info packet]");
            }

        }
        /// <summary>
        /// This sends the relay state, refreshes the buttons from the current flags, and then
        /// requests a status read whose reply brings the buttons in line with the jig.
        /// </summary>
        private void Send_HWWrite()
        {
            string onoffStr = Define.GV.Relay.GetHWStr();
            string str1 = Packet.GetSendPacketString(Packet.Kinds.HwSetRelayStatus, onoffStr);
            if (!this.SendData(str1))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Hardware Status packet]");
            }
            this.BtnDisplay();
            this.Send_HWRead();
        }
        private void Send_FWInfo()
        {
            string str1 = Packet.GetSendPacketString(Packet.Kinds.HwReadJigFwVer);
            if (!this.SendData(str1))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Firmware Infomation]");
            }
        }
        // Touch
        private void SendCmd_ReadTouch()
        {
            // The start or stop flag comes from tsbtnTouch.Checked, so callers must set that
            // button before calling.
            string str1 = Packet.GetSendPacketString(Packet.Kinds.RegMonTouch, tsbtnTouch.Checked); // 상태를 Touch에 맞게 바꿔줌~!!
            if (!this.SendData(str1))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Touch packet" + (this.tsbtnTouch.Checked == true ? "START" : "END") + "]");
            }
            this.InitTouch();
        }

        // Percent
        private void Send_Percent()
        {
            // The flag comes from tsbtnPercent.Checked; the menu twin is not read here.
            string str1 = Packet.GetSendPacketString(Packet.Kinds.RegMonPercent, tsbtnPercent.Checked);// 상태를 Percent에 맞게 바꿔줌~!!
            if (!this.SendData(str1))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Percent packet" + (this.tsbtnPercent.Checked == true ? "START" : "END") + "]");
            }
            this.InitPercent();
        }

        private void Send_PercentOneChannel()
        {
            // One-channel percent takes its flag from the menu item, since it has no toolbar
            // button.
            string str1 = Packet.GetSendPacketString(Packet.Kinds.RegMonPercentOneCh, tsmiPercentOneChannel.Checked);// 상태를 Percent에 맞게 바꿔줌~!!
            if (!this.SendData(str1))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Percent One Channel packet" + (this.tsmiPercentOneChannel.Checked == true ? "START" : "END") + "]");
            }
            this.InitPercent();
        }

        // MFM
        private void SendCmd_ReadMfm(bool flag)
        {
            // This does nothing when MFM is already in the requested state, so repeated start or
            // stop calls send nothing.
            if (Define.MonMfm == flag)
            {
                return;
            }

            string str1 =
                Packet.GetSendPacketString(
                    Packet.Kinds.RegMonMfm
                ,
                flag
                );

            if (!this.SendData(str1))
            {
                SystemLog.ERROUT("[Packet Send Fail] [MFM packet" + (flag == true ? "START" : "END") + "]");
            }
            else
            {
                // MonMfm changes only after a successful send, so a failed start leaves it false
                // and a later call tries again.
                Define.MonMfm = flag;
            }
        }
        #endregion
        #region [Controller] MFM Send Packet
        /// <summary>
        /// Public entry point for starting MFM monitoring; it goes through the same guard as the
        /// stop path.
        /// </summary>
        public void MFM_Start()
        {
            this.SendCmd_ReadMfm(true);
        }

        /// <summary>
        /// Public entry point for stopping MFM monitoring; it does nothing if MFM is already
        /// inactive.
        /// </summary>
        public void MFM_Stop()
        {
            this.SendCmd_ReadMfm(false);
        }
        #endregion
        // 주기적으로 Hardware 상태를 전송 & 상태 표시 시간 처리
        private void tmrHwStat_Tick(object sender, EventArgs e)
        {
            // The timer is off while the tick runs and back on at the end, so a slow send cannot
            // stack ticks.
            this.tmrHwStat.Enabled = false;
            this.Send_HWRead();
            // m_iStatusLabelDisTime counts ticks left for the status text; for example, 3 clears
            // the label on the third tick, and 0 leaves it as it is.
            if (this.m_iStatusLabelDisTime > 0)
            {
                if (--this.m_iStatusLabelDisTime == 0)
                {
                    this.StatusLabel.Text = "";
                }
            }
            this.tmrHwStat.Enabled = true;
        }


        // 주기적인 패킷처리, 패킷처리 및 진행바 처리
        private void tmrPacketProc_Tick(object sender, EventArgs e)
        {
            // Same pattern as the status timer. The order is: drain the port (on Mono), handle
            // parsed packets, redraw monitor data, close MFM if the relay is off, then check the
            // progress timeout.
            this.tmrPacketProc.Enabled = false;
            {
                // Mono's SerialPort never raises DataReceived, so there the port is drained here.
                if (Type.GetType("Mono.Runtime") != null) this.serialPort_DataReceived(this.serialPort, null);
                this.PacketProcess();
                this.DisplayTouchPercent();

                // With the relay flag off, an active MFM window is closed on every tick.
                if (m_bRelayOnFlag == false)
                {
                    if (Define.MonMfm)
                    {
                        this.m_FormMfm.Close();
                    }
                }

                if (this.m_ProgressMode != FormMain.ProgressMode.None)
                {
                    // The counter grows only while a progress runs, and EndProgress resets it;
                    // with a limit of N, the failure fires on tick N+1 after StartProgress.
                    if (++this.m_iProgessCnt > PROGRESS_DLY_CNT)
                    {
                        this.EndProgress(FormMain.Result.FAIL, false);
                    }
                }
            }
            this.tmrPacketProc.Enabled = true;
        }

        /// <summary>
        /// Drains every queued packet on each tick; kinds without a case are dequeued and dropped.
        /// </summary>
        private void PacketProcess()
        {
            string str = "";
            while (Define.RpkQue.Count > 0)
            {
                Packet rp = Define.RpkQue.Dequeue();
                switch (rp.Kind)
                {
                    //-----------레지스터 읽기 패킷---------------------
                    case Packet.Kinds.RegRead:
                        // A full-read reply refreshes the grid, closes the progress, and then
                        // updates the bit boxes and base info from the new values.
                        this.DisplayRegister();
                        this.EndProgress(FormMain.Result.SUCC);
                        this.SetBitsChecked();
                        this.m_autoSelectEn = true;
                        this.SetBaseInfo();
                        break;
                    //-----------레지스터 쓰기 패킷---------------------
                    case Packet.Kinds.RegWrite:
                        // "S" marks success. On failure, the progress ends without its own
                        // warning, since the message box below gives the detail.
                        if (rp.Succ == "S")
                        {
                            this.DisplayRegister();
                            this.EndProgress(FormMain.Result.SUCC);
                        }
                        else
                        {
                            this.EndProgress(FormMain.Result.FAIL, true);
                            this.Send_BInfo();
                            // VerifyResult holds the address, the written value and the read-back
                            // value, in that order, as the message format shows; the failing
                            // register is selected in the grid.
                            this.SelectRegister(rp.VerifyResult[0]);
                            str = string.Format
                                (
                                "Verify failed at address 0x{0}."
                                +"\n\n"
                                + "Write Value : 0x{1}" 
                                +"\n"
                                + "Read Value : 0x{2} ",
                                rp.VerifyResult[0], rp.VerifyResult[1], rp.VerifyResult[2]
                                );
                            MessageBox.Show(str, "Write Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        m_autoSelectEn = true;
                        break;
                    //-----------베이스 인포만 읽기 패킷---------------------
                    case Packet.Kinds.RegReadBaseInfo:
                        // This is the only place in this code that sets m_bRelayOnFlag to true.
                        this.BaseInfoProc(rp);
                        m_bRelayOnFlag = true;
                        break;
                    //-----------SW Reset---------------------
                    case Packet.Kinds.RegSwReset:
                        this.EndProgress(FormMain.Result.SUCC);
                        break;
                    //-----------Hardware 상태 패킷---------------------
                    case Packet.Kinds.HwReadRelayStatus:
                        // Status replies are ignored during a progress, so HWProc does not refresh
                        // buttons in the middle of an operation.
                        if (this.m_ProgressMode == FormMain.ProgressMode.None)
                        {
                            this.HWProc();
                        }
                        break;
                    //-----------Firmware 버전 패킷---------------------
                    case Packet.Kinds.HwReadJigFwVer:
                        {
                            // The version text reads as [target : version : date], taken from the
                            // reply's fields.
                            string FW_Ver_str = string.Format("[{0} : {1} : {2}]",
                                rp.FWTargetIC, rp.FWVersion, rp.FWMakeDate);

                            this.SetStatusLabel(FW_Ver_str, false);
                        }
                        break;
                    case Packet.Kinds.HwReadJigLibVer:
                        {
                            str = string.Format("JIG Lib. Ver. : {0}", rp.JigLibVer);

                            this.SetStatusLabel(str, false);
                        }
                        break;
                    //-----------Single Read---------------------
                    case Packet.Kinds.RegSingleRead:
                        {
                            this.DisplayRegister();
                            // The single-register value cell is set directly from SingleByteVal
                            // after the full grid refresh.
                            this.dgvSingleRegister[1, 0].Value = Define.RegControl.SingleByteVal;
                            this.EndProgress(FormMain.Result.SUCC);
                            this.SetStatusLabel("Reading single register done.", false);
                            this.SetBitsChecked();
                            this.SetBaseInfo();
                            this.m_autoSelectEn = true;
                        }
                        break;
                    //-----------Single Write---------------------
                    case Packet.Kinds.RegSingleWrite:
                        {
                            this.EndProgress(FormMain.Result.SUCC);
                            this.SetStatusLabel("Writing single register done.", false);
                        }
                        break;
                }
            }
        }

        // 레지스터 읽기, 쓰기, 수정, 초기화 완료되었을 때
        private void EndProgress(FormMain.Result rs, bool skipWarning = false)
        {
            // With no progress running this returns at once, so a timeout after a reply, or a
            // second reply, changes nothing.
            if (this.m_ProgressMode == FormMain.ProgressMode.None)
            {
                return;
            }

            if (rs == FormMain.Result.SUCC)
            {
                // C_PM_NAME is indexed by the ProgressMode value, so I2CWrite uses entry 3, and
                // the array needs an entry for every mode.
                this.SetStatusLabel(C_PM_NAME[(int)this.m_ProgressMode] + " Success.", false);
                this.m_FormProgress.Close();
            }
            else if (rs == FormMain.Result.FAIL)
            {
                this.SetStatusLabel(C_PM_NAME[(int)this.m_ProgressMode] + " Fail !!", true);
                this.m_FormProgress.Close();

                if (!skipWarning)
                {
                    // The warning form is centred on the main form; for example, a form at (100,
                    // 50) sized 800 by 600 gives (500, 350).
                    this.m_FormProgress = new FormProgress(
                        this.Location.X + this.Width / 2, this.Location.Y + this.Height / 2,
                        C_PM_NAME[(int)this.m_ProgressMode]
                        );

                    this.m_FormProgress.SetFail();
                    this.m_FormProgress.ShowDialog(this);
                }
            }
            // Reset runs for every result, including NONE, which skips both branches and leaves
            // the progress form open.
            this.m_ProgressMode = FormMain.ProgressMode.None;
            this.m_iProgessCnt = 0;
            // The status timer is re-enabled and the buttons refreshed whatever the outcome.
            this.tmrHwStat.Enabled = true;
            this.BtnDisplay();
        }
        #region [Display] DataGrid
        // dgvRegister Display Update

        private void DisplayRegister()
        {
            // The grid holds address and value column pairs; after REG_DGV_ROW_CNT rows the walk
            // moves two columns right. For example, with 16 rows, the seventeenth register lands
            // at column 2, row 0.
            int col_index = 0;		// index for Data Coumn
            int row_index = 0;		// index for Row

            DataGridView dgv = this.dgvRegister;
            int regCnt = Define.RegControl.GetRegCnt(Define.LoginId == Define.LoginIds.Admin);
            for (int i = 0; i < regCnt; i++)
            {
                // The walk stops at the first empty address cell, even if regCnt has not been
                // reached.
                if (dgv.Rows[row_index].Cells[col_index].Value == null ||
                        dgv.Rows[row_index].Cells[col_index].Value.ToString() == "")
                {
                    break;
                }

                // The value shown is looked up by the address text in the cell, so the cell text
                // must match the Registers key.
                dgv.Rows[row_index].Cells[col_index + 1].Value =
                    Define.RegControl.Registers[(string)dgv.Rows[row_index].Cells[col_index].Value].Value;
                if (++row_index == REG_DGV_ROW_CNT)
                {
                    col_index += 2;
                    row_index = 0;
                }
            }
            //single regist table
            if (this.dgvSingleRegister[0, 0].Value != null
                && this.dgvSingleRegister[0, 0].Value.ToString() != "")
            {//can find object.
                // The single-register row is updated only when its address names a known register.
                if (Define.RegControl.HasRegister(this.dgvSingleRegister[0, 0].Value.ToString()) == true)
                {
                    this.dgvSingleRegister[1, 0].Value = Define.RegControl.Registers[this.dgvSingleRegister[0, 0].Value.ToString()].Value;
                }
            }

            DisplayRegHexToSelection();
        }

        /// <summary>
        /// Same column-pair walk as DisplayRegister, but it wraps at dgv.Rows.Count and stops at
        /// the first cell whose text equals addr exactly.
        /// </summary>
        private void SelectRegister(string addr)
        {
            int col_index = 0;
            int row_index = 0;
            DataGridView dgv = this.dgvRegister;

            int regCnt = Define.RegControl.GetRegCnt(Define.LoginId == Define.LoginIds.Admin);
            for (int i = 0; i < regCnt; i++)
            {
                if (dgv[col_index, row_index].Value == null || dgv[col_index, row_index].Value.ToString() == "")
                {
                    break;
                }

                if (dgv[col_index, row_index].Value.ToString() == addr)
                {
                    dgv[col_index, row_index].Selected = true;
                    // ChkBoxToRegister writes the bit boxes to the current cell, so the register is
                    // made current too (Mono has none until the grid is shown or clicked).
                    dgv.CurrentCell = dgv[col_index, row_index];
                    break;
                }

                if (++row_index == dgv.Rows.Count)
                {
                    col_index += 2;
                    row_index = 0;
                }
            }
        }
        #endregion
        // 하드웨어 상태 확인
        private void HWProc()
        {
            // The relay flags from the jig are copied to both menu and toolbar twins, so the UI
            // shows the jig's state rather than the user's last click.
            this.tsmiVdd.Checked = Define.GV.Relay.HW5V;
            this.tsmiI2c.Checked = Define.GV.Relay.HWI2C;
            this.tsbtnVdd.Checked = Define.GV.Relay.HW5V;
            this.tsbtnI2c.Checked = Define.GV.Relay.HWI2C;
            // This can only clear the relay flag; setting it again needs a base-info reply.
            if (!tsbtnVdd.Checked || !tsbtnI2c.Checked)
            {
                this.m_bRelayOnFlag = false;
            }
            this.BtnDisplay();
        }
        #endregion
        #endregion

        #region Enums
        /// <summary>
        /// The values index C_PM_NAME, and None, the value 0, means no operation is running.
        /// </summary>
        private enum ProgressMode
        {
            None = 0x00,
            ICReset,
            I2CRead,
            I2CWrite
        }
        /// <summary>
        /// NONE is neither success nor failure: EndProgress called with it only resets the state,
        /// without changing the status label or closing the progress form.
        /// </summary>
        private enum Result
        {
            NONE = 0x00,
            SUCC,
            FAIL
        }
        #endregion
    }
}
