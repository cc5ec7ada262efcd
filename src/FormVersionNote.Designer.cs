namespace DRAVERIX
{
    partial class FormVersionNote
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVersionNote));
            this.rTB_VersionNote = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rTB_VersionNote
            // 
            resources.ApplyResources(this.rTB_VersionNote, "rTB_VersionNote");
            this.rTB_VersionNote.Name = "rTB_VersionNote";
            this.rTB_VersionNote.ReadOnly = true;
            // 
            // FormVersionNote
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.rTB_VersionNote);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVersionNote";
            this.Load += new System.EventHandler(this.FormVersionNote_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RichTextBox rTB_VersionNote;
    }
}
