using System.Collections.Generic;
using ADLib;
using Class;

namespace UnitedUI
{
    /// <summary>
    /// Shared state of the program: the open forms, the login, the receive queues, the register map
    /// and the monitoring settings.
    /// </summary>
    static class Define
    {
        public enum LoginIds { None, Admin, Engineer, Test, Work, U }

        /// <summary>Index 0 of the monitoring arrays is the DM channel; Ch01 to Ch20 follow.</summary>
        public enum MonitoringChannel
        {
            Ch01 = 1, Ch02, Ch03, Ch04, Ch05, Ch06, Ch07, Ch08, Ch09, Ch10,
            Ch11, Ch12, Ch13, Ch14, Ch15, Ch16, Ch17, Ch18, Ch19, Ch20,
            Count = 20
        }

        /// <summary>MFM 0 to 12.</summary>
        public enum MonitoringMfm { Count = 13 }

        public enum MonDataDisplayTypes { None, TOUCHONLY, ALL }

        public static FormMain FrmMain;
        public static FormLogin FrmLogin;
        public static FormSetI2cAddr FrmSetI2cAddr;
        public static FormSetI2cSpeed FrmChangeI2cSpeed;
        public static FormSetMonInterval FrmChangeMonInterval;

        public static MonitorData MonData;
        public static GlobalVariables GV = new GlobalVariables();
        public static RegisterControl RegControl = new RegisterControl();

        public static LoginIds LoginId = LoginIds.None;

        public static Queue<string> RecvDataQue = new Queue<string>();
        public static Queue<Packet> RpkQue = new Queue<Packet>();

        public static string ComPort = "";
        public static string ChipId = "";

        public static MonDataDisplayTypes MdDisplay = MonDataDisplayTypes.None;
        public static double[] Threshold = new double[(int)MonitoringChannel.Count];
        public static bool MonMfm = false;
        public static int SenseLoop = 1;
        public static int AverageCnt = 1;
        public static bool PercentFilter = false;

        public static MonitoringLog TouchLog = new MonitoringLog();
        public static MonitoringLog PercentLog = new MonitoringLog();
    }
}
