using System;
using System.Windows.Forms;

namespace DRAVERIX.View
{
    public partial class FormFunConfig : Form
    {
        /// <summary>
        /// The settings object edited in place by the bindings. It is the caller's object, not a
        /// copy.
        /// </summary>
        FunConfigData bufData;
        public FormFunConfig(FunConfigData data)
        {
            InitializeComponent();
            bufData = data;
        }

        private void FormFunConfig_Load(object sender, EventArgs e)
        {
            // These three pairs are placed on the spots of the CurWorkMode, WeatherCH and DivideCH
            // controls. Those controls are still bound below.
            label_RadioBacklight.Location = label_CurWorkMode.Location;
            cbB_RadioBacklight.Location = cbB_CurWorkMode.Location;
            label_BreathingLight.Location = label_WeatherCH.Location;
            cbB_BreathingLight.Location = cbB_WeatherCH.Location;
            label_NoaaAlarm.Location = label_DivideCH.Location;
            cbB_NoaaAlarm.Location = cbB_DivideCH.Location;
            LoadData(bufData);
            // Sends Tab, then Shift+Tab, to whichever window is active. This moves focus forward
            // and back again before Focus is called.
            SendKeys.SendWait("{TAB}");
            SendKeys.SendWait("+{TAB}");
            this.Focus();
        }

        public void LoadData(FunConfigData data)
        {
            // bufData is replaced before binding so the controls bind to the new object. Edits
            // then go into that object.
            bufData = data;
            RemoveControlEvents();
            BindingControlDatas();
            BindingControlEvents();
        }

