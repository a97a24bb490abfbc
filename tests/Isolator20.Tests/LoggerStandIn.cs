using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace Isolator20.Tests
{
    /// <summary>
    /// Runs stubs/logger_device.py on a pseudo-terminal linked in a temp folder and collects the
    /// lines it prints about its state.
    /// </summary>
    sealed class LoggerStandIn : IDisposable
    {
        /// <summary>
        /// A fresh GUID in N form, 32 hex digits, gives each instance its own folder and link.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "logger" + Guid.NewGuid().ToString("N"));
        public string Link { get { return Path.Combine(Folder, "tty"); } }
        readonly Process process;
        readonly List<string> lines = new List<string>();

        public LoggerStandIn()
        {
            Directory.CreateDirectory(Folder);
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", "logger_device.py");
            process = new Process();
            process.StartInfo = new ProcessStartInfo("python3", string.Format("\"{0}\" --link \"{1}\" --records 3 --interval 0.5", script, Link));
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = true;
            // The handler runs on a thread-pool thread, so the list is locked here and in Wait. A
            // null Data marks the end of output and is not stored.
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.Start();
            process.BeginOutputReadLine();
            Wait(l => l == Link);
        }

        /// <summary>Waits up to ten seconds for a line the stand-in prints.</summary>
        public string Wait(Func<string, bool> line)
        {
            // 200 polls of 50 ms each make the ten seconds. Each poll searches every line so far,
            // so a line that matched once matches again in later calls.
            for (int i = 0; i < 200; i++)
            {
                lock (lines)
                {
                    string found = lines.FirstOrDefault(line);
                    if (found != null) return found;
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException("the logger stand-in did not print the line awaited");
        }

        /// <summary>Stops the stand-in without closing its line: it no longer answers.</summary>
        public void Freeze()
        {
            kill(process.Id, SIGSTOP);
        }

        const int SIGCONT = 18;
        const int SIGSTOP = 19;

        [DllImport("libc")]
        static extern int kill(int pid, int sig);

        public void Dispose()
        {
            kill(process.Id, SIGCONT);
            process.Kill();
            process.WaitForExit();
            // Waiting for the exit first means the process has ended before its folder and link
            // are deleted.
            Directory.Delete(Folder, true);
        }
    }
}
