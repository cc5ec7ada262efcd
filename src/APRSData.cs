/*
 * Holds one set of APRS settings as a flat collection of integer, decimal and string values. Each
 * value is a private field with a default and a public property that reads or writes it without
 * checks. No member computes anything or calls another member, and no call order is required.
 * Every property can be set on its own to any value its type allows.
 */
using System;

namespace DRAVERIX
{
    /// <summary>
    /// With serializers that honor this attribute, such as BinaryFormatter, the private field names
    /// make up the stored layout, so renaming or removing a field changes what can be read back.
    /// Such deserialization also skips field initializers, so the defaults below apply only to
    /// objects built with new.
    /// </summary>
    [Serializable]
    public class APRSData
    {
        /// <summary>
        /// Integer selections hold whatever number is assigned. Nothing in this class limits them
        /// to a range, so callers must keep them within what the code reading these settings
        /// accepts.
        /// </summary>
        private int cbB_AprsSwitch = 0;

        /// <summary>
        /// Every property in this class passes straight through to its backing field: the getter
        /// returns it and the setter stores the value unchanged, with no validation and no change
        /// notification.
        /// </summary>
        public int CbB_AprsSwitch
        {
            get
            {
                return cbB_AprsSwitch;
            }
            set
            {
                cbB_AprsSwitch = value;
            }
        }

        /// <summary>
        /// Like the switch above, this is an int rather than a bool, so values other than 0 and 1
        /// are stored as given.
        /// </summary>
        private int cbB_GpsSwitch = 0;

        public int CbB_GpsSwitch
        {
            get
            {
                return cbB_GpsSwitch;
            }
            set
            {
                cbB_GpsSwitch = value;
            }
        }

        /// <summary>
        /// The unit selections are stored apart from the values they describe. Changing one does
        /// not rescale any stored value such as NUD_Altitude.
        /// </summary>
        private int cbB_LatitudeLongitudeUnit = 0;

        public int CbB_LatitudeLongitudeUnit
        {
            get
            {
                return cbB_LatitudeLongitudeUnit;
            }
            set
            {
                cbB_LatitudeLongitudeUnit = value;
            }
        }

        private int cbB_SpeedUnit = 0;

        public int CbB_SpeedUnit
        {
            get
            {
                return cbB_SpeedUnit;
            }
            set
            {
                cbB_SpeedUnit = value;
            }
        }

        private int cbB_DistanceUnit = 0;

        public int CbB_DistanceUnit
        {
            get
            {
                return cbB_DistanceUnit;
            }
            set
            {
                cbB_DistanceUnit = value;
            }
        }

        private int cbB_AltitudeUnit = 0;

        public int CbB_AltitudeUnit
        {
            get
            {
                return cbB_AltitudeUnit;
            }
            set
            {
                cbB_AltitudeUnit = value;
            }
        }

        /// <summary>
        /// Starts at 20 rather than 0. Nothing here converts or range-checks it, so any meaning of
        /// the number lies with the code that reads it.
        /// </summary>
        private int cbB_TimeZone = 20;

        public int CbB_TimeZone
        {
            get
            {
                return cbB_TimeZone;
            }
            set
            {
                cbB_TimeZone = value;
            }
        }

        /// <summary>
        /// This int and the three latitude decimals that follow are stored separately. Nothing here
        /// combines them into one coordinate or checks that minutes and seconds stay below 60.
        /// </summary>
        private int cbB_NorthSouthLatitude = 0;

        public int CbB_NorthSouthLatitude
        {
            get
            {
                return cbB_NorthSouthLatitude;
            }
            set
            {
                cbB_NorthSouthLatitude = value;
            }
        }

        /// <summary>
        /// Decimal holds values such as 30.5 exactly, without binary floating-point rounding.
        /// Negative values and values past 90 are not rejected here.
        /// </summary>
        private decimal nUD_LatitudeDegree = 0m;

        public decimal NUD_LatitudeDegree
        {
            get
            {
                return nUD_LatitudeDegree;
            }
            set
            {
                nUD_LatitudeDegree = value;
            }
        }

        private decimal nUD_LatitudeMinute = 0m;

        public decimal NUD_LatitudeMinute
        {
            get
            {
                return nUD_LatitudeMinute;
            }
            set
            {
                nUD_LatitudeMinute = value;
            }
        }

        private decimal nUD_LatitudeSecond = 0m;

        public decimal NUD_LatitudeSecond
        {
            get
            {
                return nUD_LatitudeSecond;
            }
            set
            {
                nUD_LatitudeSecond = value;
            }
        }

        /// <summary>
        /// Longitude follows the same layout as latitude: an int selection followed by separate
        /// degree, minute and second decimals, none of them validated here.
        /// </summary>
        private int cbB_EastWestLongitude = 0;

