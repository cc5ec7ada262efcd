/*
 * Holds one contact's call sign, SSID code and user name as strings that start empty; it is
 * serializable and built with a plain parameterless constructor.
 */
using System;

namespace DRAVERIX
{
    [Serializable]
    public class Contact
    {
        private string callSign = "";
        private string ssidCode = "";
        private string userName = "";

        public Contact()
        {
        }

        public string CallSign { get => callSign; set => callSign = value; }
        public string SsidCode { get => ssidCode; set => ssidCode = value; }
        public string UserName { get => userName; set => userName = value; }
    }
}
