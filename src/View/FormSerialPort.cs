/*
 * Lets the user pick one of the serial ports present and stores the choice in the application
 * settings. The list is rebuilt from SerialPort.GetPortNames when the form loads and each time the
 * combo box is clicked. It preselects portName if that port is still present and the first port
 * otherwise. Selecting an item writes it back to portName, which callers read after the dialog
 * closes. GetCurPortName applies the same choice rule without a form.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using DRAVERIX.Properties;

namespace DRAVERIX.View
{
    public partial class FormSerialPort : Form
    {
        public string portName = "";

        public FormSerialPort(string portName)
        {
            InitializeComponent();
            this.portName = portName;
        }

        private void FormSerialPort_Load(object sender, EventArgs e)
        {
            UpdatePortList();
            
            SendKeys.SendWait("{TAB}");
            SendKeys.SendWait("+{TAB}");
            this.Focus();
        }

        private void cbB_PortList_Click(object sender, EventArgs e)
        {
            UpdatePortList();
        }

        /// <summary>
        /// Returns initialPortName if it is a current port, otherwise the first port, or an empty
        /// string when no ports exist. The match is exact and case-sensitive: for ports COM1 and
        /// COM3 and input COM5, the result is COM1.
        /// </summary>
        public static string GetCurPortName(string initialPortName)
        {
            string[] ports = SerialPort.GetPortNames();
            if (ports.Length > 0)
            {
                if (initialPortName != "")
                {
                    int index = Array.IndexOf(ports, initialPortName);
                    if (index != -1)
                    {
                        initialPortName = ports[index];
                    }
                    else
                    {
                        initialPortName = ports[0];
                    }
                }
                else
                {
                    initialPortName = ports[0];
                }
            }
            else
            {
                initialPortName = "";
            }
            return initialPortName;
        }

        private void UpdatePortList()
        {
            // The list is cleared and refilled on every click, so it tracks ports that were added
            // or removed. Setting SelectedIndex raises SelectedIndexChanged, which updates
            // portName.
            cbB_PortList.Items.Clear();

            string[] ports = SerialPort.GetPortNames();
            if (ports.Length > 0)
            {
                cbB_PortList.Items.AddRange(ports);
                if (portName != "")
                {
                    int index = Array.IndexOf(ports, portName);
                    if (index != -1)
                    {
                        cbB_PortList.SelectedIndex = index;
                    }
                    else
                    {
                        cbB_PortList.SelectedIndex = 0;
                    }
                }
                else
                {
                    cbB_PortList.SelectedIndex = 0;
                }
            }
            else
            {
                // With no ports, the list stays empty and portName is cleared, so OK would save an
                // empty name.
                portName = "";
            }
        }

        private void cbB_PortList_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.portName = Convert.ToString(cbB_PortList.SelectedItem);
        }

        private void btn_Sure_Click(object sender, EventArgs e)
        {
            // Writes and saves the setting only when it changed.
            if (Settings.Default.portName != portName)
            {
                Settings.Default.portName = portName;
                Settings.Default.Save();
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// With an empty portName, the result is set to OK during closing, whichever button or
        /// close action started it.
        /// </summary>
        private void FormSerialPort_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (portName == "")
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }


    }
}
