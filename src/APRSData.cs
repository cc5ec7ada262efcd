using System;
namespace DRAVERIX
{
    /// <summary>
    /// Position-reporting and beacon settings kept as a flat set of values. No setter checks its
    /// value, so ranges and agreement between related fields must be kept by whoever writes them.
    /// For formatter-based serialization the private fields, not the properties, are what gets
    /// written, so renaming or retyping a field changes how earlier saved data maps back onto this
    /// class.
    /// </summary>
    [Serializable]
    public class APRSData
    {
        private int cbB_AprsSwitch = 0;
        private int cbB_GpsSwitch = 0;
        private int cbB_LatitudeLongitudeUnit = 0;
        private int cbB_SpeedUnit = 0;
        private int cbB_DistanceUnit = 0;
        private int cbB_AltitudeUnit = 0;
        /// <summary>
        /// Unlike most settings here this one does not start at zero, so a new object is not the
        /// same as one with every number cleared. CbB_RoutingSelect, CbB_DataTxDelay and
        /// CbB_BeaconPopUpTime also start non-zero.
        /// </summary>
        private int cbB_TimeZone = 20;
        /// <summary>
        /// Latitude is held as a hemisphere value plus separate degree, minute and second parts.
        /// The parts are unbounded decimals, so a minute or second of 60 or more is stored as given
        /// and never carried into the next unit.
        /// </summary>
        private int cbB_NorthSouthLatitude = 0;
        private decimal nUD_LatitudeDegree = 0M;
        private decimal nUD_LatitudeMinute = 0M;
        private decimal nUD_LatitudeSecond = 0M;
        /// <summary>
        /// Longitude uses the same split as latitude, with its own hemisphere value.
        /// </summary>
        private int cbB_EastWestLongitude = 0;
        private decimal nUD_LongitudeDegree = 0M;
        private decimal nUD_LongitudeMinute = 0M;
        private decimal nUD_LongitudeSecond = 0M;
        private decimal nUD_Altitude = 0M;
        /// <summary>
        /// These text defaults mean a new object holds no null strings. The setters still accept
        /// null, so after assignment or loading a reader cannot assume a value is present.
        /// </summary>
        private string tB_CallSign = "NOCALL";
        private int cbB_SSID = 0;
        private int cbB_RoutingSelect = 1;
        private int cbB_SiteType = 0;
        private int cbB_RadioSymbol = 0;
        private int cbB_UserDefinedIcon = 0;
        private int cbB_AprsWorkingCH = 0;
        private int cbB_AprsPriority = 0;
        private int cbB_DataTxDelay = 7;
        private int cbB_AprsCHMute = 0;
        private int cbB_AprsDecodePromptTone = 0;
        private int cbB_AprsRxAutoPopUp = 0;
        private int cbB_BeaconTxType = 0;
        private int cbB_TimedBeaconTime = 0;
        private int cbB_MicEType = 0;
        private int cbB_TncDataType = 0;
        private int cbB_AprsForwardChannel = 0;
        private int cbB_AprsForwardRouting = 0;
        private int cbB_AprsWaitForward = 0;
        /// <summary>
        /// Each custom route keeps its name and its SSID in separate fields. The SSID is not part
        /// of the string.
        /// </summary>
        private string tB_CustomRoutingOne = "WIDE1";
        private int cbB_CustomRoutingOneSSID = 0;
        private string tB_CustomRoutingTwo = "WIDE2";
        private int cbB_CustomRoutingTwoSSID = 0;
        private int cbB_SendCustomMessages = 0;
        private string tB_CustomMessages = "NOMESSAGES";
        private int cbB_AprsTxDataReporting = 0;
        private int cbB_BeaconPopUpTime = 1;

