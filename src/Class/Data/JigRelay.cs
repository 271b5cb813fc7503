/*
 * Holds six boolean hardware flags (12V, 5V, I2C, reset, relay, new jig) and converts some of them
 * to and from a hex bitmask string. Set(string) decodes a received value into the flags, and
 * GetHWStr encodes the current flags back. The copy constructor and Set(JigRelay) duplicate all
 * six flags between instances.
 */
using System;
using ADLib;

namespace Class.Data
{
    class JigRelay
    {
        /// <summary>
        /// Bit masks shared by Set(string) and GetHWStr. The 0x80 mask is read when decoding but is
        /// never written when encoding.
        /// </summary>
        const int C_12V_VAL = 0x01;
        const int C_5V_VAL = 0x02;
        const int C_I2C_VAL = 0x04;
        const int C_RST_VAL = 0x08;
        const int C_IS_NEW_JIG = 0x80;

        private bool m_b12V;
        public bool HW12V
        {
            get { return m_b12V; }
            set { m_b12V = value; }
        }

        private bool m_b5V;
        public bool HW5V
        {
            get { return m_b5V; }
            set { m_b5V = value; }
        }

        private bool m_bI2C;
        public bool HWI2C
        {
            get { return m_bI2C; }
            set { m_bI2C = value; }
        }

        private bool m_bReset;
        public bool HWReset
        {
            get { return m_bReset; }
            set { m_bReset = value; }
        }

        private bool m_bRelay;
        public bool IsRelay
        {
            get { return m_bRelay; }
            set { m_bRelay = value; }
        }

        private bool m_bNewJig;
        public bool NewJig
        {
            get { return m_bNewJig; }
            set { m_bNewJig = value; }
        }

        public JigRelay()
        {
            Clear();
        }

        public JigRelay(JigRelay hwinfo)
        {
            Set(hwinfo);
        }

        public void Clear()
        {
            m_b12V = false;
            m_b5V = false;
            m_bI2C = false;
            m_bReset = false;
            m_bRelay = false;
            m_bNewJig = false;
        }

        public void Set(JigRelay hwinfo)
        {
            m_b12V = hwinfo.m_b12V;
            m_b5V = hwinfo.m_b5V;
            m_bI2C = hwinfo.m_bI2C;
            m_bReset = hwinfo.m_bReset;
            m_bRelay = hwinfo.m_bRelay;
            m_bNewJig = hwinfo.m_bNewJig;
        }

        public void Set(string data)
        {
            int Val;
            try
            {
                // The parse runs before any field is assigned, so input that fails to parse is
                // logged and leaves every flag unchanged. IsRelay is never touched here. Example:
                // "8D" is 0x8D, which sets 12V, I2C, Reset and NewJig and clears 5V.
                Val = Convert.ToInt16(data, 16);

                m_b12V = (Val & C_12V_VAL) == C_12V_VAL;
                m_b5V = (Val & C_5V_VAL) == C_5V_VAL;
                m_bI2C = (Val & C_I2C_VAL) == C_I2C_VAL;
                m_bReset = (Val & C_RST_VAL) == C_RST_VAL;
                m_bNewJig = (Val & C_IS_NEW_JIG) == C_IS_NEW_JIG;
            }
            catch (Exception ex)
            {
                SystemLog.ERROUT(ex.Message);
                SystemLog.ERROUT(ex.StackTrace);
            }
        }

        public string GetHWStr()
        {
            int iHW = 0;
            iHW |= m_b12V ? C_12V_VAL : 0;
            iHW |= m_b5V ? C_5V_VAL : 0;
            iHW |= m_bI2C ? C_I2C_VAL : 0;
            iHW |= m_bReset ? C_RST_VAL : 0;

            // Only the 12V, 5V, I2C and reset bits are packed, so the result is two upper-case hex
            // digits from 00 to 0F. For example, 12V plus reset gives 09.
            return iHW.ToString("X2");
        }
    }
}