        public int CbB_EastWestLongitude
        {
            get
            {
                return cbB_EastWestLongitude;
            }
            set
            {
                cbB_EastWestLongitude = value;
            }
        }

        private decimal nUD_LongitudeDegree = 0m;

        public decimal NUD_LongitudeDegree
        {
            get
            {
                return nUD_LongitudeDegree;
            }
            set
            {
                nUD_LongitudeDegree = value;
            }
        }

        private decimal nUD_LongitudeMinute = 0m;

        public decimal NUD_LongitudeMinute
        {
            get
            {
                return nUD_LongitudeMinute;
            }
            set
            {
                nUD_LongitudeMinute = value;
            }
        }

        private decimal nUD_LongitudeSecond = 0m;

        public decimal NUD_LongitudeSecond
        {
            get
            {
                return nUD_LongitudeSecond;
            }
            set
            {
                nUD_LongitudeSecond = value;
            }
        }

        /// <summary>
        /// Altitude is a bare decimal and its unit is not stored with it. Changing CbB_AltitudeUnit
        /// leaves this number as it is.
        /// </summary>
        private decimal nUD_Altitude = 0m;

        public decimal NUD_Altitude
        {
            get
            {
                return nUD_Altitude;
            }
            set
            {
                nUD_Altitude = value;
            }
        }

        /// <summary>
        /// Starts as the text NOCALL rather than empty. The setter accepts null or text of any
        /// length, and no case or character rules are applied here.
        /// </summary>
        private string tB_CallSign = "NOCALL";

        public string TB_CallSign
        {
            get
            {
                return tB_CallSign;
            }
            set
            {
                tB_CallSign = value;
            }
        }

        /// <summary>
        /// Kept as its own int, apart from TB_CallSign. Nothing in this class joins the two into
        /// one text.
        /// </summary>
        private int cbB_SSID = 0;

        public int CbB_SSID
        {
            get
            {
                return cbB_SSID;
            }
            set
            {
                cbB_SSID = value;
            }
        }

        /// <summary>
        /// Starts at 1, while most integer selections in this class start at 0.
        /// </summary>
        private int cbB_RoutingSelect = 1;

        public int CbB_RoutingSelect
        {
            get
            {
                return cbB_RoutingSelect;
            }
            set
            {
                cbB_RoutingSelect = value;
            }
        }

        private int cbB_SiteType = 0;

        public int CbB_SiteType
        {
            get
            {
                return cbB_SiteType;
            }
            set
            {
                cbB_SiteType = value;
            }
        }

        private int cbB_RadioSymbol = 0;

        public int CbB_RadioSymbol
        {
            get
            {
                return cbB_RadioSymbol;
            }
            set
            {
                cbB_RadioSymbol = value;
            }
        }

        private int cbB_UserDefinedIcon = 0;

        public int CbB_UserDefinedIcon
        {
            get
            {
                return cbB_UserDefinedIcon;
            }
            set
            {
                cbB_UserDefinedIcon = value;
            }
        }

        /// <summary>
        /// The channel, priority, delay, mute and prompt settings that follow are independent ints.
        /// No setter touches another field, so combinations are never cross-checked.
        /// </summary>
        private int cbB_AprsWorkingCH = 0;

        public int CbB_AprsWorkingCH
        {
            get
            {
                return cbB_AprsWorkingCH;
            }
            set
            {
                cbB_AprsWorkingCH = value;
            }
        }

        private int cbB_AprsPriority = 0;

        public int CbB_AprsPriority
        {
            get
            {
                return cbB_AprsPriority;
            }
            set
            {
                cbB_AprsPriority = value;
            }
        }

        /// <summary>
        /// Starts at 7. Like the other int settings it is stored as given, with no unit or bounds
        /// applied here.
        /// </summary>
        private int cbB_DataTxDelay = 7;

        public int CbB_DataTxDelay
        {
            get
            {
                return cbB_DataTxDelay;
            }
            set
            {
                cbB_DataTxDelay = value;
            }
        }

        private int cbB_AprsCHMute = 0;

        public int CbB_AprsCHMute
        {
            get
            {
                return cbB_AprsCHMute;
            }
            set
            {
                cbB_AprsCHMute = value;
            }
        }

        private int cbB_AprsDecodePromptTone = 0;

        public int CbB_AprsDecodePromptTone
        {
            get
            {
                return cbB_AprsDecodePromptTone;
            }
            set
            {
                cbB_AprsDecodePromptTone = value;
            }
        }

        private int cbB_AprsRxAutoPopUp = 0;