        /// <summary>
        /// 将数据集合绑定到界面
        /// </summary>
        private void BindingControlDatas()
        {
            // Each list stores the item position, not the text. Reordering the items in resources
            // changes the value saved. The default 0 needs every list to hold at least one item.
            TryToBingdingControl(cbB_SQL, "SelectedIndex", bufData, "CbB_SQL", 0);
            TryToBingdingControl(cbB_SaveMode, "SelectedIndex", bufData, "CbB_SaveMode", 0);
            TryToBingdingControl(cbB_VOX, "SelectedIndex", bufData, "CbB_VOX", 0);
            TryToBingdingControl(cbB_AutoBacklight, "SelectedIndex", bufData, "CbB_AutoBacklight", 0);
            TryToBingdingControl(cbB_TDR, "SelectedIndex", bufData, "CbB_TDR", 0);
            TryToBingdingControl(cbB_TOT, "SelectedIndex", bufData, "CbB_TOT", 0);
            TryToBingdingControl(cbB_BeepPrompt, "SelectedIndex", bufData, "CbB_BeepPrompt", 0);
            TryToBingdingControl(cbB_VoicePrompt, "SelectedIndex", bufData, "CbB_VoicePrompt", 0);
            TryToBingdingControl(cbB_Language, "SelectedIndex", bufData, "CbB_Language", 0);
            TryToBingdingControl(cbB_DTMF, "SelectedIndex", bufData, "CbB_DTMF", 0);
            TryToBingdingControl(cbB_Scan, "SelectedIndex", bufData, "CbB_Scan", 0);
            TryToBingdingControl(cbB_PTTID, "SelectedIndex", bufData, "CbB_PTTID", 0);
            TryToBingdingControl(cbB_SendIDDelay, "SelectedIndex", bufData, "CbB_SendIDDelay", 0);
            TryToBingdingControl(cbB_DisplayModeA, "SelectedIndex", bufData, "CbB_DisplayModeA", 0);
            TryToBingdingControl(cbB_DisplayModeB, "SelectedIndex", bufData, "CbB_DisplayModeB", 0);
            TryToBingdingControl(cbB_DisplayModeC, "SelectedIndex", bufData, "CbB_DisplayModeC", 0);
            TryToBingdingControl(cbB_AutoKeyLock, "SelectedIndex", bufData, "CbB_AutoKeyLock", 0);
            TryToBingdingControl(cbB_AlarmMode, "SelectedIndex", bufData, "CbB_AlarmMode", 0);
            TryToBingdingControl(cbB_AlarmSound, "SelectedIndex", bufData, "CbB_AlarmSound", 0);
            TryToBingdingControl(cbB_TailNoiseClear, "SelectedIndex", bufData, "CbB_TailNoiseClear", 0);
            TryToBingdingControl(cbB_PassRepetNoiseClear, "SelectedIndex", bufData, "CbB_PassRepetNoiseClear", 0);
            TryToBingdingControl(cbB_PassRepetNoiseDetect, "SelectedIndex", bufData, "CbB_PassRepetNoiseDetect", 0);
            TryToBingdingControl(cbB_SoundTxEnd, "SelectedIndex", bufData, "CbB_SoundTxEnd", 0);
            TryToBingdingControl(cbB_CurWorkMode, "SelectedIndex", bufData, "CbB_CurWorkMode", 0);
            TryToBingdingControl(cbB_FMRadio, "SelectedIndex", bufData, "CbB_FMRadio", 0);
            TryToBingdingControl(cbB_WorkModeA, "SelectedIndex", bufData, "CbB_WorkModeA", 0);
            TryToBingdingControl(cbB_WorkModeB, "SelectedIndex", bufData, "CbB_WorkModeB", 0);
            TryToBingdingControl(cbB_WorkModeC, "SelectedIndex", bufData, "CbB_WorkModeC", 0);
            TryToBingdingControl(cbB_LockKeyBoard, "SelectedIndex", bufData, "CbB_LockKeyBoard", 0);
            TryToBingdingControl(cbB_PowerMsg, "SelectedIndex", bufData, "CbB_PowerMsg", 0);
            TryToBingdingControl(cbB_BTWriteSwitch, "SelectedIndex", bufData, "CbB_BTWriteSwitch", 0);
            TryToBingdingControl(cbB_RTone, "SelectedIndex", bufData, "CbB_RTone", 0);
            TryToBingdingControl(cbB_VoxDelay, "SelectedIndex", bufData, "CbB_VoxDelay", 0);
            TryToBingdingControl(cbB_MenuExitTime, "SelectedIndex", bufData, "CbB_MenuExitTime", 0);
            TryToBingdingControl(cbB_PowerOnDelayTime, "SelectedIndex", bufData, "CbB_PowerOnDelayTime", 0);
            TryToBingdingControl(cbB_WeatherCH, "SelectedIndex", bufData, "CbB_WeatherCH", 0);
            TryToBingdingControl(cbB_DivideCH, "SelectedIndex", bufData, "CbB_DivideCH", 0);
            TryToBingdingControl(cbB_SubaudioScanSave, "SelectedIndex", bufData, "CbB_SubaudioScanSave", 0);
            TryToBingdingControl(cbB_VOXSwitch, "SelectedIndex", bufData, "CbB_VOXSwitch", 0);
            TryToBingdingControl(cbB_KeySide1, "SelectedIndex", bufData, "CbB_KeySide1", 0);
            TryToBingdingControl(cbB_KeySide1L, "SelectedIndex", bufData, "CbB_KeySide1L", 0);
            TryToBingdingControl(cbB_KeySide2, "SelectedIndex", bufData, "CbB_KeySide2", 0);
            TryToBingdingControl(cbB_KeySide2L, "SelectedIndex", bufData, "CbB_KeySide2L", 0);
            TryToBingdingControl(cbB_CurWorkZoneA, "SelectedIndex", bufData, "CbB_CurWorkZoneA", 0);
            TryToBingdingControl(cbB_CurWorkZoneB, "SelectedIndex", bufData, "CbB_CurWorkZoneB", 0);
            TryToBingdingControl(cbB_CurWorkZoneC, "SelectedIndex", bufData, "CbB_CurWorkZoneC", 0);
            TryToBingdingControl(cbB_ABUVTransfer, "SelectedIndex", bufData, "CbB_ABUVTransfer", 0);
            TryToBingdingControl(cbB_SoundTransfer, "SelectedIndex", bufData, "CbB_SoundTransfer", 0);
            TryToBingdingControl(cbB_Key0L, "SelectedIndex", bufData, "CbB_Key0L", 0);
            TryToBingdingControl(cbB_Key1L, "SelectedIndex", bufData, "CbB_Key1L", 0);
            TryToBingdingControl(cbB_Key2L, "SelectedIndex", bufData, "CbB_Key2L", 0);
            TryToBingdingControl(cbB_Key3L, "SelectedIndex", bufData, "CbB_Key3L", 0);
            TryToBingdingControl(cbB_Key4L, "SelectedIndex", bufData, "CbB_Key4L", 0);
            TryToBingdingControl(cbB_Key5L, "SelectedIndex", bufData, "CbB_Key5L", 0);
            TryToBingdingControl(cbB_Key6L, "SelectedIndex", bufData, "CbB_Key6L", 0);
            TryToBingdingControl(cbB_Key7L, "SelectedIndex", bufData, "CbB_Key7L", 0);
            TryToBingdingControl(cbB_Key8L, "SelectedIndex", bufData, "CbB_Key8L", 0);
            TryToBingdingControl(cbB_Key9L, "SelectedIndex", bufData, "CbB_Key9L", 0);
            TryToBingdingControl(cbB_RadioRxInterruption, "SelectedIndex", bufData, "CbB_RadioRxInterruption", 0);
            TryToBingdingControl(cbB_BreathingLight, "SelectedIndex", bufData, "CbB_BreathingLight", 0);
            TryToBingdingControl(cbB_NoaaAlarm, "SelectedIndex", bufData, "CbB_NoaaAlarm", 0);
            TryToBingdingControl(cbB_RadioBacklight, "SelectedIndex", bufData, "CbB_RadioBacklight", 0);
            // The range is set before binding so that a stored scan limit outside it fails the
            // first binding attempt and is replaced by the default. The top value is maxFreq - 1,
            // and the defaults 400 and 470 must lie inside this range.
            nUD_VfoScanRangeLow.Minimum = FreqHelper.minFreq;
            nUD_VfoScanRangeLow.Maximum = FreqHelper.maxFreq - 1;
            nUD_VfoScanRangeHigh.Minimum = FreqHelper.minFreq;
            nUD_VfoScanRangeHigh.Maximum = FreqHelper.maxFreq - 1;
            TryToBingdingControl(nUD_VfoScanRangeLow, "Value", bufData, "NUD_VfoScanRangeLow", 400);
            TryToBingdingControl(nUD_VfoScanRangeHigh, "Value", bufData, "NUD_VfoScanRangeHigh", 470);
        }

        /// <summary>
        /// Clears old bindings first so LoadData can run again without adding a second binding for
        /// the same property. If the first Add throws, the default value is written into the data
        /// object and binding is retried once. A second failure is not caught. dataMember must name
        /// a public property of dataSource.
        /// </summary>
        private void TryToBingdingControl(Control c, string propertyName, object dataSource, string dataMember, object defaultVal)
        {
            c.DataBindings.Clear();
            try
            {
                // With OnPropertyChanged, every change in a control is written straight into the
                // data object. Nothing waits for an OK or Apply step.
                c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
            }
            catch (Exception)
            {
                dataSource.GetType().GetProperty(dataMember).SetValue(dataSource, defaultVal, null);
                c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
            }
        }

        private void RemoveControlEvents()
        {
        }

        private void BindingControlEvents()
        {
        }

        private void FormFunConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the form and its bindings alive, so the same instance can be shown
            // again.
            Hide();//让对话框隐藏,而不是关闭   
            e.Cancel = true;
        }
    }
}
