/*
 * Checks RegisterControl's role-based write masks, its register counts and the strings it builds
 * for writing, reading and saving.
 */
using Xunit;

namespace UnitedUI.Tests
{
    public class RegisterControlTests
    {
        [Fact]
        public void RolesChangeOnlyTheBitsTheirTabsCover()
        {
            // The login role lives in Define, so it is saved and restored in finally even when an
            // assertion fails.
            Define.LoginIds login = Define.LoginId;
            try
            {
                RegisterControl regs = new RegisterControl();
                Define.LoginId = Define.LoginIds.Engineer;
                regs.SetBitEnabled();
                // As Engineer, writing FF to 03 keeps only the bits in "0F" and leaves 05 at 00;
                // Admin can write all of 05 and sees 82 registers against the Engineer's 29.
                regs.SetVal("03", "FF");
                regs.SetVal("05", "FF");
                Assert.Equal("0F", regs.GetRegisterValue("03"));
                Assert.Equal("00", regs.GetRegisterValue("05"));
                Assert.Equal(29, regs.GetRegCnt(false));

                Define.LoginId = Define.LoginIds.Admin;
                regs.SetBitEnabled();
                regs.SetVal("05", "FF");
                Assert.Equal("FF", regs.GetRegisterValue("05"));
                Assert.Equal(82, regs.GetRegCnt(true));
            }
            finally
            {
                Define.LoginId = login;
            }
        }

        [Fact]
        public void WriteReadAndFileStringsCarryTheRightRegisters()
        {
            RegisterControl regs = new RegisterControl();
            // SetVals takes a count and address-value pairs; a count of -1 changes nothing, so 2A
            // keeps 5C.
            regs.SetVals(2, "2A5C1D33");
            regs.SetVals(-1, "2A00");
            Assert.Equal("5C", regs.GetRegisterValue("2A"));

            string all = regs.GetWriteStr(true);
            string withoutFduty = regs.GetWriteStr(false);
            // Write strings open with the register count in two hex digits: 82 gives "52", and
            // leaving out 12 registers, 1D among them, gives 70.
            Assert.StartsWith("52", all);
            Assert.Contains("1D33", all);
            Assert.StartsWith((82 - 12).ToString("X2"), withoutFduty);
            Assert.DoesNotContain("1D33", withoutFduty);
            Assert.Contains("2A5C", withoutFduty);
            Assert.Equal("52" + "0102", regs.GetReadStr().Substring(0, 6));
            Assert.Contains("2A:5C", regs.GetFileSaveStr());

            Assert.Equal("", regs.GetRegisterName(""));
        }
    }
}
