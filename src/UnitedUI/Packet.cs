/*
 * Parses framed text replies from a test jig into typed fields, and builds outgoing command frames
 * in the same format. A frame is one leading character, a two-letter header, a payload and one
 * trailing character. On receipt, the header picks a Kinds value, then SetPacket cuts the payload
 * into fixed-width fields for that kind. Several kinds also push their results into shared state
 * under Define (monitor data, register control, relay status) or into form display delegates when
 * those form references are set, so building a Packet has effects beyond the object itself.
 * GetSendPacketString goes the other way, turning a Kinds value and an optional argument into "@"
 * + header + payload + "#".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnitedUI
{
    class Packet
    {
        /// <summary>
        /// True once the header matched a known kind and payload parsing did not throw; IsPacket
        /// exposes it so callers can drop unrecognised or malformed frames.
        /// </summary>
        private bool m_bPKData = false;
        private string m_sRecv;
        private Kinds m_PKKind;
        private string m_sHead;
        /// <summary>
        /// Payload between the header and the final character of the frame.
        /// </summary>
        private string m_sData;
        private string m_sTouch;
        private string m_sChStr;
        private string m_sPercent;
        /// <summary>
        /// Register count from a read reply; -1 marks a failed read.
        /// </summary>
        private int m_iRCnt;
        private string m_sRegData;
        private string m_sChipID;
        /// <summary>
        /// Zero-based MFM index: the payload's first hex byte minus one.
        /// </summary>
        private int m_iMfmNo;
        /// <summary>
        /// m_sSucc is "S" or "F" for reads and single reads, or the first payload character of a
        /// write reply.
        /// </summary>
        private string m_sSucc, m_relayStat;
        private bool m_b12V, m_b5V, m_bI2C, m_bReset;
        private string m_sFWVer, m_sMakeDate, m_sFWTargetIC;
        private string m_jigLibVer;
        private ushort m_jigI2cSpeed;
        private ushort m_monInterval;

        public string JigLibVer { get { return m_jigLibVer; } set { m_jigLibVer = value; } }
        /// <summary>
        /// Twenty-one 8-character fields from the last MFM monitor frame, in payload order.
        /// </summary>
        string[] m_asMfmData = new string[21];
        /// <summary>
        /// Three 2-character verify fields from a RegWrite reply, taken from payload offsets 1, 3
        /// and 5.
        /// </summary>
        public string[] VerifyResult { get; } = new string[3];


        public bool IsPacket { get { return m_bPKData; } }
        public Kinds Kind { get { return m_PKKind; } }
        public string Channel { get { return m_sChStr; } }
        public string Percent { get { return m_sPercent; } }
        public int RCount { get { return m_iRCnt; } }
        public string RegData { get { return m_sRegData; } }
        public string ChipID { get { return m_sChipID; } }
        public string Succ { get { return m_sSucc; } }
        public string Touch { get { return m_sTouch; } }
        public string FWVersion { get { return m_sFWVer; } }
        public string FWMakeDate { get { return m_sMakeDate; } }
        public string FWTargetIC { get { return m_sFWTargetIC; } }

        /// <summary>
        /// Enum ordinals double as positions into m_dicPacket when sending, so inserting or
        /// reordering members changes which header each kind sends.
        /// </summary>
        public enum Kinds
        {
            None = -1,
            // Register monitor
            RegMonTouch = 0,
            RegMonPercent,
            RegMonPercentOneCh,
            RegMonMfm,
            // Register R/W
            RegRead,
            RegWrite,
            RegReadChipId,
            RegWriteChipId,
            RegReadBaseInfo,
            RegSwReset,
            RegSingleRead,
            RegSingleWrite,
            // Monitoring
            MonReadMonInterval,
            MonSetMonInterval,
            // Hardware
            HwReadRelayStatus,
            HwSetRelayStatus,
            HwReadJigFwVer,
            HwReadJigLibVer,
            HwReadJigI2cSpeed,
            HwSetJigI2cSpeed
        }

        /// <summary>
        /// Parses at construction; only SetPacket catches errors, so a null string or one shorter
        /// than four characters throws out of the constructor.
        /// </summary>
        public Packet(string recvdata)
        {
            RecvSet(recvdata);
        }

        #region Recv

        // PC에서 읽은 Recv data를 Packet으로 만드는 작업
        public virtual void RecvSet(string recvdata)
        {
            m_sRecv = recvdata;
            // Example: "@RR02AB#" (length 8) gives header "RR" and payload Substring(3, 4) =
            // "02AB", dropping only the first and last characters.
            m_sHead = m_sRecv.Substring(1, 2);
            // The kind must be set before SetPacket runs, because SetPacket switches on it.
            SetPacketKind();

            m_sData = m_sRecv.Substring(3, m_sRecv.Length - 2 - 2);

            SetPacket();
        }

        /// <summary>
        /// Copies parsed state field by field; the MFM, verify, jig library, I2C speed and interval
        /// fields are not among those copied, so they keep this instance's values.
        /// </summary>
        public virtual void RecvSet(Packet pk)
        {
            m_bPKData = pk.m_bPKData;
            m_PKKind = pk.m_PKKind;
            m_sRecv = pk.m_sRecv;
            m_sHead = pk.m_sHead;
            m_sData = pk.m_sData;
            m_sTouch = pk.m_sTouch;
            m_sChStr = pk.m_sChStr;
            m_sPercent = pk.m_sPercent;
            m_iRCnt = pk.m_iRCnt;
            m_sRegData = pk.m_sRegData;
            m_sChipID = pk.m_sChipID;
            m_sSucc = pk.m_sSucc;
            m_relayStat = pk.m_relayStat;
            m_b12V = pk.m_b12V;
            m_b5V = pk.m_b5V;
            m_bI2C = pk.m_bI2C;
            m_bReset = pk.m_bReset;
            m_sFWVer = pk.m_sFWVer;
            m_sMakeDate = pk.m_sMakeDate;
            m_sFWTargetIC = pk.m_sFWTargetIC;
        }
        #endregion

        #region SetData

        /// <summary>
        /// An unknown header clears m_bPKData but leaves m_PKKind unchanged.
        /// </summary>
        private void SetPacketKind()
        {
            m_bPKData = true;
            switch (m_sHead)
            {
                case "RT": m_PKKind = Kinds.RegMonTouch; break;
                case "RP": m_PKKind = Kinds.RegMonPercent; break;
                case "RO": m_PKKind = Kinds.RegMonPercentOneCh; break;
                case "RM": m_PKKind = Kinds.RegMonMfm; break;
                case "RR": m_PKKind = Kinds.RegRead; break;
                case "RW": m_PKKind = Kinds.RegWrite; break;
                case "RC": m_PKKind = Kinds.RegReadChipId; break;
                case "RH": m_PKKind = Kinds.RegWriteChipId; break;
                case "RA": m_PKKind = Kinds.RegReadBaseInfo; break;
                case "RI": m_PKKind = Kinds.RegSwReset; break;
                case "RX": m_PKKind = Kinds.RegSingleRead; break;
                case "RY": m_PKKind = Kinds.RegSingleWrite; break;
                case "MR": m_PKKind = Kinds.MonReadMonInterval; break;
                case "MW": m_PKKind = Kinds.MonSetMonInterval; break;
                case "HR": m_PKKind = Kinds.HwReadRelayStatus; break;
                case "HW": m_PKKind = Kinds.HwSetRelayStatus; break;
                case "HF": m_PKKind = Kinds.HwReadJigFwVer; break;
                case "HL": m_PKKind = Kinds.HwReadJigLibVer; break;
                case "HD": m_PKKind = Kinds.HwReadJigI2cSpeed; break;
                case "HP": m_PKKind = Kinds.HwSetJigI2cSpeed; break;
                default: m_bPKData = false; break;
            }
        }

        /// <summary>
        /// Each kind reads fixed offsets from m_sData; a payload too short or not valid hex throws
        /// and is handled by the catch below.
        /// </summary>
        private void SetPacket()
        {
            try
            {
                switch (m_PKKind)
                {
                    case Kinds.RegMonTouch: m_sTouch = m_sData; break;
                    case Kinds.RegMonPercent:
                        // Example: "0300123456" gives channel "03" and percent "123456";
                        // characters 2–3 are skipped, unlike the one-channel form below.
                        m_sChStr = m_sData.Substring(0, 2);
                        m_sPercent = m_sData.Substring(4, 6);
                        break;
                    case Kinds.RegMonPercentOneCh:
                        m_sChStr = m_sData.Substring(0, 2);
                        m_sPercent = m_sData.Substring(2, 6);
                        break;
                    case Kinds.RegMonMfm:
                        // Example: "03" gives index 2; the payload then needs 2 + 21 × 8 = 170
                        // characters for the loop to finish.
                        m_iMfmNo = Convert.ToInt16(m_sData.Substring(0, 2), 16) - 1;
                        for (int n = 0; n < 21; n++)
                        {
                            m_asMfmData[n] = m_sData.Substring(2 + (n * 8), 8);
                            // Each field is also stored in the shared monitor data at (field n,
                            // MFM index), so the display sees it without reading this packet.
                            Define.MonData.SetMfmData(n, m_iMfmNo, m_asMfmData[n]);
                        }
                        break;
                    case Kinds.RegRead:
                        // "FF" parses to 255 but is treated as failure, as is "00"; "02" gives
                        // count 2 with the rest of the payload as register data.
                        m_iRCnt = Convert.ToInt16(m_sData.Substring(0, 2), 16);
                        if (m_sData.Substring(0, 2) == "FF" || m_iRCnt == 0)
                        {
                            m_iRCnt = -1;
                            m_sSucc = "F";
                        }
                        if (m_iRCnt > 0) { m_sSucc = "S";
                            m_sRegData = m_sData.Substring(2);
                        }
                        // Called for failures too, with count -1.
                        Define.RegControl.SetVals(m_iRCnt, m_sRegData);
                        break;
                    case Kinds.RegReadBaseInfo:
                        m_iRCnt = Convert.ToInt16(m_sData.Substring(0, 2), 16);
                        if (m_sData.Substring(0, 2) == "FF" || m_iRCnt == 0)
                        {
                            m_iRCnt = -1;
                            m_sSucc = "F";
                        }
                        if (m_iRCnt > 0)
                        {
                            m_sSucc = "S";
                            m_sRegData = m_sData.Substring(2);
                        }
                        break;
                    case Kinds.RegSingleRead:
                        m_sSucc = "S";
                        // Payload is address then value, two hex characters each; both are stored
                        // on RegControl and then forced into its values.
                        Define.RegControl.SingleByteAddr = m_sData.Substring(0, 2);
                        Define.RegControl.SingleByteVal = m_sData.Substring(2, 2);
                        Define.RegControl.ForceSetVal(Define.RegControl.SingleByteAddr, Define.RegControl.SingleByteVal);
                        break;
                    case Kinds.RegWrite:
                        // One status character, then three 2-character verify fields; a payload
                        // under 7 characters throws here.
                        m_sSucc = m_sData.Substring(0, 1);
                        VerifyResult[0] = m_sData.Substring(1, 2);
                        VerifyResult[1] = m_sData.Substring(3, 2);
                        VerifyResult[2] = m_sData.Substring(5, 2);
                        break;
                    case Kinds.RegReadChipId:
                    case Kinds.RegWriteChipId:
                        // The chip ID is the first two payload characters, for both the read and
                        // the write reply.
                        m_sChipID = m_sData.Substring(0, 2);
                        if (Define.FrmSetI2cAddr != null)
                            Define.FrmSetI2cAddr.Invoke(Define.GV.delDisplayChipId, m_sChipID);
                        break;
                    case Kinds.MonReadMonInterval:
                    case Kinds.MonSetMonInterval:
                        // The whole payload is one hex number, e.g. "03E8" gives 1000; more than
                        // four hex digits overflows and throws.
                        m_monInterval = Convert.ToUInt16(m_sData, 16);
                        if (Define.FrmChangeMonInterval != null)
                            Define.FrmChangeMonInterval.Invoke(Define.GV.delDisplayMonInterval, m_monInterval);
                        break;
                    case Kinds.HwReadRelayStatus:
                        Define.GV.Relay.Set(m_sData);
                        break;
                    case Kinds.HwReadJigFwVer:
                        // Fixed layout: 5-character version, 8-character make date, then the
                        // target IC name as the remainder.
                        m_sFWVer = m_sData.Substring(0, 5);
                        m_sMakeDate = m_sData.Substring(5, 8);
                        m_sFWTargetIC = m_sData.Substring(13);
                        break;
                    case Kinds.HwReadJigLibVer:
                        m_jigLibVer = m_sData;
                        break;
                    case Kinds.HwReadJigI2cSpeed:
                    case Kinds.HwSetJigI2cSpeed:
                        // Same hex parse as the monitor interval, e.g. "0190" gives 400.
                        m_jigI2cSpeed = Convert.ToUInt16(m_sData, 16);
                        if (Define.FrmChangeI2cSpeed != null)
                            Define.FrmChangeI2cSpeed.Invoke(Define.GV.delDisplaySpeed, m_jigI2cSpeed);
                        break;
                }
            }
            catch (Exception e)
            {
                // Reached on index or format errors from short or non-hex payloads; the frame is
                // logged and marked as not a packet instead of rethrowing.
                ADLib.SystemLog.ERROUT(string.Format("[Packet][SetPacket() : {0}]", m_sData));
                ADLib.SystemLog.ERROUT(e.ToString());
                ADLib.SystemLog.ERROUT(e.StackTrace);
                m_bPKData = false;
            }
        }

        #endregion

        #region Send

        // Send Packet 만드는 작업
        static Dictionary<string, Kinds> m_dicPacket = new Dictionary<string, Kinds>()
            {
                {"RT", Kinds.RegMonTouch},
                {"RP", Kinds.RegMonPercent},
                {"RO", Kinds.RegMonPercentOneCh},
                {"RM", Kinds.MonSetMonInterval},
                {"RR", Kinds.RegRead},
                {"RW", Kinds.RegWrite},
                {"RC", Kinds.RegReadChipId},
                {"RH", Kinds.RegWriteChipId},
                {"RA", Kinds.RegReadBaseInfo},
                {"RI", Kinds.RegSwReset},
                {"RX", Kinds.RegSingleRead},
                {"RY", Kinds.RegSingleWrite},
                {"MR", Kinds.MonReadMonInterval},
                {"MW", Kinds.MonSetMonInterval},
                {"HR", Kinds.HwReadRelayStatus},
                {"HW", Kinds.HwSetRelayStatus},
                {"HF", Kinds.HwReadJigFwVer},
                {"HL", Kinds.HwReadJigLibVer},
                {"HD", Kinds.HwReadJigI2cSpeed},
                {"HP", Kinds.HwSetJigI2cSpeed}
            };

        /// <summary>
        /// args[0] is a Kinds value; args[1] is a string payload or a bool, depending on kind. Only
        /// the dictionary's keys are used, picked by position, e.g. RegRead (4) gives the fifth
        /// entry, "RR", so entry order must match the enum.
        /// </summary>
        public static string GetSendPacketString(params object[] args)
        {
            string data = "";

            Kinds packet = (Kinds)args[0];
            // Kinds.None (-1) makes ElementAt throw, since no entry has a negative position.
            string header = m_dicPacket.ElementAt((int)args[0]).Key;
            switch (packet)
            {
                case Kinds.RegRead:
                case Kinds.RegWrite:
                case Kinds.RegWriteChipId:
                case Kinds.RegReadBaseInfo:
                case Kinds.RegSingleRead:
                case Kinds.RegSingleWrite:
                case Kinds.MonSetMonInterval:
                case Kinds.HwSetRelayStatus:
                case Kinds.HwSetJigI2cSpeed:
                    // The caller supplies the payload already formatted; the cast throws if
                    // args[1] is not a string.
                    data = (string)args[1];
                    break;
                case Kinds.RegMonTouch:
                case Kinds.RegMonPercent:
                case Kinds.RegMonPercentOneCh:
                case Kinds.RegMonMfm:
                    // Monitor kinds take a bool that becomes "E" or "D"; kinds not listed here
                    // send the header with no payload.
                    data = ((bool)args[1]) ? "E" : "D";
                    break;
            }

            // Example: (Kinds.RegRead, "0010") gives "@RR0010#", and (Kinds.RegMonTouch, true)
            // gives "@RTE#".
            return "@" + header + data + "#";
        }

        #endregion
    }
}
