using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace UHFGateDemo.Tests
{
    /// <summary>
    /// The gate stand-in's side of a test: the messages file it hands out (GATE_MESSAGES) and the
    /// lines it logs to standard error, which are sent to a file here.
    /// </summary>
    static class GateStandIn
    {
        [DllImport("libc")]
        static extern int open(string path, int flags, int mode);

        [DllImport("libc")]
        static extern int dup2(int oldfd, int newfd);

        static readonly string LogPath = Path.GetTempFileName();

        static GateStandIn()
        {
            const int O_WRONLY = 0x1, O_APPEND = 0x400;
            dup2(open(LogPath, O_WRONLY | O_APPEND, 0), 2);
        }

        /// <summary>Gives the gate these messages, one a line: type and data bytes in hex.</summary>
        public static void Messages(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            Environment.SetEnvironmentVariable("GATE_MESSAGES", path);
        }

        /// <summary>The number of lines logged so far, to read only what follows with Log.</summary>
        public static int Mark()
        {
            return Log(0).Length;
        }

        public static string[] Log(int mark)
        {
            using (FileStream stream = new FileStream(LogPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader reader = new StreamReader(stream))
                return reader.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Skip(mark).ToArray();
        }
    }
}
