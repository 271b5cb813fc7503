// Stand-in for the touch-sensor test jig, a device that is not rebuilt here: its relays, version,
// I2C speed, monitoring interval and the chip's register bank, and the monitoring streams computed
// from them. Every answer is worked out from this state.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JigStandIn
{
    class Jig
    {
        private const int C_5V = 0x02, C_I2C = 0x04, C_NEW_JIG = 0x80;
        private const int TOUCH_DWELL = 10;

        private int m_relay;
        private ushort m_i2cSpeed = 400;
        private ushort m_monInterval = 100;
        private int m_chipAddr = 0x5A;
        private readonly byte[] m_regs = new byte[256];
        private readonly HashSet<string> m_streams = new HashSet<string>();
        private int m_tick;

        public Jig()
        {
            PowerOnRegisters();
        }

        public int MonInterval { get { lock (this) return Math.Max((int)m_monInterval, 1); } }

        private bool ChipOn { get { return (m_relay & C_5V) != 0 && (m_relay & C_I2C) != 0; } }

        /// <summary>All 20 channels on, a sensing loop of 10, 1.000 % sensitivities and a chip ID.</summary>
        private void PowerOnRegisters()
        {
            Array.Clear(m_regs, 0, m_regs.Length);
            m_regs[0x01] = 0xFF;
            m_regs[0x02] = 0xFF;
            m_regs[0x03] = 0x0F;
            m_regs[0x04] = 0x20;
            m_regs[0x2A] = 0x24;
            m_regs[0x2D] = 0x45;
            m_regs[0x31] = 0x0A;
            for (int addr = 0x33; addr <= 0x46; addr++) m_regs[addr] = 0x28;
        }

        /// <summary>Register 03 keeps only the bits of channels 17 to 20.</summary>
        private void WriteReg(int addr, int val)
        {
            m_regs[addr] = (byte)(addr == 0x03 ? val & 0x0F : val);
        }

        private static int Hex(string text, int start, int len) { return Convert.ToInt32(text.Substring(start, len), 16); }

        /// <summary>Answers one frame "@" + header + data + "#" with "$" + header + data + "#", or null.</summary>
        public string Answer(string frame)
        {
            string head = frame.Substring(1, 2);
            string data = frame.Substring(3, frame.Length - 4);
            lock (this)
            {
                string reply = Reply(head, data);
                return reply == null ? null : "$" + head + reply + "#";
            }
        }

        private string Reply(string head, string data)
        {
            switch (head)
            {
                case "HW": m_relay = Hex(data, 0, 2); return (m_relay | C_NEW_JIG).ToString("X2");
                case "HR": return (m_relay | C_NEW_JIG).ToString("X2");
                case "HF": return "1.0.0" + "20261201" + "TS20";
                case "HL": return "1.00";
                case "HP": m_i2cSpeed = (ushort)Hex(data, 0, 4); return m_i2cSpeed.ToString("X4");
                case "HD": return m_i2cSpeed.ToString("X4");
                case "MW": m_monInterval = (ushort)Hex(data, 0, 4); return m_monInterval.ToString("X4");
                case "MR": return m_monInterval.ToString("X4");
                case "RH": m_chipAddr = Hex(data, 0, 2); return m_chipAddr.ToString("X2");
                case "RC": return m_chipAddr.ToString("X2");
                case "RI": PowerOnRegisters(); return "";
                case "RA":
                case "RR":
                    {
                        if (!ChipOn) return "FF";
                        int count = Hex(data, 0, 2);
                        StringBuilder sb = new StringBuilder(count.ToString("X2"));
                        for (int i = 0; i < count; i++)
                        {
                            int addr = Hex(data, 2 + i * 2, 2);
                            sb.Append(addr.ToString("X2")).Append(m_regs[addr].ToString("X2"));
                        }
                        return sb.ToString();
                    }
                case "RW":
                    {
                        // Stores every pair, then verifies: the first register that reads back other
                        // than written fails the write.
                        int count = Hex(data, 0, 2);
                        string last = "";
                        for (int i = 0; i < count; i++)
                        {
                            int addr = Hex(data, 2 + i * 4, 2), val = Hex(data, 4 + i * 4, 2);
                            if (ChipOn) WriteReg(addr, val);
                            int readBack = ChipOn ? m_regs[addr] : 0xFF;
                            last = addr.ToString("X2") + val.ToString("X2") + readBack.ToString("X2");
                            if (readBack != val) return "F" + last;
                        }
                        return "S" + (count > 0 ? last : "000000");
                    }
                case "RX":
                    {
                        int addr = Hex(data, 0, 2);
                        return addr.ToString("X2") + (ChipOn ? m_regs[addr] : 0xFF).ToString("X2");
                    }
                case "RY":
                    {
                        int addr = Hex(data, 0, 2);
                        if (ChipOn) WriteReg(addr, Hex(data, 2, 2));
                        return addr.ToString("X2") + (ChipOn ? m_regs[addr] : 0xFF).ToString("X2");
                    }
                case "RT":
                case "RP":
                case "RO":
                case "RM":
                    if (data == "E") m_streams.Add(head); else m_streams.Remove(head);
                    return null;
            }
            return null;
        }

        /// <summary>Channels 1 to 20 whose enable bit is set in registers 01 to 03.</summary>
        private List<int> EnabledChannels()
        {
            int mask = (m_regs[0x03] << 16) | (m_regs[0x02] << 8) | m_regs[0x01];
            return Enumerable.Range(1, 20).Where(ch => ((mask >> (ch - 1)) & 1) == 1).ToList();
        }

        /// <summary>
        /// Percent of a channel (0 is DM): the touched channel rises above its sensitivity (registers
        /// 33 to 46, 0.025 % a count) over its dwell, the others stay below it.
        /// </summary>
        private double Percent(int ch, int touched)
        {
            if (ch == 0) return 0.05 * (m_tick % 3);
            double sensitivity = m_regs[0x32 + ch] * 0.025;
            if (ch == touched) return sensitivity * (1.2 + 0.1 * (m_tick % TOUCH_DWELL));
            return sensitivity * (0.1 + 0.05 * ((m_tick + ch) % 3));
        }

        /// <summary>The 24-bit sample the program divides by the sensing loop (register 31) and scales by 0.1.</summary>
        private string Sample(double percent)
        {
            int raw = (int)Math.Round(percent * 10 * Math.Max((int)m_regs[0x31], 1));
            return (raw & 0xFFFFFF).ToString("X6");
        }

        /// <summary>Sense in b1 (low 6 bits) and b2; the 16-bit reference in b3, b0 and the top 2 bits of b1.</summary>
        private static string MfmField(int sense, int reference)
        {
            int u = reference & 0xFFFF;
            int b0 = (u >> 2) & 0xFF, b1 = ((u & 3) << 6) | ((sense >> 8) & 0x3F), b2 = sense & 0xFF, b3 = (u >> 10) & 0x3F;
            return b0.ToString("X2") + b1.ToString("X2") + b2.ToString("X2") + b3.ToString("X2");
        }

        /// <summary>One interval's frames of every started stream while the chip is powered.</summary>
        public List<string> StreamFrames()
        {
            List<string> frames = new List<string>();
            lock (this)
            {
                if (!ChipOn || m_streams.Count == 0) return frames;
                m_tick++;
                List<int> enabled = EnabledChannels();
                int touched = enabled.Count == 0 ? 0 : enabled[(m_tick / TOUCH_DWELL) % enabled.Count];
                List<int> channels = new[] { 0 }.Concat(enabled).ToList();

                if (m_streams.Contains("RT"))
                    frames.Add("$RT" + (touched == 0 ? 0 : 1 << (touched - 1)).ToString("X6") + "#");
                foreach (int ch in channels)
                {
                    if (m_streams.Contains("RP")) frames.Add("$RP" + (ch + 1).ToString("X2") + "00" + Sample(Percent(ch, touched)) + "#");
                    if (m_streams.Contains("RO")) frames.Add("$RO" + (ch + 1).ToString("X2") + Sample(Percent(ch, touched)) + "#");
                }
                if (m_streams.Contains("RM"))
                {
                    for (int mfm = 1; mfm <= 13; mfm++)
                    {
                        StringBuilder sb = new StringBuilder("$RM" + mfm.ToString("X2"));
                        for (int ch = 0; ch <= 20; ch++)
                        {
                            int reference = channels.Contains(ch) ? (int)Math.Round(Percent(ch, touched) / 0.025) : 0;
                            sb.Append(MfmField(2000 + 50 * ch + 10 * mfm, reference));
                        }
                        frames.Add(sb.Append('#').ToString());
                    }
                }
            }
            return frames;
        }
    }
}
