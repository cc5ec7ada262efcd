/*
 * Shows a read-only, localized change-history window made of one RichTextBox that is filled when
 * the form loads. VersionNoteAdd reads the static FormMain.curUiLCID and picks one of three
 * hard-coded text blocks: Simplified Chinese for 2052, Traditional Chinese for 1028, and English
 * for any other value. It rebuilds the box's whole text from an empty string. The Load handler
 * calls it, then resets the caret and keyboard focus. InitializeComponent must run first, in the
 * constructor, because it creates the text box, applies the resource layout and wires the Load
 * handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVERIX.View;

namespace DRAVERIX
{
    /// <summary>
    /// A fixed-size dialog with no minimize or maximize box. Its only content is the release-notes
    /// text box, and its visible text comes entirely from VersionNoteAdd.
    /// </summary>
    public class FormVersionNote : Form
    {
        /// <summary>
        /// Designer container for non-visual components. InitializeComponent never assigns it, so
        /// it stays null and Dispose skips the container step.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Created in InitializeComponent and set to ReadOnly there, so users can scroll and select
        /// the notes but not edit them. It is null until the constructor has run, so calling
        /// VersionNoteAdd earlier would throw.
        /// </summary>
        private RichTextBox rTB_VersionNote;

        /// <summary>
        /// Only builds the controls. The notes text is not filled here but in the Load handler, so
        /// a caller that wants the text before the form is shown must call VersionNoteAdd itself.
        /// </summary>
        public FormVersionNote()
        {
            // Must stay the first step: it creates rTB_VersionNote and subscribes
            // FormVersionNote_Load, and without it the form would be empty and the handler would
            // never run.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, when the form is first loaded. It fills the text, then moves the view to the
        /// start so the newest release, which is written first, is visible without scrolling.
        /// </summary>
        private void FormVersionNote_Load(object sender, EventArgs e)
        {
            // Fills the box for whichever UI language FormMain.curUiLCID holds at this moment. A
            // later language change is not reflected unless VersionNoteAdd is called again.
            VersionNoteAdd();
            // Puts the caret at character 0, the start of the newest version header. ScrollToCaret
            // on the next line scrolls relative to this position, so the two lines must stay in
            // this order.
            rTB_VersionNote.SelectionStart = 0;
            // Scrolls the box so the caret position is visible. With the caret at 0, the first
            // lines of the newest entry are on screen.
            rTB_VersionNote.ScrollToCaret();
            // SendWait sends a Tab keystroke to the currently active window and waits until it has
            // been processed, moving focus to the next control in the tab order.
            SendKeys.SendWait("{TAB}");
            // Shift+Tab undoes the previous Tab, so after the pair focus ends on the control it
            // started on. The two keystrokes should be kept or removed together.
            SendKeys.SendWait("+{TAB}");
            // Gives the form itself input focus after the keystrokes, so keyboard input goes to
            // this window.
            Focus();
        }

        /// <summary>
        /// 添加版本说明
        /// </summary>
        public void VersionNoteAdd()
        {
            // Clearing first makes every call replace the content instead of appending a second
            // copy. The branches below only append with +=, so removing this line would duplicate
            // the notes on each repeated call.
            rTB_VersionNote.Text = "";
            // Selects the language by the Windows locale identifier stored in FormMain.curUiLCID.
            // An exact match of 2052 gives Simplified Chinese, 1028 gives Traditional Chinese, and
            // any other value, including 0, falls to the English branch.
            if (FormMain.curUiLCID == 2052)
            {
                // Each release is written as one block: a header made of FormAbout.strSoftwareName
                // plus a "_v" version suffix, then numbered items, then one blank line. Every
                // appended string ends with "\r\n". Blocks run from newest to oldest, so a new
                // release belongs at the top of each branch.
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.4.2_20261201" + "\r\n";
                // Item lines start at "1." inside each block, and the numbering restarts for every
                // version. A block can have one, two or three items.
                rTB_VersionNote.Text += "1.修复软件崩溃问题;" + "\r\n";
                // The empty "\r\n" line separates this block from the next version header. Every
                // block in all three branches ends this way, including the last one, so the text
                // finishes with a blank line.
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.4.1_20261022" + "\r\n";
                rTB_VersionNote.Text += "1.优化数据通信过程中DTMF信息码的处理逻辑;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.4.0_20261019" + "\r\n";
                rTB_VersionNote.Text += "1.新增联系人列表信息功能;" + "\r\n";
                rTB_VersionNote.Text += "2.修复因系统区域设置导致的小数点解析(将小数点解析为千分符)问题;" + "\r\n";
                rTB_VersionNote.Text += "3.优化数据通信过程中DTMF信息码的处理逻辑;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.3.3_20260622" + "\r\n";
                rTB_VersionNote.Text += "1.新增可选功能界面的开机延时时间和VFO扫描范围功能;" + "\r\n";
                rTB_VersionNote.Text += "2.修复加载信道列表数据时偶现第一行信道数据丢失的问题;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.3.2_20260326" + "\r\n";
                rTB_VersionNote.Text += "1.优化窗体与控件的自动缩放逻辑,保持固定尺寸不改变;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.3.1_20260317" + "\r\n";
                rTB_VersionNote.Text += "1.优化APRS界面的数字选择器通过滚轮修改数值的处理逻辑;" + "\r\n";
                rTB_VersionNote.Text += "2.优化APRS界面的路由选择和APRS转发路由功能的选项卡;" + "\r\n";
                rTB_VersionNote.Text += "3.优化APRS界面的自定义路由1和自定义路由2功能输入内容的限制规则;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.3.0_20260209" + "\r\n";
                rTB_VersionNote.Text += "1.新增可选功能界面的收音机接收打断、呼吸灯、NOAA警报、收音机背光功能;" + "\r\n";
                rTB_VersionNote.Text += "2.新增APRS界面的APRS工作信道、APRS信道静音、APRS发送数据上报、信标弹窗时间功能;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.6_20260130" + "\r\n";
                rTB_VersionNote.Text += "1.优化APRS信息界面的时区设置功能选项卡;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.5_20251225" + "\r\n";
                rTB_VersionNote.Text += "1.修复在信道信息列表的单元格处于编辑模式时,新数据在读取后被覆盖的问题;" + "\r\n";
                rTB_VersionNote.Text += "2.优化信道信息列表界面的加载数据进度条的显示逻辑,支持独立配置;" + "\r\n";
                rTB_VersionNote.Text += "3.优化菜单栏或工具栏点击事件的处理逻辑;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.4_20251209" + "\r\n";
                rTB_VersionNote.Text += "1.修复将软件语言切换为繁体中文时未生效的问题;" + "\r\n";
                rTB_VersionNote.Text += "2.优化APRS界面的自定义路由1SSID和自定义路由2SSID相关配置选项;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.3_20251206" + "\r\n";
                rTB_VersionNote.Text += "1.新增繁体中文语言支持;" + "\r\n";
                rTB_VersionNote.Text += "2.修复导入开机图片工具因在数据擦除完成前就传输数据从而无法正确导入图像的问题;" + "\r\n";
                rTB_VersionNote.Text += "3.优化软件代码逻辑;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.2_20251203" + "\r\n";
                rTB_VersionNote.Text += "1.优化软件代码逻辑;" + "\r\n";
                // This item warns that files saved before this version cannot be opened. It
                // appears as item 2 of this version in all three branches.
                rTB_VersionNote.Text += "2.须知由于存储结构的变更,当前软件不支持打开此版本之前保存的文件;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.1_20251129" + "\r\n";
                // The channel counts in this note are consistent: 15 zones × 64 channels = 960
                // before, and 10 zones × 99 channels = 990 after. The Traditional Chinese and
                // English branches repeat the same figures.
                rTB_VersionNote.Text += "1.优化信道模式存储内容,从原来的960个信道(15个区域*每个区域64个信道)更改为990个信道(10个区域*每个区域99个信道);" + "\r\n";
                rTB_VersionNote.Text += "2.优化软件代码逻辑;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.0_20251114" + "\r\n";
                rTB_VersionNote.Text += "1.新增在信道信息界面支持区域名称编辑功能;" + "\r\n";
                rTB_VersionNote.Text += "2.新增在信道信息界面支持导出Chirp表格功能;" + "\r\n";
                rTB_VersionNote.Text += "3.优化软件代码逻辑;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.1.1_20251011" + "\r\n";
                rTB_VersionNote.Text += "1.优化信道信息界面中导入Chirp表格功能的处理逻辑;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.1.0_20251008" + "\r\n";
                rTB_VersionNote.Text += "1.新增在信道信息界面支持导入Chirp表格功能;" + "\r\n";
                rTB_VersionNote.Text += "2.修复重绑数据时,信道划分功能数据被异常篡改的问题;" + "\r\n";
                rTB_VersionNote.Text += "3.优化软件代码逻辑;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.6_20250923" + "\r\n";
                rTB_VersionNote.Text += "1.优化信道列表界面中扫描添加功能的默认数据值;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.5_20250916" + "\r\n";
                rTB_VersionNote.Text += "1.新增信道划分功能;" + "\r\n";
                rTB_VersionNote.Text += "2.新增调制功能界面的AM步进频率功能选项卡;" + "\r\n";
                rTB_VersionNote.Text += "3.优化数据读写操作期间的通信结果提示;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.4_20250908" + "\r\n";
                rTB_VersionNote.Text += "1.新增软件版本分支;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.3_20250908" + "\r\n";
                rTB_VersionNote.Text += "1.优化数据读写操作期间的通信结果提示;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.2_20250829" + "\r\n";
                rTB_VersionNote.Text += "1.优化频率模式界面的学习跳频功能存储内容为固定数据;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.1_20250828" + "\r\n";
                rTB_VersionNote.Text += "1.修复调制功能界面的信道名称不显示的问题;" + "\r\n";
                rTB_VersionNote.Text += "2.优化APRS信息功能界面的海拔数据存储方式;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.0_20250821" + "\r\n";
                rTB_VersionNote.Text += "1.初始版本;" + "\r\n";
                // Closing blank line of the oldest entry. After this the Simplified Chinese text
                // is complete and the method returns without entering the other branches.
                rTB_VersionNote.Text += "\r\n";
            }
            else if (FormMain.curUiLCID == 1028)
            {
                // Same versions in the same order as the 2052 branch, with item texts in
                // Traditional characters. Adding or removing a release means editing this branch
                // too, or the languages will list different histories.
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.4.2_20261201" + "\r\n";
                rTB_VersionNote.Text += "1.修復軟件崩潰問題;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.4.1_20261022" + "\r\n";
                rTB_VersionNote.Text += "1.優化數據通信過程中DTMF信息碼的處理邏輯;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.4.0_20261019" + "\r\n";
                rTB_VersionNote.Text += "1.新增聯系人列表信息功能;" + "\r\n";
                rTB_VersionNote.Text += "2.修復因系統區域設置導致的小數點解析(將小數點解析為千分符)問題;" + "\r\n";
                rTB_VersionNote.Text += "3.優化數據通信過程中DTMF信息碼的處理邏輯;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.3.3_20260622" + "\r\n";
                rTB_VersionNote.Text += "1.新增可選功能界面的開機延時時間和VFO掃描範圍功能;" + "\r\n";
                rTB_VersionNote.Text += "2.修復加載信道列表數據時偶現第一行信道數據丟失的問題;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.3.2_20260326" + "\r\n";
                rTB_VersionNote.Text += "1.優化窗體與控件的自動縮放邏輯,保持固定尺寸不改變;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.3.1_20260317" + "\r\n";
                rTB_VersionNote.Text += "1.優化APRS界面的數字選擇器通過滾輪修改數值的處理邏輯;" + "\r\n";
                rTB_VersionNote.Text += "2.優化APRS界面的路由選擇和APRS轉發路由功能的選項卡;" + "\r\n";
                rTB_VersionNote.Text += "3.優化APRS界面的自定義路由1和自定義路由2功能輸入內容的限製規則;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.3.0_20260209" + "\r\n";
                rTB_VersionNote.Text += "1.新增可選功能界面的收音機接收打斷、呼吸燈、NOAA警報、收音機背光功能;" + "\r\n";
                rTB_VersionNote.Text += "2.新增APRS界面的APRS工作信道、APRS信道靜音、APRS發送數據上報、信標彈窗時間功能;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.6_20260130" + "\r\n";
                rTB_VersionNote.Text += "1.優化APRS信息界面的時區設置功能選項卡;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.5_20251225" + "\r\n";
                rTB_VersionNote.Text += "1.修復在信道信息列表的單元格處於編輯模式時,新數據在讀取後被覆蓋的問題;" + "\r\n";
                rTB_VersionNote.Text += "2.優化信道信息列表界面的加載數據進度條的顯示邏輯,支持獨立配置;" + "\r\n";
                rTB_VersionNote.Text += "3.優化菜單欄或工具欄點擊事件的處理邏輯;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.4_20251209" + "\r\n";
                rTB_VersionNote.Text += "1.修復將軟件語言切換為繁體中文時未生效的問題;" + "\r\n";
                rTB_VersionNote.Text += "2.優化APRS界面的自定義路由1SSID和自定義路由2SSID相關配置選項;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.3_20251206" + "\r\n";
                rTB_VersionNote.Text += "1.新增繁體中文語言支持;" + "\r\n";
                rTB_VersionNote.Text += "2.修復導入開機圖片工具因在數據擦除完成前就傳輸數據從而無法正確導入圖像的問題;" + "\r\n";
                rTB_VersionNote.Text += "3.優化軟件代碼邏輯;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.2_20251203" + "\r\n";
                rTB_VersionNote.Text += "1.優化軟件代碼邏輯;" + "\r\n";
                rTB_VersionNote.Text += "2.須知由於存儲結構的變更,當前軟件不支持打開此版本之前保存的文件;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.1_20251129" + "\r\n";
                rTB_VersionNote.Text += "1.優化信道模式存儲內容,從原來的960個信道(15個區域*每個區域64個信道)更改為990個信道(10個區域*每個區域99個信道);" + "\r\n";
                rTB_VersionNote.Text += "2.優化軟件代碼邏輯;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.0_20251114" + "\r\n";
                rTB_VersionNote.Text += "1.新增在信道信息界面支持區域名稱編輯功能;" + "\r\n";
                rTB_VersionNote.Text += "2.新增在信道信息界面支持導出Chirp表格功能;" + "\r\n";
                rTB_VersionNote.Text += "3.優化軟件代碼邏輯;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.1.1_20251011" + "\r\n";
                rTB_VersionNote.Text += "1.優化信道信息界面中導入Chirp表格功能的處理邏輯;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.1.0_20251008" + "\r\n";
                rTB_VersionNote.Text += "1.新增在信道信息界面支持導入Chirp表格功能;" + "\r\n";
                rTB_VersionNote.Text += "2.修復重綁數據時,信道劃分功能數據被異常篡改的問題;" + "\r\n";
                rTB_VersionNote.Text += "3.優化軟件代碼邏輯;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.6_20250923" + "\r\n";
                rTB_VersionNote.Text += "1.優化信道列表界面中掃描添加功能的默認數據值;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.5_20250916" + "\r\n";
                rTB_VersionNote.Text += "1.新增信道劃分功能;" + "\r\n";
                rTB_VersionNote.Text += "2.新增調製功能界面的AM步進頻率功能選項卡;" + "\r\n";
                rTB_VersionNote.Text += "3.優化數據讀寫操作期間的通信結果提示;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.4_20250908" + "\r\n";
                rTB_VersionNote.Text += "1.新增軟件版本分支;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.3_20250908" + "\r\n";
                rTB_VersionNote.Text += "1.優化數據讀寫操作期間的通信結果提示;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.2_20250829" + "\r\n";
                rTB_VersionNote.Text += "1.優化頻率模式界面的學習跳頻功能存儲內容為固定數據;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.1_20250828" + "\r\n";
                rTB_VersionNote.Text += "1.修復調製功能界面的信道名稱不顯示的問題;" + "\r\n";
                rTB_VersionNote.Text += "2.優化APRS信息功能界面的海拔數據存儲方式;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.0_20250821" + "\r\n";
                rTB_VersionNote.Text += "1.初始版本;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
            }
            else
            {
                // Headers here use the same FormAbout.strSoftwareName prefix and version suffixes
                // as the other branches, so only the item texts differ between languages.
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.4.2_20261201" + "\r\n";
                rTB_VersionNote.Text += "1.Fix software crash issues;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.4.1_20261022" + "\r\n";
                rTB_VersionNote.Text += "1.Optimize the processing logic of DTMF information codes in data communication process;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.4.0_20261019" + "\r\n";
                rTB_VersionNote.Text += "1.Add contact list information function;" + "\r\n";
                rTB_VersionNote.Text += "2.Fix the issue of decimal point parsing (parsing decimal point as thousandths) due to system locale settings;" + "\r\n";
                rTB_VersionNote.Text += "3.Optimize the processing logic of DTMF information codes in data communication process;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.3.3_20260622" + "\r\n";
                rTB_VersionNote.Text += "1.Add optional interface features for power on delay time and VFO scan range functionality;" + "\r\n";
                rTB_VersionNote.Text += "2.Fixed an issue where the first row of channel data was occasionally missing when loading the channel list;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.3.2_20260326" + "\r\n";
                rTB_VersionNote.Text += "1.Optimize the automatic scaling logic of forms and controls, and maintain fixed dimensions without changing them;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.3.1_20260317" + "\r\n";
                rTB_VersionNote.Text += "1.Optimizing the processing logic for modifying values via the scroll wheel in the APRS interface's digital selector;" + "\r\n";
                rTB_VersionNote.Text += "2.Optimize the routing selection of the APRS interface and the tabs for the APRS forwarding routing function;" + "\r\n";
                rTB_VersionNote.Text += "3.Optimize the restriction rules for input content of custom route 1 and custom route 2 functions in the APRS interface;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.3.0_20260209" + "\r\n";
                rTB_VersionNote.Text += "1.Add optional interface features for radio rx interruption, breathing light, noaa alarm, and radio backlight functionality;" + "\r\n";
                rTB_VersionNote.Text += "2.Add aprs interface features for aprs working channel, aprs channel mute, aprs tx data reporting, and beacon pop up time functionality;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.6_20260130" + "\r\n";
                rTB_VersionNote.Text += "1.Optimize the time zone setting function tab in the APRS information interface;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.5_20251225" + "\r\n";
                rTB_VersionNote.Text += "1.Fix the issue where new data was overwritten after being read when a cell in the channel information list was in edit mode;" + "\r\n";
                rTB_VersionNote.Text += "2.Optimize the display logic of the loading progress bar for the channel information list interface, supporting independent configuration;" + "\r\n";
                rTB_VersionNote.Text += "3.Optimize the handling logic for menu bar or toolbar click events;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.4_20251209" + "\r\n";
                rTB_VersionNote.Text += "1.Fix an issue where switching the software language to Traditional Chinese did not take effect;" + "\r\n";
                rTB_VersionNote.Text += "2.Optimize the APRS interface's custom route 1 SSID and custom route 2 SSID related configuration options;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.3_20251206" + "\r\n";
                rTB_VersionNote.Text += "1.Add Traditional Chinese language support;" + "\r\n";
                rTB_VersionNote.Text += "2.Fix the issue where the image import tool at startup failed to import images properly because it transferred data before the erasure was completed;" + "\r\n";
                rTB_VersionNote.Text += "3.Optimize software code logic;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.2_20251203" + "\r\n";
                rTB_VersionNote.Text += "1.Optimize software code logic;" + "\r\n";
                rTB_VersionNote.Text += "2.Please note that due to changes in the storage structure, the current software does not support opening files saved before this version;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.1_20251129" + "\r\n";
                // English form of the channel-layout note, with the same 960 and 990 channel
                // figures as the Chinese versions.
                rTB_VersionNote.Text += "1.Optimized channel mode storage content, changing from the original 960 channels (15 zones * 64 channels per zone) to 990 channels (10 zones * 99 channels per zone);" + "\r\n";
                rTB_VersionNote.Text += "2.Optimize software code logic;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.2.0_20251114" + "\r\n";
                rTB_VersionNote.Text += "1.Add support for editing zone names in the channel information screen;" + "\r\n";
                rTB_VersionNote.Text += "2.Add support for export Chirp csv in the channel information screen;" + "\r\n";
                rTB_VersionNote.Text += "3.Optimize software code logic;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.1.1_20251011" + "\r\n";
                rTB_VersionNote.Text += "1.Optimize the processing logic for importing Chirp csv in the channel Information screen;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.1.0_20251008" + "\r\n";
                rTB_VersionNote.Text += "1.Add support for import Chirp csv in the channel information screen;" + "\r\n";
                rTB_VersionNote.Text += "2.Fix an issue where channel partitioning function data was abnormally tampered with during data re-binding;" + "\r\n";
                rTB_VersionNote.Text += "3.Optimize software code logic;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.6_20250923" + "\r\n";
                rTB_VersionNote.Text += "1.Optimize the default data values for the scan and add function in the channel list screen;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.5_20250916" + "\r\n";
                rTB_VersionNote.Text += "1.Add channel division function;" + "\r\n";
                rTB_VersionNote.Text += "2.Add AM Step Frequency function tab to the modulation function screen;" + "\r\n";
                rTB_VersionNote.Text += "3.Optimize communication result prompts during data read and write operations;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.4_20250908" + "\r\n";
                rTB_VersionNote.Text += "1.Add software version branch;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.3_20250908" + "\r\n";
                rTB_VersionNote.Text += "1.Optimize communication result prompts during data read and write operations;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.2_20250829" + "\r\n";
                rTB_VersionNote.Text += "1.Optimize the frequency mode screen's learn FHSS function storage content as fixed data;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.1_20250828" + "\r\n";
                rTB_VersionNote.Text += "1.Fix the issue that the channel name in the screen of modulation function is not displayed;" + "\r\n";
                rTB_VersionNote.Text += "2.Optimize the storage of elevation data in the APRS information function screen;" + "\r\n";
                rTB_VersionNote.Text += "\r\n";
                rTB_VersionNote.Text += FormAbout.strSoftwareName + "_v1.0.0_20250821" + "\r\n";
                rTB_VersionNote.Text += "1.Initial version;" + "\r\n";
                // Last append of the method. Like the other branches, the English text ends with
                // an empty line after the oldest entry.
                rTB_VersionNote.Text += "\r\n";
            }
        }

        /// <summary>
        /// Standard form cleanup. components is null here, so only base.Dispose does work, and it
        /// also disposes the controls in Controls, including rTB_VersionNote.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check protects against the container never having been created, which is
            // the case in this class. The disposing flag limits the work to explicit Dispose calls
            // rather than finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, whatever disposing is, so the base Form releases its window handle
            // and child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the UI. A ComponentResourceManager applies the .resx values for rTB_VersionNote
        /// and the form, such as size, position and title, for the current UI culture. The text box
        /// is made ReadOnly, and AutoScaleMode.None keeps the window at its stored pixel size on
        /// any DPI setting. FixedSingle with both boxes off blocks resizing, and the Load event is
        /// bound to FormVersionNote_Load. SuspendLayout and ResumeLayout(false) group these changes
        /// into one layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVersionNote));
            rTB_VersionNote = new RichTextBox();
            SuspendLayout();
            // 
            // rTB_VersionNote
            // 
            resources.ApplyResources(rTB_VersionNote, "rTB_VersionNote");
            rTB_VersionNote.Name = "rTB_VersionNote";
            rTB_VersionNote.ReadOnly = true;
            // 
            // FormVersionNote
            // 
            AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            Controls.Add(rTB_VersionNote);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormVersionNote";
            Load += new EventHandler(FormVersionNote_Load);
            ResumeLayout(false);
        }
    }
}
