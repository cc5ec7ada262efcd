/*
 * Edits an APRSData object through a form whose controls are data-bound to that object's
 * properties, so every change is written back to it as soon as the control's property changes. The
 * constructor wires mouse-wheel stepping on every NumericUpDown and stores the data. Load, and any
 * later call to LoadData, rebinds every control and re-attaches the input handlers. The Leave
 * handlers clean up user input: the eight latitude/longitude controls are rebuilt into one string,
 * checked, and written back; call sign and routing text is trimmed; the icon text is snapped to a
 * list item; and the custom message is cut to a weighted length of 40. Closing by the user hides
 * the form instead of disposing it.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DRAVERIX.View
{
    /// <summary>
    /// APRS数据窗体
    /// </summary>
    public partial class FormAPRS : Form
    {
        #region Variables

        /// <summary>
        /// 呼号旧值
        /// </summary>
        private string tB_CallSign_StrOld = "";

        /// <summary>
        /// 自定义图标旧值
        /// </summary>
        private string cbB_UserDefinedIcon_StrOld = "";

        /// <summary>
        /// 自定义路由旧值
        /// </summary>
        private string tB_CustomRouting_StrOld = "";

        /// <summary>
        /// 发送自定义消息旧值
        /// </summary>
        private string tB_CustomMessages_StrOld = "";

        #endregion

        #region Property

        /// <summary>
        /// APRS数据
        /// </summary>
        private APRSData bufData;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="data">APRS数据</param>
        public FormAPRS(APRSData data)
        {
            // Must run first so that every control field exists before the wheel handlers are
            // attached and before any binding refers to them.
            InitializeComponent();
            // Passing the form itself starts the recursive walk at the top, so it also reaches the
            // NumericUpDown controls nested inside gB_AprsInfo.
            BindNumericUpDownMouseWheelEvent(this);

            // Only the reference is kept here; no binding is made until the Load event calls
            // LoadData.
            bufData = data;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FormAPRS_Load(object sender, EventArgs e)
        {
            // Bindings are created at load time rather than in the constructor, and LoadData is
            // also public, so the same form instance can be pointed at a different APRSData later.
            LoadData(bufData);

            // Sending Tab and then Shift+Tab to the active window moves focus one control forward
            // and back again, so the first focused control is left and re-entered and its Leave
            // and Enter handlers run once.
            SendKeys.SendWait("{TAB}");
            SendKeys.SendWait("+{TAB}");
            Focus();
        }

        #region 加载数据

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="data">APRS数据</param>
        public void LoadData(APRSData data)
        {
            // Replacing the reference before rebinding makes every later binding target the new
            // object rather than the one passed to the constructor.
            bufData = data;

            // Handlers are detached before they are attached again, so repeated LoadData calls
            // never leave a handler subscribed twice, which would make each Leave or KeyPress run
            // more than once per event.
            RemoveControlEvents();
            BindingControlDatas();
            BindingControlEvents();
        }

        /// <summary>
        /// 绑定控件数据
        /// </summary>
        private void BindingControlDatas()
        {

            #region APRS状态信息

            // Every control is bound to the property of bufData whose name is the control name
            // with its first letter capitalised, with a fallback default of 0 for indexes and
            // values, or an empty string for text.
            TryToBingdingControl(
                cbB_AprsSwitch, "SelectedIndex",
                bufData, "CbB_AprsSwitch",
                0);

            TryToBingdingControl(
                cbB_GpsSwitch, "SelectedIndex",
                bufData, "CbB_GpsSwitch",
                0);

            TryToBingdingControl(
                cbB_LatitudeLongitudeUnit, "SelectedIndex",
                bufData, "CbB_LatitudeLongitudeUnit",
                0);

            TryToBingdingControl(
                cbB_SpeedUnit, "SelectedIndex",
                bufData, "CbB_SpeedUnit",
                0);

            TryToBingdingControl(
                cbB_DistanceUnit, "SelectedIndex",
                bufData, "CbB_DistanceUnit",
                0);

            TryToBingdingControl(
                cbB_AltitudeUnit, "SelectedIndex",
                bufData, "CbB_AltitudeUnit",
                0);

            TryToBingdingControl(
                cbB_TimeZone, "SelectedIndex",
                bufData, "CbB_TimeZone",
                0);

            // The eight coordinate bindings, from the hemisphere selector through the longitude
            // seconds, all come before the direct call to the coordinate Leave handler below,
            // because that handler reads all eight controls at once.
            TryToBingdingControl(
                cbB_NorthSouthLatitude, "SelectedIndex",
                bufData, "CbB_NorthSouthLatitude",
                0);

            TryToBingdingControl(
                nUD_LatitudeDegree, "Value",
                bufData, "NUD_LatitudeDegree",
                0);

            TryToBingdingControl(
                nUD_LatitudeMinute, "Value",
                bufData, "NUD_LatitudeMinute",
                0);

            TryToBingdingControl(
                nUD_LatitudeSecond, "Value",
                bufData, "NUD_LatitudeSecond",
                0);

            TryToBingdingControl(
                cbB_EastWestLongitude, "SelectedIndex",
                bufData, "CbB_EastWestLongitude",
                0);

            TryToBingdingControl(
                nUD_LongitudeDegree, "Value",
                bufData, "NUD_LongitudeDegree",
                0);

            TryToBingdingControl(
                nUD_LongitudeMinute, "Value",
                bufData, "NUD_LongitudeMinute",
                0);

            TryToBingdingControl(
                nUD_LongitudeSecond, "Value",
                bufData, "NUD_LongitudeSecond",
                0);

            // 主动更新纬度经度文本
            nUD_LatitudeLongitude_Leave(null, null);

            // This binding is placed after the coordinate normalisation, so it is unaffected by
            // it; the altitude control accepts -10000 to 10000.
            TryToBingdingControl(
                nUD_Altitude, "Value",
                bufData, "NUD_Altitude",
                0);

            TryToBingdingControl(
                tB_CallSign, "Text",
                bufData, "TB_CallSign",
                "");

            TryToBingdingControl(
                cbB_SSID, "SelectedIndex",
                bufData, "CbB_SSID",
                0);

            TryToBingdingControl(
                cbB_RoutingSelect, "SelectedIndex",
                bufData, "CbB_RoutingSelect",
                0);

            TryToBingdingControl(
                cbB_SiteType, "SelectedIndex",
                bufData, "CbB_SiteType",
                0);

            TryToBingdingControl(
                cbB_RadioSymbol, "SelectedIndex",
                bufData, "CbB_RadioSymbol",
                0);

            // This combo box has no DropDownList style, so its text can be typed freely; its Leave
            // handler maps the typed text back to a list index.
            TryToBingdingControl(
                cbB_UserDefinedIcon, "SelectedIndex",
                bufData, "CbB_UserDefinedIcon",
                0);

            TryToBingdingControl(
                cbB_AprsWorkingCH, "SelectedIndex",
                bufData, "CbB_AprsWorkingCH",
                0);

            TryToBingdingControl(
                cbB_AprsPriority, "SelectedIndex",
                bufData, "CbB_AprsPriority",
                0);

            TryToBingdingControl(
                cbB_DataTxDelay, "SelectedIndex",
                bufData, "CbB_DataTxDelay",
                0);

            TryToBingdingControl(
                cbB_AprsCHMute, "SelectedIndex",
                bufData, "CbB_AprsCHMute",
                0);

            TryToBingdingControl(
                cbB_AprsDecodePromptTone, "SelectedIndex",
                bufData, "CbB_AprsDecodePromptTone",
                0);

            TryToBingdingControl(
                cbB_AprsRxAutoPopUp, "SelectedIndex",
                bufData, "CbB_AprsRxAutoPopUp",
                0);

            TryToBingdingControl(
                cbB_BeaconTxType, "SelectedIndex",
                bufData, "CbB_BeaconTxType",
                0);

            TryToBingdingControl(
                cbB_TimedBeaconTime, "SelectedIndex",
                bufData, "CbB_TimedBeaconTime",
                0);

            TryToBingdingControl(
                cbB_MicEType, "SelectedIndex",
                bufData, "CbB_MicEType",
                0);

            TryToBingdingControl(
                cbB_TncDataType, "SelectedIndex",
                bufData, "CbB_TncDataType",
                0);

            TryToBingdingControl(
                cbB_AprsForwardChannel, "SelectedIndex",
                bufData, "CbB_AprsForwardChannel",
                0);

            TryToBingdingControl(
                cbB_AprsForwardRouting, "SelectedIndex",
                bufData, "CbB_AprsForwardRouting",
                0);

            TryToBingdingControl(
                cbB_AprsWaitForward, "SelectedIndex",
                bufData, "CbB_AprsWaitForward",
                0);

            TryToBingdingControl(
                tB_CustomRoutingOne, "Text",
                bufData, "TB_CustomRoutingOne",
                "");

            TryToBingdingControl(
                cbB_CustomRoutingOneSSID, "SelectedIndex",
                bufData, "CbB_CustomRoutingOneSSID",
                0);

            TryToBingdingControl(
                tB_CustomRoutingTwo, "Text",
                bufData, "TB_CustomRoutingTwo",
                "");

            TryToBingdingControl(
                cbB_CustomRoutingTwoSSID, "SelectedIndex",
                bufData, "CbB_CustomRoutingTwoSSID",
                0);

            TryToBingdingControl(
                cbB_SendCustomMessages, "SelectedIndex",
                bufData, "CbB_SendCustomMessages",
                0);

            TryToBingdingControl(
                tB_CustomMessages, "Text",
                bufData, "TB_CustomMessages",
                "");

            TryToBingdingControl(
                cbB_AprsTxDataReporting, "SelectedIndex",
                bufData, "CbB_AprsTxDataReporting",
                0);

            TryToBingdingControl(
                cbB_BeaconPopUpTime, "SelectedIndex",
                bufData, "CbB_BeaconPopUpTime",
                0);

            #endregion
        }

        /// <summary>
        /// 尝试绑定的控件
        /// </summary>
        /// <param name="c">要绑定的控件</param>
        /// <param name="propertyName">控件属性名</param>
        /// <param name="dataSource">数据源</param>
        /// <param name="dataMember">数据字段</param>
        /// <param name="defaultVal">默认值</param>
        private void TryToBingdingControl(
            Control c, string propertyName,
            object dataSource, string dataMember,
            object defaultVal)
        {
            // Clearing first makes rebinding on a later LoadData call replace the earlier binding
            // rather than add a second binding for the same property.
            c.DataBindings.Clear();
            // If adding the binding throws, the data source property named by dataMember is
            // overwritten through reflection with defaultVal, and the binding is added again. A
            // stored value that the control rejects is therefore replaced in the data object, not
            // just in the control.
            try
            {
                // Formatting is off and updates happen on property change, so each edit reaches
                // the data object immediately instead of waiting for validation.
                c.DataBindings.Add(
                    new Binding(
                        propertyName, dataSource, dataMember,
                        false, DataSourceUpdateMode.OnPropertyChanged));
            }
            catch (Exception)
            {
                // 设置默认值
                dataSource.GetType()
                    .GetProperty(dataMember)
                    .SetValue(dataSource, defaultVal, null);

                // 重新绑定
                c.DataBindings.Add(
                    new Binding(
                        propertyName, dataSource, dataMember,
                        false, DataSourceUpdateMode.OnPropertyChanged));
            }
        }

        #endregion

        #region 移除控件事件

        /// <summary>
        /// 移除控件事件
        /// </summary>
        private void RemoveControlEvents()
        {
            #region 纬度经度

            // The four latitude and four longitude controls share one KeyPress handler and one
            // Leave handler, so leaving any of them normalises the whole coordinate pair.
            this.nUD_LatitudeDegree.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.nUD_LatitudeLongitude_KeyPress);
            this.nUD_LatitudeDegree.Leave -= new System.EventHandler(this.nUD_LatitudeLongitude_Leave);

            this.nUD_LatitudeMinute.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.nUD_LatitudeLongitude_KeyPress);
            this.nUD_LatitudeMinute.Leave -= new System.EventHandler(this.nUD_LatitudeLongitude_Leave);

            this.nUD_LatitudeSecond.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.nUD_LatitudeLongitude_KeyPress);
            this.nUD_LatitudeSecond.Leave -= new System.EventHandler(this.nUD_LatitudeLongitude_Leave);

            this.cbB_NorthSouthLatitude.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.nUD_LatitudeLongitude_KeyPress);
            this.cbB_NorthSouthLatitude.Leave -= new System.EventHandler(this.nUD_LatitudeLongitude_Leave);

            this.nUD_LongitudeDegree.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.nUD_LatitudeLongitude_KeyPress);
            this.nUD_LongitudeDegree.Leave -= new System.EventHandler(this.nUD_LatitudeLongitude_Leave);

            this.nUD_LongitudeMinute.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.nUD_LatitudeLongitude_KeyPress);
            this.nUD_LongitudeMinute.Leave -= new System.EventHandler(this.nUD_LatitudeLongitude_Leave);

            this.nUD_LongitudeSecond.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.nUD_LatitudeLongitude_KeyPress);
            this.nUD_LongitudeSecond.Leave -= new System.EventHandler(this.nUD_LatitudeLongitude_Leave);

            this.cbB_EastWestLongitude.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.nUD_LatitudeLongitude_KeyPress);
            this.cbB_EastWestLongitude.Leave -= new System.EventHandler(this.nUD_LatitudeLongitude_Leave);

            #endregion

            #region 呼号

            // The text-entry controls also get Enter handlers, which record the control's text in
            // the matching old-value field when focus arrives.
            this.tB_CallSign.Enter -= new System.EventHandler(this.tB_CallSign_Enter);
            this.tB_CallSign.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.tB_CallSign_KeyPress);
            this.tB_CallSign.Leave -= new System.EventHandler(this.tB_CallSign_Leave);

            #endregion

            #region 自选图标

            this.cbB_UserDefinedIcon.Enter -= new System.EventHandler(this.cbB_UserDefinedIcon_Enter);
            this.cbB_UserDefinedIcon.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.cbB_UserDefinedIcon_KeyPress);
            this.cbB_UserDefinedIcon.Leave -= new System.EventHandler(this.cbB_UserDefinedIcon_Leave);

            #endregion

            #region 自定义路由

            // Both routing boxes share the same three handlers and the same old-value field.
            this.tB_CustomRoutingOne.Enter -= new System.EventHandler(this.tB_CustomRouting_Enter);
            this.tB_CustomRoutingOne.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.tB_CustomRouting_KeyPress);
            this.tB_CustomRoutingOne.Leave -= new System.EventHandler(this.tB_CustomRouting_Leave);

            this.tB_CustomRoutingTwo.Enter -= new System.EventHandler(this.tB_CustomRouting_Enter);
            this.tB_CustomRoutingTwo.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.tB_CustomRouting_KeyPress);
            this.tB_CustomRoutingTwo.Leave -= new System.EventHandler(this.tB_CustomRouting_Leave);

            #endregion

            #region 自定义消息

            this.tB_CustomMessages.Enter -= new System.EventHandler(this.tB_CustomMessages_Enter);
            this.tB_CustomMessages.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.tB_CustomMessages_KeyPress);
            this.tB_CustomMessages.Leave -= new System.EventHandler(this.tB_CustomMessages_Leave);

            #endregion
        }

        #endregion

        #region 绑定控件事件

        /// <summary>
        /// 绑定控件事件
        /// </summary>
        private void BindingControlEvents()
        {
            #region 纬度经度

            // This mirrors RemoveControlEvents handler for handler; a handler added here but not
            // removed there would be duplicated on every LoadData call.
            this.nUD_LatitudeDegree.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nUD_LatitudeLongitude_KeyPress);
            this.nUD_LatitudeDegree.Leave += new System.EventHandler(this.nUD_LatitudeLongitude_Leave);

            this.nUD_LatitudeMinute.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nUD_LatitudeLongitude_KeyPress);
            this.nUD_LatitudeMinute.Leave += new System.EventHandler(this.nUD_LatitudeLongitude_Leave);

            this.nUD_LatitudeSecond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nUD_LatitudeLongitude_KeyPress);
            this.nUD_LatitudeSecond.Leave += new System.EventHandler(this.nUD_LatitudeLongitude_Leave);

            this.cbB_NorthSouthLatitude.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nUD_LatitudeLongitude_KeyPress);
            this.cbB_NorthSouthLatitude.Leave += new System.EventHandler(this.nUD_LatitudeLongitude_Leave);

            this.nUD_LongitudeDegree.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nUD_LatitudeLongitude_KeyPress);
            this.nUD_LongitudeDegree.Leave += new System.EventHandler(this.nUD_LatitudeLongitude_Leave);

            this.nUD_LongitudeMinute.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nUD_LatitudeLongitude_KeyPress);
            this.nUD_LongitudeMinute.Leave += new System.EventHandler(this.nUD_LatitudeLongitude_Leave);

            this.nUD_LongitudeSecond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nUD_LatitudeLongitude_KeyPress);
            this.nUD_LongitudeSecond.Leave += new System.EventHandler(this.nUD_LatitudeLongitude_Leave);

            this.cbB_EastWestLongitude.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nUD_LatitudeLongitude_KeyPress);
            this.cbB_EastWestLongitude.Leave += new System.EventHandler(this.nUD_LatitudeLongitude_Leave);

            #endregion

            #region 呼号

            this.tB_CallSign.Enter += new System.EventHandler(this.tB_CallSign_Enter);
            this.tB_CallSign.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_CallSign_KeyPress);
            this.tB_CallSign.Leave += new System.EventHandler(this.tB_CallSign_Leave);

            #endregion

            #region 自选图标

            this.cbB_UserDefinedIcon.Enter += new System.EventHandler(this.cbB_UserDefinedIcon_Enter);
            this.cbB_UserDefinedIcon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbB_UserDefinedIcon_KeyPress);
            this.cbB_UserDefinedIcon.Leave += new System.EventHandler(this.cbB_UserDefinedIcon_Leave);

            #endregion

            #region 自定义路由

            this.tB_CustomRoutingOne.Enter += new System.EventHandler(this.tB_CustomRouting_Enter);
            this.tB_CustomRoutingOne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_CustomRouting_KeyPress);
            this.tB_CustomRoutingOne.Leave += new System.EventHandler(this.tB_CustomRouting_Leave);

            this.tB_CustomRoutingTwo.Enter += new System.EventHandler(this.tB_CustomRouting_Enter);
            this.tB_CustomRoutingTwo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_CustomRouting_KeyPress);
            this.tB_CustomRoutingTwo.Leave += new System.EventHandler(this.tB_CustomRouting_Leave);

            #endregion

            #region 自定义消息

            this.tB_CustomMessages.Enter += new System.EventHandler(this.tB_CustomMessages_Enter);
            this.tB_CustomMessages.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_CustomMessages_KeyPress);
            this.tB_CustomMessages.Leave += new System.EventHandler(this.tB_CustomMessages_Leave);

            #endregion
        }

        #endregion

        #region 绑定所有NumericUpDown的滚轮事件

        /// <summary>
        /// 绑定所有NumericUpDown的滚轮事件
        /// </summary>
        /// <param name="parentControl"></param>
        private void BindNumericUpDownMouseWheelEvent(Control parentControl)
        {
            // Only direct children are visited at each level; the HasChildren branch below carries
            // the walk into containers such as the group box and panel.
            foreach (Control c in parentControl.Controls)
            {
                NumericUpDown numericUpDown = c as NumericUpDown;
                if (numericUpDown != null)
                {
                    // Removing before adding keeps exactly one subscription per control, even if
                    // the walk is ever repeated.
                    numericUpDown.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.numericUpDown_MouseWheel);
                    numericUpDown.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_MouseWheel);
                }

                if (c.HasChildren)
                {
                    BindNumericUpDownMouseWheelEvent(c);
                }
            }
        }

        /// <summary>
        /// 自定义滚轮事件
        /// </summary>
        private void numericUpDown_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each wheel notch moves by exactly one Increment in the direction of Delta; a zero or
            // negative Delta steps down.
            NumericUpDown numericUpDown = (NumericUpDown)sender;

            // The sum is computed in decimal and may fall outside the control's range, so it is
            // clamped before assignment. Example: a latitude-degree value of 90 plus an increment
            // of 1 gives 91, which is clamped to the maximum of 90.
            decimal bufDecimal = numericUpDown.Value +
                                    (e.Delta > 0 ? numericUpDown.Increment : -numericUpDown.Increment);

            // Clamp Value
            numericUpDown.Value = Math.Min(Math.Max(numericUpDown.Minimum, bufDecimal), numericUpDown.Maximum);

            // Mark as Handled
            ((HandledMouseEventArgs)e).Handled = true;
        }

        #endregion

        #region 关于纬度经度NumericUpDown控件与ComboBox控件的回车和离开事件

        /// <summary>
        /// 纬度经度控件回车按键事件
        /// </summary>
        private void nUD_LatitudeLongitude_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is turned into a Tab press, so it moves focus to the next control, and that in
            // turn triggers this group's Leave normalisation.
            if (e.KeyChar == (char)Keys.Enter)
            {
                SendKeys.SendWait("{TAB}");
            }
        }

        /// <summary>
        /// 纬度经度控件离开事件
        /// </summary>
        private void nUD_LatitudeLongitude_Leave(object sender, EventArgs e)
        {
            // The controls are formatted as degrees°minutes′seconds″ plus the hemisphere letter
            // for each half, joined by '/'. For example, 89, 59, 59, N and 179, 59, 59, E gives
            // "89°59′59″N/179°59′59″E". The later parsing relies on the selected items reading N
            // or S and W or E.
            string buf = string.Format("{0}°{1}′{2}″{3}/{4}°{5}′{6}″{7}"
                , this.nUD_LatitudeDegree.Value
                , this.nUD_LatitudeMinute.Value
                , this.nUD_LatitudeSecond.Value
                , this.cbB_NorthSouthLatitude.SelectedItem
                , this.nUD_LongitudeDegree.Value
                , this.nUD_LongitudeMinute.Value
                , this.nUD_LongitudeSecond.Value
                , this.cbB_EastWestLongitude.SelectedItem);

            // The result is either the input unchanged or a substitute with maximum values, so the
            // parsing below always sees a well-formed pair.
            string bufLatitudeLongitude = VerifyLatitudeLongitude(buf);

            string[] arr = bufLatitudeLongitude.Split('/');

            // These patterns are case-sensitive and accept only upper-case letters, while the
            // check in VerifyLatitudeLongitude ignores case.
            Match mLatitude = Regex.Match(arr[0], @"^(\d+)°(\d+)′(\d+)″([NS])$");
            // The parsed numbers stay within the designer ranges (degrees up to 90 or 180, minutes
            // and seconds up to 59), so assigning them to Value does not go out of range. Because
            // of the bindings, each assignment is also pushed into bufData.
            this.nUD_LatitudeDegree.Value = decimal.Parse(mLatitude.Groups[1].Value);
            this.nUD_LatitudeMinute.Value = decimal.Parse(mLatitude.Groups[2].Value);
            this.nUD_LatitudeSecond.Value = decimal.Parse(mLatitude.Groups[3].Value);
            // N selects index 0 and anything else selects index 1. The longitude selector below
            // follows the same rule, with W at index 0.
            this.cbB_NorthSouthLatitude.SelectedIndex = (mLatitude.Groups[4].Value == "N" ? 0 : 1);

            Match mLongitude = Regex.Match(arr[1], @"^(\d+)°(\d+)′(\d+)″([WE])$");
            this.nUD_LongitudeDegree.Value = decimal.Parse(mLongitude.Groups[1].Value);
            this.nUD_LongitudeMinute.Value = decimal.Parse(mLongitude.Groups[2].Value);
            this.nUD_LongitudeSecond.Value = decimal.Parse(mLongitude.Groups[3].Value);
            this.cbB_EastWestLongitude.SelectedIndex = (mLongitude.Groups[4].Value == "W" ? 0 : 1);
        }

        /// <summary>
        /// 验证前台纬度经度是否有效
        /// </summary>
        /// <param name="strLatitudeLongitude">纬度经度字符串</param>
        /// <returns>有效判断 有效:原纬度经度 无效:[最大]纬度经度</returns>
        public string VerifyLatitudeLongitude(string strLatitudeLongitude)
        {
            // The substitute keeps the hemisphere letters from the input but sets the maximum
            // degrees with zero minutes and seconds.
            string strLatitudeLongitudeMax;
            try
            {
                // The text after the seconds mark in each half is taken as the direction letter;
                // exactly "N" keeps N and anything else becomes S, while exactly "W" keeps W and
                // anything else becomes E.
                string NorthSouth = strLatitudeLongitude.Split('/')[0].Split('″')[1] == "N" ? "N" : "S";
                string EastWest = strLatitudeLongitude.Split('/')[1].Split('″')[1] == "W" ? "W" : "E";
                strLatitudeLongitudeMax = "90°0′0″" + NorthSouth + "/" + "180°0′0″" + EastWest;
            }
            catch (Exception)
            {
                // When the input cannot be split this way, for example because it has no '/' and
                // so no second half, the fixed fallback with zero degrees is used instead.
                strLatitudeLongitudeMax = "0°0′0″N/0°0′0″W";
            }

            string bufLatitudeLongitude;
            try
            {
                string[] arr = strLatitudeLongitude.Split('/');
                // Anything other than exactly one '/' fails the check and gets the substitute.
                if (arr.Length == 2)
                {
                    string strLatitude = arr[0]?.Trim();
                    // Latitude degrees 0 to 89 may have minutes and seconds from 0 to 59; 90 is
                    // accepted only with zero minutes and seconds, written as 0 or 00.
                    bool boolLatitude = Regex.IsMatch(strLatitude,
                        @"^((([1-8]?[0-9])°([0-5]?[0-9])′([0-5]?[0-9])″)|(90°[0]?0′[0]?0″))([NS])$",
                        RegexOptions.IgnoreCase);


                    string strLongitude = arr[1]?.Trim();
                    // This variable holds the longitude half. The pattern
                    // accepts degrees 0–179 with minutes and seconds 0–59, or exactly 180 with
                    // zero minutes and seconds.
                    bool boolLongitude = Regex.IsMatch(strLongitude,
                        @"^((((1[0-7][0-9]|[0-9]?[0-9])°([0-5]?[0-9])′([0-5]?[0-9])″))|(180°[0]?0′[0]?0″))([WE])$",
                        RegexOptions.IgnoreCase);

                    // Both halves must pass, and otherwise the whole string is replaced. Example:
                    // "90°30′0″N/10°0′0″E" fails on the latitude, so the result is
                    // "90°0′0″N/180°0′0″E", and the valid longitude of 10 is lost as well.
                    bufLatitudeLongitude = (boolLatitude && boolLongitude) ? strLatitudeLongitude : strLatitudeLongitudeMax;
                }
                else { bufLatitudeLongitude = strLatitudeLongitudeMax; }
            }
            catch (Exception)
            {
                bufLatitudeLongitude = strLatitudeLongitudeMax;
            }

            return bufLatitudeLongitude;
        }

        #endregion

        #region 关于呼号TextBox控件的事件

        /// <summary>
        /// 呼号控件进入事件
        /// </summary>
        private void tB_CallSign_Enter(object sender, EventArgs e)
        {
            // The text is recorded when focus arrives and before any key is typed.
            TextBox textBox = (TextBox)sender;
            tB_CallSign_StrOld = textBox.Text;
        }

        /// <summary>
        /// 呼号控件按键事件
        /// </summary>
        private void tB_CallSign_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Upper-casing comes before the filter, so lower-case letters are accepted and appear
            // as capitals.
            e.KeyChar = char.ToUpper(e.KeyChar);
            // Allowed are the digits 0 to 9 (48 to 57), the letters A to Z (65 to 90), backspace
            // (8) and Enter (13); any other character is swallowed by setting Handled.
            if (((e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar >= 65 && e.KeyChar <= 90)) ||
                (e.KeyChar == 8 || e.KeyChar == 13))
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    SendKeys.SendWait("{TAB}");
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 呼号控件离开事件
        /// </summary>
        private void tB_CallSign_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // Trimming removes surrounding spaces, and a box that holds only whitespace is cleared
            // to an empty string. Either way the assignment updates bufData through the binding.
            string bufStr = textBox.Text.Trim();
            if (!string.IsNullOrEmpty(bufStr))
            {
                textBox.Text = bufStr;
            }
            else
            {
                textBox.Text = "";
            }
        }

        #endregion

        #region 关于自选图标ComboBox控件的事件

        /// <summary>
        /// 自选图标控件进入事件
        /// </summary>
        private void cbB_UserDefinedIcon_Enter(object sender, EventArgs e)
        {
            // The icon box is editable, so its Text can differ from its selected item at this
            // point.
            ComboBox comboBox = (ComboBox)sender;
            cbB_UserDefinedIcon_StrOld = comboBox.Text;
        }

        /// <summary>
        /// 自选图标控件按键事件
        /// </summary>
        private void cbB_UserDefinedIcon_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any character with a code from 0 to 127 is accepted, which already includes
            // backspace and Enter; only characters above 127 are blocked.
            if (((e.KeyChar >= 0 && e.KeyChar <= 127)) ||
                (e.KeyChar == 8 || e.KeyChar == 13))
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    SendKeys.SendWait("{TAB}");
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 自选图标控件离开事件
        /// </summary>
        private void cbB_UserDefinedIcon_Leave(object sender, EventArgs e)
        {
            var comboBox = (ComboBox)sender;
            var buf = comboBox.Text.Trim();

            var equalValue = false;
            // Typed text is matched against the list items without regard to case, and the first
            // match becomes the selection.
            foreach (var item in cbB_UserDefinedIcon.Items)
            {
                if (item.ToString().Equals(buf, StringComparison.OrdinalIgnoreCase))
                {
                    cbB_UserDefinedIcon.SelectedIndex = cbB_UserDefinedIcon.Items.IndexOf(item);
                    equalValue = true;
                    break;
                }
            }

            // Text that matches no item resets the selection to the first entry instead of keeping
            // free text; an empty list leaves the box as it is.
            if (!equalValue && cbB_UserDefinedIcon.Items.Count > 0)
            {
                cbB_UserDefinedIcon.SelectedIndex = 0;
            }
        }

        #endregion

        #region 关于自定义路由TextBox控件的事件

        /// <summary>
        /// 自定义路由控件进入事件
        /// </summary>
        private void tB_CustomRouting_Enter(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            tB_CustomRouting_StrOld = textBox.Text;
        }

        /// <summary>
        /// 自定义路由控件按键事件
        /// </summary>
        private void tB_CustomRouting_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This uses the same upper-case-then-filter rule as the call sign box: digits, A to Z,
            // backspace and Enter only.
            e.KeyChar = char.ToUpper(e.KeyChar);
            if (((e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar >= 65 && e.KeyChar <= 90)) ||
                (e.KeyChar == 8 || e.KeyChar == 13))
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    SendKeys.SendWait("{TAB}");
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 自定义路由控件离开事件
        /// </summary>
        private void tB_CustomRouting_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // As with the call sign, whitespace-only input becomes an empty string.
            string bufStr = textBox.Text.Trim();
            if (!string.IsNullOrEmpty(bufStr))
            {
                textBox.Text = bufStr;
            }
            else
            {
                textBox.Text = "";
            }
        }

        #endregion

        #region 关于自定义消息的事件

        /// <summary>
        /// 自定义消息控件进入事件
        /// </summary>
        private void tB_CustomMessages_Enter(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            tB_CustomMessages_StrOld = textBox.Text;
        }

        /// <summary>
        /// 自定义消息控件按键事件
        /// </summary>
        private void tB_CustomMessages_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike the other text boxes, this one accepts any character; only Enter is given
            // extra behaviour, becoming a Tab.
            if (e.KeyChar == (char)Keys.Enter)
            {
                SendKeys.SendWait("{TAB}");
            }
        }

        /// <summary>
        /// 自定义消息控件离开事件
        /// </summary>
        private void tB_CustomMessages_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string bufStr = textBox.Text.Trim();
            if (!string.IsNullOrEmpty(bufStr))
            {
                // StringLength holds the weighted length so far and i counts the characters
                // already examined, including the current one.
                int StringLength = 0, i = 0;    // 统计变量
                foreach (Char c in bufStr)
                {
                    // A character in the range 0x4E00 to 0x9FFF counts as 2 and every other
                    // character counts as 1, against a limit of 40. Example: twenty such
                    // characters make exactly 40 and are kept, but a 21st raises the count to 42.
                    StringLength = (c >= 0x4e00 && c <= 0x9fff) ? (StringLength + 2) : (StringLength + 1);
                    i++;
                    if (StringLength > 40)
                    {
                        // The warning language follows the UI locale id held by FormMain: 2052
                        // (Simplified Chinese), 1028 (Traditional Chinese), or English for any
                        // other value.
                        if (FormMain.curUiLCID == 2052)
                        {
                            MessageBox.Show("消息长度错误!已自动优化.\r\n"
                            + "消息长度限制:40个字符数以内.\r\n"
                            + "1个汉字等于2个字符,1个非汉字等于1个字符.", "提示",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (FormMain.curUiLCID == 1028)
                        {
                            MessageBox.Show("消息長度錯誤!已自動優化.\r\n"
                            + "消息長度限製:40個字符數以內.\r\n"
                            + "1個漢字等於2個字符,1個非漢字等於1個字符.", "提示",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("Messages length error! Automatically optimized.\r\n"
                            + "Messages length limit: within 40 digits.\r\n"
                            + "1 Chinese character is equal to 2 characters,\r\n"
                            + "1 non-Chinese character is equal to 1 character.", "Prompt",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // Here i - 1 is the number of characters before the one that crossed the
                        // limit, so the text keeps only characters that fit. Example: thirty-nine
                        // ASCII letters followed by one weight-2 character reach 41 at i = 40,
                        // leaving the 39 letters.
                        bufStr = bufStr.Substring(0, i - 1);
                        // Stopping at the first overflow means the warning is shown at most once
                        // per Leave.
                        break;
                    }
                }
                // The trimmed, and possibly shortened, text is written back, and the binding
                // passes it on to bufData.
                textBox.Text = bufStr;
            }
            else
            {
                textBox.Text = "";
            }
        }

        #endregion

        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void FormAPRS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user's close only hides the form, so the same instance and its bindings survive for
            // the next showing.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                Hide();
                // Closings for any other reason proceed normally and destroy the form.
                e.Cancel = true;
            }
        }
    }
}