        public int CbB_AprsRxAutoPopUp
        {
            get
            {
                return cbB_AprsRxAutoPopUp;
            }
            set
            {
                cbB_AprsRxAutoPopUp = value;
            }
        }

        /// <summary>
        /// Beacon type and the timed interval below are stored independently; setting one leaves
        /// the other unchanged.
        /// </summary>
        private int cbB_BeaconTxType = 0;

        public int CbB_BeaconTxType
        {
            get
            {
                return cbB_BeaconTxType;
            }
            set
            {
                cbB_BeaconTxType = value;
            }
        }

        private int cbB_TimedBeaconTime = 0;

        public int CbB_TimedBeaconTime
        {
            get
            {
                return cbB_TimedBeaconTime;
            }
            set
            {
                cbB_TimedBeaconTime = value;
            }
        }

        private int cbB_MicEType = 0;

        public int CbB_MicEType
        {
            get
            {
                return cbB_MicEType;
            }
            set
            {
                cbB_MicEType = value;
            }
        }

        private int cbB_TncDataType = 0;

        public int CbB_TncDataType
        {
            get
            {
                return cbB_TncDataType;
            }
            set
            {
                cbB_TncDataType = value;
            }
        }

        /// <summary>
        /// The three forwarding settings are independent ints, all starting at 0.
        /// </summary>
        private int cbB_AprsForwardChannel = 0;

        public int CbB_AprsForwardChannel
        {
            get
            {
                return cbB_AprsForwardChannel;
            }
            set
            {
                cbB_AprsForwardChannel = value;
            }
        }

        private int cbB_AprsForwardRouting = 0;

        public int CbB_AprsForwardRouting
        {
            get
            {
                return cbB_AprsForwardRouting;
            }
            set
            {
                cbB_AprsForwardRouting = value;
            }
        }

        private int cbB_AprsWaitForward = 0;

        public int CbB_AprsWaitForward
        {
            get
            {
                return cbB_AprsWaitForward;
            }
            set
            {
                cbB_AprsWaitForward = value;
            }
        }

        /// <summary>
        /// The first custom routing text defaults to WIDE1 and the second to WIDE2, each paired
        /// with its own SSID int. The strings are not trimmed, upper-cased or length-checked here.
        /// </summary>
        private string tB_CustomRoutingOne = "WIDE1";

        public string TB_CustomRoutingOne
        {
            get
            {
                return tB_CustomRoutingOne;
            }
            set
            {
                tB_CustomRoutingOne = value;
            }
        }

        private int cbB_CustomRoutingOneSSID = 0;

        public int CbB_CustomRoutingOneSSID
        {
            get
            {
                return cbB_CustomRoutingOneSSID;
            }
            set
            {
                cbB_CustomRoutingOneSSID = value;
            }
        }

        private string tB_CustomRoutingTwo = "WIDE2";

        public string TB_CustomRoutingTwo
        {
            get
            {
                return tB_CustomRoutingTwo;
            }
            set
            {
                tB_CustomRoutingTwo = value;
            }
        }

        private int cbB_CustomRoutingTwoSSID = 0;

        public int CbB_CustomRoutingTwoSSID
        {
            get
            {
                return cbB_CustomRoutingTwoSSID;
            }
            set
            {
                cbB_CustomRoutingTwoSSID = value;
            }
        }

        /// <summary>
        /// This switch and TB_CustomMessages are independent. Setting the text does not turn
        /// sending on, and turning it on does not require text other than the NOMESSAGES default.
        /// </summary>
        private int cbB_SendCustomMessages = 0;

        public int CbB_SendCustomMessages
        {
            get
            {
                return cbB_SendCustomMessages;
            }
            set
            {
                cbB_SendCustomMessages = value;
            }
        }

        private string tB_CustomMessages = "NOMESSAGES";

        public string TB_CustomMessages
        {
            get
            {
                return tB_CustomMessages;
            }
            set
            {
                tB_CustomMessages = value;
            }
        }

        /// <summary>
        /// The int and decimal settings are value types, so a caller gets its own copy when reading
        /// them. The strings are immutable, so stored text changes only through a setter.
        /// </summary>
        private int cbB_AprsTxDataReporting = 0;

        public int CbB_AprsTxDataReporting
        {
            get
            {
                return cbB_AprsTxDataReporting;
            }
            set
            {
                cbB_AprsTxDataReporting = value;
            }
        }

        /// <summary>
        /// Starts at 1 rather than 0.
        /// </summary>
        private int cbB_BeaconPopUpTime = 1;

        public int CbB_BeaconPopUpTime
        {
            get
            {
                return cbB_BeaconPopUpTime;
            }
            set
            {
                cbB_BeaconPopUpTime = value;
            }
        }
    }
}
