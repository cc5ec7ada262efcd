using System;
using System.Drawing;
using System.IO.Ports;

namespace DRAVERIX.Library
{
    public class ComInfoEventArgs : EventArgs
    {
        public int ProgressValue { get; set; }
    }

    public class ProgressUpdateEvents
    {
        public event EventHandler<ComInfoEventArgs> ComInfo;
    }

    public class ImportBmpOperation
    {
        public ProgressUpdateEvents ProgressUpdate = new ProgressUpdateEvents();

        public ImportBmpOperation(SerialPort sp, Image image)
        {
        }

        public bool Doit()
        {
            throw new NotImplementedException();
        }
    }
}
