/*
 * Checks that Packet parses replies into a kind and fields and frames outgoing commands, and that
 * JigRelay reads and writes the relay status value. Replies start with "$", commands with "@", and
 * both end in "#".
 */
using Class.Data;
using Xunit;

namespace UnitedUI.Tests
{
    public class PacketTests
    {
        [Fact]
        public void RepliesParseIntoKindAndFields()
        {
            // Parsing a register-read reply also stores the value in the shared Define.RegControl,
            // so 2A is reset to 00 first to show the change comes from this packet.
            Define.RegControl.ForceSetVal("2A", "00");
            Packet read = new Packet("$RR012A5C#");
            Assert.True(read.IsPacket);
            Assert.Equal(Packet.Kinds.RegRead, read.Kind);
            Assert.Equal(1, read.RCount);
            Assert.Equal("5C", Define.RegControl.GetRegisterValue("2A"));

            // A count of FF is a failed read and changes no register.
            Packet failed = new Packet("$RRFF#");
            Assert.Equal(-1, failed.RCount);
            Assert.Equal("F", failed.Succ);
            Assert.Equal("5C", Define.RegControl.GetRegisterValue("2A"));

            // A register-write reply carries its Succ flag and the verify values in VerifyResult,
            // in order.
            Packet verify = new Packet("$RWF03F505#");
            Assert.Equal(Packet.Kinds.RegWrite, verify.Kind);
            Assert.Equal("F", verify.Succ);
            Assert.Equal(new[] { "03", "F5", "05" }, verify.VerifyResult);

            Packet fw = new Packet("$HF1.0.020261201TOUCH20#");
            Assert.Equal("1.0.0", fw.FWVersion);
            Assert.Equal("20261201", fw.FWMakeDate);
            Assert.Equal("TOUCH20", fw.FWTargetIC);

            Packet percent = new Packet("$RP0300FFFFFE#");
            Assert.Equal("03", percent.Channel);
            Assert.Equal("FFFFFE", percent.Percent);

            // An unknown kind leaves IsPacket false.
            Assert.False(new Packet("$ZZ00#").IsPacket);
        }

        [Fact]
        public void CommandsAreFramedWithTheirHeader()
        {
            // A bool argument changes the command's last letter, and a string argument is placed
            // between the header and the closing "#".
            Assert.Equal("@RTE#", Packet.GetSendPacketString(Packet.Kinds.RegMonTouch, true));
            Assert.Equal("@RMD#", Packet.GetSendPacketString(Packet.Kinds.RegMonMfm, false));
            Assert.Equal("@HW06#", Packet.GetSendPacketString(Packet.Kinds.HwSetRelayStatus, "06"));
            Assert.Equal("@HR#", Packet.GetSendPacketString(Packet.Kinds.HwReadRelayStatus));
        }

        [Fact]
        public void RelayStatusByteReadsAndWrites()
        {
            JigRelay relay = new JigRelay();
            relay.Set("8B");
            Assert.True(relay.HW12V && relay.HW5V && relay.HWReset && relay.NewJig);
            Assert.False(relay.HWI2C);
            // The new-jig bit is never written back.
            Assert.Equal("0B", relay.GetHWStr());

            // A value that isn't hex leaves the relay state as it was.
            relay.Set("zz");
            Assert.Equal("0B", relay.GetHWStr());
        }
    }
}
