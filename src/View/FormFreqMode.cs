/*
 * Lets the user edit three identical sets of settings (VFO A, B and C) held in a FreqModeData
 * given to the constructor. Each control is two-way bound to a property of bufData.VfoA, VfoB or
 * VfoC, so edits go straight into that object. On Load the QT combo boxes are filled from
 * QtTables.QtTable, and LoadData binds the data and then attaches Enter, KeyPress and Leave
 * handlers to the receive-frequency, QT and offset-frequency fields. Each of those fields runs one
 * cycle: Enter saves its text, KeyPress filters keys and turns Enter into Tab, and Leave either
 * normalises the text or shows a message and puts the saved text back. A close by the user only
 * hides the form, so it can be shown again over the same data.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DRAVERIX.View
{
    public partial class FormFreqMode : Form
    {
        /// <summary>
        /// Offset range checked in tB_VFO_OffsetFreq_Leave and printed in its error messages, which
        /// give the unit as MHz. Both fields are public static, so a change applies to every
        /// instance of the form.
        /// </summary>
        public static int minOffsetFreq = 0;
        public static int maxOffsetFreq = 1000;

        /// <summary>
        /// Object that all bindings read and write. The constructor sets it and LoadData replaces
        /// it; VfoA, VfoB and VfoC each serve one group box.
        /// </summary>
        private FreqModeData bufData;

        /// <summary>
        /// Text saved by an Enter handler and put back by the matching Leave handler when input is
        /// empty or rejected. One field serves all three VFOs of a kind, and both Rx and Tx QT
        /// boxes share theirs; this works because only one control has focus at a time.
        /// </summary>
        private string tB_VFO_RxFreq_StrOld = "";
        private string cbB_VFO_RxTxQT_StrOld = "";
        private string tB_VFO_OffsetFreq_StrOld = "";

        public FormFreqMode(FreqModeData data)
        {
            // The controls must exist before anything else runs. The data is only stored here and
            // is bound later, in Load.
            InitializeComponent();

            bufData = data;
        }

        private void FormFreqMode_Load(object sender, EventArgs e)
        {
            // Items are added before LoadData binds Text, so a bound value can match a list entry
            // and the Items.Contains check in cbB_VFO_RxTxQT_Leave has the table to search. Load
            // is raised only on the first Show, and a user close only hides the form, so the lists
            // are not filled twice.
            cbB_VFOA_RxQT.Items.AddRange(QtTables.QtTable);
            cbB_VFOA_TxQT.Items.AddRange(QtTables.QtTable);
            cbB_VFOB_RxQT.Items.AddRange(QtTables.QtTable);
            cbB_VFOB_TxQT.Items.AddRange(QtTables.QtTable);
            cbB_VFOC_RxQT.Items.AddRange(QtTables.QtTable);
            cbB_VFOC_TxQT.Items.AddRange(QtTables.QtTable);

            LoadData(bufData);

            // Moves focus one control forward and back again before the form itself is focused.
            SendKeys.SendWait("{TAB}");
            SendKeys.SendWait("+{TAB}");
            this.Focus();
        }

        /// <summary>
        /// Public so a caller can switch the open form to another FreqModeData. Properties of the
        /// new object that cannot be bound are overwritten with the defaults given in
        /// BindingControlDatas.
        /// </summary>
        public void LoadData(FreqModeData data)
        {
            bufData = data;

            // Handlers are removed before they are added, so repeated LoadData calls leave each
            // handler attached once; removing a handler that is not attached does nothing. Data is
            // bound before handlers are attached, so the DataBindings["Text"] lookup in
            // cbB_VFO_RxTxQT_Leave always finds its binding.
            RemoveControlEvents();
            BindingControlDatas();
            BindingControlEvents();
        }

        private void BindingControlDatas()
        {
            // Each control is bound to the property named after it, with a default that is stored
            // only when binding fails. The receive-frequency default is "400.12500", and the QT
            // defaults are "OFF".
            TryToBingdingControl(tB_VFOA_RxFreq, "Text", bufData.VfoA, "TB_RxFreq", "400.12500");
            TryToBingdingControl(cbB_VFOA_RxQT, "Text", bufData.VfoA, "CbB_RxQT", "OFF");
            TryToBingdingControl(cbB_VFOA_TxQT, "Text", bufData.VfoA, "CbB_TxQT", "OFF");
            TryToBingdingControl(cbB_VFOA_BusyLockout, "SelectedIndex", bufData.VfoA, "CbB_BusyLockout", 0);
            TryToBingdingControl(cbB_VFOA_OffsetDir, "SelectedIndex", bufData.VfoA, "CbB_OffsetDir", 0);
            TryToBingdingControl(cbB_VFOA_SignallingGroup, "SelectedIndex", bufData.VfoA, "CbB_SignallingGroup", 0);
            TryToBingdingControl(cbB_VFOA_TxPower, "SelectedIndex", bufData.VfoA, "CbB_TxPower", 0);
            TryToBingdingControl(cbB_VFOA_Scram, "SelectedIndex", bufData.VfoA, "CbB_Scram", 0);
            TryToBingdingControl(cbB_VFOA_BandWide, "SelectedIndex", bufData.VfoA, "CbB_BandWide", 0);
            TryToBingdingControl(cbB_VFOA_Encrypt, "SelectedIndex", bufData.VfoA, "CbB_Encrypt", 0);
            TryToBingdingControl(cbB_VFOA_RxModulation, "SelectedIndex", bufData.VfoA, "CbB_RxModulation", 0);
            // FreqBand is bound before the Leave call below, so the band index that call derives
            // from the frequency is written back into VfoA.
            TryToBingdingControl(cbB_VFOA_FreqBand, "SelectedIndex", bufData.VfoA, "CbB_FreqBand", 0);
            TryToBingdingControl(cbB_VFOA_StepFreq, "SelectedIndex", bufData.VfoA, "CbB_StepFreq", 0);
            TryToBingdingControl(tB_VFOA_OffsetFreq, "Text", bufData.VfoA, "TB_OffsetFreq", "000.0000");
            // Called directly to normalise the bound frequency and set the matching band; e is
            // passed as null and is not used. If the stored text fails validation, it is replaced
            // by tB_VFO_RxFreq_StrOld, which here holds whatever the last Enter saved, or ""
            // before any Enter.
            tB_VFO_RxFreq_Leave(tB_VFOA_RxFreq, null);

            // Same bindings in the same order as VFO A, against VfoB; the block after it does the
            // same against VfoC.
            TryToBingdingControl(tB_VFOB_RxFreq, "Text", bufData.VfoB, "TB_RxFreq", "400.12500");
            TryToBingdingControl(cbB_VFOB_RxQT, "Text", bufData.VfoB, "CbB_RxQT", "OFF");
            TryToBingdingControl(cbB_VFOB_TxQT, "Text", bufData.VfoB, "CbB_TxQT", "OFF");
            TryToBingdingControl(cbB_VFOB_BusyLockout, "SelectedIndex", bufData.VfoB, "CbB_BusyLockout", 0);
            TryToBingdingControl(cbB_VFOB_OffsetDir, "SelectedIndex", bufData.VfoB, "CbB_OffsetDir", 0);
            TryToBingdingControl(cbB_VFOB_SignallingGroup, "SelectedIndex", bufData.VfoB, "CbB_SignallingGroup", 0);
            TryToBingdingControl(cbB_VFOB_TxPower, "SelectedIndex", bufData.VfoB, "CbB_TxPower", 0);
            TryToBingdingControl(cbB_VFOB_Scram, "SelectedIndex", bufData.VfoB, "CbB_Scram", 0);
            TryToBingdingControl(cbB_VFOB_BandWide, "SelectedIndex", bufData.VfoB, "CbB_BandWide", 0);
            TryToBingdingControl(cbB_VFOB_Encrypt, "SelectedIndex", bufData.VfoB, "CbB_Encrypt", 0);
            TryToBingdingControl(cbB_VFOB_RxModulation, "SelectedIndex", bufData.VfoB, "CbB_RxModulation", 0);
            TryToBingdingControl(cbB_VFOB_FreqBand, "SelectedIndex", bufData.VfoB, "CbB_FreqBand", 0);
            TryToBingdingControl(cbB_VFOB_StepFreq, "SelectedIndex", bufData.VfoB, "CbB_StepFreq", 0);
            TryToBingdingControl(tB_VFOB_OffsetFreq, "Text", bufData.VfoB, "TB_OffsetFreq", "000.0000");
            tB_VFO_RxFreq_Leave(tB_VFOB_RxFreq, null);

            TryToBingdingControl(tB_VFOC_RxFreq, "Text", bufData.VfoC, "TB_RxFreq", "400.12500");
            TryToBingdingControl(cbB_VFOC_RxQT, "Text", bufData.VfoC, "CbB_RxQT", "OFF");
            TryToBingdingControl(cbB_VFOC_TxQT, "Text", bufData.VfoC, "CbB_TxQT", "OFF");
            TryToBingdingControl(cbB_VFOC_BusyLockout, "SelectedIndex", bufData.VfoC, "CbB_BusyLockout", 0);
            TryToBingdingControl(cbB_VFOC_OffsetDir, "SelectedIndex", bufData.VfoC, "CbB_OffsetDir", 0);
            TryToBingdingControl(cbB_VFOC_SignallingGroup, "SelectedIndex", bufData.VfoC, "CbB_SignallingGroup", 0);
            TryToBingdingControl(cbB_VFOC_TxPower, "SelectedIndex", bufData.VfoC, "CbB_TxPower", 0);
            TryToBingdingControl(cbB_VFOC_Scram, "SelectedIndex", bufData.VfoC, "CbB_Scram", 0);
            TryToBingdingControl(cbB_VFOC_BandWide, "SelectedIndex", bufData.VfoC, "CbB_BandWide", 0);
            TryToBingdingControl(cbB_VFOC_Encrypt, "SelectedIndex", bufData.VfoC, "CbB_Encrypt", 0);
            TryToBingdingControl(cbB_VFOC_RxModulation, "SelectedIndex", bufData.VfoC, "CbB_RxModulation", 0);
            TryToBingdingControl(cbB_VFOC_FreqBand, "SelectedIndex", bufData.VfoC, "CbB_FreqBand", 0);
            TryToBingdingControl(cbB_VFOC_StepFreq, "SelectedIndex", bufData.VfoC, "CbB_StepFreq", 0);
            TryToBingdingControl(tB_VFOC_OffsetFreq, "Text", bufData.VfoC, "TB_OffsetFreq", "000.0000");
            tB_VFO_RxFreq_Leave(tB_VFOC_RxFreq, null);
        }

        private void TryToBingdingControl(Control c, string propertyName, object dataSource, string dataMember, object defaultVal)
        {
            // Clearing first lets LoadData run again, because adding a second binding for the same
            // property throws.
            c.DataBindings.Clear();
            try
            {
                // With formattingEnabled false and OnPropertyChanged, every change to the control
                // property is written to the data property at once, not only on validation.
                c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
            }
            catch (Exception)
            {
                // If the first Add throws, for example because the stored value cannot be applied
                // to the control, the property named dataMember is set to defaultVal by reflection
                // and the binding is retried. The retry sits outside the try, so a second failure
                // propagates to the caller.
                dataSource.GetType().GetProperty(dataMember).SetValue(dataSource, defaultVal, null);
                c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
            }
        }

        /// <summary>
        /// Mirrors BindingControlEvents. Any handler added there must also be removed here, or each
        /// LoadData call would stack another copy.
        /// </summary>
        private void RemoveControlEvents()
        {
            tB_VFOA_RxFreq.Enter -= new EventHandler(tB_VFO_RxFreq_Enter);
            tB_VFOB_RxFreq.Enter -= new EventHandler(tB_VFO_RxFreq_Enter);
            tB_VFOC_RxFreq.Enter -= new EventHandler(tB_VFO_RxFreq_Enter);

            tB_VFOA_RxFreq.KeyPress -= new KeyPressEventHandler(tB_VFO_RxFreq_KeyPress);
            tB_VFOB_RxFreq.KeyPress -= new KeyPressEventHandler(tB_VFO_RxFreq_KeyPress);
            tB_VFOC_RxFreq.KeyPress -= new KeyPressEventHandler(tB_VFO_RxFreq_KeyPress);
            
            tB_VFOA_RxFreq.Leave -= new EventHandler(tB_VFO_RxFreq_Leave);
            tB_VFOB_RxFreq.Leave -= new EventHandler(tB_VFO_RxFreq_Leave);
            tB_VFOC_RxFreq.Leave -= new EventHandler(tB_VFO_RxFreq_Leave);


            cbB_VFOA_RxQT.Enter -= new EventHandler(cbB_VFO_RxTxQT_Enter);
            cbB_VFOA_TxQT.Enter -= new EventHandler(cbB_VFO_RxTxQT_Enter);
            cbB_VFOB_RxQT.Enter -= new EventHandler(cbB_VFO_RxTxQT_Enter);
            cbB_VFOB_TxQT.Enter -= new EventHandler(cbB_VFO_RxTxQT_Enter);
            cbB_VFOC_RxQT.Enter -= new EventHandler(cbB_VFO_RxTxQT_Enter);
            cbB_VFOC_TxQT.Enter -= new EventHandler(cbB_VFO_RxTxQT_Enter);

            cbB_VFOA_RxQT.KeyPress -= new KeyPressEventHandler(cbB_VFO_RxTxQT_KeyPress);
            cbB_VFOA_TxQT.KeyPress -= new KeyPressEventHandler(cbB_VFO_RxTxQT_KeyPress);
            cbB_VFOB_RxQT.KeyPress -= new KeyPressEventHandler(cbB_VFO_RxTxQT_KeyPress);
            cbB_VFOB_TxQT.KeyPress -= new KeyPressEventHandler(cbB_VFO_RxTxQT_KeyPress);
            cbB_VFOC_RxQT.KeyPress -= new KeyPressEventHandler(cbB_VFO_RxTxQT_KeyPress);
            cbB_VFOC_TxQT.KeyPress -= new KeyPressEventHandler(cbB_VFO_RxTxQT_KeyPress);

            cbB_VFOA_RxQT.Leave -= new EventHandler(cbB_VFO_RxTxQT_Leave);
            cbB_VFOA_TxQT.Leave -= new EventHandler(cbB_VFO_RxTxQT_Leave);
            cbB_VFOB_RxQT.Leave -= new EventHandler(cbB_VFO_RxTxQT_Leave);
            cbB_VFOB_TxQT.Leave -= new EventHandler(cbB_VFO_RxTxQT_Leave);
            cbB_VFOC_RxQT.Leave -= new EventHandler(cbB_VFO_RxTxQT_Leave);
            cbB_VFOC_TxQT.Leave -= new EventHandler(cbB_VFO_RxTxQT_Leave);


            tB_VFOA_OffsetFreq.Enter -= new EventHandler(tB_VFO_OffsetFreq_Enter);
            tB_VFOB_OffsetFreq.Enter -= new EventHandler(tB_VFO_OffsetFreq_Enter);
            tB_VFOC_OffsetFreq.Enter -= new EventHandler(tB_VFO_OffsetFreq_Enter);

            tB_VFOA_OffsetFreq.KeyPress -= new KeyPressEventHandler(tB_VFO_OffsetFreq_KeyPress);
            tB_VFOB_OffsetFreq.KeyPress -= new KeyPressEventHandler(tB_VFO_OffsetFreq_KeyPress);
            tB_VFOC_OffsetFreq.KeyPress -= new KeyPressEventHandler(tB_VFO_OffsetFreq_KeyPress);

            tB_VFOA_OffsetFreq.Leave -= new EventHandler(tB_VFO_OffsetFreq_Leave);
            tB_VFOB_OffsetFreq.Leave -= new EventHandler(tB_VFO_OffsetFreq_Leave);
            tB_VFOC_OffsetFreq.Leave -= new EventHandler(tB_VFO_OffsetFreq_Leave);
        }

        /// <summary>
        /// Each kind of field shares one set of handlers across the three VFOs. The handlers tell
        /// controls apart by sender and, where a partner control is involved, by Name.
        /// </summary>
        private void BindingControlEvents()
        {
            tB_VFOA_RxFreq.Enter += new EventHandler(tB_VFO_RxFreq_Enter);
            tB_VFOB_RxFreq.Enter += new EventHandler(tB_VFO_RxFreq_Enter);
            tB_VFOC_RxFreq.Enter += new EventHandler(tB_VFO_RxFreq_Enter);

            tB_VFOA_RxFreq.KeyPress += new KeyPressEventHandler(tB_VFO_RxFreq_KeyPress);
            tB_VFOB_RxFreq.KeyPress += new KeyPressEventHandler(tB_VFO_RxFreq_KeyPress);
            tB_VFOC_RxFreq.KeyPress += new KeyPressEventHandler(tB_VFO_RxFreq_KeyPress);

            tB_VFOA_RxFreq.Leave += new EventHandler(tB_VFO_RxFreq_Leave);
            tB_VFOB_RxFreq.Leave += new EventHandler(tB_VFO_RxFreq_Leave);
            tB_VFOC_RxFreq.Leave += new EventHandler(tB_VFO_RxFreq_Leave);


            cbB_VFOA_RxQT.Enter += new EventHandler(cbB_VFO_RxTxQT_Enter);
            cbB_VFOA_TxQT.Enter += new EventHandler(cbB_VFO_RxTxQT_Enter);
            cbB_VFOB_RxQT.Enter += new EventHandler(cbB_VFO_RxTxQT_Enter);
            cbB_VFOB_TxQT.Enter += new EventHandler(cbB_VFO_RxTxQT_Enter);
            cbB_VFOC_RxQT.Enter += new EventHandler(cbB_VFO_RxTxQT_Enter);
            cbB_VFOC_TxQT.Enter += new EventHandler(cbB_VFO_RxTxQT_Enter);

            cbB_VFOA_RxQT.KeyPress += new KeyPressEventHandler(cbB_VFO_RxTxQT_KeyPress);
            cbB_VFOA_TxQT.KeyPress += new KeyPressEventHandler(cbB_VFO_RxTxQT_KeyPress);
            cbB_VFOB_RxQT.KeyPress += new KeyPressEventHandler(cbB_VFO_RxTxQT_KeyPress);
            cbB_VFOB_TxQT.KeyPress += new KeyPressEventHandler(cbB_VFO_RxTxQT_KeyPress);
            cbB_VFOC_RxQT.KeyPress += new KeyPressEventHandler(cbB_VFO_RxTxQT_KeyPress);
            cbB_VFOC_TxQT.KeyPress += new KeyPressEventHandler(cbB_VFO_RxTxQT_KeyPress);

            cbB_VFOA_RxQT.Leave += new EventHandler(cbB_VFO_RxTxQT_Leave);
            cbB_VFOA_TxQT.Leave += new EventHandler(cbB_VFO_RxTxQT_Leave);
            cbB_VFOB_RxQT.Leave += new EventHandler(cbB_VFO_RxTxQT_Leave);
            cbB_VFOB_TxQT.Leave += new EventHandler(cbB_VFO_RxTxQT_Leave);
            cbB_VFOC_RxQT.Leave += new EventHandler(cbB_VFO_RxTxQT_Leave);
            cbB_VFOC_TxQT.Leave += new EventHandler(cbB_VFO_RxTxQT_Leave);


            tB_VFOA_OffsetFreq.Enter += new EventHandler(tB_VFO_OffsetFreq_Enter);
            tB_VFOB_OffsetFreq.Enter += new EventHandler(tB_VFO_OffsetFreq_Enter);
            tB_VFOC_OffsetFreq.Enter += new EventHandler(tB_VFO_OffsetFreq_Enter);

            tB_VFOA_OffsetFreq.KeyPress += new KeyPressEventHandler(tB_VFO_OffsetFreq_KeyPress);
            tB_VFOB_OffsetFreq.KeyPress += new KeyPressEventHandler(tB_VFO_OffsetFreq_KeyPress);
            tB_VFOC_OffsetFreq.KeyPress += new KeyPressEventHandler(tB_VFO_OffsetFreq_KeyPress);

            tB_VFOA_OffsetFreq.Leave += new EventHandler(tB_VFO_OffsetFreq_Leave);
            tB_VFOB_OffsetFreq.Leave += new EventHandler(tB_VFO_OffsetFreq_Leave);
            tB_VFOC_OffsetFreq.Leave += new EventHandler(tB_VFO_OffsetFreq_Leave);
        }

        private void tB_VFO_RxFreq_Enter(object sender, EventArgs e)
        {
            TextBox tB = (TextBox)sender;
            tB_VFO_RxFreq_StrOld = tB.Text;
        }
        private void tB_VFO_RxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits, '.', Backspace (0x08) and Enter (0x0D); Handled swallows every other
            // key. Pasted text does not pass through this filter, so Leave still has to validate
            // it.
            if (('0' <= e.KeyChar && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == 0x08 || e.KeyChar == 0x0D)
            {
                if (e.KeyChar == 0x0D)
                {
                    // Turning Enter into Tab moves focus on, which raises Leave and so validates
                    // the entry.
                    SendKeys.SendWait("{TAB}");
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Validates and normalises a receive-frequency box and derives its band. Besides the Leave
        /// event, BindingControlDatas calls it directly.
        /// </summary>
        private void tB_VFO_RxFreq_Leave(object sender, EventArgs e)
        {
            TextBox tB = (TextBox)sender;
            string str = tB.Text;
            if (!string.IsNullOrEmpty(str))
            {
                // Three outcomes are handled: FREQ_OK, FREQ_OUT_RANGE, and any other status, which
                // is treated as a format error.
                FrequencyHelper.Enum_Freq_Status freqStatus = FrequencyHelper.CheckFreqFormat(str, FrequencyHelper.minFreq, true, FrequencyHelper.maxFreq, false);
                if (freqStatus == FrequencyHelper.Enum_Freq_Status.FREQ_OK)
                {
                    // Whatever AdjustFrequency returns is reparsed with the invariant culture and fixed
                    // at five decimals, so 400.125 is shown as "400.12500".
                    str = FrequencyHelper.AdjustFrequency(str, 10);
                    str = Math.Round(Convert.ToDouble(str, CultureInfo.InvariantCulture), 5).ToString("0.00000", CultureInfo.InvariantCulture);
                    // The Text binding writes this normalised value straight into the data object.
                    tB.Text = str;

                    // The band follows the frequency: below 300 gives index 0, otherwise 1. For
                    // example, 145.50000 gives 0 and 400.12500 gives 1.
                    int idxFreqBand = (Convert.ToDouble(tB.Text, CultureInfo.InvariantCulture) < 300 ? 0 : 1);
                    // The box is matched by its Name string, so renaming a text box in the
                    // designer stops its band from being updated.
                    if (tB.Name.Equals("tB_VFOA_RxFreq")) cbB_VFOA_FreqBand.SelectedIndex = idxFreqBand;
                    if (tB.Name.Equals("tB_VFOB_RxFreq")) cbB_VFOB_FreqBand.SelectedIndex = idxFreqBand;
                    if (tB.Name.Equals("tB_VFOC_RxFreq")) cbB_VFOC_FreqBand.SelectedIndex = idxFreqBand;
                }
                else if (freqStatus == FrequencyHelper.Enum_Freq_Status.FREQ_OUT_RANGE)
                {
                    // Message language follows FormMain.curUiLCID: 0x0804 and 0x0404 get the two
                    // Chinese texts and any other value gets English. The range shown comes from
                    // FrequencyHelper.minFreq and maxFreq.
                    if (FormMain.curUiLCID == 0x0804)
                    {
                        MessageBox.Show(string.Format("频率数值错误!\r\n频率范围:{0}-{1}MHz", FrequencyHelper.minFreq, FrequencyHelper.maxFreq), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (FormMain.curUiLCID == 0x0404)
                    {
                        MessageBox.Show(string.Format("頻率數值錯誤!\r\n頻率範圍:{0}-{1}MHz", FrequencyHelper.minFreq, FrequencyHelper.maxFreq), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(string.Format("Frequency value error!\r\nFrequency range: {0}-{1}MHz", FrequencyHelper.minFreq, FrequencyHelper.maxFreq), "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    tB.Text = tB_VFO_RxFreq_StrOld;
                }
                else
                {
                    if (FormMain.curUiLCID == 0x0804)
                    {
                        MessageBox.Show("频率格式错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (FormMain.curUiLCID == 0x0404)
                    {
                        MessageBox.Show("頻率格式錯誤!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Frequency format error!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    tB.Text = tB_VFO_RxFreq_StrOld;
                }
            }
            else
            {
                // An emptied box gets its entry text back rather than staying blank.
                tB.Text = tB_VFO_RxFreq_StrOld;
            }
        }

        private void cbB_VFO_RxTxQT_Enter(object sender, EventArgs e)
        {
            ComboBox cB = (ComboBox)sender;
            cbB_VFO_RxTxQT_StrOld = cB.Text;
        }
        private void cbB_VFO_RxTxQT_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Upper-casing the key itself means letters reach the box in upper case, so typing
            // "off" gives "OFF". Accepts digits, '.', Backspace, Enter and the letters O, F, D, N
            // and I.
            e.KeyChar = char.ToUpper(e.KeyChar);
            if (('0' <= e.KeyChar && e.KeyChar <= '9') || e.KeyChar == 'O' || e.KeyChar == 'F' || e.KeyChar == 'D' || e.KeyChar == 'N' || e.KeyChar == 'I' || e.KeyChar == '.' || e.KeyChar == 0x08 || e.KeyChar == 0x0D)
            {
                if (e.KeyChar == 0x0D)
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
        /// Validates a Rx or Tx QT box. An empty box is restored, a table entry is accepted, a
        /// number in range is rounded, and anything else is rejected with a warning and the saved
        /// text.
        /// </summary>
        private void cbB_VFO_RxTxQT_Leave(object sender, EventArgs e)
        {
            ComboBox cB = (ComboBox)sender;
            // A trimmed, upper-cased copy is used for every check below.
            string str = cB.Text.Trim().ToUpper();
            if (!string.IsNullOrEmpty(str))
            {
                if (cB.Items.Contains(str))
                {
                    cB.Text = str;
                    // Only an Rx box copies a changed value into the Tx box of its own VFO.
                    // Editing Tx never touches Rx, and leaving Rx unchanged keeps a different Tx
                    // value.
                    if (!string.Equals(str, cbB_VFO_RxTxQT_StrOld))
                    {
                        if (cB.Name.Equals("cbB_VFOA_RxQT")) cbB_VFOA_TxQT.Text = str;
                        if (cB.Name.Equals("cbB_VFOB_RxQT")) cbB_VFOB_TxQT.Text = str;
                        if (cB.Name.Equals("cbB_VFOC_RxQT")) cbB_VFOC_TxQT.Text = str;
                    }
                }
                else
                {
                    if (!(str.StartsWith("D") && (str.EndsWith("N") || str.EndsWith("I"))))
                    {
                        double dVal;
                        // A number from 60 to 260 inclusive is accepted. It is parsed with the
                        // invariant culture, so '.' is always the decimal point.
                        if (double.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out dVal) && (60 <= dVal && dVal <= 260))
                        {
                            // Rounded to one decimal place: "123" becomes "123.0" and "67.04"
                            // becomes "67.0".
                            cB.Text = Math.Round(dVal, 1).ToString("0.0", CultureInfo.InvariantCulture);
                            // The comparison uses the typed text, not the rounded one. So typing
                            // "100" over an old "100.0" counts as a change and is copied to Tx.
                            if (!string.Equals(str, cbB_VFO_RxTxQT_StrOld))
                            {
                                if (cB.Name.Equals("cbB_VFOA_RxQT")) cbB_VFOA_TxQT.Text = cB.Text;
                                if (cB.Name.Equals("cbB_VFOB_RxQT")) cbB_VFOB_TxQT.Text = cB.Text;
                                if (cB.Name.Equals("cbB_VFOC_RxQT")) cbB_VFOC_TxQT.Text = cB.Text;
                            }
                        }
                        else
                        {
                            if (FormMain.curUiLCID == 0x0804)
                            {
                                MessageBox.Show("亚音频格式或数值错误!\r\n非标模拟亚音频范围:60.0-260.0", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else if (FormMain.curUiLCID == 0x0404)
                            {
                                MessageBox.Show("亞音頻格式或數值錯誤!\r\n非標模擬亞音頻範圍:60.0-260.0", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                MessageBox.Show("Subaudio format or value error!\r\nNon-standard analog subaudio range: 60.0-260.0", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                            cB.Text = cbB_VFO_RxTxQT_StrOld;
                        }
                    }
                    else
                    {
                        if (FormMain.curUiLCID == 0x0804)
                        {
                            MessageBox.Show("亚音频格式或数值错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (FormMain.curUiLCID == 0x0404)
                        {
                            MessageBox.Show("亞音頻格式或數值錯誤!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("Subaudio format or value error!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        cB.Text = cbB_VFO_RxTxQT_StrOld;
                    }
                }
            }
            else
            {
                // An emptied QT box gets back the text it had on Enter.
                cB.Text = cbB_VFO_RxTxQT_StrOld;
            }
            // Mono's ComboBox raises no TextChanged when its text is set back to the item it has
            // selected, so the text shown is written to the data here.
            cB.DataBindings["Text"].WriteValue();
        }

        private void tB_VFO_OffsetFreq_Enter(object sender, EventArgs e)
        {
            TextBox tB = (TextBox)sender;
            tB_VFO_OffsetFreq_StrOld = tB.Text;
        }
        private void tB_VFO_OffsetFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as the receive-frequency box: digits, '.', Backspace and Enter, with
            // Enter turned into Tab.
            if (('0' <= e.KeyChar && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == 0x08 || e.KeyChar == 0x0D)
            {
                if (e.KeyChar == 0x0D)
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
        /// Validates and normalises an offset box against minOffsetFreq and maxOffsetFreq. Unlike
        /// the receive-frequency handler, it does not touch any band selection.
        /// </summary>
        private void tB_VFO_OffsetFreq_Leave(object sender, EventArgs e)
        {
            TextBox tB = (TextBox)sender;
            string str = tB.Text;
            if (!string.IsNullOrEmpty(str))
            {
                // The bounds come from the static fields, so the check and the message text always
                // show the same range.
                FrequencyHelper.Enum_Freq_Status freqStatus = FrequencyHelper.CheckFreqFormat(str, minOffsetFreq, true, maxOffsetFreq, false);
                if (freqStatus == FrequencyHelper.Enum_Freq_Status.FREQ_OK)
                {
                    str = FrequencyHelper.AdjustFrequency(str, 500);
                    // Pads to three integer digits and four decimals: 5 becomes "005.0000" and 0.6
                    // becomes "000.6000". Wider values keep all their digits, so 1000 becomes
                    // "1000.0000".
                    str = Math.Round(Convert.ToDouble(str, CultureInfo.InvariantCulture), 4).ToString("000.0000", CultureInfo.InvariantCulture);
                    tB.Text = str;
                }
                else if (freqStatus == FrequencyHelper.Enum_Freq_Status.FREQ_OUT_RANGE)
                {
                    if (FormMain.curUiLCID == 0x0804)
                    {
                        MessageBox.Show(string.Format("频差数值错误!\r\n频差范围:{0}-{1}MHz", minOffsetFreq, maxOffsetFreq), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (FormMain.curUiLCID == 0x0404)
                    {
                        MessageBox.Show(string.Format("頻差數值錯誤!\r\n頻差範圍:{0}-{1}MHz", minOffsetFreq, maxOffsetFreq), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(string.Format("Offset frequency value error!\r\nOffset frequency range: {0}-{1}MHz", minOffsetFreq, maxOffsetFreq), "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // On any rejection the text saved by tB_VFO_OffsetFreq_Enter is put back, and
                    // the binding writes that value to the data too.
                    tB.Text = tB_VFO_OffsetFreq_StrOld;
                }
                else
                {
                    if (FormMain.curUiLCID == 0x0804)
                    {
                        MessageBox.Show("频差格式错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (FormMain.curUiLCID == 0x0404)
                    {
                        MessageBox.Show("頻差格式錯誤!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Offset frequency format error!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    tB.Text = tB_VFO_OffsetFreq_StrOld;
                }
            }
            else
            {
                tB.Text = tB_VFO_OffsetFreq_StrOld;
            }
        }

        /// <summary>
        /// A user's close is cancelled, so the instance, its bindings and bufData survive and the
        /// next Show reuses them; any other close reason closes it.
        /// </summary>
        private void FormFreqMode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other close reasons, such as the application exiting or Windows shutting down, are
            // not cancelled.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide(); // 隐藏窗口
                e.Cancel = true; // 不关闭窗口
            }
        }
    }
}
