/*
 * Builds the chip's register map once, from the address table plus one sensitivity register per
 * monitoring channel, and keeps each register's current value as a two-digit hex string. The
 * constructor parses every table line into a SingleRegister with per-bit field names and a mask of
 * the bits that belong to any field. SetBitEnabled then turns the logged-in role into each
 * register's EnabledMask. SetVal applies that mask to every edit, while ForceSetVal and SetVals
 * overwrite the whole byte. The read, write and file strings all walk Registers in key order, so
 * they list registers by ascending address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace UnitedUI
{
    /// <summary>
    /// One chip register: its address and value as two upper-case hex digits, its fields and the
    /// bits the logged-in role may change.
    /// </summary>
    class SingleRegister
    {
        /// <summary>
        /// Two upper-case hex digits, also the key in Registers; lookups are ordinal, so a
        /// lower-case address such as "2a" is not found.
        /// </summary>
        public string Addr;
        public string Value = "00";
        /// <summary>
        /// True when the table line has no '*' after the address.
        /// </summary>
        public bool AdminOnly;
        public string Name = "";
        /// <summary>
        /// Indexed by bit number, 0 being the least significant; bits that belong to no field stay
        /// null.
        /// </summary>
        public string[] BitNames = new string[8];
        /// <summary>
        /// Bits covered by any field: "0C MFM_TIME_2526:3-0" gives 0F, and bits 4-7 of that
        /// register are outside it.
        /// </summary>
        public byte FieldMask;
        /// <summary>
        /// Zero until SetBitEnabled runs, and while it is zero SetVal changes nothing.
        /// </summary>
        public byte EnabledMask;
    }

    /// <summary>
    /// The chip's register map, 01 to 52 hex, as the register grid, the tabs and the packets use it.
    /// </summary>
    class RegisterControl
    {
        // Address, then each field as NAME:high-low (or NAME:bit). Fields of the registers that the
        // General and Sensitivity tabs edit are open to every role; all others are Admin only.
        private static readonly string[] C_REG_MAP =
        {
            "01* CH1:0 CH2:1 CH3:2 CH4:3 CH5:4 CH6:5 CH7:6 CH8:7",
            "02* CH9:0 CH10:1 CH11:2 CH12:3 CH13:4 CH14:5 CH15:6 CH16:7",
            "03* CH17:0 CH18:1 CH19:2 CH20:3",
            "04 CHIP_ID:7-0",
            "05 DCDIF:7 SEN_TUNE_EN:6 MICOM_SLEEP:3 MFM_SEC_OPT:2-1",
            "06 MFM_TIME_0304:7-4 MFM_TIME_0102:3-0",
            "07 MFM_TIME_0708:7-4 MFM_TIME_0506:3-0",
            "08 MFM_TIME_1112:7-4 MFM_TIME_0910:3-0",
            "09 MFM_TIME_1516:7-4 MFM_TIME_1314:3-0",
            "0A MFM_TIME_1920:7-4 MFM_TIME_1718:3-0",
            "0B MFM_TIME_2324:7-4 MFM_TIME_2122:3-0",
            "0C MFM_TIME_2526:3-0",
            "0D LOW_ERR_PER:7-0",
            "0E CUT_PER:7-0",
            "0F HIGH_ERR_PER:7-0",
            "10 HIGH_ERR_CNT:7-4 LOW_ERR_CNT:3-0",
            "11 LOW_FILTER:7-4 TOUCH_COUNT:3-0",
            "12 CUT_CNT:7-4 DOWN_CNT:3-0",
            "13 MFM_UP_CNT:3-0",
            "14 CUT_CNT_CH_CNT:4-0",
            "15 DOWN_CH_CNT:4-0",
            "16 MFM_UP_CH_CNT:4-0",
            "17 UP_HOLD_CNT:7-0",
            "18 CS_FILTER:7-4 CS_TOUCH_CNT:3-0",
            "19 MFM_L_SEL:7 RF_EXP_TIME_FAST:6 CS_FILTER_MODE_OPT:5 CS_FILTER_EN:4 CUT_CALH_TIME:3-0",
            "1A SEN_SCHEME_SEL:7 SYS_SCHEME_SEL:6 MAX_PER_EN:5 INIT_BF_CAS_DIS:4 INIT_BF_UP:3-2 INIT_BF_DOWN:1-0",
            "1B MAX_PER:7-0",
            "1C SEN_CLR_EN:7-6 CT_LIMIT_EN:5 SENDUTY_SET_EN:4 SEN_INIT_OPT:3 FAST_BS_OPT:2-1 FAST_BS_EN:0",
            "1D FDUTY_SEN:7-4 FDUTY_DM:3-0",
            "1E FDUTY_CS0:3-0",
            "1F FDUTY_CS2:7-4 FDUTY_CS1:3-0",
            "20 FDUTY_CS4:7-4 FDUTY_CS3:3-0",
            "21 FDUTY_CS6:7-4 FDUTY_CS5:3-0",
            "22 FDUTY_CS8:7-4 FDUTY_CS7:3-0",
            "23 FDUTY_CS10:7-4 FDUTY_CS9:3-0",
            "24 FDUTY_CS12:7-4 FDUTY_CS11:3-0",
            "25 FDUTY_CS14:7-4 FDUTY_CS13:3-0",
            "26 FDUTY_CS16:7-4 FDUTY_CS15:3-0",
            "27 FDUTY_CS18:7-4 FDUTY_CS17:3-0",
            "28 FDUTY_CS20:7-4 FDUTY_CS19:3-0",
            "29 MFM_DUTY_SEL:7-6 BS_TIME_SEL:5-4 FAST_SEL:3-0",
            "2A* INITOFF:7-5 STSCLREN:4 CLKSEL:3-2 RBSEL:1-0",
            "2B SEN_FAST_OPT:7 RF_EXP_TIME:6-0",
            "2C* RESPOFFCTRL:7-5 RESPCTRL:4-2 BFMODE:1 SWRSTB:0",
            "2D* STATECNT:7-5 CAL_PRESCALER:4-0",
            "2E* IMPSEL:7 SINMULTIMODE:6 CAL_HOLD_TIME:5-2 PSCALER_CLR:1 CLKOFF:0",
            "2F* RND_BF_UP:7-6 RND_BF_DOWN:5-4 SEN_BF_UP:3-2 SEN_BF_DOWN:1-0",
            "30* RND_BS_UP:7-6 RND_BS_DOWN:5-4 SEN_BS_UP:3-2 SEN_BS_DOWN:1-0",
            "31 THRESHOLD_LOOP:7-0",
            "32 WAKEINTPOL:7 IPC:6-0",
            "47 WP_HOLD:7-0",
            "48 RTC_OFF_INTV:5-3 RTC_ON_INTV:2-0",
            "49 WP_CS2_3:7-4 WP_CS0_1:3-0",
            "4A WP_CS6_7:7-4 WP_CS4_5:3-0",
            "4B WP_CS10_11:7-4 WP_CS8_9:3-0",
            "4C WP_CS14_15:7-4 WP_CS12_13:3-0",
            "4D WP_CS18_19:7-4 WP_CS16_17:3-0",
            "4E WP_CONSOLE_IC:7-4 WP_AF_SEAT:3-0",
            "4F WP2_CS2_3:7-4 WP2_CS0_1:3-0",
            "50 WP2_CS6_7:7-4 WP2_CS4_5:3-0",
            "51 WP2_CS10_11:7-4 WP2_CS8_9:3-0",
            "52 WP2_CS14_15:7-4 WP2_CS12_13:3-0",
        };

        /// <summary>
        /// With fixed-width upper-case hex keys, ordinal order is address order, so "1D" sorts
        /// before "28" and the enumerations below come out ascending.
        /// </summary>
        public SortedDictionary<string, SingleRegister> Registers { get; } = new SortedDictionary<string, SingleRegister>(StringComparer.Ordinal);

        public string SingleByteAddr { get; set; }
        public string SingleByteVal { get; set; }

        /// <summary>
        /// Counts every register, Admin-only ones included, unlike GetRegCnt(false).
        /// </summary>
        public int TotalRegCnt { get { return Registers.Count; } }

        public RegisterControl()
        {
            // 33-46 are the channel sensitivities.
            List<string> map = C_REG_MAP.ToList();
            // Channel ch gets address ch + 0x32 formatted as X2, so channel 1 becomes "33*
            // SENSITIVITY_CH1:7-0" and channel 10 gets address 3C; the '*' opens them to every
            // role.
            for (int ch = 1; ch <= (int)Define.MonitoringChannel.Count; ch++)
            {
                map.Add(string.Format("{0:X2}* SENSITIVITY_CH{1}:7-0", ch + 0x32, ch));
            }
            foreach (string line in map)
            {
                // Fields are separated by single spaces; a doubled space would give an empty part
                // with no ':' and throw when field[1] is read.
                string[] parts = line.Split(' ');
                SingleRegister reg = new SingleRegister();
                // The first two characters are the address; a '*' after them marks the register as
                // open to all roles.
                reg.Addr = parts[0].Substring(0, 2);
                reg.AdminOnly = !parts[0].EndsWith("*");
                List<string> names = new List<string>();
                for (int i = 1; i < parts.Length; i++)
                {
                    string[] field = parts[i].Split(':');
                    string[] bits = field[1].Split('-');
                    // A range is written high first: "7-4" gives high 7 and low 4, while a single
                    // bit such as "5" gives 5 for both, since bits then has one element.
                    int high = int.Parse(bits[0]);
                    int low = int.Parse(bits[bits.Length - 1]);
                    for (int bit = low; bit <= high; bit++)
                    {
                        reg.BitNames[bit] = field[0];
                        // For "2A* INITOFF:7-5 ..." the INITOFF field sets bits 5, 6 and 7, adding
                        // E0 to FieldMask.
                        reg.FieldMask |= (byte)(1 << bit);
                    }
                    names.Add(field[0]);
                }
                // Register 01 gets the name "CH1, CH2, CH3, CH4, CH5, CH6, CH7, CH8".
                reg.Name = string.Join(", ", names);
                // Indexer assignment, so a later line with an address already used replaces the
                // earlier register rather than throwing.
                Registers[reg.Addr] = reg;
            }
        }

        /// <summary>
        /// Admin may change every bit; other roles only the field bits of the registers they see.
        /// </summary>
        public void SetBitEnabled()
        {
            // Reads Define.LoginId at call time, so it must run again after the role changes, or
            // the masks keep the previous role.
            foreach (SingleRegister reg in Registers.Values)
            {
                // For a non-Admin role, register 03 gets 0F (channels 17-20) and an Admin-only
                // register such as 04 gets 00.
                if (Define.LoginId == Define.LoginIds.Admin) reg.EnabledMask = 0xFF;
                else reg.EnabledMask = reg.AdminOnly ? (byte)0 : reg.FieldMask;
            }
        }

        public bool HasRegister(string addr)
        {
            // A null address is answered false here instead of reaching the dictionary, which
            // throws on a null key.
            return addr != null && Registers.ContainsKey(addr);
        }

        public string GetRegisterName(string addr)
        {
            // An unknown address gives an empty name, as it does in the other getters below.
            return HasRegister(addr) ? Registers[addr].Name : "";
        }

        /// <summary>Index 0 is bit 7: the bit boxes ask for bit k as 7 - k.</summary>
        public string GetBitName(string addr, int index)
        {
            // Register 05 at index 0 gives DCDIF (bit 7) and at index 6 gives MFM_SEC_OPT (bit 1);
            // bits 5, 4 and 0 have no field and give an empty string. An index outside 0-7 throws.
            return HasRegister(addr) ? (Registers[addr].BitNames[7 - index] ?? "") : "";
        }

        /// <summary>Index 0 is bit 7, as for GetBitName.</summary>
        public bool GetRegisterBitEnabled(string addr, int index)
        {
            // Index 3 tests the mask 0x80 >> 3 = 0x10, which is bit 4.
            return HasRegister(addr) && (Registers[addr].EnabledMask & (0x80 >> index)) != 0;
        }

        public string GetRegisterValue(string addr)
        {
            return HasRegister(addr) ? Registers[addr].Value : "";
        }

        public int GetRegCnt(bool isAdmin)
        {
            // Uses the argument, not Define.LoginId: false counts only the '*' registers.
            return Registers.Values.Count(reg => isAdmin || !reg.AdminOnly);
        }

        /// <summary>Changes only the bits that the logged-in role may change.</summary>
        public void SetVal(string addr, string val)
        {
            if (!HasRegister(addr)) return;
            SingleRegister reg = Registers[addr];
            // Both the stored value and the new one are parsed as hex; a non-hex string throws
            // FormatException.
            int old = Convert.ToInt32(reg.Value, 16);
            int mask = reg.EnabledMask;
            // Locked bits keep the old value and open bits take the new one: old 24, mask 0F and
            // new F5 give (24 & F0) | (F5 & 0F) = 25. A new value past a byte loses its high bits
            // to the mask, so "100" gives 00 when every bit is open.
            reg.Value = ((old & ~mask) | (Convert.ToInt32(val, 16) & mask)).ToString("X2");
        }

        public void ForceSetVal(string addr, string val)
        {
            if (!HasRegister(addr)) return;
            // Writes the whole byte with no regard to EnabledMask, only normalizing the text, so
            // "a5" is stored as "A5" and "5" as "05".
            Registers[addr].Value = Convert.ToInt32(val, 16).ToString("X2");
        }

        /// <summary>Takes count address/value pairs of four characters; a count of -1 changes nothing.</summary>
        public void SetVals(int count, string text)
        {
            // Pair i starts at character i * 4: count 2 with "2A2405F0" sets 2A to 24 and 05 to
            // F0. Addresses not in the map are skipped, and a text shorter than count * 4 throws.
            for (int i = 0; i < count; i++)
            {
                ForceSetVal(text.Substring(i * 4, 2), text.Substring(i * 4 + 2, 2));
            }
        }

        public string GetReadStr()
        {
            // Two hex digits of count, then every address back to back in ascending order with no
            // values: "01", "02", "03" and so on.
            return TotalRegCnt.ToString("X2") + string.Concat(Registers.Keys);
        }

        /// <summary>All registers, or all but the FDUTY registers 1D to 28.</summary>
        public string GetWriteStr(bool all)
        {
            // Ordinal comparison of the two-digit keys matches numeric order, so with all false
            // the 12 registers 1D through 28 are left out and the rest are kept.
            List<SingleRegister> regs = Registers.Values
                .Where(reg => all || string.CompareOrdinal(reg.Addr, "1D") < 0 || string.CompareOrdinal(reg.Addr, "28") > 0)
                .ToList();
            // Each register adds four characters, address then value, the layout SetVals reads;
            // registers 01 = FF and 02 = 00 alone would give "0201FF0200".
            return regs.Count.ToString("X2") + string.Concat(regs.Select(reg => reg.Addr + reg.Value));
        }

        public string GetFileSaveStr()
        {
            // A header line, then one ADDR:VALUE line per register such as "17:A5", joined with
            // Environment.NewLine.
            StringBuilder sb = new StringBuilder("ADDR:VALUE");
            foreach (SingleRegister reg in Registers.Values)
            {
                sb.Append(Environment.NewLine).Append(reg.Addr).Append(':').Append(reg.Value);
            }
            return sb.ToString();
        }
    }
}
