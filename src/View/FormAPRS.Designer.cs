namespace DRAVERIX.View
{
    partial class FormAPRS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gB_AprsInfo;
        private System.Windows.Forms.ComboBox cbB_EastWestLongitude;
        private System.Windows.Forms.NumericUpDown nUD_LongitudeSecond;
        private System.Windows.Forms.NumericUpDown nUD_LongitudeMinute;
        private System.Windows.Forms.NumericUpDown nUD_LongitudeDegree;
        private System.Windows.Forms.ComboBox cbB_NorthSouthLatitude;
        private System.Windows.Forms.NumericUpDown nUD_LatitudeSecond;
        private System.Windows.Forms.NumericUpDown nUD_LatitudeDegree;
        private System.Windows.Forms.NumericUpDown nUD_LatitudeMinute;
        private System.Windows.Forms.NumericUpDown nUD_Altitude;
        private System.Windows.Forms.TextBox tB_CustomMessages;
        private System.Windows.Forms.TextBox tB_CallSign;
        private System.Windows.Forms.TextBox tB_CustomRoutingTwo;
        private System.Windows.Forms.TextBox tB_CustomRoutingOne;
        private System.Windows.Forms.Label label_CustomRoutingTwo;
        private System.Windows.Forms.ComboBox cbB_UserDefinedIcon;
        private System.Windows.Forms.ComboBox cbB_AprsPriority;
        private System.Windows.Forms.ComboBox cbB_RadioSymbol;
        private System.Windows.Forms.ComboBox cbB_DataTxDelay;
        private System.Windows.Forms.ComboBox cbB_AprsSwitch;
        private System.Windows.Forms.ComboBox cbB_GpsSwitch;
        private System.Windows.Forms.ComboBox cbB_LatitudeLongitudeUnit;
        private System.Windows.Forms.ComboBox cbB_SiteType;
        private System.Windows.Forms.ComboBox cbB_SpeedUnit;
        private System.Windows.Forms.ComboBox cbB_RoutingSelect;
        private System.Windows.Forms.ComboBox cbB_DistanceUnit;
        private System.Windows.Forms.ComboBox cbB_SSID;
        private System.Windows.Forms.ComboBox cbB_AltitudeUnit;
        private System.Windows.Forms.ComboBox cbB_TimeZone;
        private System.Windows.Forms.ComboBox cbB_TimedBeaconTime;
        private System.Windows.Forms.ComboBox cbB_MicEType;
        private System.Windows.Forms.ComboBox cbB_TncDataType;
        private System.Windows.Forms.ComboBox cbB_SendCustomMessages;
        private System.Windows.Forms.ComboBox cbB_AprsForwardChannel;
        private System.Windows.Forms.ComboBox cbB_CustomRoutingTwoSSID;
        private System.Windows.Forms.ComboBox cbB_AprsForwardRouting;
        private System.Windows.Forms.ComboBox cbB_CustomRoutingOneSSID;
        private System.Windows.Forms.ComboBox cbB_AprsWaitForward;
        private System.Windows.Forms.ComboBox cbB_BeaconTxType;
        private System.Windows.Forms.ComboBox cbB_AprsRxAutoPopUp;
        private System.Windows.Forms.ComboBox cbB_AprsDecodePromptTone;
        private System.Windows.Forms.Label label_BeaconTxType;
        private System.Windows.Forms.Label label_CustomMessages;
        private System.Windows.Forms.Label label_TimedBeaconTime;
        private System.Windows.Forms.Label label_Altitude;
        private System.Windows.Forms.Label label_RadioSymbol;
        private System.Windows.Forms.Label label_LatitudeLongitude;
        private System.Windows.Forms.Label label_MicEType;
        private System.Windows.Forms.Label label_AprsRxAutoPopUp;
        private System.Windows.Forms.Label label_SendCustomMessages;
        private System.Windows.Forms.Label label_UserDefinedIcon;
        private System.Windows.Forms.Label label_AprsPriority;
        private System.Windows.Forms.Label label_CallSign;
        private System.Windows.Forms.Label label_TncDataType;
        private System.Windows.Forms.Label label_AprsDecodePromptTone;
        private System.Windows.Forms.Label label_CustomRoutingTwoSSID;
        private System.Windows.Forms.Label label_AprsForwardChannel;
        private System.Windows.Forms.Label label_CustomRoutingOneSSID;
        private System.Windows.Forms.Label label_AprsSwitch;
        private System.Windows.Forms.Label label_AprsForwardRouting;
        private System.Windows.Forms.Label label_CustomRoutingOne;
        private System.Windows.Forms.Label label_DataTxDelay;
        private System.Windows.Forms.Label label_GpsSwitch;
        private System.Windows.Forms.Label label_AprsWaitForward;
        private System.Windows.Forms.Label label_SiteType;
        private System.Windows.Forms.Label label_LatitudeLongitudeUnit;
        private System.Windows.Forms.Label label_RoutingSelect;
        private System.Windows.Forms.Label label_SpeedUnit;
        private System.Windows.Forms.Label label_SSID;
        private System.Windows.Forms.Label label_DistanceUnit;
        private System.Windows.Forms.Label label_TimeZone;
        private System.Windows.Forms.Label label_AltitudeUnit;
        private System.Windows.Forms.Panel label_LatitudeLongitudeSymbol;
        private System.Windows.Forms.Label label_LatitudeLongitudeSymbol00;
        private System.Windows.Forms.Label label_LatitudeLongitudeSymbol13;
        private System.Windows.Forms.Label label_LatitudeLongitudeSymbol12;
        private System.Windows.Forms.Label label_LatitudeLongitudeSymbol11;
        private System.Windows.Forms.Label label_LatitudeLongitudeSymbol10;
        private System.Windows.Forms.Label label_LatitudeLongitudeSymbol03;
        private System.Windows.Forms.Label label_LatitudeLongitudeSymbol02;
        private System.Windows.Forms.Label label_LatitudeLongitudeSymbol01;
        private System.Windows.Forms.ComboBox cbB_AprsWorkingCH;
        private System.Windows.Forms.Label label_AprsWorkingCH;
        private System.Windows.Forms.ComboBox cbB_AprsCHMute;
        private System.Windows.Forms.Label label_AprsCHMute;
        private System.Windows.Forms.ComboBox cbB_AprsTxDataReporting;
        private System.Windows.Forms.Label label_AprsTxDataReporting;
        private System.Windows.Forms.ComboBox cbB_BeaconPopUpTime;
        private System.Windows.Forms.Label label_BeaconPopUpTime;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAPRS));
            this.gB_AprsInfo = new System.Windows.Forms.GroupBox();
            this.cbB_BeaconPopUpTime = new System.Windows.Forms.ComboBox();
            this.label_BeaconPopUpTime = new System.Windows.Forms.Label();
            this.cbB_AprsTxDataReporting = new System.Windows.Forms.ComboBox();
            this.label_AprsTxDataReporting = new System.Windows.Forms.Label();
            this.cbB_AprsCHMute = new System.Windows.Forms.ComboBox();
            this.label_AprsCHMute = new System.Windows.Forms.Label();
            this.cbB_AprsWorkingCH = new System.Windows.Forms.ComboBox();
            this.label_AprsWorkingCH = new System.Windows.Forms.Label();
            this.cbB_EastWestLongitude = new System.Windows.Forms.ComboBox();
            this.nUD_LongitudeSecond = new System.Windows.Forms.NumericUpDown();
            this.nUD_LongitudeMinute = new System.Windows.Forms.NumericUpDown();
            this.nUD_LongitudeDegree = new System.Windows.Forms.NumericUpDown();
            this.cbB_NorthSouthLatitude = new System.Windows.Forms.ComboBox();
            this.nUD_LatitudeSecond = new System.Windows.Forms.NumericUpDown();
            this.nUD_LatitudeDegree = new System.Windows.Forms.NumericUpDown();
            this.nUD_LatitudeMinute = new System.Windows.Forms.NumericUpDown();
            this.nUD_Altitude = new System.Windows.Forms.NumericUpDown();
            this.tB_CustomMessages = new System.Windows.Forms.TextBox();
            this.tB_CallSign = new System.Windows.Forms.TextBox();
            this.tB_CustomRoutingTwo = new System.Windows.Forms.TextBox();
            this.tB_CustomRoutingOne = new System.Windows.Forms.TextBox();
            this.label_CustomRoutingTwo = new System.Windows.Forms.Label();
            this.cbB_UserDefinedIcon = new System.Windows.Forms.ComboBox();
            this.cbB_AprsPriority = new System.Windows.Forms.ComboBox();
            this.cbB_RadioSymbol = new System.Windows.Forms.ComboBox();
            this.cbB_DataTxDelay = new System.Windows.Forms.ComboBox();
            this.cbB_AprsSwitch = new System.Windows.Forms.ComboBox();
            this.cbB_GpsSwitch = new System.Windows.Forms.ComboBox();
            this.cbB_LatitudeLongitudeUnit = new System.Windows.Forms.ComboBox();
            this.cbB_SiteType = new System.Windows.Forms.ComboBox();
            this.cbB_SpeedUnit = new System.Windows.Forms.ComboBox();
            this.cbB_RoutingSelect = new System.Windows.Forms.ComboBox();
            this.cbB_DistanceUnit = new System.Windows.Forms.ComboBox();
            this.cbB_SSID = new System.Windows.Forms.ComboBox();
            this.cbB_AltitudeUnit = new System.Windows.Forms.ComboBox();
            this.cbB_TimeZone = new System.Windows.Forms.ComboBox();
            this.cbB_TimedBeaconTime = new System.Windows.Forms.ComboBox();
            this.cbB_MicEType = new System.Windows.Forms.ComboBox();
            this.cbB_TncDataType = new System.Windows.Forms.ComboBox();
            this.cbB_SendCustomMessages = new System.Windows.Forms.ComboBox();
            this.cbB_AprsForwardChannel = new System.Windows.Forms.ComboBox();
            this.cbB_CustomRoutingTwoSSID = new System.Windows.Forms.ComboBox();
            this.cbB_AprsForwardRouting = new System.Windows.Forms.ComboBox();
            this.cbB_CustomRoutingOneSSID = new System.Windows.Forms.ComboBox();
            this.cbB_AprsWaitForward = new System.Windows.Forms.ComboBox();
            this.cbB_BeaconTxType = new System.Windows.Forms.ComboBox();
            this.cbB_AprsRxAutoPopUp = new System.Windows.Forms.ComboBox();
            this.cbB_AprsDecodePromptTone = new System.Windows.Forms.ComboBox();
            this.label_BeaconTxType = new System.Windows.Forms.Label();
            this.label_CustomMessages = new System.Windows.Forms.Label();
            this.label_TimedBeaconTime = new System.Windows.Forms.Label();
            this.label_Altitude = new System.Windows.Forms.Label();
            this.label_RadioSymbol = new System.Windows.Forms.Label();
            this.label_LatitudeLongitude = new System.Windows.Forms.Label();
            this.label_MicEType = new System.Windows.Forms.Label();
            this.label_AprsRxAutoPopUp = new System.Windows.Forms.Label();
            this.label_SendCustomMessages = new System.Windows.Forms.Label();
            this.label_UserDefinedIcon = new System.Windows.Forms.Label();
            this.label_AprsPriority = new System.Windows.Forms.Label();
            this.label_CallSign = new System.Windows.Forms.Label();
            this.label_TncDataType = new System.Windows.Forms.Label();
            this.label_AprsDecodePromptTone = new System.Windows.Forms.Label();
            this.label_CustomRoutingTwoSSID = new System.Windows.Forms.Label();
            this.label_AprsForwardChannel = new System.Windows.Forms.Label();
            this.label_CustomRoutingOneSSID = new System.Windows.Forms.Label();
            this.label_AprsSwitch = new System.Windows.Forms.Label();
            this.label_AprsForwardRouting = new System.Windows.Forms.Label();
            this.label_CustomRoutingOne = new System.Windows.Forms.Label();
            this.label_DataTxDelay = new System.Windows.Forms.Label();
            this.label_GpsSwitch = new System.Windows.Forms.Label();
            this.label_AprsWaitForward = new System.Windows.Forms.Label();
            this.label_SiteType = new System.Windows.Forms.Label();
            this.label_LatitudeLongitudeUnit = new System.Windows.Forms.Label();
            this.label_RoutingSelect = new System.Windows.Forms.Label();
            this.label_SpeedUnit = new System.Windows.Forms.Label();
            this.label_SSID = new System.Windows.Forms.Label();
            this.label_DistanceUnit = new System.Windows.Forms.Label();
            this.label_TimeZone = new System.Windows.Forms.Label();
            this.label_AltitudeUnit = new System.Windows.Forms.Label();
            this.label_LatitudeLongitudeSymbol = new System.Windows.Forms.Panel();
            this.label_LatitudeLongitudeSymbol00 = new System.Windows.Forms.Label();
            this.label_LatitudeLongitudeSymbol13 = new System.Windows.Forms.Label();
            this.label_LatitudeLongitudeSymbol12 = new System.Windows.Forms.Label();
            this.label_LatitudeLongitudeSymbol11 = new System.Windows.Forms.Label();
            this.label_LatitudeLongitudeSymbol10 = new System.Windows.Forms.Label();
            this.label_LatitudeLongitudeSymbol03 = new System.Windows.Forms.Label();
            this.label_LatitudeLongitudeSymbol02 = new System.Windows.Forms.Label();
            this.label_LatitudeLongitudeSymbol01 = new System.Windows.Forms.Label();
            this.gB_AprsInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_LongitudeSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_LongitudeMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_LongitudeDegree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_LatitudeSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_LatitudeDegree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_LatitudeMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Altitude)).BeginInit();
            this.label_LatitudeLongitudeSymbol.SuspendLayout();
            this.SuspendLayout();
            // 
            // gB_AprsInfo
            // 
            this.gB_AprsInfo.Controls.Add(this.cbB_BeaconPopUpTime);
            this.gB_AprsInfo.Controls.Add(this.label_BeaconPopUpTime);
            this.gB_AprsInfo.Controls.Add(this.cbB_AprsTxDataReporting);
            this.gB_AprsInfo.Controls.Add(this.label_AprsTxDataReporting);
            this.gB_AprsInfo.Controls.Add(this.cbB_AprsCHMute);
            this.gB_AprsInfo.Controls.Add(this.label_AprsCHMute);
            this.gB_AprsInfo.Controls.Add(this.cbB_AprsWorkingCH);
            this.gB_AprsInfo.Controls.Add(this.label_AprsWorkingCH);
            this.gB_AprsInfo.Controls.Add(this.cbB_EastWestLongitude);
            this.gB_AprsInfo.Controls.Add(this.nUD_LongitudeSecond);
            this.gB_AprsInfo.Controls.Add(this.nUD_LongitudeMinute);
            this.gB_AprsInfo.Controls.Add(this.nUD_LongitudeDegree);
            this.gB_AprsInfo.Controls.Add(this.cbB_NorthSouthLatitude);
            this.gB_AprsInfo.Controls.Add(this.nUD_LatitudeSecond);
            this.gB_AprsInfo.Controls.Add(this.nUD_LatitudeDegree);
            this.gB_AprsInfo.Controls.Add(this.nUD_LatitudeMinute);
            this.gB_AprsInfo.Controls.Add(this.nUD_Altitude);
            this.gB_AprsInfo.Controls.Add(this.tB_CustomMessages);
            this.gB_AprsInfo.Controls.Add(this.tB_CallSign);
            this.gB_AprsInfo.Controls.Add(this.tB_CustomRoutingTwo);
            this.gB_AprsInfo.Controls.Add(this.tB_CustomRoutingOne);
            this.gB_AprsInfo.Controls.Add(this.label_CustomRoutingTwo);
            this.gB_AprsInfo.Controls.Add(this.cbB_UserDefinedIcon);
            this.gB_AprsInfo.Controls.Add(this.cbB_AprsPriority);
            this.gB_AprsInfo.Controls.Add(this.cbB_RadioSymbol);
            this.gB_AprsInfo.Controls.Add(this.cbB_DataTxDelay);
            this.gB_AprsInfo.Controls.Add(this.cbB_AprsSwitch);
            this.gB_AprsInfo.Controls.Add(this.cbB_GpsSwitch);
            this.gB_AprsInfo.Controls.Add(this.cbB_LatitudeLongitudeUnit);
            this.gB_AprsInfo.Controls.Add(this.cbB_SiteType);
            this.gB_AprsInfo.Controls.Add(this.cbB_SpeedUnit);
            this.gB_AprsInfo.Controls.Add(this.cbB_RoutingSelect);
            this.gB_AprsInfo.Controls.Add(this.cbB_DistanceUnit);
            this.gB_AprsInfo.Controls.Add(this.cbB_SSID);
            this.gB_AprsInfo.Controls.Add(this.cbB_AltitudeUnit);
            this.gB_AprsInfo.Controls.Add(this.cbB_TimeZone);
            this.gB_AprsInfo.Controls.Add(this.cbB_TimedBeaconTime);
            this.gB_AprsInfo.Controls.Add(this.cbB_MicEType);
            this.gB_AprsInfo.Controls.Add(this.cbB_TncDataType);
            this.gB_AprsInfo.Controls.Add(this.cbB_SendCustomMessages);
            this.gB_AprsInfo.Controls.Add(this.cbB_AprsForwardChannel);
            this.gB_AprsInfo.Controls.Add(this.cbB_CustomRoutingTwoSSID);
            this.gB_AprsInfo.Controls.Add(this.cbB_AprsForwardRouting);
            this.gB_AprsInfo.Controls.Add(this.cbB_CustomRoutingOneSSID);
            this.gB_AprsInfo.Controls.Add(this.cbB_AprsWaitForward);
            this.gB_AprsInfo.Controls.Add(this.cbB_BeaconTxType);
            this.gB_AprsInfo.Controls.Add(this.cbB_AprsRxAutoPopUp);
            this.gB_AprsInfo.Controls.Add(this.cbB_AprsDecodePromptTone);
            this.gB_AprsInfo.Controls.Add(this.label_BeaconTxType);
            this.gB_AprsInfo.Controls.Add(this.label_CustomMessages);
            this.gB_AprsInfo.Controls.Add(this.label_TimedBeaconTime);
            this.gB_AprsInfo.Controls.Add(this.label_Altitude);
            this.gB_AprsInfo.Controls.Add(this.label_RadioSymbol);
            this.gB_AprsInfo.Controls.Add(this.label_LatitudeLongitude);
            this.gB_AprsInfo.Controls.Add(this.label_MicEType);
            this.gB_AprsInfo.Controls.Add(this.label_AprsRxAutoPopUp);
            this.gB_AprsInfo.Controls.Add(this.label_SendCustomMessages);
            this.gB_AprsInfo.Controls.Add(this.label_UserDefinedIcon);
            this.gB_AprsInfo.Controls.Add(this.label_AprsPriority);
            this.gB_AprsInfo.Controls.Add(this.label_CallSign);
            this.gB_AprsInfo.Controls.Add(this.label_TncDataType);
            this.gB_AprsInfo.Controls.Add(this.label_AprsDecodePromptTone);
            this.gB_AprsInfo.Controls.Add(this.label_CustomRoutingTwoSSID);
            this.gB_AprsInfo.Controls.Add(this.label_AprsForwardChannel);
            this.gB_AprsInfo.Controls.Add(this.label_CustomRoutingOneSSID);
            this.gB_AprsInfo.Controls.Add(this.label_AprsSwitch);
            this.gB_AprsInfo.Controls.Add(this.label_AprsForwardRouting);
            this.gB_AprsInfo.Controls.Add(this.label_CustomRoutingOne);
            this.gB_AprsInfo.Controls.Add(this.label_DataTxDelay);
            this.gB_AprsInfo.Controls.Add(this.label_GpsSwitch);
            this.gB_AprsInfo.Controls.Add(this.label_AprsWaitForward);
            this.gB_AprsInfo.Controls.Add(this.label_SiteType);
            this.gB_AprsInfo.Controls.Add(this.label_LatitudeLongitudeUnit);
            this.gB_AprsInfo.Controls.Add(this.label_RoutingSelect);
            this.gB_AprsInfo.Controls.Add(this.label_SpeedUnit);
            this.gB_AprsInfo.Controls.Add(this.label_SSID);
            this.gB_AprsInfo.Controls.Add(this.label_DistanceUnit);
            this.gB_AprsInfo.Controls.Add(this.label_TimeZone);
            this.gB_AprsInfo.Controls.Add(this.label_AltitudeUnit);
            this.gB_AprsInfo.Controls.Add(this.label_LatitudeLongitudeSymbol);
            resources.ApplyResources(this.gB_AprsInfo, "gB_AprsInfo");
            this.gB_AprsInfo.Name = "gB_AprsInfo";
            this.gB_AprsInfo.TabStop = false;
            // 
            // cbB_BeaconPopUpTime
            // 
            this.cbB_BeaconPopUpTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_BeaconPopUpTime, "cbB_BeaconPopUpTime");
            this.cbB_BeaconPopUpTime.FormattingEnabled = true;
            this.cbB_BeaconPopUpTime.Items.AddRange(new object[] {
            resources.GetString("cbB_BeaconPopUpTime.Items"),
            resources.GetString("cbB_BeaconPopUpTime.Items1"),
            resources.GetString("cbB_BeaconPopUpTime.Items2"),
            resources.GetString("cbB_BeaconPopUpTime.Items3"),
            resources.GetString("cbB_BeaconPopUpTime.Items4"),
            resources.GetString("cbB_BeaconPopUpTime.Items5")});
            this.cbB_BeaconPopUpTime.Name = "cbB_BeaconPopUpTime";
            // 
            // label_BeaconPopUpTime
            // 
            resources.ApplyResources(this.label_BeaconPopUpTime, "label_BeaconPopUpTime");
            this.label_BeaconPopUpTime.Name = "label_BeaconPopUpTime";
            // 
            // cbB_AprsTxDataReporting
            // 
            this.cbB_AprsTxDataReporting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AprsTxDataReporting, "cbB_AprsTxDataReporting");
            this.cbB_AprsTxDataReporting.FormattingEnabled = true;
            this.cbB_AprsTxDataReporting.Items.AddRange(new object[] {
            resources.GetString("cbB_AprsTxDataReporting.Items"),
            resources.GetString("cbB_AprsTxDataReporting.Items1")});
            this.cbB_AprsTxDataReporting.Name = "cbB_AprsTxDataReporting";
            // 
            // label_AprsTxDataReporting
            // 
            resources.ApplyResources(this.label_AprsTxDataReporting, "label_AprsTxDataReporting");
            this.label_AprsTxDataReporting.Name = "label_AprsTxDataReporting";
            // 
            // cbB_AprsCHMute
            // 
            this.cbB_AprsCHMute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AprsCHMute, "cbB_AprsCHMute");
            this.cbB_AprsCHMute.FormattingEnabled = true;
            this.cbB_AprsCHMute.Items.AddRange(new object[] {
            resources.GetString("cbB_AprsCHMute.Items"),
            resources.GetString("cbB_AprsCHMute.Items1")});
            this.cbB_AprsCHMute.Name = "cbB_AprsCHMute";
            // 
            // label_AprsCHMute
            // 
            resources.ApplyResources(this.label_AprsCHMute, "label_AprsCHMute");
            this.label_AprsCHMute.Name = "label_AprsCHMute";
            // 
            // cbB_AprsWorkingCH
            // 
            this.cbB_AprsWorkingCH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AprsWorkingCH, "cbB_AprsWorkingCH");
            this.cbB_AprsWorkingCH.FormattingEnabled = true;
            this.cbB_AprsWorkingCH.Items.AddRange(new object[] {
            resources.GetString("cbB_AprsWorkingCH.Items"),
            resources.GetString("cbB_AprsWorkingCH.Items1"),
            resources.GetString("cbB_AprsWorkingCH.Items2")});
            this.cbB_AprsWorkingCH.Name = "cbB_AprsWorkingCH";
            // 
            // label_AprsWorkingCH
            // 
            resources.ApplyResources(this.label_AprsWorkingCH, "label_AprsWorkingCH");
            this.label_AprsWorkingCH.Name = "label_AprsWorkingCH";
            // 
            // cbB_EastWestLongitude
            // 
            this.cbB_EastWestLongitude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_EastWestLongitude.FormattingEnabled = true;
            this.cbB_EastWestLongitude.Items.AddRange(new object[] {
            resources.GetString("cbB_EastWestLongitude.Items"),
            resources.GetString("cbB_EastWestLongitude.Items1")});
            resources.ApplyResources(this.cbB_EastWestLongitude, "cbB_EastWestLongitude");
            this.cbB_EastWestLongitude.Name = "cbB_EastWestLongitude";
            // 
            // nUD_LongitudeSecond
            // 
            resources.ApplyResources(this.nUD_LongitudeSecond, "nUD_LongitudeSecond");
            this.nUD_LongitudeSecond.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nUD_LongitudeSecond.Name = "nUD_LongitudeSecond";
            this.nUD_LongitudeSecond.Value = new decimal(new int[] {
            59,
            0,
            0,
            0});
            // 
            // nUD_LongitudeMinute
            // 
            resources.ApplyResources(this.nUD_LongitudeMinute, "nUD_LongitudeMinute");
            this.nUD_LongitudeMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nUD_LongitudeMinute.Name = "nUD_LongitudeMinute";
            this.nUD_LongitudeMinute.Value = new decimal(new int[] {
            59,
            0,
            0,
            0});
            // 
            // nUD_LongitudeDegree
            // 
            resources.ApplyResources(this.nUD_LongitudeDegree, "nUD_LongitudeDegree");
            this.nUD_LongitudeDegree.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nUD_LongitudeDegree.Name = "nUD_LongitudeDegree";
            this.nUD_LongitudeDegree.Value = new decimal(new int[] {
            179,
            0,
            0,
            0});
            // 
            // cbB_NorthSouthLatitude
            // 
            this.cbB_NorthSouthLatitude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_NorthSouthLatitude.FormattingEnabled = true;
            this.cbB_NorthSouthLatitude.Items.AddRange(new object[] {
            resources.GetString("cbB_NorthSouthLatitude.Items"),
            resources.GetString("cbB_NorthSouthLatitude.Items1")});
            resources.ApplyResources(this.cbB_NorthSouthLatitude, "cbB_NorthSouthLatitude");
            this.cbB_NorthSouthLatitude.Name = "cbB_NorthSouthLatitude";
            // 
            // nUD_LatitudeSecond
            // 
            resources.ApplyResources(this.nUD_LatitudeSecond, "nUD_LatitudeSecond");
            this.nUD_LatitudeSecond.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nUD_LatitudeSecond.Name = "nUD_LatitudeSecond";
            this.nUD_LatitudeSecond.Value = new decimal(new int[] {
            59,
            0,
            0,
            0});
            // 
            // nUD_LatitudeDegree
            // 
            resources.ApplyResources(this.nUD_LatitudeDegree, "nUD_LatitudeDegree");
            this.nUD_LatitudeDegree.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.nUD_LatitudeDegree.Name = "nUD_LatitudeDegree";
            this.nUD_LatitudeDegree.Value = new decimal(new int[] {
            89,
            0,
            0,
            0});
            // 
            // nUD_LatitudeMinute
            // 
            resources.ApplyResources(this.nUD_LatitudeMinute, "nUD_LatitudeMinute");
            this.nUD_LatitudeMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nUD_LatitudeMinute.Name = "nUD_LatitudeMinute";
            this.nUD_LatitudeMinute.Value = new decimal(new int[] {
            59,
            0,
            0,
            0});
            // 
            // nUD_Altitude
            // 
            resources.ApplyResources(this.nUD_Altitude, "nUD_Altitude");
            this.nUD_Altitude.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nUD_Altitude.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.nUD_Altitude.Name = "nUD_Altitude";
            this.nUD_Altitude.Value = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            // 
            // tB_CustomMessages
            // 
            resources.ApplyResources(this.tB_CustomMessages, "tB_CustomMessages");
            this.tB_CustomMessages.Name = "tB_CustomMessages";
            // 
            // tB_CallSign
            // 
            resources.ApplyResources(this.tB_CallSign, "tB_CallSign");
            this.tB_CallSign.Name = "tB_CallSign";
            // 
            // tB_CustomRoutingTwo
            // 
            resources.ApplyResources(this.tB_CustomRoutingTwo, "tB_CustomRoutingTwo");
            this.tB_CustomRoutingTwo.Name = "tB_CustomRoutingTwo";
            // 
            // tB_CustomRoutingOne
            // 
            resources.ApplyResources(this.tB_CustomRoutingOne, "tB_CustomRoutingOne");
            this.tB_CustomRoutingOne.Name = "tB_CustomRoutingOne";
            // 
            // label_CustomRoutingTwo
            // 
            resources.ApplyResources(this.label_CustomRoutingTwo, "label_CustomRoutingTwo");
            this.label_CustomRoutingTwo.Name = "label_CustomRoutingTwo";
            // 
            // cbB_UserDefinedIcon
            // 
            resources.ApplyResources(this.cbB_UserDefinedIcon, "cbB_UserDefinedIcon");
            this.cbB_UserDefinedIcon.FormattingEnabled = true;
            this.cbB_UserDefinedIcon.Items.AddRange(new object[] {
            resources.GetString("cbB_UserDefinedIcon.Items"),
            resources.GetString("cbB_UserDefinedIcon.Items1"),
            resources.GetString("cbB_UserDefinedIcon.Items2"),
            resources.GetString("cbB_UserDefinedIcon.Items3"),
            resources.GetString("cbB_UserDefinedIcon.Items4"),
            resources.GetString("cbB_UserDefinedIcon.Items5"),
            resources.GetString("cbB_UserDefinedIcon.Items6"),
            resources.GetString("cbB_UserDefinedIcon.Items7"),
            resources.GetString("cbB_UserDefinedIcon.Items8"),
            resources.GetString("cbB_UserDefinedIcon.Items9"),
            resources.GetString("cbB_UserDefinedIcon.Items10"),
            resources.GetString("cbB_UserDefinedIcon.Items11"),
            resources.GetString("cbB_UserDefinedIcon.Items12"),
            resources.GetString("cbB_UserDefinedIcon.Items13"),
            resources.GetString("cbB_UserDefinedIcon.Items14"),
            resources.GetString("cbB_UserDefinedIcon.Items15"),
            resources.GetString("cbB_UserDefinedIcon.Items16"),
            resources.GetString("cbB_UserDefinedIcon.Items17"),
            resources.GetString("cbB_UserDefinedIcon.Items18"),
            resources.GetString("cbB_UserDefinedIcon.Items19"),
            resources.GetString("cbB_UserDefinedIcon.Items20"),
            resources.GetString("cbB_UserDefinedIcon.Items21"),
            resources.GetString("cbB_UserDefinedIcon.Items22"),
            resources.GetString("cbB_UserDefinedIcon.Items23"),
            resources.GetString("cbB_UserDefinedIcon.Items24"),
            resources.GetString("cbB_UserDefinedIcon.Items25"),
            resources.GetString("cbB_UserDefinedIcon.Items26"),
            resources.GetString("cbB_UserDefinedIcon.Items27"),
            resources.GetString("cbB_UserDefinedIcon.Items28"),
            resources.GetString("cbB_UserDefinedIcon.Items29"),
            resources.GetString("cbB_UserDefinedIcon.Items30"),
            resources.GetString("cbB_UserDefinedIcon.Items31"),
            resources.GetString("cbB_UserDefinedIcon.Items32"),
            resources.GetString("cbB_UserDefinedIcon.Items33"),
            resources.GetString("cbB_UserDefinedIcon.Items34"),
            resources.GetString("cbB_UserDefinedIcon.Items35"),
            resources.GetString("cbB_UserDefinedIcon.Items36"),
            resources.GetString("cbB_UserDefinedIcon.Items37"),
            resources.GetString("cbB_UserDefinedIcon.Items38"),
            resources.GetString("cbB_UserDefinedIcon.Items39"),
            resources.GetString("cbB_UserDefinedIcon.Items40"),
            resources.GetString("cbB_UserDefinedIcon.Items41"),
            resources.GetString("cbB_UserDefinedIcon.Items42"),
            resources.GetString("cbB_UserDefinedIcon.Items43"),
            resources.GetString("cbB_UserDefinedIcon.Items44"),
            resources.GetString("cbB_UserDefinedIcon.Items45"),
            resources.GetString("cbB_UserDefinedIcon.Items46"),
            resources.GetString("cbB_UserDefinedIcon.Items47"),
            resources.GetString("cbB_UserDefinedIcon.Items48"),
            resources.GetString("cbB_UserDefinedIcon.Items49"),
            resources.GetString("cbB_UserDefinedIcon.Items50"),
            resources.GetString("cbB_UserDefinedIcon.Items51"),
            resources.GetString("cbB_UserDefinedIcon.Items52"),
            resources.GetString("cbB_UserDefinedIcon.Items53"),
            resources.GetString("cbB_UserDefinedIcon.Items54"),
            resources.GetString("cbB_UserDefinedIcon.Items55"),
            resources.GetString("cbB_UserDefinedIcon.Items56"),
            resources.GetString("cbB_UserDefinedIcon.Items57"),
            resources.GetString("cbB_UserDefinedIcon.Items58"),
            resources.GetString("cbB_UserDefinedIcon.Items59"),
            resources.GetString("cbB_UserDefinedIcon.Items60"),
            resources.GetString("cbB_UserDefinedIcon.Items61"),
            resources.GetString("cbB_UserDefinedIcon.Items62"),
            resources.GetString("cbB_UserDefinedIcon.Items63"),
            resources.GetString("cbB_UserDefinedIcon.Items64"),
            resources.GetString("cbB_UserDefinedIcon.Items65"),
            resources.GetString("cbB_UserDefinedIcon.Items66"),
            resources.GetString("cbB_UserDefinedIcon.Items67"),
            resources.GetString("cbB_UserDefinedIcon.Items68"),
            resources.GetString("cbB_UserDefinedIcon.Items69"),
            resources.GetString("cbB_UserDefinedIcon.Items70"),
            resources.GetString("cbB_UserDefinedIcon.Items71"),
            resources.GetString("cbB_UserDefinedIcon.Items72"),
            resources.GetString("cbB_UserDefinedIcon.Items73"),
            resources.GetString("cbB_UserDefinedIcon.Items74"),
            resources.GetString("cbB_UserDefinedIcon.Items75"),
            resources.GetString("cbB_UserDefinedIcon.Items76"),
            resources.GetString("cbB_UserDefinedIcon.Items77"),
            resources.GetString("cbB_UserDefinedIcon.Items78"),
            resources.GetString("cbB_UserDefinedIcon.Items79"),
            resources.GetString("cbB_UserDefinedIcon.Items80"),
            resources.GetString("cbB_UserDefinedIcon.Items81"),
            resources.GetString("cbB_UserDefinedIcon.Items82"),
            resources.GetString("cbB_UserDefinedIcon.Items83"),
            resources.GetString("cbB_UserDefinedIcon.Items84"),
            resources.GetString("cbB_UserDefinedIcon.Items85"),
            resources.GetString("cbB_UserDefinedIcon.Items86"),
            resources.GetString("cbB_UserDefinedIcon.Items87"),
            resources.GetString("cbB_UserDefinedIcon.Items88"),
            resources.GetString("cbB_UserDefinedIcon.Items89")});
            this.cbB_UserDefinedIcon.Name = "cbB_UserDefinedIcon";
            // 
            // cbB_AprsPriority
            // 
            this.cbB_AprsPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AprsPriority, "cbB_AprsPriority");
            this.cbB_AprsPriority.FormattingEnabled = true;
            this.cbB_AprsPriority.Items.AddRange(new object[] {
            resources.GetString("cbB_AprsPriority.Items"),
            resources.GetString("cbB_AprsPriority.Items1")});
            this.cbB_AprsPriority.Name = "cbB_AprsPriority";
            // 
            // cbB_RadioSymbol
            // 
            this.cbB_RadioSymbol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_RadioSymbol, "cbB_RadioSymbol");
            this.cbB_RadioSymbol.FormattingEnabled = true;
            this.cbB_RadioSymbol.Items.AddRange(new object[] {
            resources.GetString("cbB_RadioSymbol.Items"),
            resources.GetString("cbB_RadioSymbol.Items1"),
            resources.GetString("cbB_RadioSymbol.Items2"),
            resources.GetString("cbB_RadioSymbol.Items3"),
            resources.GetString("cbB_RadioSymbol.Items4")});
            this.cbB_RadioSymbol.Name = "cbB_RadioSymbol";
            // 
            // cbB_DataTxDelay
            // 
            this.cbB_DataTxDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_DataTxDelay, "cbB_DataTxDelay");
            this.cbB_DataTxDelay.FormattingEnabled = true;
            this.cbB_DataTxDelay.Items.AddRange(new object[] {
            resources.GetString("cbB_DataTxDelay.Items"),
            resources.GetString("cbB_DataTxDelay.Items1"),
            resources.GetString("cbB_DataTxDelay.Items2"),
            resources.GetString("cbB_DataTxDelay.Items3"),
            resources.GetString("cbB_DataTxDelay.Items4"),
            resources.GetString("cbB_DataTxDelay.Items5"),
            resources.GetString("cbB_DataTxDelay.Items6"),
            resources.GetString("cbB_DataTxDelay.Items7"),
            resources.GetString("cbB_DataTxDelay.Items8")});
            this.cbB_DataTxDelay.Name = "cbB_DataTxDelay";
            // 
            // cbB_AprsSwitch
            // 
            this.cbB_AprsSwitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AprsSwitch, "cbB_AprsSwitch");
            this.cbB_AprsSwitch.FormattingEnabled = true;
            this.cbB_AprsSwitch.Items.AddRange(new object[] {
            resources.GetString("cbB_AprsSwitch.Items"),
            resources.GetString("cbB_AprsSwitch.Items1")});
            this.cbB_AprsSwitch.Name = "cbB_AprsSwitch";
            // 
            // cbB_GpsSwitch
            // 
            this.cbB_GpsSwitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_GpsSwitch, "cbB_GpsSwitch");
            this.cbB_GpsSwitch.FormattingEnabled = true;
            this.cbB_GpsSwitch.Items.AddRange(new object[] {
            resources.GetString("cbB_GpsSwitch.Items"),
            resources.GetString("cbB_GpsSwitch.Items1")});
            this.cbB_GpsSwitch.Name = "cbB_GpsSwitch";
            // 
            // cbB_LatitudeLongitudeUnit
            // 
            this.cbB_LatitudeLongitudeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_LatitudeLongitudeUnit, "cbB_LatitudeLongitudeUnit");
            this.cbB_LatitudeLongitudeUnit.FormattingEnabled = true;
            this.cbB_LatitudeLongitudeUnit.Items.AddRange(new object[] {
            resources.GetString("cbB_LatitudeLongitudeUnit.Items"),
            resources.GetString("cbB_LatitudeLongitudeUnit.Items1"),
            resources.GetString("cbB_LatitudeLongitudeUnit.Items2")});
            this.cbB_LatitudeLongitudeUnit.Name = "cbB_LatitudeLongitudeUnit";
            // 
            // cbB_SiteType
            // 
            this.cbB_SiteType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_SiteType, "cbB_SiteType");
            this.cbB_SiteType.FormattingEnabled = true;
            this.cbB_SiteType.Items.AddRange(new object[] {
            resources.GetString("cbB_SiteType.Items"),
            resources.GetString("cbB_SiteType.Items1")});
            this.cbB_SiteType.Name = "cbB_SiteType";
            // 
            // cbB_SpeedUnit
            // 
            this.cbB_SpeedUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_SpeedUnit, "cbB_SpeedUnit");
            this.cbB_SpeedUnit.FormattingEnabled = true;
            this.cbB_SpeedUnit.Items.AddRange(new object[] {
            resources.GetString("cbB_SpeedUnit.Items"),
            resources.GetString("cbB_SpeedUnit.Items1"),
            resources.GetString("cbB_SpeedUnit.Items2")});
            this.cbB_SpeedUnit.Name = "cbB_SpeedUnit";
            // 
            // cbB_RoutingSelect
            // 
            this.cbB_RoutingSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_RoutingSelect, "cbB_RoutingSelect");
            this.cbB_RoutingSelect.FormattingEnabled = true;
            this.cbB_RoutingSelect.Items.AddRange(new object[] {
            resources.GetString("cbB_RoutingSelect.Items"),
            resources.GetString("cbB_RoutingSelect.Items1"),
            resources.GetString("cbB_RoutingSelect.Items2"),
            resources.GetString("cbB_RoutingSelect.Items3"),
            resources.GetString("cbB_RoutingSelect.Items4")});
            this.cbB_RoutingSelect.Name = "cbB_RoutingSelect";
            // 
            // cbB_DistanceUnit
            // 
            this.cbB_DistanceUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_DistanceUnit, "cbB_DistanceUnit");
            this.cbB_DistanceUnit.FormattingEnabled = true;
            this.cbB_DistanceUnit.Items.AddRange(new object[] {
            resources.GetString("cbB_DistanceUnit.Items"),
            resources.GetString("cbB_DistanceUnit.Items1"),
            resources.GetString("cbB_DistanceUnit.Items2")});
            this.cbB_DistanceUnit.Name = "cbB_DistanceUnit";
            // 
            // cbB_SSID
            // 
            this.cbB_SSID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_SSID, "cbB_SSID");
            this.cbB_SSID.FormattingEnabled = true;
            this.cbB_SSID.Items.AddRange(new object[] {
            resources.GetString("cbB_SSID.Items"),
            resources.GetString("cbB_SSID.Items1"),
            resources.GetString("cbB_SSID.Items2"),
            resources.GetString("cbB_SSID.Items3"),
            resources.GetString("cbB_SSID.Items4"),
            resources.GetString("cbB_SSID.Items5"),
            resources.GetString("cbB_SSID.Items6"),
            resources.GetString("cbB_SSID.Items7"),
            resources.GetString("cbB_SSID.Items8"),
            resources.GetString("cbB_SSID.Items9"),
            resources.GetString("cbB_SSID.Items10"),
            resources.GetString("cbB_SSID.Items11"),
            resources.GetString("cbB_SSID.Items12"),
            resources.GetString("cbB_SSID.Items13"),
            resources.GetString("cbB_SSID.Items14"),
            resources.GetString("cbB_SSID.Items15")});
            this.cbB_SSID.Name = "cbB_SSID";
            // 
            // cbB_AltitudeUnit
            // 
            this.cbB_AltitudeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AltitudeUnit, "cbB_AltitudeUnit");
            this.cbB_AltitudeUnit.FormattingEnabled = true;
            this.cbB_AltitudeUnit.Items.AddRange(new object[] {
            resources.GetString("cbB_AltitudeUnit.Items"),
            resources.GetString("cbB_AltitudeUnit.Items1")});
            this.cbB_AltitudeUnit.Name = "cbB_AltitudeUnit";
            // 
            // cbB_TimeZone
            // 
            this.cbB_TimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_TimeZone, "cbB_TimeZone");
            this.cbB_TimeZone.FormattingEnabled = true;
            this.cbB_TimeZone.Items.AddRange(new object[] {
            resources.GetString("cbB_TimeZone.Items"),
            resources.GetString("cbB_TimeZone.Items1"),
            resources.GetString("cbB_TimeZone.Items2"),
            resources.GetString("cbB_TimeZone.Items3"),
            resources.GetString("cbB_TimeZone.Items4"),
            resources.GetString("cbB_TimeZone.Items5"),
            resources.GetString("cbB_TimeZone.Items6"),
            resources.GetString("cbB_TimeZone.Items7"),
            resources.GetString("cbB_TimeZone.Items8"),
            resources.GetString("cbB_TimeZone.Items9"),
            resources.GetString("cbB_TimeZone.Items10"),
            resources.GetString("cbB_TimeZone.Items11"),
            resources.GetString("cbB_TimeZone.Items12"),
            resources.GetString("cbB_TimeZone.Items13"),
            resources.GetString("cbB_TimeZone.Items14"),
            resources.GetString("cbB_TimeZone.Items15"),
            resources.GetString("cbB_TimeZone.Items16"),
            resources.GetString("cbB_TimeZone.Items17"),
            resources.GetString("cbB_TimeZone.Items18"),
            resources.GetString("cbB_TimeZone.Items19"),
            resources.GetString("cbB_TimeZone.Items20"),
            resources.GetString("cbB_TimeZone.Items21"),
            resources.GetString("cbB_TimeZone.Items22"),
            resources.GetString("cbB_TimeZone.Items23"),
            resources.GetString("cbB_TimeZone.Items24"),
            resources.GetString("cbB_TimeZone.Items25"),
            resources.GetString("cbB_TimeZone.Items26")});
            this.cbB_TimeZone.Name = "cbB_TimeZone";
            // 
            // cbB_TimedBeaconTime
            // 
            this.cbB_TimedBeaconTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_TimedBeaconTime, "cbB_TimedBeaconTime");
            this.cbB_TimedBeaconTime.FormattingEnabled = true;
            this.cbB_TimedBeaconTime.Items.AddRange(new object[] {
            resources.GetString("cbB_TimedBeaconTime.Items"),
            resources.GetString("cbB_TimedBeaconTime.Items1"),
            resources.GetString("cbB_TimedBeaconTime.Items2"),
            resources.GetString("cbB_TimedBeaconTime.Items3"),
            resources.GetString("cbB_TimedBeaconTime.Items4"),
            resources.GetString("cbB_TimedBeaconTime.Items5"),
            resources.GetString("cbB_TimedBeaconTime.Items6"),
            resources.GetString("cbB_TimedBeaconTime.Items7"),
            resources.GetString("cbB_TimedBeaconTime.Items8"),
            resources.GetString("cbB_TimedBeaconTime.Items9")});
            this.cbB_TimedBeaconTime.Name = "cbB_TimedBeaconTime";
            // 
            // cbB_MicEType
            // 
            this.cbB_MicEType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_MicEType, "cbB_MicEType");
            this.cbB_MicEType.FormattingEnabled = true;
            this.cbB_MicEType.Items.AddRange(new object[] {
            resources.GetString("cbB_MicEType.Items"),
            resources.GetString("cbB_MicEType.Items1"),
            resources.GetString("cbB_MicEType.Items2"),
            resources.GetString("cbB_MicEType.Items3"),
            resources.GetString("cbB_MicEType.Items4"),
            resources.GetString("cbB_MicEType.Items5"),
            resources.GetString("cbB_MicEType.Items6"),
            resources.GetString("cbB_MicEType.Items7")});
            this.cbB_MicEType.Name = "cbB_MicEType";
            // 
            // cbB_TncDataType
            // 
            this.cbB_TncDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_TncDataType, "cbB_TncDataType");
            this.cbB_TncDataType.FormattingEnabled = true;
            this.cbB_TncDataType.Items.AddRange(new object[] {
            resources.GetString("cbB_TncDataType.Items"),
            resources.GetString("cbB_TncDataType.Items1")});
            this.cbB_TncDataType.Name = "cbB_TncDataType";
            // 
            // cbB_SendCustomMessages
            // 
            this.cbB_SendCustomMessages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_SendCustomMessages, "cbB_SendCustomMessages");
            this.cbB_SendCustomMessages.FormattingEnabled = true;
            this.cbB_SendCustomMessages.Items.AddRange(new object[] {
            resources.GetString("cbB_SendCustomMessages.Items"),
            resources.GetString("cbB_SendCustomMessages.Items1")});
            this.cbB_SendCustomMessages.Name = "cbB_SendCustomMessages";
            // 
            // cbB_AprsForwardChannel
            // 
            this.cbB_AprsForwardChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AprsForwardChannel, "cbB_AprsForwardChannel");
            this.cbB_AprsForwardChannel.FormattingEnabled = true;
            this.cbB_AprsForwardChannel.Items.AddRange(new object[] {
            resources.GetString("cbB_AprsForwardChannel.Items"),
            resources.GetString("cbB_AprsForwardChannel.Items1"),
            resources.GetString("cbB_AprsForwardChannel.Items2")});
            this.cbB_AprsForwardChannel.Name = "cbB_AprsForwardChannel";
            // 
            // cbB_CustomRoutingTwoSSID
            // 
            this.cbB_CustomRoutingTwoSSID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_CustomRoutingTwoSSID, "cbB_CustomRoutingTwoSSID");
            this.cbB_CustomRoutingTwoSSID.FormattingEnabled = true;
            this.cbB_CustomRoutingTwoSSID.Items.AddRange(new object[] {
            resources.GetString("cbB_CustomRoutingTwoSSID.Items"),
            resources.GetString("cbB_CustomRoutingTwoSSID.Items1"),
            resources.GetString("cbB_CustomRoutingTwoSSID.Items2"),
            resources.GetString("cbB_CustomRoutingTwoSSID.Items3"),
            resources.GetString("cbB_CustomRoutingTwoSSID.Items4"),
            resources.GetString("cbB_CustomRoutingTwoSSID.Items5"),
            resources.GetString("cbB_CustomRoutingTwoSSID.Items6"),
            resources.GetString("cbB_CustomRoutingTwoSSID.Items7"),
            resources.GetString("cbB_CustomRoutingTwoSSID.Items8"),
            resources.GetString("cbB_CustomRoutingTwoSSID.Items9"),
            resources.GetString("cbB_CustomRoutingTwoSSID.Items10"),
            resources.GetString("cbB_CustomRoutingTwoSSID.Items11"),
            resources.GetString("cbB_CustomRoutingTwoSSID.Items12"),
            resources.GetString("cbB_CustomRoutingTwoSSID.Items13"),
            resources.GetString("cbB_CustomRoutingTwoSSID.Items14"),
            resources.GetString("cbB_CustomRoutingTwoSSID.Items15")});
            this.cbB_CustomRoutingTwoSSID.Name = "cbB_CustomRoutingTwoSSID";
            // 
            // cbB_AprsForwardRouting
            // 
            this.cbB_AprsForwardRouting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AprsForwardRouting, "cbB_AprsForwardRouting");
            this.cbB_AprsForwardRouting.FormattingEnabled = true;
            this.cbB_AprsForwardRouting.Items.AddRange(new object[] {
            resources.GetString("cbB_AprsForwardRouting.Items"),
            resources.GetString("cbB_AprsForwardRouting.Items1"),
            resources.GetString("cbB_AprsForwardRouting.Items2"),
            resources.GetString("cbB_AprsForwardRouting.Items3"),
            resources.GetString("cbB_AprsForwardRouting.Items4")});
            this.cbB_AprsForwardRouting.Name = "cbB_AprsForwardRouting";
            // 
            // cbB_CustomRoutingOneSSID
            // 
            this.cbB_CustomRoutingOneSSID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_CustomRoutingOneSSID, "cbB_CustomRoutingOneSSID");
            this.cbB_CustomRoutingOneSSID.FormattingEnabled = true;
            this.cbB_CustomRoutingOneSSID.Items.AddRange(new object[] {
            resources.GetString("cbB_CustomRoutingOneSSID.Items"),
            resources.GetString("cbB_CustomRoutingOneSSID.Items1"),
            resources.GetString("cbB_CustomRoutingOneSSID.Items2"),
            resources.GetString("cbB_CustomRoutingOneSSID.Items3"),
            resources.GetString("cbB_CustomRoutingOneSSID.Items4"),
            resources.GetString("cbB_CustomRoutingOneSSID.Items5"),
            resources.GetString("cbB_CustomRoutingOneSSID.Items6"),
            resources.GetString("cbB_CustomRoutingOneSSID.Items7"),
            resources.GetString("cbB_CustomRoutingOneSSID.Items8"),
            resources.GetString("cbB_CustomRoutingOneSSID.Items9"),
            resources.GetString("cbB_CustomRoutingOneSSID.Items10"),
            resources.GetString("cbB_CustomRoutingOneSSID.Items11"),
            resources.GetString("cbB_CustomRoutingOneSSID.Items12"),
            resources.GetString("cbB_CustomRoutingOneSSID.Items13"),
            resources.GetString("cbB_CustomRoutingOneSSID.Items14"),
            resources.GetString("cbB_CustomRoutingOneSSID.Items15")});
            this.cbB_CustomRoutingOneSSID.Name = "cbB_CustomRoutingOneSSID";
            // 
            // cbB_AprsWaitForward
            // 
            this.cbB_AprsWaitForward.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AprsWaitForward, "cbB_AprsWaitForward");
            this.cbB_AprsWaitForward.FormattingEnabled = true;
            this.cbB_AprsWaitForward.Items.AddRange(new object[] {
            resources.GetString("cbB_AprsWaitForward.Items"),
            resources.GetString("cbB_AprsWaitForward.Items1"),
            resources.GetString("cbB_AprsWaitForward.Items2"),
            resources.GetString("cbB_AprsWaitForward.Items3"),
            resources.GetString("cbB_AprsWaitForward.Items4"),
            resources.GetString("cbB_AprsWaitForward.Items5"),
            resources.GetString("cbB_AprsWaitForward.Items6"),
            resources.GetString("cbB_AprsWaitForward.Items7"),
            resources.GetString("cbB_AprsWaitForward.Items8"),
            resources.GetString("cbB_AprsWaitForward.Items9")});
            this.cbB_AprsWaitForward.Name = "cbB_AprsWaitForward";
            // 
            // cbB_BeaconTxType
            // 
            this.cbB_BeaconTxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_BeaconTxType, "cbB_BeaconTxType");
            this.cbB_BeaconTxType.FormattingEnabled = true;
            this.cbB_BeaconTxType.Items.AddRange(new object[] {
            resources.GetString("cbB_BeaconTxType.Items"),
            resources.GetString("cbB_BeaconTxType.Items1")});
            this.cbB_BeaconTxType.Name = "cbB_BeaconTxType";
            // 
            // cbB_AprsRxAutoPopUp
            // 
            this.cbB_AprsRxAutoPopUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AprsRxAutoPopUp, "cbB_AprsRxAutoPopUp");
            this.cbB_AprsRxAutoPopUp.FormattingEnabled = true;
            this.cbB_AprsRxAutoPopUp.Items.AddRange(new object[] {
            resources.GetString("cbB_AprsRxAutoPopUp.Items"),
            resources.GetString("cbB_AprsRxAutoPopUp.Items1")});
            this.cbB_AprsRxAutoPopUp.Name = "cbB_AprsRxAutoPopUp";
            // 
            // cbB_AprsDecodePromptTone
            // 
            this.cbB_AprsDecodePromptTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AprsDecodePromptTone, "cbB_AprsDecodePromptTone");
            this.cbB_AprsDecodePromptTone.FormattingEnabled = true;
            this.cbB_AprsDecodePromptTone.Items.AddRange(new object[] {
            resources.GetString("cbB_AprsDecodePromptTone.Items"),
            resources.GetString("cbB_AprsDecodePromptTone.Items1")});
            this.cbB_AprsDecodePromptTone.Name = "cbB_AprsDecodePromptTone";
            // 
            // label_BeaconTxType
            // 
            resources.ApplyResources(this.label_BeaconTxType, "label_BeaconTxType");
            this.label_BeaconTxType.Name = "label_BeaconTxType";
            // 
            // label_CustomMessages
            // 
            resources.ApplyResources(this.label_CustomMessages, "label_CustomMessages");
            this.label_CustomMessages.Name = "label_CustomMessages";
            // 
            // label_TimedBeaconTime
            // 
            resources.ApplyResources(this.label_TimedBeaconTime, "label_TimedBeaconTime");
            this.label_TimedBeaconTime.Name = "label_TimedBeaconTime";
            // 
            // label_Altitude
            // 
            resources.ApplyResources(this.label_Altitude, "label_Altitude");
            this.label_Altitude.Name = "label_Altitude";
            // 
            // label_RadioSymbol
            // 
            resources.ApplyResources(this.label_RadioSymbol, "label_RadioSymbol");
            this.label_RadioSymbol.Name = "label_RadioSymbol";
            // 
            // label_LatitudeLongitude
            // 
            resources.ApplyResources(this.label_LatitudeLongitude, "label_LatitudeLongitude");
            this.label_LatitudeLongitude.Name = "label_LatitudeLongitude";
            // 
            // label_MicEType
            // 
            resources.ApplyResources(this.label_MicEType, "label_MicEType");
            this.label_MicEType.Name = "label_MicEType";
            // 
            // label_AprsRxAutoPopUp
            // 
            resources.ApplyResources(this.label_AprsRxAutoPopUp, "label_AprsRxAutoPopUp");
            this.label_AprsRxAutoPopUp.Name = "label_AprsRxAutoPopUp";
            // 
            // label_SendCustomMessages
            // 
            resources.ApplyResources(this.label_SendCustomMessages, "label_SendCustomMessages");
            this.label_SendCustomMessages.Name = "label_SendCustomMessages";
            // 
            // label_UserDefinedIcon
            // 
            resources.ApplyResources(this.label_UserDefinedIcon, "label_UserDefinedIcon");
            this.label_UserDefinedIcon.Name = "label_UserDefinedIcon";
            // 
            // label_AprsPriority
            // 
            resources.ApplyResources(this.label_AprsPriority, "label_AprsPriority");
            this.label_AprsPriority.Name = "label_AprsPriority";
            // 
            // label_CallSign
            // 
            resources.ApplyResources(this.label_CallSign, "label_CallSign");
            this.label_CallSign.Name = "label_CallSign";
            // 
            // label_TncDataType
            // 
            resources.ApplyResources(this.label_TncDataType, "label_TncDataType");
            this.label_TncDataType.Name = "label_TncDataType";
            // 
            // label_AprsDecodePromptTone
            // 
            resources.ApplyResources(this.label_AprsDecodePromptTone, "label_AprsDecodePromptTone");
            this.label_AprsDecodePromptTone.Name = "label_AprsDecodePromptTone";
            // 
            // label_CustomRoutingTwoSSID
            // 
            resources.ApplyResources(this.label_CustomRoutingTwoSSID, "label_CustomRoutingTwoSSID");
            this.label_CustomRoutingTwoSSID.Name = "label_CustomRoutingTwoSSID";
            // 
            // label_AprsForwardChannel
            // 
            resources.ApplyResources(this.label_AprsForwardChannel, "label_AprsForwardChannel");
            this.label_AprsForwardChannel.Name = "label_AprsForwardChannel";
            // 
            // label_CustomRoutingOneSSID
            // 
            resources.ApplyResources(this.label_CustomRoutingOneSSID, "label_CustomRoutingOneSSID");
            this.label_CustomRoutingOneSSID.Name = "label_CustomRoutingOneSSID";
            // 
            // label_AprsSwitch
            // 
            resources.ApplyResources(this.label_AprsSwitch, "label_AprsSwitch");
            this.label_AprsSwitch.Name = "label_AprsSwitch";
            // 
            // label_AprsForwardRouting
            // 
            resources.ApplyResources(this.label_AprsForwardRouting, "label_AprsForwardRouting");
            this.label_AprsForwardRouting.Name = "label_AprsForwardRouting";
            // 
            // label_CustomRoutingOne
            // 
            resources.ApplyResources(this.label_CustomRoutingOne, "label_CustomRoutingOne");
            this.label_CustomRoutingOne.Name = "label_CustomRoutingOne";
            // 
            // label_DataTxDelay
            // 
            resources.ApplyResources(this.label_DataTxDelay, "label_DataTxDelay");
            this.label_DataTxDelay.Name = "label_DataTxDelay";
            // 
            // label_GpsSwitch
            // 
            resources.ApplyResources(this.label_GpsSwitch, "label_GpsSwitch");
            this.label_GpsSwitch.Name = "label_GpsSwitch";
            // 
            // label_AprsWaitForward
            // 
            resources.ApplyResources(this.label_AprsWaitForward, "label_AprsWaitForward");
            this.label_AprsWaitForward.Name = "label_AprsWaitForward";
            // 
            // label_SiteType
            // 
            resources.ApplyResources(this.label_SiteType, "label_SiteType");
            this.label_SiteType.Name = "label_SiteType";
            // 
            // label_LatitudeLongitudeUnit
            // 
            resources.ApplyResources(this.label_LatitudeLongitudeUnit, "label_LatitudeLongitudeUnit");
            this.label_LatitudeLongitudeUnit.Name = "label_LatitudeLongitudeUnit";
            // 
            // label_RoutingSelect
            // 
            resources.ApplyResources(this.label_RoutingSelect, "label_RoutingSelect");
            this.label_RoutingSelect.Name = "label_RoutingSelect";
            // 
            // label_SpeedUnit
            // 
            resources.ApplyResources(this.label_SpeedUnit, "label_SpeedUnit");
            this.label_SpeedUnit.Name = "label_SpeedUnit";
            // 
            // label_SSID
            // 
            resources.ApplyResources(this.label_SSID, "label_SSID");
            this.label_SSID.Name = "label_SSID";
            // 
            // label_DistanceUnit
            // 
            resources.ApplyResources(this.label_DistanceUnit, "label_DistanceUnit");
            this.label_DistanceUnit.Name = "label_DistanceUnit";
            // 
            // label_TimeZone
            // 
            resources.ApplyResources(this.label_TimeZone, "label_TimeZone");
            this.label_TimeZone.Name = "label_TimeZone";
            // 
            // label_AltitudeUnit
            // 
            resources.ApplyResources(this.label_AltitudeUnit, "label_AltitudeUnit");
            this.label_AltitudeUnit.Name = "label_AltitudeUnit";
            // 
            // label_LatitudeLongitudeSymbol
            // 
            this.label_LatitudeLongitudeSymbol.Controls.Add(this.label_LatitudeLongitudeSymbol00);
            this.label_LatitudeLongitudeSymbol.Controls.Add(this.label_LatitudeLongitudeSymbol13);
            this.label_LatitudeLongitudeSymbol.Controls.Add(this.label_LatitudeLongitudeSymbol12);
            this.label_LatitudeLongitudeSymbol.Controls.Add(this.label_LatitudeLongitudeSymbol11);
            this.label_LatitudeLongitudeSymbol.Controls.Add(this.label_LatitudeLongitudeSymbol10);
            this.label_LatitudeLongitudeSymbol.Controls.Add(this.label_LatitudeLongitudeSymbol03);
            this.label_LatitudeLongitudeSymbol.Controls.Add(this.label_LatitudeLongitudeSymbol02);
            this.label_LatitudeLongitudeSymbol.Controls.Add(this.label_LatitudeLongitudeSymbol01);
            resources.ApplyResources(this.label_LatitudeLongitudeSymbol, "label_LatitudeLongitudeSymbol");
            this.label_LatitudeLongitudeSymbol.Name = "label_LatitudeLongitudeSymbol";
            // 
            // label_LatitudeLongitudeSymbol00
            // 
            resources.ApplyResources(this.label_LatitudeLongitudeSymbol00, "label_LatitudeLongitudeSymbol00");
            this.label_LatitudeLongitudeSymbol00.Name = "label_LatitudeLongitudeSymbol00";
            // 
            // label_LatitudeLongitudeSymbol13
            // 
            resources.ApplyResources(this.label_LatitudeLongitudeSymbol13, "label_LatitudeLongitudeSymbol13");
            this.label_LatitudeLongitudeSymbol13.Name = "label_LatitudeLongitudeSymbol13";
            // 
            // label_LatitudeLongitudeSymbol12
            // 
            resources.ApplyResources(this.label_LatitudeLongitudeSymbol12, "label_LatitudeLongitudeSymbol12");
            this.label_LatitudeLongitudeSymbol12.Name = "label_LatitudeLongitudeSymbol12";
            // 
            // label_LatitudeLongitudeSymbol11
            // 
            resources.ApplyResources(this.label_LatitudeLongitudeSymbol11, "label_LatitudeLongitudeSymbol11");
            this.label_LatitudeLongitudeSymbol11.Name = "label_LatitudeLongitudeSymbol11";
            // 
            // label_LatitudeLongitudeSymbol10
            // 
            resources.ApplyResources(this.label_LatitudeLongitudeSymbol10, "label_LatitudeLongitudeSymbol10");
            this.label_LatitudeLongitudeSymbol10.Name = "label_LatitudeLongitudeSymbol10";
            // 
            // label_LatitudeLongitudeSymbol03
            // 
            resources.ApplyResources(this.label_LatitudeLongitudeSymbol03, "label_LatitudeLongitudeSymbol03");
            this.label_LatitudeLongitudeSymbol03.Name = "label_LatitudeLongitudeSymbol03";
            // 
            // label_LatitudeLongitudeSymbol02
            // 
            resources.ApplyResources(this.label_LatitudeLongitudeSymbol02, "label_LatitudeLongitudeSymbol02");
            this.label_LatitudeLongitudeSymbol02.Name = "label_LatitudeLongitudeSymbol02";
            // 
            // label_LatitudeLongitudeSymbol01
            // 
            resources.ApplyResources(this.label_LatitudeLongitudeSymbol01, "label_LatitudeLongitudeSymbol01");
            this.label_LatitudeLongitudeSymbol01.Name = "label_LatitudeLongitudeSymbol01";
            // 
            // FormAPRS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gB_AprsInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormAPRS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAPRS_FormClosing);
            this.Load += new System.EventHandler(this.FormAPRS_Load);
            this.gB_AprsInfo.ResumeLayout(false);
            this.gB_AprsInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_LongitudeSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_LongitudeMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_LongitudeDegree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_LatitudeSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_LatitudeDegree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_LatitudeMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Altitude)).EndInit();
            this.label_LatitudeLongitudeSymbol.ResumeLayout(false);
            this.label_LatitudeLongitudeSymbol.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
