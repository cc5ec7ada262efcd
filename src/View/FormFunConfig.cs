/*
 * Edits a FunConfigData object through a dialog whose combo boxes and two numeric boxes are
 * two-way bound to that object's properties, so each change the user makes is written back at
 * once. The constructor builds the controls and stores the object, but binding first happens in
 * the Load handler. The Load handler moves a few controls, then calls LoadData, which clears and
 * rebuilds every binding and re-attaches the key-combo handler. LoadData can be called again later
 * to point the same form at another object. A user close only hides the form, so one instance and
 * its bindings are reused.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System;
using System.Reflection;
using System.Resources;

namespace DRAVERIX.View
{
	public class FormFunConfig : Form
	{
		/// <summary>
		/// The object every binding reads from and writes to; LoadData replaces it, and all
		/// bindings are rebuilt against the new one.
		/// </summary>
		private FunConfigData bufData;

		private DevComponents.Editors.ComboItem cbB_SQL_Items6;

		private DevComponents.Editors.ComboItem cbB_SQL_Items7;

		private DevComponents.Editors.ComboItem cbB_SQL_Items8;

		private DevComponents.Editors.ComboItem cbB_SQL_Items9;

		private ComboBox cbB_SQL;

		private Label label_SQL;

		private Label label_SaveMode;

		private ComboBox cbB_SaveMode;

		private Label label_VOX;

		private ComboBox cbB_VOX;

		private Label label_TOT;

		private ComboBox cbB_TOT;

		private Label label_TDR;

		private ComboBox cbB_TDR;

		private Label label_AutoBacklight;

		private ComboBox cbB_AutoBacklight;

		private Label label_DTMFCode;

		private ComboBox cbB_DTMF;

		private Label label_Language;

		private ComboBox cbB_Language;

		private Label label_VoicePrompt;

		private ComboBox cbB_VoicePrompt;

		private Label label_BeepPrompt;

		private ComboBox cbB_BeepPrompt;

		private GroupBox gB_FunInfo;

		private Label label_Scan;

		private ComboBox cbB_Scan;

		private ComboBox cbB_PTTID;

		private Label label_PTTID;

		private ComboBox cbB_SendIDDelay;

		private Label label_SendIDDelay;

		private Label label_AlarmSound;

		private ComboBox cbB_DisplayModeA;

		private ComboBox cbB_AlarmSound;

		private Label label_DisplayModeA;

		private Label label_AlarmMode;

		private ComboBox cbB_DisplayModeB;

		private ComboBox cbB_AlarmMode;

		private Label label_DisplayModeB;

		private Label label_AutoKeyLock;

		private ComboBox cbB_AutoKeyLock;

		private Label label_BTWriteSwitch;

		private Label label_RTone;

		private Label label_TailNoiseClear;

		private Label label_PowerMsg;

		private Label label_LockKeyBoard;

		private Label label_WorkModeB;

		private Label label_CurWorkMode;

		private Label label_WorkModeA;

		private Label label_FMRadio;

		private ComboBox cbB_KeySide1L;

		private Label label_KeySide1L;

		private ComboBox cbB_KeySide1;

		private Label label_KeySide1;

		private Label label_VoxDelay;

		private ComboBox cbB_VoxDelay;

		private ComboBox cbB_MenuExitTime;

		private Label label_MenuExitTime;

		private Label label_WeatherCH;

		private ComboBox cbB_WeatherCH;

		private ComboBox cbB_CurWorkZoneB;

		private Label label_CurWorkZoneB;

		private ComboBox cbB_RTone;

		private ComboBox cbB_BTWriteSwitch;

		private ComboBox cbB_TailNoiseClear;

		private ComboBox cbB_PassRepetNoiseClear;

		private Label label_PassRepetNoiseClear;

		private ComboBox cbB_PassRepetNoiseDetect;

		private ComboBox cbB_PowerMsg;

		private Label label_PassRepetNoiseDetect;

		private ComboBox cbB_SoundTxEnd;

		private ComboBox cbB_LockKeyBoard;

		private Label label_SoundTxEnd;

		private ComboBox cbB_CurWorkMode;

		private ComboBox cbB_WorkModeB;

		private ComboBox cbB_FMRadio;

		private ComboBox cbB_WorkModeA;

		private ComboBox cbB_CurWorkZoneA;

		private ComboBox cbB_KeySide2;

		private Label label_CurWorkZoneA;

		private Label label_KeySide2;

		private ComboBox cbB_SubaudioScanSave;

		private Label label_SubaudioScanSave;

		private ComboBox cbB_SoundTransfer;

		private Label label_SoundTransfer;

		private ComboBox cbB_VOXSwitch;

		private ComboBox cbB_ABUVTransfer;

		private Label label_VOXSwitch;

		private Label label_ABUVTransfer;
        private ComboBox cbB_WorkModeC;
        private Label label_WorkModeC;
        private ComboBox cbB_DisplayModeC;
        private Label label_DisplayModeC;
        private ComboBox cbB_KeySide2L;
        private Label label_KeySide2L;
        private ComboBox cbB_CurWorkZoneC;
        private Label label_CurWorkZoneC;
        private ComboBox cbB_Key0L;
        private Label label_Key0L;
        private ComboBox cbB_Key1L;
        private Label label_Key1L;
        private ComboBox cbB_Key8L;
        private Label label_Key8L;
        private ComboBox cbB_Key7L;
        private Label label_Key7L;
        private ComboBox cbB_Key6L;
        private Label label_Key6L;
        private ComboBox cbB_Key5L;
        private Label label_Key5L;
        private ComboBox cbB_Key4L;
        private Label label_Key4L;
        private ComboBox cbB_Key3L;
        private Label label_Key3L;
        private ComboBox cbB_Key2L;
        private Label label_Key2L;
        private ComboBox cbB_Key9L;
        private Label label_Key9L;
        private ComboBox cbB_DivideCH;
        private Label label_DivideCH;
        private ComboBox cbB_RadioBacklight;
        private Label label_RadioBacklight;
        private ComboBox cbB_NoaaAlarm;
        private Label label_NoaaAlarm;
        private ComboBox cbB_BreathingLight;
        private Label label_BreathingLight;
        private ComboBox cbB_RadioRxInterruption;
        private Label label_RadioRxInterruption;
        private NumericUpDown nUD_VfoScanRangeHigh;
        private NumericUpDown nUD_VfoScanRangeLow;
        private Label label_VfoScanRangeInterval;
        private Label label_VfoScanRange;
        private ComboBox cbB_PowerOnDelayTime;
        private Label label_PowerOnDelayTime;

        private IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first because the bindings need the controls it creates; no
		/// binding is made here, so bufData is only stored until the Load event.
		/// </summary>
		public FormFunConfig(FunConfigData funConfigData)
		{
			this.InitializeComponent();
			this.bufData = funConfigData;
		}

		/// <summary>
		/// Runs once, on the form's first show; later data changes go through LoadData directly.
		/// </summary>
		private void FormFunConfig_Load(object sender, EventArgs e)
		{
			// Copying Location places RadioBacklight where CurWorkMode sits, overriding the
			// resource layout at run time; CurWorkMode itself is neither moved nor changed here,
			// and the same holds for WeatherCH and DivideCH below.
			label_RadioBacklight.Location = label_CurWorkMode.Location;
			cbB_RadioBacklight.Location = cbB_CurWorkMode.Location;

			//BreathingLight on weather ch location
			label_BreathingLight.Location = label_WeatherCH.Location;
			cbB_BreathingLight.Location = cbB_WeatherCH.Location;

			//NoaaAlarm on DivideCH location
			label_NoaaAlarm.Location = label_DivideCH.Location;
			cbB_NoaaAlarm.Location = cbB_DivideCH.Location;
			// Binding happens after the moves and before the item edits below, so any index
			// already stored is pushed into the combos before entries are blanked.
			LoadData(this.bufData);

			// Only when FormAbout.strSoftwareName equals this exact literal, the listed entries
			// are replaced by empty strings. KeySide1 has 8 items, so index 7 is its last, and
			// each Key0L–Key9L has 23 items, so index 16 exists. An index already loaded is not
			// re-checked here; a later pick of a blank entry is reset to 0 by
			// cbB_Key_SelectedIndexChanged.
			if (FormAbout.strSoftwareName == "Northwind Radio_EnCPS")
			{
				cbB_KeySide1.Items[7] = "";
				cbB_Key0L.Items[16] = "";
				cbB_Key1L.Items[16] = "";
				cbB_Key2L.Items[16] = "";
				cbB_Key3L.Items[16] = "";
				cbB_Key4L.Items[16] = "";
				cbB_Key5L.Items[16] = "";
				cbB_Key6L.Items[16] = "";
				cbB_Key7L.Items[16] = "";
				cbB_Key8L.Items[16] = "";
				cbB_Key9L.Items[16] = "";
			}


			// SendWait blocks until the keystrokes are processed; moving forward one tab stop and
			// back again lands focus on the control that held it before the form's Focus call
			// below.
			System.Windows.Forms.SendKeys.SendWait("{TAB}");
			System.Windows.Forms.SendKeys.SendWait("+{TAB}");
			//Must order
			this.Focus();
		}

		/// <summary>
		/// Public so the owner can reload the form with another object. Handlers are removed before
		/// binding and re-added after, so index changes made while binding do not run the reset
		/// handler, and repeated calls never attach the handler twice.
		/// </summary>
		public void LoadData(FunConfigData funConfigData)
		{
			this.bufData = funConfigData;
			this.RemoveControlEvents();
			this.BindingControlDatas();
			this.BindingControlEvents();
		}

		/// <summary>
		/// Each control is tied by string to a FunConfigData property name, so a renamed property
		/// only shows up here at run time. The last argument is the fallback written into the data
		/// when binding fails: 0 for every combo, 400 and 470 for the scan range.
		/// </summary>
		private void BindingControlDatas()
		{
			// Bound to SelectedIndex, so the data stores the item position, not its text; adding,
			// removing or reordering items in the resources changes what each stored number means.
			this.TryToBingdingControl(this.cbB_SQL, "SelectedIndex", this.bufData, "CbB_SQL", 0);
			this.TryToBingdingControl(this.cbB_SaveMode, "SelectedIndex", this.bufData, "CbB_SaveMode", 0);
			this.TryToBingdingControl(this.cbB_VOX, "SelectedIndex", this.bufData, "CbB_VOX", 0);
			this.TryToBingdingControl(this.cbB_AutoBacklight, "SelectedIndex", this.bufData, "CbB_AutoBacklight", 0);
			this.TryToBingdingControl(this.cbB_TDR, "SelectedIndex", this.bufData, "CbB_TDR", 0);
			this.TryToBingdingControl(this.cbB_TOT, "SelectedIndex", this.bufData, "CbB_TOT", 0);
			this.TryToBingdingControl(this.cbB_BeepPrompt, "SelectedIndex", this.bufData, "CbB_BeepPrompt", 0);
			this.TryToBingdingControl(this.cbB_VoicePrompt, "SelectedIndex", this.bufData, "CbB_VoicePrompt", 0);
			this.TryToBingdingControl(this.cbB_Language, "SelectedIndex", this.bufData, "CbB_Language", 0);
			this.TryToBingdingControl(this.cbB_DTMF, "SelectedIndex", this.bufData, "CbB_DTMF", 0);
			this.TryToBingdingControl(this.cbB_Scan, "SelectedIndex", this.bufData, "CbB_Scan", 0);
			this.TryToBingdingControl(this.cbB_PTTID, "SelectedIndex", this.bufData, "CbB_PTTID", 0);
			this.TryToBingdingControl(this.cbB_SendIDDelay, "SelectedIndex", this.bufData, "CbB_SendIDDelay", 0);
			this.TryToBingdingControl(this.cbB_DisplayModeA, "SelectedIndex", this.bufData, "CbB_DisplayModeA", 0);
			this.TryToBingdingControl(this.cbB_DisplayModeB, "SelectedIndex", this.bufData, "CbB_DisplayModeB", 0);
			this.TryToBingdingControl(this.cbB_DisplayModeC, "SelectedIndex", this.bufData, "CbB_DisplayModeC", 0);
			this.TryToBingdingControl(this.cbB_AutoKeyLock, "SelectedIndex", this.bufData, "CbB_AutoKeyLock", 0);
			this.TryToBingdingControl(this.cbB_AlarmMode, "SelectedIndex", this.bufData, "CbB_AlarmMode", 0);
			this.TryToBingdingControl(this.cbB_AlarmSound, "SelectedIndex", this.bufData, "CbB_AlarmSound", 0);
			this.TryToBingdingControl(this.cbB_TailNoiseClear, "SelectedIndex", this.bufData, "CbB_TailNoiseClear", 0);
			this.TryToBingdingControl(this.cbB_PassRepetNoiseClear, "SelectedIndex", this.bufData, "CbB_PassRepetNoiseClear", 0);
			this.TryToBingdingControl(this.cbB_PassRepetNoiseDetect, "SelectedIndex", this.bufData, "CbB_PassRepetNoiseDetect", 0);
			this.TryToBingdingControl(this.cbB_SoundTxEnd, "SelectedIndex", this.bufData, "CbB_SoundTxEnd", 0);
			this.TryToBingdingControl(this.cbB_CurWorkMode, "SelectedIndex", this.bufData, "CbB_CurWorkMode", 0);
			this.TryToBingdingControl(this.cbB_FMRadio, "SelectedIndex", this.bufData, "CbB_FMRadio", 0);
			this.TryToBingdingControl(this.cbB_WorkModeA, "SelectedIndex", this.bufData, "CbB_WorkModeA", 0);
			this.TryToBingdingControl(this.cbB_WorkModeB, "SelectedIndex", this.bufData, "CbB_WorkModeB", 0);
			this.TryToBingdingControl(this.cbB_WorkModeC, "SelectedIndex", this.bufData, "CbB_WorkModeC", 0);
			this.TryToBingdingControl(this.cbB_LockKeyBoard, "SelectedIndex", this.bufData, "CbB_LockKeyBoard", 0);
			this.TryToBingdingControl(this.cbB_PowerMsg, "SelectedIndex", this.bufData, "CbB_PowerMsg", 0);
			this.TryToBingdingControl(this.cbB_BTWriteSwitch, "SelectedIndex", this.bufData, "CbB_BTWriteSwitch", 0);
			this.TryToBingdingControl(this.cbB_RTone, "SelectedIndex", this.bufData, "CbB_RTone", 0);
			this.TryToBingdingControl(this.cbB_VoxDelay, "SelectedIndex", this.bufData, "CbB_VoxDelay", 0);
			this.TryToBingdingControl(this.cbB_MenuExitTime, "SelectedIndex", this.bufData, "CbB_MenuExitTime", 0);
            this.TryToBingdingControl(this.cbB_PowerOnDelayTime, "SelectedIndex", this.bufData, "CbB_PowerOnDelayTime", 0);
            this.TryToBingdingControl(this.cbB_WeatherCH, "SelectedIndex", this.bufData, "CbB_WeatherCH", 0);
            this.TryToBingdingControl(this.cbB_DivideCH, "SelectedIndex", this.bufData, "CbB_DivideCH", 0);
            this.TryToBingdingControl(this.cbB_SubaudioScanSave, "SelectedIndex", this.bufData, "CbB_SubaudioScanSave", 0);
			this.TryToBingdingControl(this.cbB_VOXSwitch, "SelectedIndex", this.bufData, "CbB_VOXSwitch", 0);
			this.TryToBingdingControl(this.cbB_KeySide1, "SelectedIndex", this.bufData, "CbB_KeySide1", 0);
			this.TryToBingdingControl(this.cbB_KeySide1L, "SelectedIndex", this.bufData, "CbB_KeySide1L", 0);
			this.TryToBingdingControl(this.cbB_KeySide2, "SelectedIndex", this.bufData, "CbB_KeySide2", 0);
			this.TryToBingdingControl(this.cbB_KeySide2L, "SelectedIndex", this.bufData, "CbB_KeySide2L", 0);
			this.TryToBingdingControl(this.cbB_CurWorkZoneA, "SelectedIndex", this.bufData, "CbB_CurWorkZoneA", 0);
			this.TryToBingdingControl(this.cbB_CurWorkZoneB, "SelectedIndex", this.bufData, "CbB_CurWorkZoneB", 0);
			this.TryToBingdingControl(this.cbB_CurWorkZoneC, "SelectedIndex", this.bufData, "CbB_CurWorkZoneC", 0);
			this.TryToBingdingControl(this.cbB_ABUVTransfer, "SelectedIndex", this.bufData, "CbB_ABUVTransfer", 0);
			this.TryToBingdingControl(this.cbB_SoundTransfer, "SelectedIndex", this.bufData, "CbB_SoundTransfer", 0);

			this.TryToBingdingControl(this.cbB_Key0L, "SelectedIndex", this.bufData, "CbB_Key0L", 0);
			this.TryToBingdingControl(this.cbB_Key1L, "SelectedIndex", this.bufData, "CbB_Key1L", 0);
			this.TryToBingdingControl(this.cbB_Key2L, "SelectedIndex", this.bufData, "CbB_Key2L", 0);
			this.TryToBingdingControl(this.cbB_Key3L, "SelectedIndex", this.bufData, "CbB_Key3L", 0);
			this.TryToBingdingControl(this.cbB_Key4L, "SelectedIndex", this.bufData, "CbB_Key4L", 0);
			this.TryToBingdingControl(this.cbB_Key5L, "SelectedIndex", this.bufData, "CbB_Key5L", 0);
			this.TryToBingdingControl(this.cbB_Key6L, "SelectedIndex", this.bufData, "CbB_Key6L", 0);
			this.TryToBingdingControl(this.cbB_Key7L, "SelectedIndex", this.bufData, "CbB_Key7L", 0);
			this.TryToBingdingControl(this.cbB_Key8L, "SelectedIndex", this.bufData, "CbB_Key8L", 0);
			this.TryToBingdingControl(this.cbB_Key9L, "SelectedIndex", this.bufData, "CbB_Key9L", 0);
			this.TryToBingdingControl(this.cbB_RadioRxInterruption, "SelectedIndex", this.bufData, "CbB_RadioRxInterruption", 0);
			this.TryToBingdingControl(this.cbB_BreathingLight, "SelectedIndex", this.bufData, "CbB_BreathingLight", 0);
			this.TryToBingdingControl(this.cbB_NoaaAlarm, "SelectedIndex", this.bufData, "CbB_NoaaAlarm", 0);
			this.TryToBingdingControl(this.cbB_RadioBacklight, "SelectedIndex", this.bufData, "CbB_RadioBacklight", 0);

			//vfo scan range
			nUD_VfoScanRangeLow.Minimum = FrequencyHelper.minFreq;
			// Maximum is maxFreq - 1, one below the helper's upper bound. Setting both limits
			// before binding makes the value pushed during binding meet the final range. The
			// fallbacks 400 and 470 below only help if they lie inside minFreq..maxFreq - 1.
			nUD_VfoScanRangeLow.Maximum = FrequencyHelper.maxFreq - 1;

			nUD_VfoScanRangeHigh.Minimum = FrequencyHelper.minFreq;
			nUD_VfoScanRangeHigh.Maximum = FrequencyHelper.maxFreq - 1;
			this.TryToBingdingControl(this.nUD_VfoScanRangeLow, "Value", this.bufData, "NUD_VfoScanRangeLow", 400);
			this.TryToBingdingControl(this.nUD_VfoScanRangeHigh, "Value", this.bufData, "NUD_VfoScanRangeHigh", 470);
		}

		/// <summary>
		/// Clears the control's old bindings first, because WinForms does not allow two bindings on
		/// the same control property and LoadData may run many times. If adding the binding throws,
		/// the data property is overwritten by reflection with defaultVal and the binding is tried
		/// once more; a second failure escapes to the caller. dataMember must name a public
		/// property of dataSource. With OnPropertyChanged, every change in the control updates
		/// dataSource immediately, with no separate save step.
		/// </summary>
		private void TryToBingdingControl(Control c, string propertyName, object dataSource, string dataMember, object defaultVal)
		{
			c.DataBindings.Clear();
			try
			{
				c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
			}
			catch (Exception)
			{
				dataSource.GetType().GetProperty(dataMember).SetValue(dataSource, defaultVal, null);
				c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
			}
		}

		/// <summary>
		/// Covers only KeySide1 and Key0L–Key9L, the combos whose entries can be blanked on Load.
		/// Removing with a new delegate works because delegates to the same method on the same
		/// instance compare equal, and removing one that is not attached does nothing.
		/// </summary>
		private void RemoveControlEvents()
		{
			this.cbB_KeySide1.SelectedIndexChanged -= new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key0L.SelectedIndexChanged -= new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key1L.SelectedIndexChanged -= new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key2L.SelectedIndexChanged -= new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key3L.SelectedIndexChanged -= new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key4L.SelectedIndexChanged -= new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key5L.SelectedIndexChanged -= new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key6L.SelectedIndexChanged -= new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key7L.SelectedIndexChanged -= new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key8L.SelectedIndexChanged -= new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key9L.SelectedIndexChanged -= new EventHandler(this.cbB_Key_SelectedIndexChanged);
		}

		private void BindingControlEvents()
		{
			this.cbB_KeySide1.SelectedIndexChanged += new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key0L.SelectedIndexChanged += new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key1L.SelectedIndexChanged += new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key2L.SelectedIndexChanged += new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key3L.SelectedIndexChanged += new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key4L.SelectedIndexChanged += new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key5L.SelectedIndexChanged += new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key6L.SelectedIndexChanged += new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key7L.SelectedIndexChanged += new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key8L.SelectedIndexChanged += new EventHandler(this.cbB_Key_SelectedIndexChanged);
			this.cbB_Key9L.SelectedIndexChanged += new EventHandler(this.cbB_Key_SelectedIndexChanged);
		}

		/// <summary>
		/// Sends a blank or whitespace entry back to index 0. For example, in the build where Key5L
		/// entry 16 is emptied, choosing it ends with SelectedIndex 0, and through the
		/// OnPropertyChanged binding bufData also receives 0. Setting index 0 raises this event
		/// again, which stops there unless entry 0 is blank too.
		/// </summary>
		private void cbB_Key_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cbb = (ComboBox)sender;
			if (string.IsNullOrWhiteSpace(cbb.SelectedItem.ToString()))
			{
				cbb.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// A user's close is cancelled and the form is only hidden. The instance, its bindings and
		/// bufData therefore survive to be shown again; any other close reason closes it.
		/// </summary>
		private void FormFunConfig_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				base.Hide();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The components container is disposed only on an explicit dispose; the base class then
		/// disposes the form and the controls it holds.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Text, positions, sizes and every combo entry come from the form's resources, so the
		/// number of GetString calls per combo fixes its valid SelectedIndex range, for example
		/// 0..22 for each Key*L, 0..14 for the work-zone combos and 0..9 for SQL. Every combo is a
		/// DropDownList, so typed text is impossible and the bound index is the only value. Layout
		/// is suspended while controls are added to the group box. The NumericUpDown boxes are
		/// initialised inside BeginInit/EndInit. The Load and FormClosing handlers are attached at
		/// the end.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFunConfig));
            this.cbB_SQL_Items6 = new DevComponents.Editors.ComboItem();
            this.cbB_SQL_Items7 = new DevComponents.Editors.ComboItem();
            this.cbB_SQL_Items8 = new DevComponents.Editors.ComboItem();
            this.cbB_SQL_Items9 = new DevComponents.Editors.ComboItem();
            this.cbB_SQL = new System.Windows.Forms.ComboBox();
            this.label_SQL = new System.Windows.Forms.Label();
            this.label_SaveMode = new System.Windows.Forms.Label();
            this.cbB_SaveMode = new System.Windows.Forms.ComboBox();
            this.label_VOX = new System.Windows.Forms.Label();
            this.cbB_VOX = new System.Windows.Forms.ComboBox();
            this.label_TOT = new System.Windows.Forms.Label();
            this.cbB_TOT = new System.Windows.Forms.ComboBox();
            this.label_TDR = new System.Windows.Forms.Label();
            this.cbB_TDR = new System.Windows.Forms.ComboBox();
            this.label_AutoBacklight = new System.Windows.Forms.Label();
            this.cbB_AutoBacklight = new System.Windows.Forms.ComboBox();
            this.label_DTMFCode = new System.Windows.Forms.Label();
            this.cbB_DTMF = new System.Windows.Forms.ComboBox();
            this.label_Language = new System.Windows.Forms.Label();
            this.cbB_Language = new System.Windows.Forms.ComboBox();
            this.label_VoicePrompt = new System.Windows.Forms.Label();
            this.cbB_VoicePrompt = new System.Windows.Forms.ComboBox();
            this.label_BeepPrompt = new System.Windows.Forms.Label();
            this.cbB_BeepPrompt = new System.Windows.Forms.ComboBox();
            this.gB_FunInfo = new System.Windows.Forms.GroupBox();
            this.nUD_VfoScanRangeHigh = new System.Windows.Forms.NumericUpDown();
            this.nUD_VfoScanRangeLow = new System.Windows.Forms.NumericUpDown();
            this.label_VfoScanRangeInterval = new System.Windows.Forms.Label();
            this.label_VfoScanRange = new System.Windows.Forms.Label();
            this.cbB_PowerOnDelayTime = new System.Windows.Forms.ComboBox();
            this.label_PowerOnDelayTime = new System.Windows.Forms.Label();
            this.cbB_RadioBacklight = new System.Windows.Forms.ComboBox();
            this.label_RadioBacklight = new System.Windows.Forms.Label();
            this.cbB_NoaaAlarm = new System.Windows.Forms.ComboBox();
            this.label_NoaaAlarm = new System.Windows.Forms.Label();
            this.cbB_BreathingLight = new System.Windows.Forms.ComboBox();
            this.label_BreathingLight = new System.Windows.Forms.Label();
            this.cbB_RadioRxInterruption = new System.Windows.Forms.ComboBox();
            this.label_RadioRxInterruption = new System.Windows.Forms.Label();
            this.cbB_DivideCH = new System.Windows.Forms.ComboBox();
            this.label_DivideCH = new System.Windows.Forms.Label();
            this.cbB_Key9L = new System.Windows.Forms.ComboBox();
            this.label_Key9L = new System.Windows.Forms.Label();
            this.cbB_Key8L = new System.Windows.Forms.ComboBox();
            this.label_Key8L = new System.Windows.Forms.Label();
            this.cbB_Key7L = new System.Windows.Forms.ComboBox();
            this.label_Key7L = new System.Windows.Forms.Label();
            this.cbB_Key6L = new System.Windows.Forms.ComboBox();
            this.label_Key6L = new System.Windows.Forms.Label();
            this.cbB_Key5L = new System.Windows.Forms.ComboBox();
            this.label_Key5L = new System.Windows.Forms.Label();
            this.cbB_Key4L = new System.Windows.Forms.ComboBox();
            this.label_Key4L = new System.Windows.Forms.Label();
            this.cbB_Key3L = new System.Windows.Forms.ComboBox();
            this.label_Key3L = new System.Windows.Forms.Label();
            this.cbB_Key2L = new System.Windows.Forms.ComboBox();
            this.label_Key2L = new System.Windows.Forms.Label();
            this.cbB_Key1L = new System.Windows.Forms.ComboBox();
            this.label_Key1L = new System.Windows.Forms.Label();
            this.cbB_Key0L = new System.Windows.Forms.ComboBox();
            this.label_Key0L = new System.Windows.Forms.Label();
            this.cbB_CurWorkZoneC = new System.Windows.Forms.ComboBox();
            this.label_CurWorkZoneC = new System.Windows.Forms.Label();
            this.cbB_KeySide2L = new System.Windows.Forms.ComboBox();
            this.label_KeySide2L = new System.Windows.Forms.Label();
            this.cbB_DisplayModeC = new System.Windows.Forms.ComboBox();
            this.label_DisplayModeC = new System.Windows.Forms.Label();
            this.cbB_WorkModeC = new System.Windows.Forms.ComboBox();
            this.label_WorkModeC = new System.Windows.Forms.Label();
            this.cbB_SoundTransfer = new System.Windows.Forms.ComboBox();
            this.label_SoundTransfer = new System.Windows.Forms.Label();
            this.cbB_VOXSwitch = new System.Windows.Forms.ComboBox();
            this.cbB_ABUVTransfer = new System.Windows.Forms.ComboBox();
            this.label_VOXSwitch = new System.Windows.Forms.Label();
            this.label_ABUVTransfer = new System.Windows.Forms.Label();
            this.cbB_SubaudioScanSave = new System.Windows.Forms.ComboBox();
            this.label_SubaudioScanSave = new System.Windows.Forms.Label();
            this.cbB_PTTID = new System.Windows.Forms.ComboBox();
            this.cbB_SendIDDelay = new System.Windows.Forms.ComboBox();
            this.cbB_DisplayModeA = new System.Windows.Forms.ComboBox();
            this.cbB_Scan = new System.Windows.Forms.ComboBox();
            this.cbB_DisplayModeB = new System.Windows.Forms.ComboBox();
            this.cbB_RTone = new System.Windows.Forms.ComboBox();
            this.cbB_BTWriteSwitch = new System.Windows.Forms.ComboBox();
            this.cbB_TailNoiseClear = new System.Windows.Forms.ComboBox();
            this.cbB_PassRepetNoiseClear = new System.Windows.Forms.ComboBox();
            this.cbB_PassRepetNoiseDetect = new System.Windows.Forms.ComboBox();
            this.cbB_PowerMsg = new System.Windows.Forms.ComboBox();
            this.cbB_SoundTxEnd = new System.Windows.Forms.ComboBox();
            this.cbB_LockKeyBoard = new System.Windows.Forms.ComboBox();
            this.cbB_CurWorkMode = new System.Windows.Forms.ComboBox();
            this.cbB_WorkModeB = new System.Windows.Forms.ComboBox();
            this.cbB_FMRadio = new System.Windows.Forms.ComboBox();
            this.cbB_WorkModeA = new System.Windows.Forms.ComboBox();
            this.cbB_AlarmSound = new System.Windows.Forms.ComboBox();
            this.cbB_AlarmMode = new System.Windows.Forms.ComboBox();
            this.cbB_AutoKeyLock = new System.Windows.Forms.ComboBox();
            this.cbB_CurWorkZoneA = new System.Windows.Forms.ComboBox();
            this.cbB_KeySide2 = new System.Windows.Forms.ComboBox();
            this.cbB_CurWorkZoneB = new System.Windows.Forms.ComboBox();
            this.cbB_KeySide1L = new System.Windows.Forms.ComboBox();
            this.cbB_KeySide1 = new System.Windows.Forms.ComboBox();
            this.cbB_VoxDelay = new System.Windows.Forms.ComboBox();
            this.cbB_MenuExitTime = new System.Windows.Forms.ComboBox();
            this.cbB_WeatherCH = new System.Windows.Forms.ComboBox();
            this.label_CurWorkZoneA = new System.Windows.Forms.Label();
            this.label_KeySide2 = new System.Windows.Forms.Label();
            this.label_AlarmSound = new System.Windows.Forms.Label();
            this.label_CurWorkZoneB = new System.Windows.Forms.Label();
            this.label_BTWriteSwitch = new System.Windows.Forms.Label();
            this.label_RTone = new System.Windows.Forms.Label();
            this.label_KeySide1L = new System.Windows.Forms.Label();
            this.label_KeySide1 = new System.Windows.Forms.Label();
            this.label_TailNoiseClear = new System.Windows.Forms.Label();
            this.label_VoxDelay = new System.Windows.Forms.Label();
            this.label_Scan = new System.Windows.Forms.Label();
            this.label_MenuExitTime = new System.Windows.Forms.Label();
            this.label_PassRepetNoiseClear = new System.Windows.Forms.Label();
            this.label_AlarmMode = new System.Windows.Forms.Label();
            this.label_PowerMsg = new System.Windows.Forms.Label();
            this.label_PTTID = new System.Windows.Forms.Label();
            this.label_SendIDDelay = new System.Windows.Forms.Label();
            this.label_WeatherCH = new System.Windows.Forms.Label();
            this.label_PassRepetNoiseDetect = new System.Windows.Forms.Label();
            this.label_AutoKeyLock = new System.Windows.Forms.Label();
            this.label_LockKeyBoard = new System.Windows.Forms.Label();
            this.label_DisplayModeA = new System.Windows.Forms.Label();
            this.label_SoundTxEnd = new System.Windows.Forms.Label();
            this.label_WorkModeB = new System.Windows.Forms.Label();
            this.label_CurWorkMode = new System.Windows.Forms.Label();
            this.label_WorkModeA = new System.Windows.Forms.Label();
            this.label_DisplayModeB = new System.Windows.Forms.Label();
            this.label_FMRadio = new System.Windows.Forms.Label();
            this.gB_FunInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_VfoScanRangeHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_VfoScanRangeLow)).BeginInit();
            this.SuspendLayout();
            // 
            // cbB_SQL_Items6
            // 
            resources.ApplyResources(this.cbB_SQL_Items6, "cbB_SQL_Items6");
            // 
            // cbB_SQL_Items7
            // 
            resources.ApplyResources(this.cbB_SQL_Items7, "cbB_SQL_Items7");
            // 
            // cbB_SQL_Items8
            // 
            resources.ApplyResources(this.cbB_SQL_Items8, "cbB_SQL_Items8");
            // 
            // cbB_SQL_Items9
            // 
            resources.ApplyResources(this.cbB_SQL_Items9, "cbB_SQL_Items9");
            // 
            // cbB_SQL
            // 
            this.cbB_SQL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_SQL, "cbB_SQL");
            this.cbB_SQL.FormattingEnabled = true;
            this.cbB_SQL.Items.AddRange(new object[] {
            resources.GetString("cbB_SQL.Items"),
            resources.GetString("cbB_SQL.Items1"),
            resources.GetString("cbB_SQL.Items2"),
            resources.GetString("cbB_SQL.Items3"),
            resources.GetString("cbB_SQL.Items4"),
            resources.GetString("cbB_SQL.Items5"),
            resources.GetString("cbB_SQL.Items6"),
            resources.GetString("cbB_SQL.Items7"),
            resources.GetString("cbB_SQL.Items8"),
            resources.GetString("cbB_SQL.Items9")});
            this.cbB_SQL.Name = "cbB_SQL";
            // 
            // label_SQL
            // 
            resources.ApplyResources(this.label_SQL, "label_SQL");
            this.label_SQL.Name = "label_SQL";
            // 
            // label_SaveMode
            // 
            resources.ApplyResources(this.label_SaveMode, "label_SaveMode");
            this.label_SaveMode.Name = "label_SaveMode";
            // 
            // cbB_SaveMode
            // 
            this.cbB_SaveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_SaveMode, "cbB_SaveMode");
            this.cbB_SaveMode.FormattingEnabled = true;
            this.cbB_SaveMode.Items.AddRange(new object[] {
            resources.GetString("cbB_SaveMode.Items"),
            resources.GetString("cbB_SaveMode.Items1"),
            resources.GetString("cbB_SaveMode.Items2"),
            resources.GetString("cbB_SaveMode.Items3")});
            this.cbB_SaveMode.Name = "cbB_SaveMode";
            // 
            // label_VOX
            // 
            resources.ApplyResources(this.label_VOX, "label_VOX");
            this.label_VOX.Name = "label_VOX";
            // 
            // cbB_VOX
            // 
            this.cbB_VOX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VOX, "cbB_VOX");
            this.cbB_VOX.FormattingEnabled = true;
            this.cbB_VOX.Items.AddRange(new object[] {
            resources.GetString("cbB_VOX.Items"),
            resources.GetString("cbB_VOX.Items1"),
            resources.GetString("cbB_VOX.Items2"),
            resources.GetString("cbB_VOX.Items3"),
            resources.GetString("cbB_VOX.Items4"),
            resources.GetString("cbB_VOX.Items5"),
            resources.GetString("cbB_VOX.Items6"),
            resources.GetString("cbB_VOX.Items7"),
            resources.GetString("cbB_VOX.Items8")});
            this.cbB_VOX.Name = "cbB_VOX";
            // 
            // label_TOT
            // 
            resources.ApplyResources(this.label_TOT, "label_TOT");
            this.label_TOT.Name = "label_TOT";
            // 
            // cbB_TOT
            // 
            this.cbB_TOT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_TOT, "cbB_TOT");
            this.cbB_TOT.FormattingEnabled = true;
            this.cbB_TOT.Items.AddRange(new object[] {
            resources.GetString("cbB_TOT.Items"),
            resources.GetString("cbB_TOT.Items1"),
            resources.GetString("cbB_TOT.Items2"),
            resources.GetString("cbB_TOT.Items3"),
            resources.GetString("cbB_TOT.Items4"),
            resources.GetString("cbB_TOT.Items5"),
            resources.GetString("cbB_TOT.Items6"),
            resources.GetString("cbB_TOT.Items7"),
            resources.GetString("cbB_TOT.Items8")});
            this.cbB_TOT.Name = "cbB_TOT";
            // 
            // label_TDR
            // 
            resources.ApplyResources(this.label_TDR, "label_TDR");
            this.label_TDR.Name = "label_TDR";
            // 
            // cbB_TDR
            // 
            this.cbB_TDR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_TDR, "cbB_TDR");
            this.cbB_TDR.FormattingEnabled = true;
            this.cbB_TDR.Items.AddRange(new object[] {
            resources.GetString("cbB_TDR.Items"),
            resources.GetString("cbB_TDR.Items1")});
            this.cbB_TDR.Name = "cbB_TDR";
            // 
            // label_AutoBacklight
            // 
            resources.ApplyResources(this.label_AutoBacklight, "label_AutoBacklight");
            this.label_AutoBacklight.Name = "label_AutoBacklight";
            // 
            // cbB_AutoBacklight
            // 
            this.cbB_AutoBacklight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AutoBacklight, "cbB_AutoBacklight");
            this.cbB_AutoBacklight.FormattingEnabled = true;
            this.cbB_AutoBacklight.Items.AddRange(new object[] {
            resources.GetString("cbB_AutoBacklight.Items"),
            resources.GetString("cbB_AutoBacklight.Items1"),
            resources.GetString("cbB_AutoBacklight.Items2"),
            resources.GetString("cbB_AutoBacklight.Items3"),
            resources.GetString("cbB_AutoBacklight.Items4"),
            resources.GetString("cbB_AutoBacklight.Items5"),
            resources.GetString("cbB_AutoBacklight.Items6"),
            resources.GetString("cbB_AutoBacklight.Items7"),
            resources.GetString("cbB_AutoBacklight.Items8")});
            this.cbB_AutoBacklight.Name = "cbB_AutoBacklight";
            // 
            // label_DTMFCode
            // 
            resources.ApplyResources(this.label_DTMFCode, "label_DTMFCode");
            this.label_DTMFCode.Name = "label_DTMFCode";
            // 
            // cbB_DTMF
            // 
            this.cbB_DTMF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_DTMF, "cbB_DTMF");
            this.cbB_DTMF.FormattingEnabled = true;
            this.cbB_DTMF.Items.AddRange(new object[] {
            resources.GetString("cbB_DTMF.Items"),
            resources.GetString("cbB_DTMF.Items1"),
            resources.GetString("cbB_DTMF.Items2"),
            resources.GetString("cbB_DTMF.Items3")});
            this.cbB_DTMF.Name = "cbB_DTMF";
            // 
            // label_Language
            // 
            resources.ApplyResources(this.label_Language, "label_Language");
            this.label_Language.Name = "label_Language";
            // 
            // cbB_Language
            // 
            this.cbB_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_Language, "cbB_Language");
            this.cbB_Language.FormattingEnabled = true;
            this.cbB_Language.Items.AddRange(new object[] {
            resources.GetString("cbB_Language.Items"),
            resources.GetString("cbB_Language.Items1")});
            this.cbB_Language.Name = "cbB_Language";
            // 
            // label_VoicePrompt
            // 
            resources.ApplyResources(this.label_VoicePrompt, "label_VoicePrompt");
            this.label_VoicePrompt.Name = "label_VoicePrompt";
            // 
            // cbB_VoicePrompt
            // 
            this.cbB_VoicePrompt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VoicePrompt, "cbB_VoicePrompt");
            this.cbB_VoicePrompt.FormattingEnabled = true;
            this.cbB_VoicePrompt.Items.AddRange(new object[] {
            resources.GetString("cbB_VoicePrompt.Items"),
            resources.GetString("cbB_VoicePrompt.Items1")});
            this.cbB_VoicePrompt.Name = "cbB_VoicePrompt";
            // 
            // label_BeepPrompt
            // 
            resources.ApplyResources(this.label_BeepPrompt, "label_BeepPrompt");
            this.label_BeepPrompt.Name = "label_BeepPrompt";
            // 
            // cbB_BeepPrompt
            // 
            this.cbB_BeepPrompt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_BeepPrompt, "cbB_BeepPrompt");
            this.cbB_BeepPrompt.FormattingEnabled = true;
            this.cbB_BeepPrompt.Items.AddRange(new object[] {
            resources.GetString("cbB_BeepPrompt.Items"),
            resources.GetString("cbB_BeepPrompt.Items1")});
            this.cbB_BeepPrompt.Name = "cbB_BeepPrompt";
            // 
            // gB_FunInfo
            // 
            this.gB_FunInfo.Controls.Add(this.nUD_VfoScanRangeHigh);
            this.gB_FunInfo.Controls.Add(this.nUD_VfoScanRangeLow);
            this.gB_FunInfo.Controls.Add(this.label_VfoScanRangeInterval);
            this.gB_FunInfo.Controls.Add(this.label_VfoScanRange);
            this.gB_FunInfo.Controls.Add(this.cbB_PowerOnDelayTime);
            this.gB_FunInfo.Controls.Add(this.label_PowerOnDelayTime);
            this.gB_FunInfo.Controls.Add(this.cbB_RadioBacklight);
            this.gB_FunInfo.Controls.Add(this.label_RadioBacklight);
            this.gB_FunInfo.Controls.Add(this.cbB_NoaaAlarm);
            this.gB_FunInfo.Controls.Add(this.label_NoaaAlarm);
            this.gB_FunInfo.Controls.Add(this.cbB_BreathingLight);
            this.gB_FunInfo.Controls.Add(this.label_BreathingLight);
            this.gB_FunInfo.Controls.Add(this.cbB_RadioRxInterruption);
            this.gB_FunInfo.Controls.Add(this.label_RadioRxInterruption);
            this.gB_FunInfo.Controls.Add(this.cbB_DivideCH);
            this.gB_FunInfo.Controls.Add(this.label_DivideCH);
            this.gB_FunInfo.Controls.Add(this.cbB_Key9L);
            this.gB_FunInfo.Controls.Add(this.label_Key9L);
            this.gB_FunInfo.Controls.Add(this.cbB_Key8L);
            this.gB_FunInfo.Controls.Add(this.label_Key8L);
            this.gB_FunInfo.Controls.Add(this.cbB_Key7L);
            this.gB_FunInfo.Controls.Add(this.label_Key7L);
            this.gB_FunInfo.Controls.Add(this.cbB_Key6L);
            this.gB_FunInfo.Controls.Add(this.label_Key6L);
            this.gB_FunInfo.Controls.Add(this.cbB_Key5L);
            this.gB_FunInfo.Controls.Add(this.label_Key5L);
            this.gB_FunInfo.Controls.Add(this.cbB_Key4L);
            this.gB_FunInfo.Controls.Add(this.label_Key4L);
            this.gB_FunInfo.Controls.Add(this.cbB_Key3L);
            this.gB_FunInfo.Controls.Add(this.label_Key3L);
            this.gB_FunInfo.Controls.Add(this.cbB_Key2L);
            this.gB_FunInfo.Controls.Add(this.label_Key2L);
            this.gB_FunInfo.Controls.Add(this.cbB_Key1L);
            this.gB_FunInfo.Controls.Add(this.label_Key1L);
            this.gB_FunInfo.Controls.Add(this.cbB_Key0L);
            this.gB_FunInfo.Controls.Add(this.label_Key0L);
            this.gB_FunInfo.Controls.Add(this.cbB_CurWorkZoneC);
            this.gB_FunInfo.Controls.Add(this.label_CurWorkZoneC);
            this.gB_FunInfo.Controls.Add(this.cbB_KeySide2L);
            this.gB_FunInfo.Controls.Add(this.label_KeySide2L);
            this.gB_FunInfo.Controls.Add(this.cbB_DisplayModeC);
            this.gB_FunInfo.Controls.Add(this.label_DisplayModeC);
            this.gB_FunInfo.Controls.Add(this.cbB_WorkModeC);
            this.gB_FunInfo.Controls.Add(this.label_WorkModeC);
            this.gB_FunInfo.Controls.Add(this.cbB_SoundTransfer);
            this.gB_FunInfo.Controls.Add(this.label_SoundTransfer);
            this.gB_FunInfo.Controls.Add(this.cbB_VOXSwitch);
            this.gB_FunInfo.Controls.Add(this.cbB_ABUVTransfer);
            this.gB_FunInfo.Controls.Add(this.label_VOXSwitch);
            this.gB_FunInfo.Controls.Add(this.label_ABUVTransfer);
            this.gB_FunInfo.Controls.Add(this.cbB_SubaudioScanSave);
            this.gB_FunInfo.Controls.Add(this.label_SubaudioScanSave);
            this.gB_FunInfo.Controls.Add(this.cbB_PTTID);
            this.gB_FunInfo.Controls.Add(this.cbB_SendIDDelay);
            this.gB_FunInfo.Controls.Add(this.cbB_DisplayModeA);
            this.gB_FunInfo.Controls.Add(this.cbB_Scan);
            this.gB_FunInfo.Controls.Add(this.cbB_DisplayModeB);
            this.gB_FunInfo.Controls.Add(this.cbB_SQL);
            this.gB_FunInfo.Controls.Add(this.cbB_SaveMode);
            this.gB_FunInfo.Controls.Add(this.cbB_VOX);
            this.gB_FunInfo.Controls.Add(this.cbB_DTMF);
            this.gB_FunInfo.Controls.Add(this.cbB_AutoBacklight);
            this.gB_FunInfo.Controls.Add(this.cbB_Language);
            this.gB_FunInfo.Controls.Add(this.cbB_TDR);
            this.gB_FunInfo.Controls.Add(this.cbB_VoicePrompt);
            this.gB_FunInfo.Controls.Add(this.cbB_TOT);
            this.gB_FunInfo.Controls.Add(this.cbB_BeepPrompt);
            this.gB_FunInfo.Controls.Add(this.cbB_RTone);
            this.gB_FunInfo.Controls.Add(this.cbB_BTWriteSwitch);
            this.gB_FunInfo.Controls.Add(this.cbB_TailNoiseClear);
            this.gB_FunInfo.Controls.Add(this.cbB_PassRepetNoiseClear);
            this.gB_FunInfo.Controls.Add(this.cbB_PassRepetNoiseDetect);
            this.gB_FunInfo.Controls.Add(this.cbB_PowerMsg);
            this.gB_FunInfo.Controls.Add(this.cbB_SoundTxEnd);
            this.gB_FunInfo.Controls.Add(this.cbB_LockKeyBoard);
            this.gB_FunInfo.Controls.Add(this.cbB_CurWorkMode);
            this.gB_FunInfo.Controls.Add(this.cbB_WorkModeB);
            this.gB_FunInfo.Controls.Add(this.cbB_FMRadio);
            this.gB_FunInfo.Controls.Add(this.cbB_WorkModeA);
            this.gB_FunInfo.Controls.Add(this.cbB_AlarmSound);
            this.gB_FunInfo.Controls.Add(this.cbB_AlarmMode);
            this.gB_FunInfo.Controls.Add(this.cbB_AutoKeyLock);
            this.gB_FunInfo.Controls.Add(this.cbB_CurWorkZoneA);
            this.gB_FunInfo.Controls.Add(this.cbB_KeySide2);
            this.gB_FunInfo.Controls.Add(this.cbB_CurWorkZoneB);
            this.gB_FunInfo.Controls.Add(this.cbB_KeySide1L);
            this.gB_FunInfo.Controls.Add(this.cbB_KeySide1);
            this.gB_FunInfo.Controls.Add(this.cbB_VoxDelay);
            this.gB_FunInfo.Controls.Add(this.cbB_MenuExitTime);
            this.gB_FunInfo.Controls.Add(this.cbB_WeatherCH);
            this.gB_FunInfo.Controls.Add(this.label_CurWorkZoneA);
            this.gB_FunInfo.Controls.Add(this.label_KeySide2);
            this.gB_FunInfo.Controls.Add(this.label_AlarmSound);
            this.gB_FunInfo.Controls.Add(this.label_CurWorkZoneB);
            this.gB_FunInfo.Controls.Add(this.label_BTWriteSwitch);
            this.gB_FunInfo.Controls.Add(this.label_RTone);
            this.gB_FunInfo.Controls.Add(this.label_KeySide1L);
            this.gB_FunInfo.Controls.Add(this.label_KeySide1);
            this.gB_FunInfo.Controls.Add(this.label_TailNoiseClear);
            this.gB_FunInfo.Controls.Add(this.label_VoxDelay);
            this.gB_FunInfo.Controls.Add(this.label_Scan);
            this.gB_FunInfo.Controls.Add(this.label_MenuExitTime);
            this.gB_FunInfo.Controls.Add(this.label_PassRepetNoiseClear);
            this.gB_FunInfo.Controls.Add(this.label_AlarmMode);
            this.gB_FunInfo.Controls.Add(this.label_PowerMsg);
            this.gB_FunInfo.Controls.Add(this.label_PTTID);
            this.gB_FunInfo.Controls.Add(this.label_SendIDDelay);
            this.gB_FunInfo.Controls.Add(this.label_WeatherCH);
            this.gB_FunInfo.Controls.Add(this.label_PassRepetNoiseDetect);
            this.gB_FunInfo.Controls.Add(this.label_AutoKeyLock);
            this.gB_FunInfo.Controls.Add(this.label_LockKeyBoard);
            this.gB_FunInfo.Controls.Add(this.label_DisplayModeA);
            this.gB_FunInfo.Controls.Add(this.label_SoundTxEnd);
            this.gB_FunInfo.Controls.Add(this.label_WorkModeB);
            this.gB_FunInfo.Controls.Add(this.label_SQL);
            this.gB_FunInfo.Controls.Add(this.label_CurWorkMode);
            this.gB_FunInfo.Controls.Add(this.label_WorkModeA);
            this.gB_FunInfo.Controls.Add(this.label_DisplayModeB);
            this.gB_FunInfo.Controls.Add(this.label_SaveMode);
            this.gB_FunInfo.Controls.Add(this.label_FMRadio);
            this.gB_FunInfo.Controls.Add(this.label_DTMFCode);
            this.gB_FunInfo.Controls.Add(this.label_VOX);
            this.gB_FunInfo.Controls.Add(this.label_Language);
            this.gB_FunInfo.Controls.Add(this.label_AutoBacklight);
            this.gB_FunInfo.Controls.Add(this.label_VoicePrompt);
            this.gB_FunInfo.Controls.Add(this.label_TDR);
            this.gB_FunInfo.Controls.Add(this.label_BeepPrompt);
            this.gB_FunInfo.Controls.Add(this.label_TOT);
            resources.ApplyResources(this.gB_FunInfo, "gB_FunInfo");
            this.gB_FunInfo.Name = "gB_FunInfo";
            this.gB_FunInfo.TabStop = false;
            // 
            // nUD_VfoScanRangeHigh
            // 
            resources.ApplyResources(this.nUD_VfoScanRangeHigh, "nUD_VfoScanRangeHigh");
            this.nUD_VfoScanRangeHigh.Name = "nUD_VfoScanRangeHigh";
            // 
            // nUD_VfoScanRangeLow
            // 
            resources.ApplyResources(this.nUD_VfoScanRangeLow, "nUD_VfoScanRangeLow");
            this.nUD_VfoScanRangeLow.Name = "nUD_VfoScanRangeLow";
            // 
            // label_VfoScanRangeInterval
            // 
            resources.ApplyResources(this.label_VfoScanRangeInterval, "label_VfoScanRangeInterval");
            this.label_VfoScanRangeInterval.Name = "label_VfoScanRangeInterval";
            // 
            // label_VfoScanRange
            // 
            resources.ApplyResources(this.label_VfoScanRange, "label_VfoScanRange");
            this.label_VfoScanRange.Name = "label_VfoScanRange";
            // 
            // cbB_PowerOnDelayTime
            // 
            this.cbB_PowerOnDelayTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_PowerOnDelayTime, "cbB_PowerOnDelayTime");
            this.cbB_PowerOnDelayTime.FormattingEnabled = true;
            this.cbB_PowerOnDelayTime.Items.AddRange(new object[] {
            resources.GetString("cbB_PowerOnDelayTime.Items"),
            resources.GetString("cbB_PowerOnDelayTime.Items1"),
            resources.GetString("cbB_PowerOnDelayTime.Items2"),
            resources.GetString("cbB_PowerOnDelayTime.Items3"),
            resources.GetString("cbB_PowerOnDelayTime.Items4"),
            resources.GetString("cbB_PowerOnDelayTime.Items5"),
            resources.GetString("cbB_PowerOnDelayTime.Items6"),
            resources.GetString("cbB_PowerOnDelayTime.Items7"),
            resources.GetString("cbB_PowerOnDelayTime.Items8"),
            resources.GetString("cbB_PowerOnDelayTime.Items9"),
            resources.GetString("cbB_PowerOnDelayTime.Items10"),
            resources.GetString("cbB_PowerOnDelayTime.Items11"),
            resources.GetString("cbB_PowerOnDelayTime.Items12"),
            resources.GetString("cbB_PowerOnDelayTime.Items13"),
            resources.GetString("cbB_PowerOnDelayTime.Items14")});
            this.cbB_PowerOnDelayTime.Name = "cbB_PowerOnDelayTime";
            // 
            // label_PowerOnDelayTime
            // 
            resources.ApplyResources(this.label_PowerOnDelayTime, "label_PowerOnDelayTime");
            this.label_PowerOnDelayTime.Name = "label_PowerOnDelayTime";
            // 
            // cbB_RadioBacklight
            // 
            this.cbB_RadioBacklight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_RadioBacklight, "cbB_RadioBacklight");
            this.cbB_RadioBacklight.FormattingEnabled = true;
            this.cbB_RadioBacklight.Items.AddRange(new object[] {
            resources.GetString("cbB_RadioBacklight.Items"),
            resources.GetString("cbB_RadioBacklight.Items1")});
            this.cbB_RadioBacklight.Name = "cbB_RadioBacklight";
            // 
            // label_RadioBacklight
            // 
            resources.ApplyResources(this.label_RadioBacklight, "label_RadioBacklight");
            this.label_RadioBacklight.Name = "label_RadioBacklight";
            // 
            // cbB_NoaaAlarm
            // 
            this.cbB_NoaaAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_NoaaAlarm, "cbB_NoaaAlarm");
            this.cbB_NoaaAlarm.FormattingEnabled = true;
            this.cbB_NoaaAlarm.Items.AddRange(new object[] {
            resources.GetString("cbB_NoaaAlarm.Items"),
            resources.GetString("cbB_NoaaAlarm.Items1")});
            this.cbB_NoaaAlarm.Name = "cbB_NoaaAlarm";
            // 
            // label_NoaaAlarm
            // 
            resources.ApplyResources(this.label_NoaaAlarm, "label_NoaaAlarm");
            this.label_NoaaAlarm.Name = "label_NoaaAlarm";
            // 
            // cbB_BreathingLight
            // 
            this.cbB_BreathingLight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_BreathingLight, "cbB_BreathingLight");
            this.cbB_BreathingLight.FormattingEnabled = true;
            this.cbB_BreathingLight.Items.AddRange(new object[] {
            resources.GetString("cbB_BreathingLight.Items"),
            resources.GetString("cbB_BreathingLight.Items1")});
            this.cbB_BreathingLight.Name = "cbB_BreathingLight";
            // 
            // label_BreathingLight
            // 
            resources.ApplyResources(this.label_BreathingLight, "label_BreathingLight");
            this.label_BreathingLight.Name = "label_BreathingLight";
            // 
            // cbB_RadioRxInterruption
            // 
            this.cbB_RadioRxInterruption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_RadioRxInterruption, "cbB_RadioRxInterruption");
            this.cbB_RadioRxInterruption.FormattingEnabled = true;
            this.cbB_RadioRxInterruption.Items.AddRange(new object[] {
            resources.GetString("cbB_RadioRxInterruption.Items"),
            resources.GetString("cbB_RadioRxInterruption.Items1")});
            this.cbB_RadioRxInterruption.Name = "cbB_RadioRxInterruption";
            // 
            // label_RadioRxInterruption
            // 
            resources.ApplyResources(this.label_RadioRxInterruption, "label_RadioRxInterruption");
            this.label_RadioRxInterruption.Name = "label_RadioRxInterruption";
            // 
            // cbB_DivideCH
            // 
            this.cbB_DivideCH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_DivideCH, "cbB_DivideCH");
            this.cbB_DivideCH.FormattingEnabled = true;
            this.cbB_DivideCH.Items.AddRange(new object[] {
            resources.GetString("cbB_DivideCH.Items"),
            resources.GetString("cbB_DivideCH.Items1")});
            this.cbB_DivideCH.Name = "cbB_DivideCH";
            // 
            // label_DivideCH
            // 
            resources.ApplyResources(this.label_DivideCH, "label_DivideCH");
            this.label_DivideCH.Name = "label_DivideCH";
            // 
            // cbB_Key9L
            // 
            this.cbB_Key9L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_Key9L, "cbB_Key9L");
            this.cbB_Key9L.FormattingEnabled = true;
            this.cbB_Key9L.Items.AddRange(new object[] {
            resources.GetString("cbB_Key9L.Items"),
            resources.GetString("cbB_Key9L.Items1"),
            resources.GetString("cbB_Key9L.Items2"),
            resources.GetString("cbB_Key9L.Items3"),
            resources.GetString("cbB_Key9L.Items4"),
            resources.GetString("cbB_Key9L.Items5"),
            resources.GetString("cbB_Key9L.Items6"),
            resources.GetString("cbB_Key9L.Items7"),
            resources.GetString("cbB_Key9L.Items8"),
            resources.GetString("cbB_Key9L.Items9"),
            resources.GetString("cbB_Key9L.Items10"),
            resources.GetString("cbB_Key9L.Items11"),
            resources.GetString("cbB_Key9L.Items12"),
            resources.GetString("cbB_Key9L.Items13"),
            resources.GetString("cbB_Key9L.Items14"),
            resources.GetString("cbB_Key9L.Items15"),
            resources.GetString("cbB_Key9L.Items16"),
            resources.GetString("cbB_Key9L.Items17"),
            resources.GetString("cbB_Key9L.Items18"),
            resources.GetString("cbB_Key9L.Items19"),
            resources.GetString("cbB_Key9L.Items20"),
            resources.GetString("cbB_Key9L.Items21"),
            resources.GetString("cbB_Key9L.Items22")});
            this.cbB_Key9L.Name = "cbB_Key9L";
            // 
            // label_Key9L
            // 
            resources.ApplyResources(this.label_Key9L, "label_Key9L");
            this.label_Key9L.Name = "label_Key9L";
            // 
            // cbB_Key8L
            // 
            this.cbB_Key8L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_Key8L, "cbB_Key8L");
            this.cbB_Key8L.FormattingEnabled = true;
            this.cbB_Key8L.Items.AddRange(new object[] {
            resources.GetString("cbB_Key8L.Items"),
            resources.GetString("cbB_Key8L.Items1"),
            resources.GetString("cbB_Key8L.Items2"),
            resources.GetString("cbB_Key8L.Items3"),
            resources.GetString("cbB_Key8L.Items4"),
            resources.GetString("cbB_Key8L.Items5"),
            resources.GetString("cbB_Key8L.Items6"),
            resources.GetString("cbB_Key8L.Items7"),
            resources.GetString("cbB_Key8L.Items8"),
            resources.GetString("cbB_Key8L.Items9"),
            resources.GetString("cbB_Key8L.Items10"),
            resources.GetString("cbB_Key8L.Items11"),
            resources.GetString("cbB_Key8L.Items12"),
            resources.GetString("cbB_Key8L.Items13"),
            resources.GetString("cbB_Key8L.Items14"),
            resources.GetString("cbB_Key8L.Items15"),
            resources.GetString("cbB_Key8L.Items16"),
            resources.GetString("cbB_Key8L.Items17"),
            resources.GetString("cbB_Key8L.Items18"),
            resources.GetString("cbB_Key8L.Items19"),
            resources.GetString("cbB_Key8L.Items20"),
            resources.GetString("cbB_Key8L.Items21"),
            resources.GetString("cbB_Key8L.Items22")});
            this.cbB_Key8L.Name = "cbB_Key8L";
            // 
            // label_Key8L
            // 
            resources.ApplyResources(this.label_Key8L, "label_Key8L");
            this.label_Key8L.Name = "label_Key8L";
            // 
            // cbB_Key7L
            // 
            this.cbB_Key7L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_Key7L, "cbB_Key7L");
            this.cbB_Key7L.FormattingEnabled = true;
            this.cbB_Key7L.Items.AddRange(new object[] {
            resources.GetString("cbB_Key7L.Items"),
            resources.GetString("cbB_Key7L.Items1"),
            resources.GetString("cbB_Key7L.Items2"),
            resources.GetString("cbB_Key7L.Items3"),
            resources.GetString("cbB_Key7L.Items4"),
            resources.GetString("cbB_Key7L.Items5"),
            resources.GetString("cbB_Key7L.Items6"),
            resources.GetString("cbB_Key7L.Items7"),
            resources.GetString("cbB_Key7L.Items8"),
            resources.GetString("cbB_Key7L.Items9"),
            resources.GetString("cbB_Key7L.Items10"),
            resources.GetString("cbB_Key7L.Items11"),
            resources.GetString("cbB_Key7L.Items12"),
            resources.GetString("cbB_Key7L.Items13"),
            resources.GetString("cbB_Key7L.Items14"),
            resources.GetString("cbB_Key7L.Items15"),
            resources.GetString("cbB_Key7L.Items16"),
            resources.GetString("cbB_Key7L.Items17"),
            resources.GetString("cbB_Key7L.Items18"),
            resources.GetString("cbB_Key7L.Items19"),
            resources.GetString("cbB_Key7L.Items20"),
            resources.GetString("cbB_Key7L.Items21"),
            resources.GetString("cbB_Key7L.Items22")});
            this.cbB_Key7L.Name = "cbB_Key7L";
            // 
            // label_Key7L
            // 
            resources.ApplyResources(this.label_Key7L, "label_Key7L");
            this.label_Key7L.Name = "label_Key7L";
            // 
            // cbB_Key6L
            // 
            this.cbB_Key6L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_Key6L, "cbB_Key6L");
            this.cbB_Key6L.FormattingEnabled = true;
            this.cbB_Key6L.Items.AddRange(new object[] {
            resources.GetString("cbB_Key6L.Items"),
            resources.GetString("cbB_Key6L.Items1"),
            resources.GetString("cbB_Key6L.Items2"),
            resources.GetString("cbB_Key6L.Items3"),
            resources.GetString("cbB_Key6L.Items4"),
            resources.GetString("cbB_Key6L.Items5"),
            resources.GetString("cbB_Key6L.Items6"),
            resources.GetString("cbB_Key6L.Items7"),
            resources.GetString("cbB_Key6L.Items8"),
            resources.GetString("cbB_Key6L.Items9"),
            resources.GetString("cbB_Key6L.Items10"),
            resources.GetString("cbB_Key6L.Items11"),
            resources.GetString("cbB_Key6L.Items12"),
            resources.GetString("cbB_Key6L.Items13"),
            resources.GetString("cbB_Key6L.Items14"),
            resources.GetString("cbB_Key6L.Items15"),
            resources.GetString("cbB_Key6L.Items16"),
            resources.GetString("cbB_Key6L.Items17"),
            resources.GetString("cbB_Key6L.Items18"),
            resources.GetString("cbB_Key6L.Items19"),
            resources.GetString("cbB_Key6L.Items20"),
            resources.GetString("cbB_Key6L.Items21"),
            resources.GetString("cbB_Key6L.Items22")});
            this.cbB_Key6L.Name = "cbB_Key6L";
            // 
            // label_Key6L
            // 
            resources.ApplyResources(this.label_Key6L, "label_Key6L");
            this.label_Key6L.Name = "label_Key6L";
            // 
            // cbB_Key5L
            // 
            this.cbB_Key5L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_Key5L, "cbB_Key5L");
            this.cbB_Key5L.FormattingEnabled = true;
            this.cbB_Key5L.Items.AddRange(new object[] {
            resources.GetString("cbB_Key5L.Items"),
            resources.GetString("cbB_Key5L.Items1"),
            resources.GetString("cbB_Key5L.Items2"),
            resources.GetString("cbB_Key5L.Items3"),
            resources.GetString("cbB_Key5L.Items4"),
            resources.GetString("cbB_Key5L.Items5"),
            resources.GetString("cbB_Key5L.Items6"),
            resources.GetString("cbB_Key5L.Items7"),
            resources.GetString("cbB_Key5L.Items8"),
            resources.GetString("cbB_Key5L.Items9"),
            resources.GetString("cbB_Key5L.Items10"),
            resources.GetString("cbB_Key5L.Items11"),
            resources.GetString("cbB_Key5L.Items12"),
            resources.GetString("cbB_Key5L.Items13"),
            resources.GetString("cbB_Key5L.Items14"),
            resources.GetString("cbB_Key5L.Items15"),
            resources.GetString("cbB_Key5L.Items16"),
            resources.GetString("cbB_Key5L.Items17"),
            resources.GetString("cbB_Key5L.Items18"),
            resources.GetString("cbB_Key5L.Items19"),
            resources.GetString("cbB_Key5L.Items20"),
            resources.GetString("cbB_Key5L.Items21"),
            resources.GetString("cbB_Key5L.Items22")});
            this.cbB_Key5L.Name = "cbB_Key5L";
            // 
            // label_Key5L
            // 
            resources.ApplyResources(this.label_Key5L, "label_Key5L");
            this.label_Key5L.Name = "label_Key5L";
            // 
            // cbB_Key4L
            // 
            this.cbB_Key4L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_Key4L, "cbB_Key4L");
            this.cbB_Key4L.FormattingEnabled = true;
            this.cbB_Key4L.Items.AddRange(new object[] {
            resources.GetString("cbB_Key4L.Items"),
            resources.GetString("cbB_Key4L.Items1"),
            resources.GetString("cbB_Key4L.Items2"),
            resources.GetString("cbB_Key4L.Items3"),
            resources.GetString("cbB_Key4L.Items4"),
            resources.GetString("cbB_Key4L.Items5"),
            resources.GetString("cbB_Key4L.Items6"),
            resources.GetString("cbB_Key4L.Items7"),
            resources.GetString("cbB_Key4L.Items8"),
            resources.GetString("cbB_Key4L.Items9"),
            resources.GetString("cbB_Key4L.Items10"),
            resources.GetString("cbB_Key4L.Items11"),
            resources.GetString("cbB_Key4L.Items12"),
            resources.GetString("cbB_Key4L.Items13"),
            resources.GetString("cbB_Key4L.Items14"),
            resources.GetString("cbB_Key4L.Items15"),
            resources.GetString("cbB_Key4L.Items16"),
            resources.GetString("cbB_Key4L.Items17"),
            resources.GetString("cbB_Key4L.Items18"),
            resources.GetString("cbB_Key4L.Items19"),
            resources.GetString("cbB_Key4L.Items20"),
            resources.GetString("cbB_Key4L.Items21"),
            resources.GetString("cbB_Key4L.Items22")});
            this.cbB_Key4L.Name = "cbB_Key4L";
            // 
            // label_Key4L
            // 
            resources.ApplyResources(this.label_Key4L, "label_Key4L");
            this.label_Key4L.Name = "label_Key4L";
            // 
            // cbB_Key3L
            // 
            this.cbB_Key3L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_Key3L, "cbB_Key3L");
            this.cbB_Key3L.FormattingEnabled = true;
            this.cbB_Key3L.Items.AddRange(new object[] {
            resources.GetString("cbB_Key3L.Items"),
            resources.GetString("cbB_Key3L.Items1"),
            resources.GetString("cbB_Key3L.Items2"),
            resources.GetString("cbB_Key3L.Items3"),
            resources.GetString("cbB_Key3L.Items4"),
            resources.GetString("cbB_Key3L.Items5"),
            resources.GetString("cbB_Key3L.Items6"),
            resources.GetString("cbB_Key3L.Items7"),
            resources.GetString("cbB_Key3L.Items8"),
            resources.GetString("cbB_Key3L.Items9"),
            resources.GetString("cbB_Key3L.Items10"),
            resources.GetString("cbB_Key3L.Items11"),
            resources.GetString("cbB_Key3L.Items12"),
            resources.GetString("cbB_Key3L.Items13"),
            resources.GetString("cbB_Key3L.Items14"),
            resources.GetString("cbB_Key3L.Items15"),
            resources.GetString("cbB_Key3L.Items16"),
            resources.GetString("cbB_Key3L.Items17"),
            resources.GetString("cbB_Key3L.Items18"),
            resources.GetString("cbB_Key3L.Items19"),
            resources.GetString("cbB_Key3L.Items20"),
            resources.GetString("cbB_Key3L.Items21"),
            resources.GetString("cbB_Key3L.Items22")});
            this.cbB_Key3L.Name = "cbB_Key3L";
            // 
            // label_Key3L
            // 
            resources.ApplyResources(this.label_Key3L, "label_Key3L");
            this.label_Key3L.Name = "label_Key3L";
            // 
            // cbB_Key2L
            // 
            this.cbB_Key2L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_Key2L, "cbB_Key2L");
            this.cbB_Key2L.FormattingEnabled = true;
            this.cbB_Key2L.Items.AddRange(new object[] {
            resources.GetString("cbB_Key2L.Items"),
            resources.GetString("cbB_Key2L.Items1"),
            resources.GetString("cbB_Key2L.Items2"),
            resources.GetString("cbB_Key2L.Items3"),
            resources.GetString("cbB_Key2L.Items4"),
            resources.GetString("cbB_Key2L.Items5"),
            resources.GetString("cbB_Key2L.Items6"),
            resources.GetString("cbB_Key2L.Items7"),
            resources.GetString("cbB_Key2L.Items8"),
            resources.GetString("cbB_Key2L.Items9"),
            resources.GetString("cbB_Key2L.Items10"),
            resources.GetString("cbB_Key2L.Items11"),
            resources.GetString("cbB_Key2L.Items12"),
            resources.GetString("cbB_Key2L.Items13"),
            resources.GetString("cbB_Key2L.Items14"),
            resources.GetString("cbB_Key2L.Items15"),
            resources.GetString("cbB_Key2L.Items16"),
            resources.GetString("cbB_Key2L.Items17"),
            resources.GetString("cbB_Key2L.Items18"),
            resources.GetString("cbB_Key2L.Items19"),
            resources.GetString("cbB_Key2L.Items20"),
            resources.GetString("cbB_Key2L.Items21"),
            resources.GetString("cbB_Key2L.Items22")});
            this.cbB_Key2L.Name = "cbB_Key2L";
            // 
            // label_Key2L
            // 
            resources.ApplyResources(this.label_Key2L, "label_Key2L");
            this.label_Key2L.Name = "label_Key2L";
            // 
            // cbB_Key1L
            // 
            this.cbB_Key1L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_Key1L, "cbB_Key1L");
            this.cbB_Key1L.FormattingEnabled = true;
            this.cbB_Key1L.Items.AddRange(new object[] {
            resources.GetString("cbB_Key1L.Items"),
            resources.GetString("cbB_Key1L.Items1"),
            resources.GetString("cbB_Key1L.Items2"),
            resources.GetString("cbB_Key1L.Items3"),
            resources.GetString("cbB_Key1L.Items4"),
            resources.GetString("cbB_Key1L.Items5"),
            resources.GetString("cbB_Key1L.Items6"),
            resources.GetString("cbB_Key1L.Items7"),
            resources.GetString("cbB_Key1L.Items8"),
            resources.GetString("cbB_Key1L.Items9"),
            resources.GetString("cbB_Key1L.Items10"),
            resources.GetString("cbB_Key1L.Items11"),
            resources.GetString("cbB_Key1L.Items12"),
            resources.GetString("cbB_Key1L.Items13"),
            resources.GetString("cbB_Key1L.Items14"),
            resources.GetString("cbB_Key1L.Items15"),
            resources.GetString("cbB_Key1L.Items16"),
            resources.GetString("cbB_Key1L.Items17"),
            resources.GetString("cbB_Key1L.Items18"),
            resources.GetString("cbB_Key1L.Items19"),
            resources.GetString("cbB_Key1L.Items20"),
            resources.GetString("cbB_Key1L.Items21"),
            resources.GetString("cbB_Key1L.Items22")});
            this.cbB_Key1L.Name = "cbB_Key1L";
            // 
            // label_Key1L
            // 
            resources.ApplyResources(this.label_Key1L, "label_Key1L");
            this.label_Key1L.Name = "label_Key1L";
            // 
            // cbB_Key0L
            // 
            this.cbB_Key0L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_Key0L, "cbB_Key0L");
            this.cbB_Key0L.FormattingEnabled = true;
            this.cbB_Key0L.Items.AddRange(new object[] {
            resources.GetString("cbB_Key0L.Items"),
            resources.GetString("cbB_Key0L.Items1"),
            resources.GetString("cbB_Key0L.Items2"),
            resources.GetString("cbB_Key0L.Items3"),
            resources.GetString("cbB_Key0L.Items4"),
            resources.GetString("cbB_Key0L.Items5"),
            resources.GetString("cbB_Key0L.Items6"),
            resources.GetString("cbB_Key0L.Items7"),
            resources.GetString("cbB_Key0L.Items8"),
            resources.GetString("cbB_Key0L.Items9"),
            resources.GetString("cbB_Key0L.Items10"),
            resources.GetString("cbB_Key0L.Items11"),
            resources.GetString("cbB_Key0L.Items12"),
            resources.GetString("cbB_Key0L.Items13"),
            resources.GetString("cbB_Key0L.Items14"),
            resources.GetString("cbB_Key0L.Items15"),
            resources.GetString("cbB_Key0L.Items16"),
            resources.GetString("cbB_Key0L.Items17"),
            resources.GetString("cbB_Key0L.Items18"),
            resources.GetString("cbB_Key0L.Items19"),
            resources.GetString("cbB_Key0L.Items20"),
            resources.GetString("cbB_Key0L.Items21"),
            resources.GetString("cbB_Key0L.Items22")});
            this.cbB_Key0L.Name = "cbB_Key0L";
            // 
            // label_Key0L
            // 
            resources.ApplyResources(this.label_Key0L, "label_Key0L");
            this.label_Key0L.Name = "label_Key0L";
            // 
            // cbB_CurWorkZoneC
            // 
            this.cbB_CurWorkZoneC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_CurWorkZoneC, "cbB_CurWorkZoneC");
            this.cbB_CurWorkZoneC.FormattingEnabled = true;
            this.cbB_CurWorkZoneC.Items.AddRange(new object[] {
            resources.GetString("cbB_CurWorkZoneC.Items"),
            resources.GetString("cbB_CurWorkZoneC.Items1"),
            resources.GetString("cbB_CurWorkZoneC.Items2"),
            resources.GetString("cbB_CurWorkZoneC.Items3"),
            resources.GetString("cbB_CurWorkZoneC.Items4"),
            resources.GetString("cbB_CurWorkZoneC.Items5"),
            resources.GetString("cbB_CurWorkZoneC.Items6"),
            resources.GetString("cbB_CurWorkZoneC.Items7"),
            resources.GetString("cbB_CurWorkZoneC.Items8"),
            resources.GetString("cbB_CurWorkZoneC.Items9"),
            resources.GetString("cbB_CurWorkZoneC.Items10"),
            resources.GetString("cbB_CurWorkZoneC.Items11"),
            resources.GetString("cbB_CurWorkZoneC.Items12"),
            resources.GetString("cbB_CurWorkZoneC.Items13"),
            resources.GetString("cbB_CurWorkZoneC.Items14")});
            this.cbB_CurWorkZoneC.Name = "cbB_CurWorkZoneC";
            // 
            // label_CurWorkZoneC
            // 
            resources.ApplyResources(this.label_CurWorkZoneC, "label_CurWorkZoneC");
            this.label_CurWorkZoneC.Name = "label_CurWorkZoneC";
            // 
            // cbB_KeySide2L
            // 
            this.cbB_KeySide2L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_KeySide2L, "cbB_KeySide2L");
            this.cbB_KeySide2L.FormattingEnabled = true;
            this.cbB_KeySide2L.Items.AddRange(new object[] {
            resources.GetString("cbB_KeySide2L.Items"),
            resources.GetString("cbB_KeySide2L.Items1"),
            resources.GetString("cbB_KeySide2L.Items2"),
            resources.GetString("cbB_KeySide2L.Items3"),
            resources.GetString("cbB_KeySide2L.Items4"),
            resources.GetString("cbB_KeySide2L.Items5"),
            resources.GetString("cbB_KeySide2L.Items6")});
            this.cbB_KeySide2L.Name = "cbB_KeySide2L";
            // 
            // label_KeySide2L
            // 
            resources.ApplyResources(this.label_KeySide2L, "label_KeySide2L");
            this.label_KeySide2L.Name = "label_KeySide2L";
            // 
            // cbB_DisplayModeC
            // 
            this.cbB_DisplayModeC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_DisplayModeC, "cbB_DisplayModeC");
            this.cbB_DisplayModeC.FormattingEnabled = true;
            this.cbB_DisplayModeC.Items.AddRange(new object[] {
            resources.GetString("cbB_DisplayModeC.Items"),
            resources.GetString("cbB_DisplayModeC.Items1"),
            resources.GetString("cbB_DisplayModeC.Items2")});
            this.cbB_DisplayModeC.Name = "cbB_DisplayModeC";
            // 
            // label_DisplayModeC
            // 
            resources.ApplyResources(this.label_DisplayModeC, "label_DisplayModeC");
            this.label_DisplayModeC.Name = "label_DisplayModeC";
            // 
            // cbB_WorkModeC
            // 
            this.cbB_WorkModeC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_WorkModeC, "cbB_WorkModeC");
            this.cbB_WorkModeC.FormattingEnabled = true;
            this.cbB_WorkModeC.Items.AddRange(new object[] {
            resources.GetString("cbB_WorkModeC.Items"),
            resources.GetString("cbB_WorkModeC.Items1")});
            this.cbB_WorkModeC.Name = "cbB_WorkModeC";
            // 
            // label_WorkModeC
            // 
            resources.ApplyResources(this.label_WorkModeC, "label_WorkModeC");
            this.label_WorkModeC.Name = "label_WorkModeC";
            // 
            // cbB_SoundTransfer
            // 
            this.cbB_SoundTransfer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_SoundTransfer, "cbB_SoundTransfer");
            this.cbB_SoundTransfer.FormattingEnabled = true;
            this.cbB_SoundTransfer.Items.AddRange(new object[] {
            resources.GetString("cbB_SoundTransfer.Items"),
            resources.GetString("cbB_SoundTransfer.Items1")});
            this.cbB_SoundTransfer.Name = "cbB_SoundTransfer";
            // 
            // label_SoundTransfer
            // 
            resources.ApplyResources(this.label_SoundTransfer, "label_SoundTransfer");
            this.label_SoundTransfer.Name = "label_SoundTransfer";
            // 
            // cbB_VOXSwitch
            // 
            this.cbB_VOXSwitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VOXSwitch, "cbB_VOXSwitch");
            this.cbB_VOXSwitch.FormattingEnabled = true;
            this.cbB_VOXSwitch.Items.AddRange(new object[] {
            resources.GetString("cbB_VOXSwitch.Items"),
            resources.GetString("cbB_VOXSwitch.Items1")});
            this.cbB_VOXSwitch.Name = "cbB_VOXSwitch";
            // 
            // cbB_ABUVTransfer
            // 
            this.cbB_ABUVTransfer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_ABUVTransfer, "cbB_ABUVTransfer");
            this.cbB_ABUVTransfer.FormattingEnabled = true;
            this.cbB_ABUVTransfer.Items.AddRange(new object[] {
            resources.GetString("cbB_ABUVTransfer.Items"),
            resources.GetString("cbB_ABUVTransfer.Items1")});
            this.cbB_ABUVTransfer.Name = "cbB_ABUVTransfer";
            // 
            // label_VOXSwitch
            // 
            resources.ApplyResources(this.label_VOXSwitch, "label_VOXSwitch");
            this.label_VOXSwitch.Name = "label_VOXSwitch";
            // 
            // label_ABUVTransfer
            // 
            resources.ApplyResources(this.label_ABUVTransfer, "label_ABUVTransfer");
            this.label_ABUVTransfer.Name = "label_ABUVTransfer";
            // 
            // cbB_SubaudioScanSave
            // 
            this.cbB_SubaudioScanSave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_SubaudioScanSave, "cbB_SubaudioScanSave");
            this.cbB_SubaudioScanSave.FormattingEnabled = true;
            this.cbB_SubaudioScanSave.Items.AddRange(new object[] {
            resources.GetString("cbB_SubaudioScanSave.Items"),
            resources.GetString("cbB_SubaudioScanSave.Items1"),
            resources.GetString("cbB_SubaudioScanSave.Items2")});
            this.cbB_SubaudioScanSave.Name = "cbB_SubaudioScanSave";
            // 
            // label_SubaudioScanSave
            // 
            resources.ApplyResources(this.label_SubaudioScanSave, "label_SubaudioScanSave");
            this.label_SubaudioScanSave.Name = "label_SubaudioScanSave";
            // 
            // cbB_PTTID
            // 
            this.cbB_PTTID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_PTTID, "cbB_PTTID");
            this.cbB_PTTID.FormattingEnabled = true;
            this.cbB_PTTID.Items.AddRange(new object[] {
            resources.GetString("cbB_PTTID.Items"),
            resources.GetString("cbB_PTTID.Items1"),
            resources.GetString("cbB_PTTID.Items2"),
            resources.GetString("cbB_PTTID.Items3")});
            this.cbB_PTTID.Name = "cbB_PTTID";
            // 
            // cbB_SendIDDelay
            // 
            this.cbB_SendIDDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_SendIDDelay, "cbB_SendIDDelay");
            this.cbB_SendIDDelay.FormattingEnabled = true;
            this.cbB_SendIDDelay.Items.AddRange(new object[] {
            resources.GetString("cbB_SendIDDelay.Items"),
            resources.GetString("cbB_SendIDDelay.Items1"),
            resources.GetString("cbB_SendIDDelay.Items2"),
            resources.GetString("cbB_SendIDDelay.Items3"),
            resources.GetString("cbB_SendIDDelay.Items4"),
            resources.GetString("cbB_SendIDDelay.Items5"),
            resources.GetString("cbB_SendIDDelay.Items6")});
            this.cbB_SendIDDelay.Name = "cbB_SendIDDelay";
            // 
            // cbB_DisplayModeA
            // 
            this.cbB_DisplayModeA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_DisplayModeA, "cbB_DisplayModeA");
            this.cbB_DisplayModeA.FormattingEnabled = true;
            this.cbB_DisplayModeA.Items.AddRange(new object[] {
            resources.GetString("cbB_DisplayModeA.Items"),
            resources.GetString("cbB_DisplayModeA.Items1"),
            resources.GetString("cbB_DisplayModeA.Items2")});
            this.cbB_DisplayModeA.Name = "cbB_DisplayModeA";
            // 
            // cbB_Scan
            // 
            this.cbB_Scan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_Scan, "cbB_Scan");
            this.cbB_Scan.FormattingEnabled = true;
            this.cbB_Scan.Items.AddRange(new object[] {
            resources.GetString("cbB_Scan.Items"),
            resources.GetString("cbB_Scan.Items1"),
            resources.GetString("cbB_Scan.Items2")});
            this.cbB_Scan.Name = "cbB_Scan";
            // 
            // cbB_DisplayModeB
            // 
            this.cbB_DisplayModeB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_DisplayModeB, "cbB_DisplayModeB");
            this.cbB_DisplayModeB.FormattingEnabled = true;
            this.cbB_DisplayModeB.Items.AddRange(new object[] {
            resources.GetString("cbB_DisplayModeB.Items"),
            resources.GetString("cbB_DisplayModeB.Items1"),
            resources.GetString("cbB_DisplayModeB.Items2")});
            this.cbB_DisplayModeB.Name = "cbB_DisplayModeB";
            // 
            // cbB_RTone
            // 
            this.cbB_RTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_RTone, "cbB_RTone");
            this.cbB_RTone.FormattingEnabled = true;
            this.cbB_RTone.Items.AddRange(new object[] {
            resources.GetString("cbB_RTone.Items"),
            resources.GetString("cbB_RTone.Items1"),
            resources.GetString("cbB_RTone.Items2"),
            resources.GetString("cbB_RTone.Items3")});
            this.cbB_RTone.Name = "cbB_RTone";
            // 
            // cbB_BTWriteSwitch
            // 
            this.cbB_BTWriteSwitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_BTWriteSwitch, "cbB_BTWriteSwitch");
            this.cbB_BTWriteSwitch.FormattingEnabled = true;
            this.cbB_BTWriteSwitch.Items.AddRange(new object[] {
            resources.GetString("cbB_BTWriteSwitch.Items"),
            resources.GetString("cbB_BTWriteSwitch.Items1")});
            this.cbB_BTWriteSwitch.Name = "cbB_BTWriteSwitch";
            // 
            // cbB_TailNoiseClear
            // 
            this.cbB_TailNoiseClear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_TailNoiseClear, "cbB_TailNoiseClear");
            this.cbB_TailNoiseClear.FormattingEnabled = true;
            this.cbB_TailNoiseClear.Items.AddRange(new object[] {
            resources.GetString("cbB_TailNoiseClear.Items"),
            resources.GetString("cbB_TailNoiseClear.Items1")});
            this.cbB_TailNoiseClear.Name = "cbB_TailNoiseClear";
            // 
            // cbB_PassRepetNoiseClear
            // 
            this.cbB_PassRepetNoiseClear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_PassRepetNoiseClear, "cbB_PassRepetNoiseClear");
            this.cbB_PassRepetNoiseClear.FormattingEnabled = true;
            this.cbB_PassRepetNoiseClear.Items.AddRange(new object[] {
            resources.GetString("cbB_PassRepetNoiseClear.Items"),
            resources.GetString("cbB_PassRepetNoiseClear.Items1"),
            resources.GetString("cbB_PassRepetNoiseClear.Items2"),
            resources.GetString("cbB_PassRepetNoiseClear.Items3"),
            resources.GetString("cbB_PassRepetNoiseClear.Items4"),
            resources.GetString("cbB_PassRepetNoiseClear.Items5"),
            resources.GetString("cbB_PassRepetNoiseClear.Items6"),
            resources.GetString("cbB_PassRepetNoiseClear.Items7"),
            resources.GetString("cbB_PassRepetNoiseClear.Items8"),
            resources.GetString("cbB_PassRepetNoiseClear.Items9"),
            resources.GetString("cbB_PassRepetNoiseClear.Items10")});
            this.cbB_PassRepetNoiseClear.Name = "cbB_PassRepetNoiseClear";
            // 
            // cbB_PassRepetNoiseDetect
            // 
            this.cbB_PassRepetNoiseDetect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_PassRepetNoiseDetect, "cbB_PassRepetNoiseDetect");
            this.cbB_PassRepetNoiseDetect.FormattingEnabled = true;
            this.cbB_PassRepetNoiseDetect.Items.AddRange(new object[] {
            resources.GetString("cbB_PassRepetNoiseDetect.Items"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items1"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items2"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items3"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items4"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items5"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items6"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items7"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items8"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items9"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items10")});
            this.cbB_PassRepetNoiseDetect.Name = "cbB_PassRepetNoiseDetect";
            // 
            // cbB_PowerMsg
            // 
            this.cbB_PowerMsg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_PowerMsg, "cbB_PowerMsg");
            this.cbB_PowerMsg.FormattingEnabled = true;
            this.cbB_PowerMsg.Items.AddRange(new object[] {
            resources.GetString("cbB_PowerMsg.Items"),
            resources.GetString("cbB_PowerMsg.Items1")});
            this.cbB_PowerMsg.Name = "cbB_PowerMsg";
            // 
            // cbB_SoundTxEnd
            // 
            this.cbB_SoundTxEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_SoundTxEnd, "cbB_SoundTxEnd");
            this.cbB_SoundTxEnd.FormattingEnabled = true;
            this.cbB_SoundTxEnd.Items.AddRange(new object[] {
            resources.GetString("cbB_SoundTxEnd.Items"),
            resources.GetString("cbB_SoundTxEnd.Items1"),
            resources.GetString("cbB_SoundTxEnd.Items2")});
            this.cbB_SoundTxEnd.Name = "cbB_SoundTxEnd";
            // 
            // cbB_LockKeyBoard
            // 
            this.cbB_LockKeyBoard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_LockKeyBoard, "cbB_LockKeyBoard");
            this.cbB_LockKeyBoard.FormattingEnabled = true;
            this.cbB_LockKeyBoard.Items.AddRange(new object[] {
            resources.GetString("cbB_LockKeyBoard.Items"),
            resources.GetString("cbB_LockKeyBoard.Items1")});
            this.cbB_LockKeyBoard.Name = "cbB_LockKeyBoard";
            // 
            // cbB_CurWorkMode
            // 
            this.cbB_CurWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_CurWorkMode, "cbB_CurWorkMode");
            this.cbB_CurWorkMode.FormattingEnabled = true;
            this.cbB_CurWorkMode.Items.AddRange(new object[] {
            resources.GetString("cbB_CurWorkMode.Items"),
            resources.GetString("cbB_CurWorkMode.Items1"),
            resources.GetString("cbB_CurWorkMode.Items2")});
            this.cbB_CurWorkMode.Name = "cbB_CurWorkMode";
            // 
            // cbB_WorkModeB
            // 
            this.cbB_WorkModeB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_WorkModeB, "cbB_WorkModeB");
            this.cbB_WorkModeB.FormattingEnabled = true;
            this.cbB_WorkModeB.Items.AddRange(new object[] {
            resources.GetString("cbB_WorkModeB.Items"),
            resources.GetString("cbB_WorkModeB.Items1")});
            this.cbB_WorkModeB.Name = "cbB_WorkModeB";
            // 
            // cbB_FMRadio
            // 
            this.cbB_FMRadio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_FMRadio, "cbB_FMRadio");
            this.cbB_FMRadio.FormattingEnabled = true;
            this.cbB_FMRadio.Items.AddRange(new object[] {
            resources.GetString("cbB_FMRadio.Items"),
            resources.GetString("cbB_FMRadio.Items1")});
            this.cbB_FMRadio.Name = "cbB_FMRadio";
            // 
            // cbB_WorkModeA
            // 
            this.cbB_WorkModeA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_WorkModeA, "cbB_WorkModeA");
            this.cbB_WorkModeA.FormattingEnabled = true;
            this.cbB_WorkModeA.Items.AddRange(new object[] {
            resources.GetString("cbB_WorkModeA.Items"),
            resources.GetString("cbB_WorkModeA.Items1")});
            this.cbB_WorkModeA.Name = "cbB_WorkModeA";
            // 
            // cbB_AlarmSound
            // 
            this.cbB_AlarmSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AlarmSound, "cbB_AlarmSound");
            this.cbB_AlarmSound.FormattingEnabled = true;
            this.cbB_AlarmSound.Items.AddRange(new object[] {
            resources.GetString("cbB_AlarmSound.Items"),
            resources.GetString("cbB_AlarmSound.Items1")});
            this.cbB_AlarmSound.Name = "cbB_AlarmSound";
            // 
            // cbB_AlarmMode
            // 
            this.cbB_AlarmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AlarmMode, "cbB_AlarmMode");
            this.cbB_AlarmMode.FormattingEnabled = true;
            this.cbB_AlarmMode.Items.AddRange(new object[] {
            resources.GetString("cbB_AlarmMode.Items"),
            resources.GetString("cbB_AlarmMode.Items1"),
            resources.GetString("cbB_AlarmMode.Items2")});
            this.cbB_AlarmMode.Name = "cbB_AlarmMode";
            // 
            // cbB_AutoKeyLock
            // 
            this.cbB_AutoKeyLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AutoKeyLock, "cbB_AutoKeyLock");
            this.cbB_AutoKeyLock.FormattingEnabled = true;
            this.cbB_AutoKeyLock.Items.AddRange(new object[] {
            resources.GetString("cbB_AutoKeyLock.Items"),
            resources.GetString("cbB_AutoKeyLock.Items1"),
            resources.GetString("cbB_AutoKeyLock.Items2"),
            resources.GetString("cbB_AutoKeyLock.Items3")});
            this.cbB_AutoKeyLock.Name = "cbB_AutoKeyLock";
            // 
            // cbB_CurWorkZoneA
            // 
            this.cbB_CurWorkZoneA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_CurWorkZoneA, "cbB_CurWorkZoneA");
            this.cbB_CurWorkZoneA.FormattingEnabled = true;
            this.cbB_CurWorkZoneA.Items.AddRange(new object[] {
            resources.GetString("cbB_CurWorkZoneA.Items"),
            resources.GetString("cbB_CurWorkZoneA.Items1"),
            resources.GetString("cbB_CurWorkZoneA.Items2"),
            resources.GetString("cbB_CurWorkZoneA.Items3"),
            resources.GetString("cbB_CurWorkZoneA.Items4"),
            resources.GetString("cbB_CurWorkZoneA.Items5"),
            resources.GetString("cbB_CurWorkZoneA.Items6"),
            resources.GetString("cbB_CurWorkZoneA.Items7"),
            resources.GetString("cbB_CurWorkZoneA.Items8"),
            resources.GetString("cbB_CurWorkZoneA.Items9"),
            resources.GetString("cbB_CurWorkZoneA.Items10"),
            resources.GetString("cbB_CurWorkZoneA.Items11"),
            resources.GetString("cbB_CurWorkZoneA.Items12"),
            resources.GetString("cbB_CurWorkZoneA.Items13"),
            resources.GetString("cbB_CurWorkZoneA.Items14")});
            this.cbB_CurWorkZoneA.Name = "cbB_CurWorkZoneA";
            // 
            // cbB_KeySide2
            // 
            this.cbB_KeySide2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_KeySide2, "cbB_KeySide2");
            this.cbB_KeySide2.FormattingEnabled = true;
            this.cbB_KeySide2.Items.AddRange(new object[] {
            resources.GetString("cbB_KeySide2.Items"),
            resources.GetString("cbB_KeySide2.Items1"),
            resources.GetString("cbB_KeySide2.Items2"),
            resources.GetString("cbB_KeySide2.Items3"),
            resources.GetString("cbB_KeySide2.Items4"),
            resources.GetString("cbB_KeySide2.Items5"),
            resources.GetString("cbB_KeySide2.Items6")});
            this.cbB_KeySide2.Name = "cbB_KeySide2";
            // 
            // cbB_CurWorkZoneB
            // 
            this.cbB_CurWorkZoneB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_CurWorkZoneB, "cbB_CurWorkZoneB");
            this.cbB_CurWorkZoneB.FormattingEnabled = true;
            this.cbB_CurWorkZoneB.Items.AddRange(new object[] {
            resources.GetString("cbB_CurWorkZoneB.Items"),
            resources.GetString("cbB_CurWorkZoneB.Items1"),
            resources.GetString("cbB_CurWorkZoneB.Items2"),
            resources.GetString("cbB_CurWorkZoneB.Items3"),
            resources.GetString("cbB_CurWorkZoneB.Items4"),
            resources.GetString("cbB_CurWorkZoneB.Items5"),
            resources.GetString("cbB_CurWorkZoneB.Items6"),
            resources.GetString("cbB_CurWorkZoneB.Items7"),
            resources.GetString("cbB_CurWorkZoneB.Items8"),
            resources.GetString("cbB_CurWorkZoneB.Items9"),
            resources.GetString("cbB_CurWorkZoneB.Items10"),
            resources.GetString("cbB_CurWorkZoneB.Items11"),
            resources.GetString("cbB_CurWorkZoneB.Items12"),
            resources.GetString("cbB_CurWorkZoneB.Items13"),
            resources.GetString("cbB_CurWorkZoneB.Items14")});
            this.cbB_CurWorkZoneB.Name = "cbB_CurWorkZoneB";
            // 
            // cbB_KeySide1L
            // 
            this.cbB_KeySide1L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_KeySide1L, "cbB_KeySide1L");
            this.cbB_KeySide1L.FormattingEnabled = true;
            this.cbB_KeySide1L.Items.AddRange(new object[] {
            resources.GetString("cbB_KeySide1L.Items"),
            resources.GetString("cbB_KeySide1L.Items1"),
            resources.GetString("cbB_KeySide1L.Items2"),
            resources.GetString("cbB_KeySide1L.Items3"),
            resources.GetString("cbB_KeySide1L.Items4"),
            resources.GetString("cbB_KeySide1L.Items5"),
            resources.GetString("cbB_KeySide1L.Items6"),
            resources.GetString("cbB_KeySide1L.Items7")});
            this.cbB_KeySide1L.Name = "cbB_KeySide1L";
            // 
            // cbB_KeySide1
            // 
            this.cbB_KeySide1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_KeySide1, "cbB_KeySide1");
            this.cbB_KeySide1.FormattingEnabled = true;
            this.cbB_KeySide1.Items.AddRange(new object[] {
            resources.GetString("cbB_KeySide1.Items"),
            resources.GetString("cbB_KeySide1.Items1"),
            resources.GetString("cbB_KeySide1.Items2"),
            resources.GetString("cbB_KeySide1.Items3"),
            resources.GetString("cbB_KeySide1.Items4"),
            resources.GetString("cbB_KeySide1.Items5"),
            resources.GetString("cbB_KeySide1.Items6"),
            resources.GetString("cbB_KeySide1.Items7")});
            this.cbB_KeySide1.Name = "cbB_KeySide1";
            // 
            // cbB_VoxDelay
            // 
            this.cbB_VoxDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VoxDelay, "cbB_VoxDelay");
            this.cbB_VoxDelay.FormattingEnabled = true;
            this.cbB_VoxDelay.Items.AddRange(new object[] {
            resources.GetString("cbB_VoxDelay.Items"),
            resources.GetString("cbB_VoxDelay.Items1"),
            resources.GetString("cbB_VoxDelay.Items2"),
            resources.GetString("cbB_VoxDelay.Items3"),
            resources.GetString("cbB_VoxDelay.Items4"),
            resources.GetString("cbB_VoxDelay.Items5"),
            resources.GetString("cbB_VoxDelay.Items6"),
            resources.GetString("cbB_VoxDelay.Items7"),
            resources.GetString("cbB_VoxDelay.Items8"),
            resources.GetString("cbB_VoxDelay.Items9"),
            resources.GetString("cbB_VoxDelay.Items10"),
            resources.GetString("cbB_VoxDelay.Items11"),
            resources.GetString("cbB_VoxDelay.Items12"),
            resources.GetString("cbB_VoxDelay.Items13"),
            resources.GetString("cbB_VoxDelay.Items14"),
            resources.GetString("cbB_VoxDelay.Items15")});
            this.cbB_VoxDelay.Name = "cbB_VoxDelay";
            // 
            // cbB_MenuExitTime
            // 
            this.cbB_MenuExitTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_MenuExitTime, "cbB_MenuExitTime");
            this.cbB_MenuExitTime.FormattingEnabled = true;
            this.cbB_MenuExitTime.Items.AddRange(new object[] {
            resources.GetString("cbB_MenuExitTime.Items"),
            resources.GetString("cbB_MenuExitTime.Items1"),
            resources.GetString("cbB_MenuExitTime.Items2"),
            resources.GetString("cbB_MenuExitTime.Items3"),
            resources.GetString("cbB_MenuExitTime.Items4"),
            resources.GetString("cbB_MenuExitTime.Items5"),
            resources.GetString("cbB_MenuExitTime.Items6"),
            resources.GetString("cbB_MenuExitTime.Items7"),
            resources.GetString("cbB_MenuExitTime.Items8"),
            resources.GetString("cbB_MenuExitTime.Items9"),
            resources.GetString("cbB_MenuExitTime.Items10")});
            this.cbB_MenuExitTime.Name = "cbB_MenuExitTime";
            // 
            // cbB_WeatherCH
            // 
            this.cbB_WeatherCH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_WeatherCH, "cbB_WeatherCH");
            this.cbB_WeatherCH.FormattingEnabled = true;
            this.cbB_WeatherCH.Items.AddRange(new object[] {
            resources.GetString("cbB_WeatherCH.Items"),
            resources.GetString("cbB_WeatherCH.Items1"),
            resources.GetString("cbB_WeatherCH.Items2"),
            resources.GetString("cbB_WeatherCH.Items3"),
            resources.GetString("cbB_WeatherCH.Items4"),
            resources.GetString("cbB_WeatherCH.Items5"),
            resources.GetString("cbB_WeatherCH.Items6"),
            resources.GetString("cbB_WeatherCH.Items7"),
            resources.GetString("cbB_WeatherCH.Items8"),
            resources.GetString("cbB_WeatherCH.Items9")});
            this.cbB_WeatherCH.Name = "cbB_WeatherCH";
            // 
            // label_CurWorkZoneA
            // 
            resources.ApplyResources(this.label_CurWorkZoneA, "label_CurWorkZoneA");
            this.label_CurWorkZoneA.Name = "label_CurWorkZoneA";
            // 
            // label_KeySide2
            // 
            resources.ApplyResources(this.label_KeySide2, "label_KeySide2");
            this.label_KeySide2.Name = "label_KeySide2";
            // 
            // label_AlarmSound
            // 
            resources.ApplyResources(this.label_AlarmSound, "label_AlarmSound");
            this.label_AlarmSound.Name = "label_AlarmSound";
            // 
            // label_CurWorkZoneB
            // 
            resources.ApplyResources(this.label_CurWorkZoneB, "label_CurWorkZoneB");
            this.label_CurWorkZoneB.Name = "label_CurWorkZoneB";
            // 
            // label_BTWriteSwitch
            // 
            resources.ApplyResources(this.label_BTWriteSwitch, "label_BTWriteSwitch");
            this.label_BTWriteSwitch.Name = "label_BTWriteSwitch";
            // 
            // label_RTone
            // 
            resources.ApplyResources(this.label_RTone, "label_RTone");
            this.label_RTone.Name = "label_RTone";
            // 
            // label_KeySide1L
            // 
            resources.ApplyResources(this.label_KeySide1L, "label_KeySide1L");
            this.label_KeySide1L.Name = "label_KeySide1L";
            // 
            // label_KeySide1
            // 
            resources.ApplyResources(this.label_KeySide1, "label_KeySide1");
            this.label_KeySide1.Name = "label_KeySide1";
            // 
            // label_TailNoiseClear
            // 
            resources.ApplyResources(this.label_TailNoiseClear, "label_TailNoiseClear");
            this.label_TailNoiseClear.Name = "label_TailNoiseClear";
            // 
            // label_VoxDelay
            // 
            resources.ApplyResources(this.label_VoxDelay, "label_VoxDelay");
            this.label_VoxDelay.Name = "label_VoxDelay";
            // 
            // label_Scan
            // 
            resources.ApplyResources(this.label_Scan, "label_Scan");
            this.label_Scan.Name = "label_Scan";
            // 
            // label_MenuExitTime
            // 
            resources.ApplyResources(this.label_MenuExitTime, "label_MenuExitTime");
            this.label_MenuExitTime.Name = "label_MenuExitTime";
            // 
            // label_PassRepetNoiseClear
            // 
            resources.ApplyResources(this.label_PassRepetNoiseClear, "label_PassRepetNoiseClear");
            this.label_PassRepetNoiseClear.Name = "label_PassRepetNoiseClear";
            // 
            // label_AlarmMode
            // 
            resources.ApplyResources(this.label_AlarmMode, "label_AlarmMode");
            this.label_AlarmMode.Name = "label_AlarmMode";
            // 
            // label_PowerMsg
            // 
            resources.ApplyResources(this.label_PowerMsg, "label_PowerMsg");
            this.label_PowerMsg.Name = "label_PowerMsg";
            // 
            // label_PTTID
            // 
            resources.ApplyResources(this.label_PTTID, "label_PTTID");
            this.label_PTTID.Name = "label_PTTID";
            // 
            // label_SendIDDelay
            // 
            resources.ApplyResources(this.label_SendIDDelay, "label_SendIDDelay");
            this.label_SendIDDelay.Name = "label_SendIDDelay";
            // 
            // label_WeatherCH
            // 
            resources.ApplyResources(this.label_WeatherCH, "label_WeatherCH");
            this.label_WeatherCH.Name = "label_WeatherCH";
            // 
            // label_PassRepetNoiseDetect
            // 
            resources.ApplyResources(this.label_PassRepetNoiseDetect, "label_PassRepetNoiseDetect");
            this.label_PassRepetNoiseDetect.Name = "label_PassRepetNoiseDetect";
            // 
            // label_AutoKeyLock
            // 
            resources.ApplyResources(this.label_AutoKeyLock, "label_AutoKeyLock");
            this.label_AutoKeyLock.Name = "label_AutoKeyLock";
            // 
            // label_LockKeyBoard
            // 
            resources.ApplyResources(this.label_LockKeyBoard, "label_LockKeyBoard");
            this.label_LockKeyBoard.Name = "label_LockKeyBoard";
            // 
            // label_DisplayModeA
            // 
            resources.ApplyResources(this.label_DisplayModeA, "label_DisplayModeA");
            this.label_DisplayModeA.Name = "label_DisplayModeA";
            // 
            // label_SoundTxEnd
            // 
            resources.ApplyResources(this.label_SoundTxEnd, "label_SoundTxEnd");
            this.label_SoundTxEnd.Name = "label_SoundTxEnd";
            // 
            // label_WorkModeB
            // 
            resources.ApplyResources(this.label_WorkModeB, "label_WorkModeB");
            this.label_WorkModeB.Name = "label_WorkModeB";
            // 
            // label_CurWorkMode
            // 
            resources.ApplyResources(this.label_CurWorkMode, "label_CurWorkMode");
            this.label_CurWorkMode.Name = "label_CurWorkMode";
            // 
            // label_WorkModeA
            // 
            resources.ApplyResources(this.label_WorkModeA, "label_WorkModeA");
            this.label_WorkModeA.Name = "label_WorkModeA";
            // 
            // label_DisplayModeB
            // 
            resources.ApplyResources(this.label_DisplayModeB, "label_DisplayModeB");
            this.label_DisplayModeB.Name = "label_DisplayModeB";
            // 
            // label_FMRadio
            // 
            resources.ApplyResources(this.label_FMRadio, "label_FMRadio");
            this.label_FMRadio.Name = "label_FMRadio";
            // 
            // FormFunConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gB_FunInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormFunConfig";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFunConfig_FormClosing);
            this.Load += new System.EventHandler(this.FormFunConfig_Load);
            this.gB_FunInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nUD_VfoScanRangeHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_VfoScanRangeLow)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
