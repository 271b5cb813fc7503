/*
 * Keeps the latest monitoring readings for channel 0 (labelled DM) and for each numbered channel:
 * touch state, an averaged percent value and per-MFM sense and reference pairs. MonitorData owns
 * one ChannelData per channel and routes decoded packet fields to it by channel index. ChannelData
 * turns 24-bit signed hex samples into averaged percent values, and MfmData unpacks four-byte hex
 * words. MonitorData's constructor also builds the column headers of the shared touch and percent
 * logs and of one MFM log per channel. SetMfmData writes an MFM log row when a channel's last MFM
 * arrives.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Function = ADLib.Function;
using SystemLog = ADLib.SystemLog;
using MonitoringLog = ADLib.MonitoringLog;
using Class.Data;

namespace UnitedUI
{
    class ChannelData
    {
        /// <summary>
        /// Scale from raw counts to the displayed percent: result = sum / sample count /
        /// Define.SenseLoop * 0.1.
        /// </summary>
        public const double C_BIT_UNIT_VAL = 0.1;

        private int m_iChannel;
        /// <summary>
        /// Samples summed since the last average. Average, AverageOver, ClearPercent and ClearMfm
        /// reset it to zero.
        /// </summary>
        private int m_iDCnt;
        private double m_dSumPercent;
        private double m_dAvgPercent;
        private bool m_bTouch;
        private double m_refPercent;
        public double RefPercent
        {
            get { return m_refPercent; }
            set { m_refPercent = value; }
        }

        public string PercentStr
        {
            get { return m_dAvgPercent.ToString("F3"); }
        }

        public double DAvgPercent
        {
            get { return m_dAvgPercent; }
            set { m_dAvgPercent = value; }
        }

        public bool Touch
        {
            get { return m_bTouch; }
            set { m_bTouch = value; }
        }

        private List<MfmData> m_MfmData = new List<MfmData>();

        public List<MfmData> MFMData
        {
            get { return m_MfmData; }
        }

        /// <summary>
        /// Creates one MfmData per Define.MonitoringMfm entry. On channel 0 each entry gets DMFlag,
        /// so MfmData.Set leaves fReference alone and GetMfmDataString prints the raw Reference
        /// instead.
        /// </summary>
        public ChannelData(int ch)
        {
            m_iChannel = ch;
            Clear();
            for (int i = 0; i < (int)Define.MonitoringMfm.Count; i++)
            {
                m_MfmData.Add(new MfmData());
                if (m_iChannel == 0)
                {
                    m_MfmData[i].DMFlag = true;
                }
            }
        }
        public void Clear()
        {
            ClearPercent();
            ClearTouch();
        }

        public void ClearTouch()
        {
            m_bTouch = false;
        }

        public void ClearPercent()
        {
            m_iDCnt = 0;
            m_dSumPercent = 0;

            m_dAvgPercent = 0;
        }

        /// <summary>
        /// Unlike Clear, this leaves Touch alone and resets each MfmData. DMFlag has to be set
        /// again for channel 0 because MfmData.Clear drops it.
        /// </summary>
        public void ClearMfm()
        {
            m_iDCnt = 0;
            m_dSumPercent = 0;

            m_dAvgPercent = 0;

            for (int i = 0; i < (int)Define.MonitoringMfm.Count; i++)
            {
                m_MfmData[i].Clear();
                if (m_iChannel == 0)
                {
                    m_MfmData[i].DMFlag = true;
                }
            }
        }

        public void SetPercent(string Val)
        {
            // A filtered sample is logged and skipped without counting toward the average.
            if (CheckByteFF(Val))
            {
                String strMsg;
                strMsg = "[CH:" + m_iChannel.ToString("D2") + "][DATA DEL][" + Val + "]";
                SystemLog.DBGOUT(strMsg);
                return;
            }

            double dVal = Convert.ToInt32(Val, 16);

            // Reads the 24-bit value as two's complement, so values from 0x800000 up wrap
            // negative. For example, "FFFFFE" becomes 16777214 - 16777216 = -2.
            if (dVal >= Math.Pow(2, 23))
            {
                dVal = -(Math.Pow(2, 24) - dVal);
            }

            m_dSumPercent += dVal;
            m_iDCnt++;

            // Every Define.AverageCnt accepted samples produce one new m_dAvgPercent, and the
            // previous average stays visible between those points. A count already above
            // AverageCnt is averaged by its real count instead.
            if (m_iDCnt == Define.AverageCnt)
            {
                Average();
            }
            else if (m_iDCnt > Define.AverageCnt)
            {
                AverageOver();
            }

        }

        /// <summary>
        /// Single-sample path: the one value is scaled straight into m_dAvgPercent, with no
        /// accumulation, and the running sum and count are not touched.
        /// </summary>
        public void SetPercentOneChannel(string Val)
        {
            double dVal = Convert.ToInt32(Val, 16);

            if (CheckByteFF(Val))
            {
                String strMsg;
                strMsg = "[CH:" + m_iChannel.ToString("D2") + "][DATA DEL][" + Val + "]";
                SystemLog.DBGOUT(strMsg);
                return;
            }

            if (dVal >= Math.Pow(2, 23))
            {
                dVal = -(Math.Pow(2, 24) - dVal);
            }

            dVal /= Define.SenseLoop;

            m_dAvgPercent = dVal * C_BIT_UNIT_VAL;
        }

        /// <summary>
        /// Example with AverageCnt 4, SenseLoop 2 and a sum of 80: 80 / 4 / 2 * 0.1 = 1.0. Sum and
        /// count then reset, so the next window starts fresh.
        /// </summary>
        private void Average()
        {
            double Val;

            Val = m_dSumPercent;
            Val /= Define.AverageCnt;
            Val /= Define.SenseLoop;
            Val *= C_BIT_UNIT_VAL;

            m_dAvgPercent = Val;

            m_iDCnt = 0;
            m_dSumPercent = 0;
        }

        private void AverageOver()
        {
            double Val;

            Val = m_dSumPercent;
            Val /= m_iDCnt;
            Val /= Define.SenseLoop;
            Val *= C_BIT_UNIT_VAL;

            m_dAvgPercent = Val;

            m_iDCnt = 0;
            m_dSumPercent = 0;
        }

        /// <summary>
        /// Returns true, meaning drop the sample, only when Define.PercentFilter is on and one of
        /// the three two-digit bytes is FF. "0000FF" is exempt, as is anything starting FFFFF or
        /// FFFFE, which as 24-bit values are -32 to -1. So "12FF34" is dropped and "FFFFF3" (-13)
        /// is kept. Val needs at least six characters or Substring throws.
        /// </summary>
        private bool CheckByteFF(string Val)
        {
            if (!Define.PercentFilter)
            {
                return false;
            }
            if (Val == "0000FF")
            {
                return false;
            }
            if (Val.Substring(0, 5) == "FFFFF" || Val.Substring(0, 5) == "FFFFE")
            {
                return false;
            }

            for (int i = 0; i < 6; i += 2)
            {
                if (Val.Substring(i, 2) == "FF")
                {
                    return true;
                }
            }

            return false;
        }

        public void SetMfm(int mfm, string val)
        {
            m_MfmData[mfm].Set(val);
        }

        public string GetMfmDataString()
        {
            String data = "";
            // Admins get 13 MFM columns (indices 0 to 12) and other logins only MFM 0; the
            // MonitorData constructor uses the same check, so header and row columns line up. All
            // sense values come first, then all references: raw integers on channel 0,
            // three-decimal scaled values elsewhere.
            int mfmCount = (Define.LoginId == Define.LoginIds.Admin) ? 12 : 0;

            for (int mfm = 0; mfm <= mfmCount; mfm++)
            {
                data += String.Format(" {0}", m_MfmData[mfm].Sense);
            }
            for (int mfm = 0; mfm <= mfmCount; mfm++)
            {
                if (m_iChannel == 0)
                    data += String.Format(" {0}", m_MfmData[mfm].Reference);
                else
                    data += String.Format(" {0:F3}", m_MfmData[mfm].fReference);
            }
            return data;
        }
    }

    class MfmData
    {
        /// <summary>
        /// One raw reference count equals 0.025 in fReference.
        /// </summary>
        public const float REF_PER_UNIT = 0.025f;

        private bool m_bDMFlag;
        public bool DMFlag
        {
            get { return m_bDMFlag; }
            set { m_bDMFlag = value; }
        }

        int m_iSense;
        public int Sense
        {
            get { return m_iSense; }
        }

        int m_iReference;
        public int Reference
        {
            get { return m_iReference; }
        }
        float m_fReference;
        public float fReference
        {
            get { return m_fReference; }
        }


        public MfmData()
        {
            Clear();
        }

        public MfmData(MfmData md)
        {
            Set(md);
        }

        public void Clear()
        {
            m_bDMFlag = false;
            m_iSense = 0;
            m_iReference = 0;
            m_fReference = 0;
        }

        public void Set(MfmData md)
        {
            m_bDMFlag = md.m_bDMFlag;
            m_iSense = md.m_iSense;
            m_iReference = md.m_iReference;
            m_fReference = md.m_fReference;
        }

        /// <summary>
        /// Expects at least eight hex characters, read as bytes b0 to b3. Sense is the low 6 bits
        /// of b1 followed by b2 (0 to 16383). Reference is b3 &lt;&lt; 10 plus b0 &lt;&lt; 2 plus
        /// the top two bits of b1, folded to signed 16 bits. Example "01400005": b0=1, b1=0x40,
        /// b2=0, b3=5 gives Sense 0, Reference 5120 + 4 + 1 = 5125 and fReference 128.125. If the
        /// byte loop fails, the error is logged and all values stay unchanged.
        /// </summary>
        public void Set(string data)
        {
            try
            {
                int[] iArr = new int[4];

                for (int i = 0; i < 4; i++)
                {
                    iArr[i] = Convert.ToInt16(data.Substring(i * 2, 2), 16);
                }

                m_iSense = ((iArr[1] & 0x3F) << 8) + iArr[2];

                m_iReference = (iArr[3] << 10) + (iArr[0] << 2) + ((iArr[1] & 0xC0) >> 6);
                if (m_iReference >= 32768) m_iReference -= 65536;

                // DM entries keep their previous fReference, which is zero after Clear.
                if (!m_bDMFlag)
                {
                    m_fReference = m_iReference * REF_PER_UNIT;
                }
            }
            catch (Exception ex)
            {
                SystemLog.ERROUT(ex.Message);
                SystemLog.ERROUT(ex.StackTrace);
            }
        }
    }

    class MonitorData
    {
        public bool[] ChannelEnable
        {
            get { return m_baChEnable; }
        }


        /// <summary>
        /// Index 0 is channel 0 (DM) and indices 1 to Count are the numbered channels, which is why
        /// every array and loop here is sized Count + 1.
        /// </summary>
        private bool[] m_baChEnable = new bool[(int)Define.MonitoringChannel.Count + 1];

        private List<ChannelData> m_chData = new List<ChannelData>();
        private MonitoringLog[] m_mfmLog = new MonitoringLog[(int)Define.MonitoringChannel.Count + 1];


        /// <summary>
        /// Appends to the headers of Define.TouchLog and Define.PercentLog, so each construction
        /// adds another set of channel columns to those shared logs. The number of MFM header
        /// columns depends on Define.LoginId at construction time.
        /// </summary>
        public MonitorData()
        {
            Define.TouchLog.Path = Application.StartupPath + "\\log\\";
            Define.TouchLog.PrefixFileName = "touch_output";

            Define.PercentLog.PrefixFileName = "percent";
            Define.PercentLog.Path = Application.StartupPath + "\\log\\";

            for (int i = 0; i < (int)Define.MonitoringChannel.Count + 1; i++)
            {
                m_chData.Add(new ChannelData(i));

                m_baChEnable[i] = true;

                m_mfmLog[i] = new MonitoringLog();
                m_mfmLog[i].Path = Application.StartupPath + "\\log\\mfm\\";

                if (i == 0)
                {
                    Define.TouchLog.HeaderText += " CH_DM(%)";
                    Define.PercentLog.HeaderText += " CH_DM(%)";

                    m_mfmLog[i].PrefixFileName = String.Format("MFM_DATA_CH_DM", i.ToString());
                }
                else
                {
                    Define.TouchLog.HeaderText += string.Format(" CH_{0}", i);
                    Define.PercentLog.HeaderText += string.Format(" CH_{0}", i);

                    m_mfmLog[i].PrefixFileName = String.Format("MFM_DATA_CH_{0}", i.ToString());
                }

                int mfmCount = (Define.LoginId == Define.LoginIds.Admin) ? 12 : 0;

                for (int mfm = 0; mfm <= mfmCount; mfm++)
                {
                    m_mfmLog[i].HeaderText += String.Format(" SEN_MFM{0}", mfm);
                }

                for (int mfm = 0; mfm <= mfmCount; mfm++)
                {
                    m_mfmLog[i].HeaderText += String.Format(" REF_MFM{0}", mfm);
                }

            }
        }

        /// <summary>
        /// Channel enables other than channel 0 keep their previous values.
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < (int)Define.MonitoringChannel.Count + 1; i++)
            {
                m_chData[i].Clear();
            }

            m_baChEnable[0] = true;
        }

        public void ClearTouch()
        {
            for (int i = 0; i < (int)Define.MonitoringChannel.Count + 1; i++)
            {
                m_chData[i].ClearTouch();
            }
        }

        public void ClearPercent()
        {
            for (int i = 0; i < (int)Define.MonitoringChannel.Count + 1; i++)
            {
                m_chData[i].ClearPercent();
            }
        }

        public void SetPercent(Packet rp)
        {
            // A packet whose channel does not map to a valid index is ignored.
            int iCh = GetChannel(rp.Channel);

            if (iCh == -1)
            {
                return;
            }

            m_chData[iCh].SetPercent(rp.Percent);
        }

        public void SetPercentOneChannel(Packet rp)
        {
            int iCh = GetChannel(rp.Channel);

            if (iCh == -1)
            {
                return;
            }

            m_chData[iCh].SetPercentOneChannel(rp.Percent);
        }

        public ChannelData GetData(int channel)
        {
            return m_chData[channel];
        }


        /// <summary>
        /// Channel 0 has no touch bit; numbered channel ch reads element ch - 1 of the decoded bit
        /// array. If the hex fails to parse, the error is logged and earlier touch states stay in
        /// place.
        /// </summary>
        public void SetTouch(string touchStr)
        {
            try
            {
                bool[] bTouch = new bool[(int)Define.MonitoringChannel.Count];

                Function.IntToBinArr(Convert.ToInt32(touchStr, 16), bTouch);

                for (int channel = (int)Define.MonitoringChannel.Ch01; channel <= (int)Define.MonitoringChannel.Count; channel++)
                {
                    m_chData[channel].Touch = bTouch[channel - 1];
                }
            }
            catch (Exception ex)
            {
                ADLib.SystemLog.ERROUT(ex.Message);
                ADLib.SystemLog.ERROUT(ex.StackTrace);
            }
        }

        /// <summary>
        /// Decoded element i enables channel i + 1, and channel 0 is forced on afterwards whatever
        /// the value says.
        /// </summary>
        public void SetChEnable(string Val)
        {
            try
            {
                bool[] baEnable = new bool[(int)Define.MonitoringChannel.Count];

                Function.IntToBinArr(Convert.ToInt32(Val, 16), baEnable);

                for (int i = 0; i < baEnable.Length; i++)
                {
                    m_baChEnable[i + 1] = baEnable[i];
                }

                m_baChEnable[0] = true;

            }
            catch (Exception ex)
            {
                ADLib.SystemLog.ERROUT(ex.Message);
                ADLib.SystemLog.ERROUT(ex.StackTrace);
            }
        }

        /// <summary>
        /// Only the low five bits of the hex field count, and one is then subtracted, so raw 1 maps
        /// to channel 0 (DM) and raw 2 to channel 1. For example, "21" gives 0x21 &amp; 0x1F = 1,
        /// which is index 0. An unparsable string leaves 0, becomes -1 and is rejected, as is any
        /// index above Define.MonitoringChannel.Count.
        /// </summary>
        private int GetChannel(string chStr)
        {
            int iChannel = 0;

            try
            {
                iChannel = Convert.ToInt32(chStr, 16) & 0x1F;
            }
            catch (Exception ex)
            {
                ADLib.SystemLog.ERROUT(ex.Message);
                ADLib.SystemLog.ERROUT(ex.StackTrace);
            }
            iChannel--;

            if (iChannel < 0 || iChannel > (int)Define.MonitoringChannel.Count)
            {
                return -1;
            }

            return iChannel;
        }

        /// <summary>
        /// Writes an MFM log row only when the MFM with the last index arrives. The row holds
        /// whatever values the channel's other MFMs have at that moment.
        /// </summary>
        public void SetMfmData(int ch, int mfm, string Val)
        {
            m_chData[ch].SetMfm(mfm, Val);
            if (Define.GV.gMonLogEnabled)
            {
                if (mfm == (int)Define.MonitoringMfm.Count - 1)
                {
                    m_mfmLog[ch].Print(m_chData[ch].GetMfmDataString());
                }
            }
        }
    }
}
