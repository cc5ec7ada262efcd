namespace DRAVERIX.View
{
    partial class FormImportPic
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportPic));
            this.btn_OpenPic = new System.Windows.Forms.Button();
            this.cbB_PortList = new System.Windows.Forms.ComboBox();
            this.label_PortList = new System.Windows.Forms.Label();
            this.label_PicSize = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btn_ImportPic = new System.Windows.Forms.Button();
            this.panel = new System.Windows.Forms.Panel();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_OpenPic
            // 
            resources.ApplyResources(this.btn_OpenPic, "btn_OpenPic");
            this.btn_OpenPic.Name = "btn_OpenPic";
            this.btn_OpenPic.UseVisualStyleBackColor = true;
            this.btn_OpenPic.Click += new System.EventHandler(this.btn_OpenPic_Click);
            // 
            // cbB_PortList
            // 
            this.cbB_PortList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PortList.FormattingEnabled = true;
            resources.ApplyResources(this.cbB_PortList, "cbB_PortList");
            this.cbB_PortList.Name = "cbB_PortList";
            this.cbB_PortList.SelectedIndexChanged += new System.EventHandler(this.cbB_PortList_SelectedIndexChanged);
            this.cbB_PortList.Click += new System.EventHandler(this.cbB_PortList_Click);
            // 
            // label_PortList
            // 
            resources.ApplyResources(this.label_PortList, "label_PortList");
            this.label_PortList.Name = "label_PortList";
            // 
            // label_PicSize
            // 
            this.label_PicSize.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.label_PicSize, "label_PicSize");
            this.label_PicSize.Name = "label_PicSize";
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            // 
            // btn_ImportPic
            // 
            resources.ApplyResources(this.btn_ImportPic, "btn_ImportPic");
            this.btn_ImportPic.Name = "btn_ImportPic";
            this.btn_ImportPic.UseVisualStyleBackColor = true;
            this.btn_ImportPic.Click += new System.EventHandler(this.btn_ImportPic_Click);
            // 
            // panel
            // 
            this.panel.Controls.Add(this.btn_OpenPic);
            this.panel.Controls.Add(this.btn_ImportPic);
            resources.ApplyResources(this.panel, "panel");
            this.panel.Name = "panel";
            // 
            // pictureBox
            // 
            this.pictureBox.BackColor = System.Drawing.Color.White;
            this.pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pictureBox, "pictureBox");
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.TabStop = false;
            // 
            // FormImportPic
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.cbB_PortList);
            this.Controls.Add(this.label_PortList);
            this.Controls.Add(this.label_PicSize);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormImportPic";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImportPic_FormClosing);
            this.Load += new System.EventHandler(this.FormImportPicture_Load);
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Button btn_OpenPic;
        private System.Windows.Forms.ComboBox cbB_PortList;
        private System.Windows.Forms.Label label_PortList;
        private System.Windows.Forms.Label label_PicSize;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button btn_ImportPic;
        private System.Windows.Forms.Panel panel;
    }
}
