/*
 * Shows a contact table in an editable grid and writes the user's edits back into the ContactData
 * the form was given. The constructor creates one locked row per ContactList entry. Load calls
 * LoadData, which starts a one-shot 100 ms timer; its tick fills the cells, unlocks the rows and
 * focuses the grid. During editing, a KeyPress handler on the editing control filters keys by
 * column, and CellEndEdit cleans the finished value and stores it into the matching ContactList
 * element. The isUpdatingDgv flag stops CellEndEdit from writing back while the tick refreshes the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace DRAVERIX.View
{
    public class FormContact : Form
    {
        /// <summary>
        /// Both source and target of the grid: the tick reads every ContactList entry, CellEndEdit
        /// writes cleaned values into the entry at the edited row index, and LoadData replaces it.
        /// </summary>
        private ContactData bufData;
        /// <summary>
        /// Holds the timer from the latest UpdateDataGridView call; the tick handler stops and
        /// disposes whichever timer raised it, so each call fills the grid exactly once.
        /// </summary>
        private System.Windows.Forms.Timer timer_UpdateDataGridView;
        public DevComponents.DotNetBar.Controls.DataGridViewX dGV;
        private DataGridViewTextBoxColumn Col_UserId;
        private DataGridViewTextBoxColumn Col_CallSign;
        private DataGridViewTextBoxColumn Col_SsidCode;
        private DataGridViewTextBoxColumn Col_UserName;
        /// <summary>
        /// True from the start of UpdateDataGridView until the tick finishes filling; CellEndEdit
        /// returns at once while it is set.
        /// </summary>
        private bool isUpdatingDgv = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="contactData">联系人数据</param>
        public FormContact(ContactData contactData)
        {
            // Rows are only ever created here and users cannot add or delete them, so the row
            // count stays equal to this first ContactList length; later LoadData calls need a
            // ContactList no longer than that, because the tick writes dGV.Rows[i] by position.
            InitializeComponent();

            bufData = contactData;
            for (int i = 0; i < bufData.ContactList.Length; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dGV);
                dGV.Rows.Add(row);
                // Rows stay locked until the tick fills and unlocks them; only the number column
                // is set now, 1-based, so row 0 shows "1".
                dGV.Rows[i].ReadOnly = true;
                dGV.Rows[i].Cells[0].Value = Convert.ToString(i + 1);
            }
        }

        #region FormContact窗体

        /// <summary>
        /// Filling is deferred through the timer, so the cells are populated on the first tick
        /// after Load rather than inside it.
        /// </summary>
        private void FormContact_Load(object sender, EventArgs e)
        {
            LoadData(bufData);

            // 第一次显示表格时,找回光标定位到第一个数据的第一列
            SendKeys.SendWait("{TAB}");
            SendKeys.SendWait("+{TAB}");
            this.Focus();
        }

        /// <summary>
        /// Runs on every show of the reused instance. Setting Rows[0] requires at least one contact
        /// row.
        /// </summary>
        private void FormContact_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // A null sender casts to a null DataGridView, which is not dGV, so CellClick takes
                // its else branch and clears the selection and current cell before the first cell
                // is made current again.
                dGV_CellClick(null, null);
                dGV.CurrentCell = dGV.Rows[0].Cells[0];
            }
        }

        #endregion

        #region Contact列表

        /// <summary>
        /// 加载联系人表
        /// </summary>
        /// <param name="contactData">数据</param>
        public void LoadData(ContactData contactData)
        {
            bufData = contactData;
            UpdateDataGridView();
        }

        /// <summary>
        /// 显示联系人表
        /// </summary>
        private void UpdateDataGridView()
        {
            // Set right away so that an edit ending before the tick fires is not written back into
            // bufData.
            isUpdatingDgv = true;
            timer_UpdateDataGridView = new System.Windows.Forms.Timer();
            // 1000 / 10 gives a 100 ms delay.
            timer_UpdateDataGridView.Interval = (1000 / 10);
            timer_UpdateDataGridView.Tick += new EventHandler(Timer_Tick);
            timer_UpdateDataGridView.Start();
        }
        private void Timer_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer timer = (System.Windows.Forms.Timer)sender;
            timer.Stop();
            timer.Dispose();

            // Still set when EndEdit runs below, so the CellEndEdit it raises returns without
            // saving; an edit in progress is discarded and then overwritten by the stored value.
            isUpdatingDgv = true;

            // 结束表格的编辑状态
            dGV.EndEdit();

            // 更新联系人表
            string resetTitle = this.Text;
            for (int i = 0; i < bufData.ContactList.Length; i++)
            {
                // The title shows progress, e.g. "Contacts   Loading... 3/20", and is restored
                // from the saved text once the loop ends.
                this.Text = string.Format("{0}   Loading... {1}/{2}", resetTitle, i + 1, bufData.ContactList.Length);

                dGV.Rows[i].Cells[0].Value = Convert.ToString(i + 1);
                dGV.Rows[i].Cells[1].Value = bufData.ContactList[i].CallSign;
                dGV.Rows[i].Cells[2].Value = bufData.ContactList[i].SsidCode;
                dGV.Rows[i].Cells[3].Value = bufData.ContactList[i].UserName;

                // Unlocking the row also unlocks its cells, so the number cell is locked again on
                // its own.
                dGV.Rows[i].ReadOnly = false;
                dGV.Rows[i].Cells[0].ReadOnly = true;
            }
            this.Text = resetTitle;

            dGV.CurrentCell = dGV.Rows[0].Cells[0];
            dGV.Focus();

            // Set Flag
            isUpdatingDgv = false;
        }

        #endregion

        #region dataGridView

        /// <summary>
        /// 当Grid单元格被单击时
        /// </summary>
        private void dGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Also reached with a null sender from VisibleChanged, in which case the cast yields
            // null.
            DataGridView masterDgv = (DataGridView)sender;
            if (masterDgv == dGV)
            {
                if (dGV.CurrentCell == null) return;

                int index_Row = dGV.CurrentCell.RowIndex;
                int index_Col = dGV.CurrentCell.ColumnIndex;

                switch (index_Col)
                {
                    // Clicking in the number column selects the whole row; clicks in other columns
                    // change nothing here.
                    case 0:
                        dGV.Rows[index_Row].Selected = true;
                        break;
                }
            }
            else
            {
                dGV.ClearSelection();
                dGV.CurrentCell = null;
            }
        }

        /// <summary>
        /// 当编辑dataGridView控件弹出时,为该控件添加KeyPress事件
        /// </summary>
        private void dGV_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView masterDgv = (DataGridView)sender;
            if ((masterDgv == dGV) && (dGV.CurrentCell != null))
            {
                // Editing controls can be reused from one cell to the next, so removing the
                // handler before adding it keeps one subscription per control and each key is
                // filtered once.
                e.Control.KeyPress -= new KeyPressEventHandler(dGV_KeyPress);  // Avoid 2 event
                e.Control.KeyPress += new KeyPressEventHandler(dGV_KeyPress);
            }
        }


        /// <summary>
        /// 当DataGridView中按下键且该按键按下后字符还没有被添加时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dGV_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The sender here is the editing control, not the grid, so the column comes from the
            // grid's current cell.
            int index_Row = dGV.CurrentCell.RowIndex;
            int index_Col = dGV.CurrentCell.ColumnIndex;

            switch (index_Col)
            {
                case 1:
                    // Uppercasing before the range check lets a typed 'b' pass as 'B'; Enter sends
                    // Tab, moving focus on to the next cell.
                    e.KeyChar = char.ToUpper(e.KeyChar);  // 强制将呼号的小写字母转换为大写
                    if ('0' <= e.KeyChar && e.KeyChar <= '9' || 'A' <= e.KeyChar && e.KeyChar <= 'Z' || e.KeyChar == (char)Keys.Back || e.KeyChar == (char)Keys.Enter)
                    {
                        // 允许控制键,允许0~9数字,允许A~Z大写字母
                        if (e.KeyChar == (char)Keys.Enter)
                        {
                            SendKeys.SendWait("{TAB}");
                        }
                    }
                    else
                    {
                        // 其它按键,屏蔽掉.
                        e.Handled = true;
                    }
                    break;

                case 2:
                    // Only digits, Backspace and Enter pass; with MaxInputLength 2 the most that
                    // can be typed is "99", which CellEndEdit clamps to 15.
                    if ('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == (char)Keys.Back || e.KeyChar == (char)Keys.Enter)
                    {
                        // 允许控制键,允许0~9数字
                        if (e.KeyChar == (char)Keys.Enter)
                        {
                            SendKeys.SendWait("{TAB}");
                        }
                    }
                    else
                    {
                        // 其它按键,屏蔽掉.
                        e.Handled = true;
                    }
                    break;

                case 3:
                    // The name column accepts any character; its width limit is enforced in
                    // CellEndEdit, not here.
                    if (e.KeyChar == (char)Keys.Enter)
                    {
                        SendKeys.SendWait("{TAB}");
                    }
                    break;
                default:
                    break;
            }
        }

        private void dGV_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Skips the write-back raised by EndEdit or by cell filling during the tick.
            if (isUpdatingDgv) return;

            DataGridView masterDgv = (DataGridView)sender;
            if ((masterDgv == dGV) && (dGV.CurrentCell != null))
            {
                // Row index doubles as the ContactList index because rows were created one per
                // entry in the same order.
                int index_Row = dGV.CurrentCell.RowIndex;
                int index_Col = dGV.CurrentCell.ColumnIndex;

                // A locked cell outside the number column is cleared and nothing is written to
                // ContactList.
                if ((dGV.CurrentCell.ReadOnly) && (index_Col != 0))
                {
                    dGV.CurrentCell.Value = "";
                }
                else
                {
                    switch (index_Col)
                    {
                        case 1:
                            string bufValue = Convert.ToString(dGV.CurrentCell.Value);
                            // Convert.ToString turns a null cell value into an empty string, so
                            // clearing the call sign stores "".
                            if (string.IsNullOrEmpty(bufValue))
                            {
                                dGV.CurrentCell.Value = bufValue;
                                bufData.ContactList[index_Row].CallSign = Convert.ToString(dGV.CurrentCell.Value);
                            }
                            else
                            {
                                // Strips anything but digits and uppercase letters, e.g. "AB-12"
                                // becomes "AB12".
                                bufValue = Regex.Replace(bufValue, "[^0-9A-Z]", "");
                                dGV.CurrentCell.Value = bufValue;
                                bufData.ContactList[index_Row].CallSign = Convert.ToString(dGV.CurrentCell.Value);
                            }
                            break;

                        case 2:
                            string bufValue2 = Convert.ToString(dGV.CurrentCell.Value);
                            if (string.IsNullOrEmpty(bufValue2))
                            {
                                dGV.CurrentCell.Value = bufValue2;
                                bufData.ContactList[index_Row].SsidCode = Convert.ToString(dGV.CurrentCell.Value);
                            }
                            else
                            {
                                try
                                {
                                    // If stripping leaves nothing, TryParse fails and the cell
                                    // reverts to the stored SsidCode instead of saving.
                                    bufValue2 = Regex.Replace(bufValue2, "[^0-9]", "");
                                    int tmpValue2;
                                    if (int.TryParse(bufValue2, out tmpValue2))
                                    {
                                        // Clamps to 0..15, e.g. 42 becomes 15 and "07" is saved as
                                        // "7".
                                        tmpValue2 = Math.Max(0, Math.Min(tmpValue2, 15));
                                        bufValue2 = tmpValue2.ToString();
                                        dGV.CurrentCell.Value = bufValue2;
                                        bufData.ContactList[index_Row].SsidCode = Convert.ToString(dGV.CurrentCell.Value);
                                    }
                                    else
                                    {
                                        dGV.CurrentCell.Value = bufData.ContactList[index_Row].SsidCode;
                                    }
                                }
                                catch (Exception)
                                {
                                    dGV.CurrentCell.Value = bufData.ContactList[index_Row].SsidCode;
                                }

                            }
                            break;

                        case 3:
                            string bufValue3 = Convert.ToString(dGV.CurrentCell.Value);
                            if (string.IsNullOrEmpty(bufValue3))
                            {
                                dGV.CurrentCell.Value = bufValue3;
                                bufData.ContactList[index_Row].UserName = Convert.ToString(dGV.CurrentCell.Value);
                            }
                            else
                            {
                                // width counts width units, charCount counts characters read so far.
                                // Characters in U+4E00..U+9FFF count 2, all others count 1.
                                int width = 0, charCount = 0;
                                // Traced: "ABCDEFGHIJ张" is 10 + 2 = 12 and is kept; in
                                // "ABCDEFGHIJK张" the last character brings width to 13 at
                                // charCount 12, leaving "ABCDEFGHIJK". Seven CJK characters reach
                                // 14 at the seventh, keeping six.
                                foreach (char bufChar in bufValue3)
                                {
                                    if (0x4e00 <= bufChar && bufChar <= 0x9FFF)
                                    {
                                        width = width + 2;
                                    }
                                    else
                                    {
                                        width = width + 1;
                                    }
                                    charCount++;

                                    // The warning language follows FormMain.curUiLCID: 0x0804 is
                                    // Simplified Chinese (PRC), 0x0404 is Traditional Chinese
                                    // (Taiwan), anything else gets English.
                                    if (width > 12)
                                    {
                                        //提示名称长度错误
                                        if (FormMain.curUiLCID == 0x0804)
                                        {
                                            MessageBox.Show("名称长度错误!已自动优化.\r\n名称长度限制:12个字符数以内.\r\n1个汉字等于2个字符,1个非汉字等于1个字符.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                        else if (FormMain.curUiLCID == 0x0404)
                                        {
                                            MessageBox.Show("名稱長度錯誤!已自動優化.\r\n名稱長度限製:12個字符數以內.\r\n1個漢字等於2個字符,1個非漢字等於1個字符.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                        else
                                        {
                                            MessageBox.Show("Name length error! Automatically optimized.\r\nName length limit: within 12 digits.\r\n1 Chinese character is equal to 2 characters,\r\n1 non-Chinese character is equal to 1 character.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                        // Drops the character that crossed the limit and
                                        // everything after it; the loop stops at the first
                                        // overflow.
                                        bufValue3 = bufValue3.Substring(0, charCount - 1);
                                        break;
                                    }
                                }
                                // Written to both the cell and ContactList even when nothing was
                                // trimmed.
                                dGV.CurrentCell.Value = bufValue3;
                                bufData.ContactList[index_Row].UserName = Convert.ToString(dGV.CurrentCell.Value);
                            }
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// 窗体关闭时
        /// </summary>
        private void FormContact_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user's close only hides the form so the same instance and its grid are reused.
            // VisibleChanged resets the current cell on the next show.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Other close reasons, such as an owner closing or application shutdown, are not
                // cancelled and close the form normally.
                this.Hide();
                e.Cancel = true;
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column order here, number, call sign, SSID, name, fixes the indexes 0 to 3 used by every
        /// handler. EditOnEnter starts editing as soon as a cell becomes current, which raises
        /// EditingControlShowing and attaches the key filter. MaxInputLength caps typed input at 6,
        /// 2 and 12 characters. The wiring at the end connects the grid's click, end-edit and
        /// editing-control events and the form's load, visibility and closing events to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormContact));
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.dGV = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Col_UserId = new DataGridViewTextBoxColumn();
            this.Col_CallSign = new DataGridViewTextBoxColumn();
            this.Col_SsidCode = new DataGridViewTextBoxColumn();
            this.Col_UserName = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dGV)).BeginInit();
            this.SuspendLayout();
            // 
            // dGV
            // 
            this.dGV.AllowUserToAddRows = false;
            this.dGV.AllowUserToDeleteRows = false;
            this.dGV.AllowUserToResizeRows = false;
            alternatingRowsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            alternatingRowsStyle.BackColor = SystemColors.InactiveBorder;
            this.dGV.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dGV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = SystemColors.GradientInactiveCaption;
            columnHeadersStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.WindowText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dGV.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            resources.ApplyResources(this.dGV, "dGV");
            this.dGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dGV.Columns.AddRange(new DataGridViewColumn[] {
            this.Col_UserId,
            this.Col_CallSign,
            this.Col_SsidCode,
            this.Col_UserName});
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = SystemColors.WindowText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dGV.DefaultCellStyle = defaultCellStyle;
            this.dGV.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dGV.EnableHeadersVisualStyles = false;
            this.dGV.GridColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dGV.MultiSelect = false;
            this.dGV.Name = "dGV";
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.WindowText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dGV.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.dGV.RowHeadersVisible = false;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dGV.RowsDefaultCellStyle = rowsStyle;
            this.dGV.RowTemplate.Height = 27;
            this.dGV.CellClick += new DataGridViewCellEventHandler(this.dGV_CellClick);
            this.dGV.CellEndEdit += new DataGridViewCellEventHandler(this.dGV_CellEndEdit);
            this.dGV.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dGV_EditingControlShowing);
            // 
            // Col_UserId
            // 
            this.Col_UserId.FillWeight = 15F;
            resources.ApplyResources(this.Col_UserId, "Col_UserId");
            this.Col_UserId.Name = "Col_UserId";
            this.Col_UserId.ReadOnly = true;
            this.Col_UserId.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_CallSign
            // 
            this.Col_CallSign.FillWeight = 25F;
            resources.ApplyResources(this.Col_CallSign, "Col_CallSign");
            this.Col_CallSign.MaxInputLength = 6;
            this.Col_CallSign.Name = "Col_CallSign";
            this.Col_CallSign.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_SsidCode
            // 
            this.Col_SsidCode.FillWeight = 20F;
            resources.ApplyResources(this.Col_SsidCode, "Col_SsidCode");
            this.Col_SsidCode.MaxInputLength = 2;
            this.Col_SsidCode.Name = "Col_SsidCode";
            this.Col_SsidCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_UserName
            // 
            this.Col_UserName.FillWeight = 40F;
            resources.ApplyResources(this.Col_UserName, "Col_UserName");
            this.Col_UserName.MaxInputLength = 12;
            this.Col_UserName.Name = "Col_UserName";
            this.Col_UserName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // FormContact
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.dGV);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormContact";
            this.FormClosing += new FormClosingEventHandler(this.FormContact_FormClosing);
            this.Load += new EventHandler(this.FormContact_Load);
            this.VisibleChanged += new EventHandler(this.FormContact_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dGV)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
