namespace PublicTool.Forms
{
    partial class FCloudCreateEditII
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCloudCreateEditII));
            this.pl_content = new System.Windows.Forms.Panel();
            this.cbb_folders = new System.Windows.Forms.ComboBox();
            this.pl_newname = new CustomControls.VELRERIA.PanelEx();
            this.txt_newname = new System.Windows.Forms.TextBox();
            this.btnSetup = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pl_content.SuspendLayout();
            this.pl_newname.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_content
            // 
            this.pl_content.BackColor = System.Drawing.Color.White;
            this.pl_content.Controls.Add(this.cbb_folders);
            this.pl_content.Controls.Add(this.pl_newname);
            this.pl_content.Controls.Add(this.btnSetup);
            this.pl_content.Controls.Add(this.btnClose);
            resources.ApplyResources(this.pl_content, "pl_content");
            this.pl_content.Name = "pl_content";
            // 
            // cbb_folders
            // 
            this.cbb_folders.BackColor = System.Drawing.SystemColors.Control;
            this.cbb_folders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbb_folders, "cbb_folders");
            this.cbb_folders.FormattingEnabled = true;
            this.cbb_folders.Name = "cbb_folders";
            // 
            // pl_newname
            // 
            this.pl_newname.BorderColor = System.Drawing.Color.Silver;
            this.pl_newname.Controls.Add(this.txt_newname);
            resources.ApplyResources(this.pl_newname, "pl_newname");
            this.pl_newname.Name = "pl_newname";
            this.pl_newname.Radius = 20;
            this.pl_newname.RoundeStyle = CustomControls.VELRERIA.PanelEx.RoundStyle.All;
            // 
            // txt_newname
            // 
            this.txt_newname.BackColor = System.Drawing.Color.White;
            this.txt_newname.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_newname, "txt_newname");
            this.txt_newname.Name = "txt_newname";
            // 
            // btnSetup
            // 
            this.btnSetup.BackColor = System.Drawing.Color.FromArgb(0, 53, 145);
            this.btnSetup.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnSetup, "btnSetup");
            this.btnSetup.ForeColor = System.Drawing.Color.White;
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.UseVisualStyleBackColor = false;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(83, 93, 108);
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FCloudCreateEditII
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pl_content);
            this.Name = "FCloudCreateEditII";
            this.Load += new System.EventHandler(this.FCloudCreateEditII_Load);
            this.Controls.SetChildIndex(this.pl_content, 0);
            this.pl_content.ResumeLayout(false);
            this.pl_newname.ResumeLayout(false);
            this.pl_newname.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pl_content;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.ComboBox cbb_folders;
        private CustomControls.VELRERIA.PanelEx pl_newname;
        private System.Windows.Forms.TextBox txt_newname;
    }
}
