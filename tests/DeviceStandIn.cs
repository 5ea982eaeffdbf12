using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace IXSALIA.Misc.SUP2.Tests
{
    /// <summary>
    /// Runs the device stand-in (stubs/SUP2Device) behind socat on a pseudo terminal of its own and
    /// collects the lines it writes to standard error: one "*FRAME -> answer" a frame.
    /// </summary>
    internal sealed class DeviceStandIn : IDisposable
    {
        private readonly Process socat;
        private readonly List<string> lines = new List<string>();

        /// <summary>
        /// Starts the stand-in, or another command that socat runs behind the line.
        /// </summary>
        public DeviceStandIn(string command = null)
        {
            this.Port = Path.Combine(Path.GetTempPath(), "ttySUP2-" + Guid.NewGuid().ToString("N"));
            command = command ?? "mono " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SUP2Device.exe");
            this.socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + this.Port + " EXEC:\"" + command + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            });
            this.socat.ErrorDataReceived += (sender, e) => { if (e.Data != null) lock (this.lines) this.lines.Add(e.Data); };
            this.socat.BeginErrorReadLine();
            for (int i = 0; i < 100 && !File.Exists(this.Port); i++)
            {
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The path of the pseudo terminal, typed into the port box.
        /// </summary>
        public string Port { get; }

        /// <summary>
        /// The frames that reached the device since the last call, each without its answer.
        /// </summary>
        public string[] TakeFrames()
        {
            return this.TakeLines().Select(line => line.Substring(0, line.IndexOf(" -> "))).ToArray();
        }

        /// <summary>
        /// The lines the device wrote since the last call: frame, " -> ", answer.
        /// </summary>
        public string[] TakeLines()
        {
            Thread.Sleep(100);
            lock (this.lines)
            {
                string[] taken = this.lines.ToArray();
                this.lines.Clear();
                return taken;
            }
        }

        /// <summary>
        /// Ends the stand-in, so that the line gives no answer any more.
        /// </summary>
        public void Stop()
        {
            if (!this.socat.HasExited)
            {
                this.socat.Kill();
                this.socat.WaitForExit();
            }
        }

        public void Dispose()
        {
            this.Stop();
            this.socat.Dispose();
        }
    }
}