        public int CbB_AprsSwitch { get => cbB_AprsSwitch; set => cbB_AprsSwitch = value; }
        public int CbB_GpsSwitch { get => cbB_GpsSwitch; set => cbB_GpsSwitch = value; }
        public int CbB_LatitudeLongitudeUnit { get => cbB_LatitudeLongitudeUnit; set => cbB_LatitudeLongitudeUnit = value; }
        public int CbB_SpeedUnit { get => cbB_SpeedUnit; set => cbB_SpeedUnit = value; }
        public int CbB_DistanceUnit { get => cbB_DistanceUnit; set => cbB_DistanceUnit = value; }
        public int CbB_AltitudeUnit { get => cbB_AltitudeUnit; set => cbB_AltitudeUnit = value; }
        public int CbB_TimeZone { get => cbB_TimeZone; set => cbB_TimeZone = value; }
        public int CbB_NorthSouthLatitude { get => cbB_NorthSouthLatitude; set => cbB_NorthSouthLatitude = value; }
        public decimal NUD_LatitudeDegree { get => nUD_LatitudeDegree; set => nUD_LatitudeDegree = value; }
        public decimal NUD_LatitudeMinute { get => nUD_LatitudeMinute; set => nUD_LatitudeMinute = value; }
        public decimal NUD_LatitudeSecond { get => nUD_LatitudeSecond; set => nUD_LatitudeSecond = value; }
        public int CbB_EastWestLongitude { get => cbB_EastWestLongitude; set => cbB_EastWestLongitude = value; }
        public decimal NUD_LongitudeDegree { get => nUD_LongitudeDegree; set => nUD_LongitudeDegree = value; }
        public decimal NUD_LongitudeMinute { get => nUD_LongitudeMinute; set => nUD_LongitudeMinute = value; }
        public decimal NUD_LongitudeSecond { get => nUD_LongitudeSecond; set => nUD_LongitudeSecond = value; }
        public decimal NUD_Altitude { get => nUD_Altitude; set => nUD_Altitude = value; }
        public string TB_CallSign { get => tB_CallSign; set => tB_CallSign = value; }
        public int CbB_SSID { get => cbB_SSID; set => cbB_SSID = value; }
        public int CbB_RoutingSelect { get => cbB_RoutingSelect; set => cbB_RoutingSelect = value; }
        public int CbB_SiteType { get => cbB_SiteType; set => cbB_SiteType = value; }
        public int CbB_RadioSymbol { get => cbB_RadioSymbol; set => cbB_RadioSymbol = value; }
        public int CbB_UserDefinedIcon { get => cbB_UserDefinedIcon; set => cbB_UserDefinedIcon = value; }
        public int CbB_AprsWorkingCH { get => cbB_AprsWorkingCH; set => cbB_AprsWorkingCH = value; }
        public int CbB_AprsPriority { get => cbB_AprsPriority; set => cbB_AprsPriority = value; }
        public int CbB_DataTxDelay { get => cbB_DataTxDelay; set => cbB_DataTxDelay = value; }
        public int CbB_AprsCHMute { get => cbB_AprsCHMute; set => cbB_AprsCHMute = value; }
        public int CbB_AprsDecodePromptTone { get => cbB_AprsDecodePromptTone; set => cbB_AprsDecodePromptTone = value; }
        public int CbB_AprsRxAutoPopUp { get => cbB_AprsRxAutoPopUp; set => cbB_AprsRxAutoPopUp = value; }
        public int CbB_BeaconTxType { get => cbB_BeaconTxType; set => cbB_BeaconTxType = value; }
        public int CbB_TimedBeaconTime { get => cbB_TimedBeaconTime; set => cbB_TimedBeaconTime = value; }
        public int CbB_MicEType { get => cbB_MicEType; set => cbB_MicEType = value; }
        public int CbB_TncDataType { get => cbB_TncDataType; set => cbB_TncDataType = value; }
        public int CbB_AprsForwardChannel { get => cbB_AprsForwardChannel; set => cbB_AprsForwardChannel = value; }
        public int CbB_AprsForwardRouting { get => cbB_AprsForwardRouting; set => cbB_AprsForwardRouting = value; }
        public int CbB_AprsWaitForward { get => cbB_AprsWaitForward; set => cbB_AprsWaitForward = value; }
        public string TB_CustomRoutingOne { get => tB_CustomRoutingOne; set => tB_CustomRoutingOne = value; }
        public int CbB_CustomRoutingOneSSID { get => cbB_CustomRoutingOneSSID; set => cbB_CustomRoutingOneSSID = value; }
        public string TB_CustomRoutingTwo { get => tB_CustomRoutingTwo; set => tB_CustomRoutingTwo = value; }
        public int CbB_CustomRoutingTwoSSID { get => cbB_CustomRoutingTwoSSID; set => cbB_CustomRoutingTwoSSID = value; }
        public int CbB_SendCustomMessages { get => cbB_SendCustomMessages; set => cbB_SendCustomMessages = value; }
        public string TB_CustomMessages { get => tB_CustomMessages; set => tB_CustomMessages = value; }
        public int CbB_AprsTxDataReporting { get => cbB_AprsTxDataReporting; set => cbB_AprsTxDataReporting = value; }
        public int CbB_BeaconPopUpTime { get => cbB_BeaconPopUpTime; set => cbB_BeaconPopUpTime = value; }
    }
}
