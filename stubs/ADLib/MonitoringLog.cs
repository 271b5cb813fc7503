// Stand-in for the maker's ADLib library (not served by any registry): a monitoring log file with
// a header line and one time-stamped line per Print. Path ends with its separator.
using System;
using System.IO;

namespace ADLib
{
    public class MonitoringLog
    {
        public string Path { get; set; } = "";
        public string PrefixFileName { get; set; } = "";
        public string HeaderText { get; set; } = "";

        public void Print(string line)
        {
            try
            {
                Directory.CreateDirectory(Path);
                string file = Path + PrefixFileName + "_" + DateTime.Now.ToString("yyyyMMdd") + ".log";
                lock (this)
                {
                    if (!File.Exists(file))
                    {
                        File.WriteAllText(file, "TIME" + HeaderText + Environment.NewLine);
                    }
                    File.AppendAllText(file, DateTime.Now.ToString("HH:mm:ss.fff") + line + Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
                SystemLog.ExceptionLog(ex);
            }
        }
    }
}
