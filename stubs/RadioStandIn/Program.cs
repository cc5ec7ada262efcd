// Stand-in for the radio: answers RWDataOperation's handshake, serves its R/T reads from memory
// and stores its W/X writes, with the same rolling XOR the program applies. The memory is kept in
// a file, so a later read returns what was written. Sessions that do not start with the handshake
// code go to the picture side.
//
// Usage: RadioStandIn.exe [--model CODE] [--link PATH] [--memory FILE]
//   --model   model code to answer (default: the program's own RWDataOperation.strModelCode)
//   --link    symbolic link to the pty, e.g. /dev/ttyUSB0 so that the port list shows it
//   --memory  memory file (default: radio-memory.bin beside this exe)
// The first line printed is the pty's slave path.
using System;
using System.IO;
using System.Reflection;
using System.Text;
using DRAVERIX;

namespace RadioStandIn
{
    internal static class Program
    {
        private const int MainSize = 0xD300;     // R/W addresses 0x0000-0xD2FF
        private const int SideSize = 0x80;       // T/X addresses 0x0000-0x007F
        private const int SessionTimeout = 5000; // ms of silence after which a session is dropped

        private static Pty port;
        private static string memoryFile;
        private static readonly byte[] mainMemory = new byte[MainSize];
        private static readonly byte[] sideMemory = new byte[SideSize];
        private static byte[] handShakeCode;
        private static byte[] modelCode;
        private static string[] symbols;

