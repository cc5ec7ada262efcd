using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using Xunit;

namespace DRAVERIX.Tests
{
    /// <summary>
    /// The far end of a test's serial line: the radio stand-in (stubs/RadioStandIn, built beside
    /// the tests) as a process, or a pseudo-terminal that nobody answers. The program's SerialPort
    /// opens either only with stubs/ptyshim in LD_PRELOAD.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private Process process;
        private int master = -1;

        /// <summary>
        /// Starts the stand-in with its memory in memoryFile and returns its pty, which it prints
        /// first.
        /// </summary>
        public string Start(string memoryFile, params string[] args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RadioStandIn.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --memory \"" + memoryFile + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            return process.StandardOutput.ReadLine() ?? throw new Exception(process.StandardError.ReadToEnd());
        }

        /// <summary>
        /// Returns a pty whose other end stays silent.
        /// </summary>
        public string Silent()
        {
            master = posix_openpt(2 | 0x100);
            grantpt(master);
            unlockpt(master);
            return Marshal.PtrToStringAnsi(ptsname(master));
        }

        /// <summary>
        /// Plays the radio on the pty that Silent returned: takes count bytes, then sends reply.
        /// </summary>
        public void Answer(int count, byte[] reply)
        {
            byte[] received = new byte[1];
            for (int i = 0; i < count; i += read(master, received, 1))
            {
            }
            write(master, reply, reply.Length);
        }

        public static SerialPort Open(string portName)
        {
            SerialPort port = SerialPortHelper.ConfigOpenSerialPort(new SerialPort(), portName, 115200, 8, 0, 1);
            Assert.True(port != null, portName + " did not open; is LD_PRELOAD set to stubs/ptyshim/ptyshim.so?");
            return port;
        }

        public void Dispose()
        {
            if (process != null && !process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
            process?.Dispose();
            if (master != -1)
            {
                close(master);
            }
        }

        [DllImport("libc")] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc")] private static extern int read(int fd, byte[] buffer, int count);
        [DllImport("libc")] private static extern int write(int fd, byte[] buffer, int count);
    }
}
