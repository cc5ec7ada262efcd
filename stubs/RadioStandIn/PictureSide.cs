// Stand-in for the radio: the boot-picture side of the stand-in. Placeholder only; the picture
// import side replaces this file.
using System.IO;

namespace RadioStandIn
{
    internal static class PictureSide
    {
        /// <summary>
        /// Serves one picture session whose first byte, already read, is first; folder is where the
        /// memory file lives.
        /// </summary>
        internal static void Serve(Stream port, byte first, string folder)
        {
        }
    }
}
