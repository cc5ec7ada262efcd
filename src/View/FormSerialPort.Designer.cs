namespace DRAVERIX.View
{
    partial class FormSerialPort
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSerialPort));
            this.btn_Sure = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.cbB_PortList = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // btn_Sure
            // 
            resources.ApplyResources(this.btn_Sure, "btn_Sure");
            this.btn_Sure.Name = "btn_Sure";
            this.btn_Sure.UseVisualStyleBackColor = true;
            this.btn_Sure.Click += new System.EventHandler(this.btn_Sure_Click);
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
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
            // FormSerialPort
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cbB_PortList);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Sure);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSerialPort";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSerialPort_FormClosing);
            this.Load += new System.EventHandler(this.FormSerialPort_Load);
            this.ResumeLayout(false);

        }

        #endregion


        private System.Windows.Forms.Button btn_Sure;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.ComboBox cbB_PortList;
    }
}
