// Stand-in for the maker's ADLib library (not served by any registry): SystemLog, the program's
// time-stamped log file under the log folder beside the program.
using System;
using System.IO;
using System.Windows.Forms;

namespace ADLib
{
    public static class SystemLog
    {
        private static readonly object m_lock = new object();

        /// <summary>While on, debug and send lines are written too; errors are always written.</summary>
        public static bool SysLogEnabled { get; set; }

        public static void ERROUT(string msg) { Write("ERR", msg); }

        public static void DBGOUT(string msg) { if (SysLogEnabled) Write("DBG", msg); }

        public static void LOGOUT(string msg) { if (SysLogEnabled) Write("LOG", msg); }

        public static void ExceptionLog(Exception ex) { Write("ERR", ex.ToString()); }

        private static void Write(string kind, string msg)
        {
            try
            {
                string dir = Path.Combine(Application.StartupPath, "log");
                Directory.CreateDirectory(dir);
                lock (m_lock)
                {
                    File.AppendAllText(Path.Combine(dir, "system_" + DateTime.Now.ToString("yyyyMMdd") + ".log"),
                        DateTime.Now.ToString("HH:mm:ss.fff") + " [" + kind + "] " + msg + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