        private static int Main(string[] args)
        {
            string model = RWDataOperation.strModelCode;
            string link = null;
            memoryFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "radio-memory.bin");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--model": model = args[i + 1]; break;
                    case "--link": link = args[i + 1]; break;
                    case "--memory": memoryFile = Path.GetFullPath(args[i + 1]); break;
                    default:
                        Console.Error.WriteLine("usage: RadioStandIn.exe [--model CODE] [--link PATH] [--memory FILE]");
                        return 2;
                }
            }

            handShakeCode = Encoding.ASCII.GetBytes(RWDataOperation.strHandShakeCode);
            modelCode = new byte[12];
            byte[] modelBytes = Encoding.ASCII.GetBytes(model);
            Array.Copy(modelBytes, modelCode, Math.Min(modelBytes.Length, 12));
            symbols = ProgramSymbols();
            LoadMemory();

            port = new Pty();
            Console.WriteLine(port.SlavePath);
            if (link != null)
            {
                port.Link(link);
                Console.WriteLine("link: " + link + " -> " + port.SlavePath);
                Console.CancelKeyPress += (s, e) => Pty.Unlink(link);
            }
            Console.WriteLine("memory: " + memoryFile);
            Console.Out.Flush();

            int pending = -1;
            while (true)
            {
                port.ReadTimeout = -1;
                byte first = pending >= 0 ? (byte)pending : port.ReadExactly(1)[0];
                pending = -1;
                try
                {
                    if (first == handShakeCode[0])
                    {
                        pending = Session();
                    }
                    else
                    {
                        PictureSide.Serve(port, first, Path.GetDirectoryName(memoryFile));
                    }
                }
                catch (TimeoutException)
                {
                    Console.WriteLine("session dropped: no data for " + SessionTimeout + " ms");
                }
            }
        }

        /// <summary>
        /// The program's own key table, read from a fresh RWDataOperation (its timer is stopped).
        /// </summary>
        private static string[] ProgramSymbols()
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            RWDataOperation op = new RWDataOperation(null, null, OPERATION_TYPE.READ);
            ((IDisposable)typeof(RWDataOperation).GetField("timer", flags).GetValue(op)).Dispose();
            return (string[])typeof(RWDataOperation).GetField("tblEncrySymbol", flags).GetValue(op);
        }

        private static void LoadMemory()
        {
            for (int i = 0; i < MainSize; i++) mainMemory[i] = 0xff;
            for (int i = 0; i < SideSize; i++) sideMemory[i] = 0xff;
            if (File.Exists(memoryFile))
            {
                byte[] saved = File.ReadAllBytes(memoryFile);
                if (saved.Length == MainSize + SideSize)
                {
                    Array.Copy(saved, 0, mainMemory, 0, MainSize);
                    Array.Copy(saved, MainSize, sideMemory, 0, SideSize);
                }
            }
        }

        private static void SaveMemory()
        {
            byte[] all = new byte[MainSize + SideSize];
            Array.Copy(mainMemory, all, MainSize);
            Array.Copy(sideMemory, 0, all, MainSize, SideSize);
            File.WriteAllBytes(memoryFile, all);
            Console.WriteLine("memory saved");
        }

        /// <summary>
        /// One session, from the handshake code's first byte to 'E'. Returns a byte that belongs
        /// to the next session (read while waiting for a command), or -1.
        /// </summary>
        private static int Session()
        {
            port.ReadTimeout = SessionTimeout;
            if (!RestOfHandShakeCode())
            {
                return -1;
            }
            byte[] key = null;
            // Handshake: every step answers the byte it gets, so the program's resends are
            // answered again.
            while (key == null)
            {
                byte b = port.ReadExactly(1)[0];
                if (b == 0x46)
                {
                    byte[] id = new byte[16];
                    Array.Copy(modelCode, id, modelCode.Length);
                    port.Write(id, 0, id.Length);
                }
                else if (b == 0x4d)
                {
                    port.Write(modelCode, 0, modelCode.Length);
                }
                else if (b == 'S')
                {
                    key = KeyFrame();
                }
                else if (b == handShakeCode[0] && !RestOfHandShakeCode())
                {
                    return -1;
                }
            }
            Console.WriteLine("handshake done");

            bool written = false;
            try
            {
                while (true)
                {
                    int op = port.ReadExactly(1)[0];
                    if (op == 'R' || op == 'T' || op == 'W' || op == 'X')
                    {
                        byte[] head = port.ReadExactly(3);
                        byte[] memory = op == 'R' || op == 'W' ? mainMemory : sideMemory;
                        int address = head[0] << 8 | head[1];
                        int length = head[2];
                        if (op == 'R' || op == 'T')
                        {
                            byte[] reply = new byte[4 + length];
                            reply[0] = (byte)op;
                            Array.Copy(head, 0, reply, 1, 3);
                            for (int i = 0; i < length; i++)
                            {
                                reply[4 + i] = address + i < memory.Length ? memory[address + i] : (byte)0xff;
                            }
                            Crypt(reply, key);
                            port.Write(reply, 0, reply.Length);
                        }
                        else
                        {
                            byte[] frame = new byte[4 + length];
                            Array.Copy(port.ReadExactly(length), 0, frame, 4, length);
                            Crypt(frame, key);
                            for (int i = 0; i < length && address + i < memory.Length; i++)
                            {
                                memory[address + i] = frame[4 + i];
                            }
                            written = true;
                            port.Write(new byte[] { 0x06 }, 0, 1);
                        }
                    }
                    else if (op == 'E')
                    {
                        Console.WriteLine("session ended");
                        return -1;
                    }
                    else if (op == handShakeCode[0])
                    {
                        // The program gave up on this session and starts a new one.
                        return op;
                    }
                }
            }
            finally
            {
                if (written)
                {
                    SaveMemory();
                }
            }
        }

        /// <summary>
        /// Reads the rest of the handshake code; when it matches, drops stale replies and
        /// acknowledges.
        /// </summary>
        private static bool RestOfHandShakeCode()
        {
            byte[] rest = port.ReadExactly(handShakeCode.Length - 1);
            for (int i = 0; i < rest.Length; i++)
            {
                if (rest[i] != handShakeCode[i + 1])
                {
                    return false;
                }
            }
            port.DiscardUnread();
            port.Write(new byte[] { 0x06 }, 0, 1);
            return true;
        }

        /// <summary>
        /// Reads the rest of the 25-byte key frame ("SEND", key byte, 19 random bytes, 0) and finds
        /// the XOR key the way the program chose it. Returns null when the frame is not one.
        /// </summary>
        private static byte[] KeyFrame()
        {
            byte[] frame = new byte[25];
            frame[0] = (byte)'S';
            Array.Copy(port.ReadExactly(24), 0, frame, 1, 24);
            if (Encoding.ASCII.GetString(frame, 0, 4) != "SEND")
            {
                return null;
            }
            int index = (frame[4] & 0x20) == 0x20 ? (frame[4] - 0x20) * 2 + 1 : (frame[4] - 0x10) * 2;
            index++;
            if (index < 1 || index > 19 || frame[4 + index] >= symbols.Length)
            {
                return null;
            }
            port.Write(new byte[] { 0x06 }, 0, 1);
            return Encoding.ASCII.GetBytes(symbols[frame[4 + index]]);
        }

        /// <summary>
        /// The program's rolling XOR on bytes 4.. of a frame, with its skip rules; it undoes itself.
        /// </summary>
        private static void Crypt(byte[] frame, byte[] key)
        {
            for (int k = 0, i = 4; i < frame.Length; i++)
            {
                if (!(key[k] == ' ' || frame[i] == 0x00 || frame[i] == 0xff ||
                      frame[i] == key[k] || frame[i] == (key[k] ^ 0xff)))
                {
                    frame[i] ^= key[k];
                }
                k = ++k < 4 ? k : 0;
            }
        }
    }
}
