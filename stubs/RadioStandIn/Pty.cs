// Stand-in for the radio: the pseudo-terminal that takes the place of the serial cable. The
// program opens the slave side as its serial port; the stand-in talks on the master side.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace RadioStandIn
{
    /// <summary>
    /// The master side of a pseudo-terminal as a Stream. Read blocks until at least one byte is
    /// there, or until ReadTimeout (ms, -1 = forever) passes, which throws TimeoutException.
    /// </summary>
    internal sealed unsafe class Pty : Stream
    {
        private const int O_RDWR = 2, O_NOCTTY = 0x100, TCSANOW = 0, TCIFLUSH = 0, POLLIN = 1, EINTR = 4;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd { public int fd; public short events; public short revents; }

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte* buf, UIntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte* buf, UIntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int poll(ref PollFd fds, uint nfds, int timeout);
        // termios is 60 bytes on Linux; the buffer is larger so no layout is assumed.
        [DllImport("libc", SetLastError = true)] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int tcflush(int fd, int queue);
        [DllImport("libc", SetLastError = true)] private static extern int symlink(string target, string link);
        [DllImport("libc", SetLastError = true)] private static extern int unlink(string path);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr readlink(string path, byte[] buf, UIntPtr size);

        private readonly int master;
        // Kept open so that the master never sees a hang-up when the program closes its port.
        private readonly int slave;
        private int readTimeout = -1;

        public string SlavePath { get; }

        public Pty()
        {
            master = Check(posix_openpt(O_RDWR | O_NOCTTY), "posix_openpt");
            Check(grantpt(master), "grantpt");
            Check(unlockpt(master), "unlockpt");
            SlavePath = Marshal.PtrToStringAnsi(ptsname(master));
            slave = Check(open(SlavePath, O_RDWR | O_NOCTTY), "open " + SlavePath);
            byte[] termios = new byte[256];
            Check(tcgetattr(slave, termios), "tcgetattr");
            cfmakeraw(termios);
            Check(tcsetattr(slave, TCSANOW, termios), "tcsetattr");
        }

        private static int Check(int result, string what)
        {
            if (result < 0)
            {
                throw new IOException(what + " failed, errno " + Marshal.GetLastWin32Error());
            }
            return result;
        }

        /// <summary>
        /// Makes link point at the slave, replacing an older symbolic link (never another file).
        /// </summary>
        public void Link(string link)
        {
            if ((long)readlink(link, new byte[1], (UIntPtr)1) >= 0)
            {
                unlink(link);
            }
            Check(symlink(SlavePath, link), "symlink " + link);
        }

        public static void Unlink(string link)
        {
            if ((long)readlink(link, new byte[1], (UIntPtr)1) >= 0)
            {
                unlink(link);
            }
        }

        /// <summary>
        /// Drops what the stand-in sent and the program has not read yet (left over from an
        /// abandoned session).
        /// </summary>
        public void DiscardUnread()
        {
            tcflush(slave, TCIFLUSH);
        }

        public override bool CanTimeout => true;
        public override int ReadTimeout { get => readTimeout; set => readTimeout = value; }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (count == 0)
            {
                return 0;
            }
            PollFd pfd = new PollFd { fd = master, events = POLLIN };
            int ready;
            while ((ready = poll(ref pfd, 1, readTimeout)) < 0 && Marshal.GetLastWin32Error() == EINTR) { }
            if (ready == 0)
            {
                throw new TimeoutException();
            }
            fixed (byte* p = buffer)
            {
                long n;
                while ((n = (long)read(master, p + offset, (UIntPtr)count)) < 0 && Marshal.GetLastWin32Error() == EINTR) { }
                if (n < 0)
                {
                    throw new IOException("read failed, errno " + Marshal.GetLastWin32Error());
                }
                return (int)n;
            }
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            fixed (byte* p = buffer)
            {
                while (count > 0)
                {
                    long n = (long)write(master, p + offset, (UIntPtr)count);
                    if (n < 0)
                    {
                        if (Marshal.GetLastWin32Error() == EINTR)
                        {
                            continue;
                        }
                        throw new IOException("write failed, errno " + Marshal.GetLastWin32Error());
                    }
                    offset += (int)n;
                    count -= (int)n;
                }
            }
        }

        /// <summary>
        /// Reads exactly count bytes, each wait bounded by ReadTimeout.
        /// </summary>
        public byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[count];
            for (int done = 0; done < count;)
            {
                done += Read(buffer, done, count - done);
            }
            return buffer;
        }

        protected override void Dispose(bool disposing)
        {
            close(slave);
            close(master);
            base.Dispose(disposing);
        }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override void Flush() { }
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
