// Stand-in for the radio: the boot-picture side. It answers ImportBmpOperation's frames the way
// the radio's boot loader would (handshake, four jump handshakes, picture address, erase, data,
// over), keeps the picture area of its flash, and when the import is over saves that area as a
// 24-bit BMP so the picture can be looked at.
using System;
using System.IO;

namespace RadioStandIn
{
    internal static class PictureSide
    {
        // What this radio takes: a 160x128 colour display, 16 bits a pixel, the picture kept at one
        // place in flash that is erased in 4 KB sectors.
        private const int Width = 160;
        private const int Height = 128;
        private const int ImageAddress = 0x00100000;
        private const int SectorSize = 0x1000;

        private const byte CmdHandShake = 0x68;
        private const byte CmdJump = 0x6a;
        private const byte CmdAddress = 0x61;
        private const byte CmdErase = 0x65;
        private const byte CmdWrite = 0x77;
        private const byte CmdOver = 0x6f;

        private const byte Ok = 0x06;
        private const byte Refused = 0x15;
        private const byte Busy = 0x00;

        /// <summary>
        /// Serves one import session that began with the byte first; returns after the picture is
        /// saved, or at once when first (or a later command byte) is not a picture command.
        /// folder is where the picture is saved, as bootpicture.bmp.
        /// </summary>
        internal static void Serve(Stream port, byte first, string folder)
        {
            byte[] flash = new byte[Width * Height * 2];
            bool greeted = false;
            int jump = 0;
            bool addressSet = false;
            bool erased = false;

            if (first != CmdHandShake)
            {
                return;
            }
            // A program that gave up mid-session leaves the port silent; the wait for its next
            // frame then ends with the port's TimeoutException.
            if (port.CanTimeout)
            {
                port.ReadTimeout = 5000;
            }
            for (byte cmd = first; ; cmd = ReadExactly(port, 1)[0])
            {
                if (cmd != CmdHandShake && cmd != CmdJump && cmd != CmdAddress &&
                    cmd != CmdErase && cmd != CmdWrite && cmd != CmdOver)
                {
                    return;
                }
                byte[] head = ReadExactly(port, 6);
                int addr = head[0] << 24 | head[1] << 16 | head[2] << 8 | head[3];
                int len = head[4] << 8 | head[5];
                byte[] data = ReadExactly(port, len);
                byte sum = cmd;
                foreach (byte b in head) sum += b;
                foreach (byte b in data) sum += b;
                bool valid = ReadExactly(port, 1)[0] == sum;
                int offset = addr - ImageAddress;

                byte status = Refused;
                if (!valid)
                {
                    // A frame that does not add up is refused.
                }
                else if (cmd == CmdHandShake)
                {
                    // A new handshake starts the session over.
                    greeted = true;
                    jump = 0;
                    addressSet = erased = false;
                    status = Ok;
                }
                else if (cmd == CmdJump)
                {
                    // The jumps come in order 1..4; the one already taken may come again when its
                    // answer was lost.
                    if (greeted && len == 1 && (data[0] == jump + 1 || (data[0] == jump && jump > 0)) && data[0] <= 4)
                    {
                        jump = data[0];
                        status = Ok;
                    }
                }
                else if (jump < 4)
                {
                    // Nothing below is taken before the boot loader is reached.
                }
                else if (cmd == CmdAddress)
                {
                    if (addr == ImageAddress && len == 4 &&
                        (data[0] << 8 | data[1]) == Width && (data[2] << 8 | data[3]) == Height)
                    {
                        addressSet = true;
                        status = Ok;
                    }
                }
                else if (cmd == CmdErase)
                {
                    int count = len == 4 ? data[0] << 24 | data[1] << 16 | data[2] << 8 | data[3] : -1;
                    if (addressSet && offset == 0 && count > 0 && count <= flash.Length)
                    {
                        // One sector at a time, with a busy answer after each, as a slow flash would.
                        for (int s = 0; s < count; s += SectorSize)
                        {
                            for (int i = s; i < Math.Min(s + SectorSize, flash.Length); i++)
                            {
                                flash[i] = 0xff;
                            }
                            Answer(port, cmd, Busy);
                        }
                        erased = true;
                        status = Ok;
                    }
                }
                else if (cmd == CmdWrite)
                {
                    if (erased && offset >= 0 && offset + len <= flash.Length)
                    {
                        // Programming flash can only clear bits.
                        for (int i = 0; i < len; i++)
                        {
                            flash[offset + i] &= data[i];
                        }
                        status = Ok;
                    }
                }
                else if (cmd == CmdOver)
                {
                    if (erased)
                    {
                        SaveBmp(Path.Combine(folder, "bootpicture.bmp"), flash);
                        Answer(port, cmd, Ok);
                        return;
                    }
                }
                Answer(port, cmd, status);
            }
        }

        private static void Answer(Stream port, byte cmd, byte status)
        {
            port.Write(new byte[] { cmd, status, (byte)(cmd + status) }, 0, 3);
            port.Flush();
        }

        private static byte[] ReadExactly(Stream port, int count)
        {
            byte[] buf = new byte[count];
            for (int got = 0, n; got < count; got += n)
            {
                n = port.Read(buf, got, count - got);
                if (n <= 0)
                {
                    throw new EndOfStreamException();
                }
            }
            return buf;
        }

        /// <summary>
        /// Writes the RGB565 picture (rows top down, high byte first) as a bottom-up 24-bit BMP,
        /// widening each channel by repeating its top bits.
        /// </summary>
        private static void SaveBmp(string path, byte[] pixels)
        {
            int stride = (Width * 3 + 3) & ~3;
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write((byte)'B');
                w.Write((byte)'M');
                w.Write(54 + stride * Height);
                w.Write(0);
                w.Write(54);
                w.Write(40);
                w.Write(Width);
                w.Write(Height);
                w.Write((short)1);
                w.Write((short)24);
                w.Write(0);
                w.Write(stride * Height);
                w.Write(2835);
                w.Write(2835);
                w.Write(0);
                w.Write(0);
                for (int y = Height - 1; y >= 0; y--)
                {
                    byte[] row = new byte[stride];
                    for (int x = 0; x < Width; x++)
                    {
                        int i = (y * Width + x) * 2;
                        int v = pixels[i] << 8 | pixels[i + 1];
                        int r = v >> 11, g = (v >> 5) & 0x3f, b = v & 0x1f;
                        row[x * 3] = (byte)(b << 3 | b >> 2);
                        row[x * 3 + 1] = (byte)(g << 2 | g >> 4);
                        row[x * 3 + 2] = (byte)(r << 3 | r >> 2);
                    }
                    w.Write(row);
                }
            }
        }
    }
}
