using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace SYVILIA
{
    /// <summary>
    /// Runs stubs/radio.py, linked at the port name of the test's App.config in the working folder;
    /// or, as a radio that does not answer, a bare pseudo-terminal linked there
    /// </summary>
    internal sealed class RadioStandIn : IDisposable
    {
        private readonly Process _Process;
        private readonly string _Link;

        internal RadioStandIn(string link, bool answers = true)
        {
            _Link = Path.Combine(Environment.CurrentDirectory, link);
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "radio.py");
            string arguments = answers
                ? "\"" + script + "\" " + link
                : "-c \"import os, pty, time; m, s = pty.openpty(); os.symlink(os.ttyname(s), '" + link + "'); time.sleep(60)\"";
            ProcessStartInfo info = new ProcessStartInfo("python3", arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.WorkingDirectory = Environment.CurrentDirectory;
            _Process = Process.Start(info);
            for (int i = 0; i < 100 && !File.Exists(_Link); i++)
            {
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The next frame the stand-in stored, or null when none comes within 5 seconds
        /// </summary>
        internal string ReadFrame()
        {
            Task<string> line = _Process.StandardOutput.ReadLineAsync();
            return line.Wait(5000) ? line.Result : null;
        }

        public void Dispose()
        {
            _Process.Kill();
            _Process.WaitForExit();
            File.Delete(_Link);
        }
    }
}
