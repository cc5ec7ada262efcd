namespace DRAVERIX.Properties
{
    /// <summary>
    /// 用户设置: the chosen communication port, kept between runs.
    /// </summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string portName
        {
            get { return (string)this["portName"]; }
            set { this["portName"] = value; }
        }
    }
}
