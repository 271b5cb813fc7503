// Stand-in for the touch-sensor test jig, a device that is not rebuilt here: it reads the
// program's frames from its end of a pseudo-terminal pair and writes the answers back.
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace JigStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            string device = args.Length > 0 ? args[0] : "/tmp/jig-device";
            using (FileStream line = new FileStream(device, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                object writeLock = new object();
                Action<string> send = text =>
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(text);
                    lock (writeLock)
                    {
                        line.Write(bytes, 0, bytes.Length);
                        line.Flush();
                    }
                };
                Jig jig = new Jig();
                Thread streams = new Thread(() =>
                {
                    while (true)
                    {
                        Thread.Sleep(jig.MonInterval);
                        foreach (string frame in jig.StreamFrames()) send(frame);
                    }
                });
                streams.IsBackground = true;
                streams.Start();

                Console.WriteLine("jig stand-in on " + device);
                StringBuilder frameText = new StringBuilder();
                byte[] buffer = new byte[256];
                int count;
                while ((count = line.Read(buffer, 0, buffer.Length)) > 0)
                {
                    foreach (char c in Encoding.ASCII.GetString(buffer, 0, count))
                    {
                        if (c == '@') frameText.Clear();
                        frameText.Append(c);
                        if (c != '#' || frameText[0] != '@') continue;
                        string answer = jig.Answer(frameText.ToString());
                        if (answer != null) send(answer);
                        frameText.Clear();
                    }
                }
            }
        }
    }
}
