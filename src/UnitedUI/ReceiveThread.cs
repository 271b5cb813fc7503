/*
 * Runs a polling loop that drains Define.RecvDataQue into a text buffer, cuts it into packets
 * framed by '$' and '#', and dispatches each decoded Packet. Touch and percent packets update
 * Define.MonData, and chip ID packets update Define.ChipId. Every valid packet except touch and
 * multi-channel percent is also queued on Define.RpkQue. When monitor logging is on, each touch
 * packet also writes log rows through DoLog.
 */
using System;
using System.Windows.Forms;

using Function = ADLib.Function;
using SystemLog = ADLib.SystemLog;
using MonitoringLog = ADLib.MonitoringLog;

namespace UnitedUI
{
    class ReceiveThread
    {
        /// <summary>
        /// Volatile so that a Stop call from another thread is seen by the loop in DoWork.
        /// </summary>
        private volatile bool m_bStop = false;

        public void Stop()
        {
            m_bStop = true;
        }

        /// <summary>
        /// Holds unparsed received text across iterations, so a packet split over several queue
        /// entries is joined before parsing.
        /// </summary>
        private volatile string m_sRData = "";

        public void DoWork()
        {
            try
            {

                while (!m_bStop)
                {
                    //
                    // No Data -> Wait...
                    //
                    if (Define.RecvDataQue.Count == 0)
                    {
                        // Sleeps 1 ms while the queue is empty rather than spinning.
                        System.Threading.Thread.Sleep(1);
                        continue;
                    }

                    //
                    // Recv Data -> Add String
                    //
                    m_sRData += Define.RecvDataQue.Dequeue();

                    int iHeadIndex, iTailIndex;
                    //
                    // Break Flg Check
                    //
                    while (m_sRData.Length > 0)
                    {
                        //
                        // Check Head, Tail
                        //
                        iHeadIndex = m_sRData.IndexOf('$');
                        // Anything before the first '$' is dropped as noise; with no '$' at all,
                        // everything is.
                        if (iHeadIndex == -1)
                        {
                            m_sRData = "";
                            break;
                        }
                        if (iHeadIndex > 0)
                        {
                            //
                            // Delete Front Data
                            //
                            m_sRData = m_sRData.Substring(iHeadIndex);
                            iHeadIndex = 0;
                        }

                        iTailIndex = m_sRData.IndexOf('#');
                        // No '#' yet: the partial packet stays in the buffer until more data
                        // arrives.
                        if (iTailIndex == -1)
                        {
                            break;
                        }

                        //
                        // Process Packet String
                        //
                        string strPacket = m_sRData.Substring(iHeadIndex, iTailIndex + 1);

                        //
                        // Find Packet Head
                        //
                        int pIndex = strPacket.LastIndexOf('$');
                        // If another '$' occurs before the '#', only the text from the last '$' is
                        // parsed. For example, "$AB$CD#" yields "$CD#".
                        if (pIndex != 0)
                        {
                            //
                            // Delete Front Data
                            //
                            strPacket = strPacket.Substring(pIndex);
                        }

                        Packet rp = new Packet(strPacket);

                        // Relay status packets are left out of the debug log.
                        if (rp.Kind != Packet.Kinds.HwReadRelayStatus)
                        {
                            SystemLog.DBGOUT("[RECV][" + strPacket + "]");
                        }

                        if (rp.IsPacket)
                        {
                            try
                            {
                                switch (rp.Kind)
                                {
                                    case Packet.Kinds.RegMonTouch:
                                        Define.MonData.SetTouch(rp.Touch);

                                        if (Define.GV.gMonLogEnabled)
                                        {
                                            DoLog();
                                        }
                                        break;
                                    case Packet.Kinds.RegMonPercent:
                                        Define.MonData.SetPercent(rp);
                                        break;
                                    case Packet.Kinds.RegMonPercentOneCh:
                                        Define.MonData.SetPercentOneChannel(rp);
                                        break;
                                    case Packet.Kinds.RegReadChipId:
                                    case Packet.Kinds.RegWriteChipId:
                                        Define.ChipId = rp.ChipID;
                                        break;
                                }

                                // RegMonPercentOneCh and chip ID packets are applied above and
                                // also queued here.
                                if ((rp.Kind != Packet.Kinds.RegMonTouch)
                                    && (rp.Kind != Packet.Kinds.RegMonPercent)
                                    )
                                {
                                    Define.RpkQue.Enqueue(rp);
                                }
                            }
                            catch (Exception e)
                            {
                                // A failure is logged for this packet only, and the loop goes on
                                // with the rest of the buffer.
                                SystemLog.ExceptionLog(e);
                            }
                        }
                        else
                        {
                            SystemLog.ERROUT("[RECV][ERROR PACKET][" + strPacket + "]");
                        }

                        // Drops everything through the '#', invalid packets included, so the
                        // buffer always moves forward.
                        m_sRData = m_sRData.Substring(iTailIndex + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception that reaches here ends DoWork, and reception stops with it.
                SystemLog.ERROUT("=========================== Receive Thread Error =============================");
                SystemLog.ERROUT(ex.Message);
                SystemLog.ERROUT(ex.StackTrace);
            }
        }

        private void DoLog()
        {
            // Builds one space-separated column per channel, starting with channel 0. For example,
            // " 1 0 0" means three channels with only channel 0 touched. Percent columns use
            // PercentStr's three decimals, and display modes other than ALL and TOUCHONLY write
            // nothing.
            String strTouch = "";
            String strPercent = "";
            for (int ch = 0; ch < (int)Define.MonitoringChannel.Count + 1; ch++)
            {
                ChannelData chData = Define.MonData.GetData(ch);
                if (Define.MdDisplay == Define.MonDataDisplayTypes.ALL)
                {
                    if (Define.GV.gMonLogEnabled)
                    {
                        strTouch += chData.Touch ? " 1" : " 0";
                        strPercent += " " + chData.PercentStr;
                    }
                }
                else if (Define.MdDisplay == Define.MonDataDisplayTypes.TOUCHONLY)
                {
                    strTouch += chData.Touch ? " 1" : " 0";
                }
            }

            if (Define.MdDisplay == Define.MonDataDisplayTypes.ALL)
            {
                Define.TouchLog.Print(strTouch);
                Define.PercentLog.Print(strPercent);
            }
            else if (Define.MdDisplay == Define.MonDataDisplayTypes.TOUCHONLY)
            {
                Define.TouchLog.Print(strTouch);
            }
        }
    }
}
