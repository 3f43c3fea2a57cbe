namespace PublicTool.Forms
{
    partial class frmMenbro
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenbro));
            this.lblUserName = new System.Windows.Forms.Label();
            this.BtnLogOut = new System.Windows.Forms.Button();
            this.BtnHelperCenter = new System.Windows.Forms.Button();
            this.BtnPersonCenter = new System.Windows.Forms.Button();
            this.BtnLogIn = new System.Windows.Forms.Button();
            this.LanguageList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ruToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.koToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.FeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.plImage = new System.Windows.Forms.Panel();
            this.plMember = new System.Windows.Forms.Panel();
            this.plOpenMember = new System.Windows.Forms.Panel();
            this.BtnOpenMember = new System.Windows.Forms.Button();
            this.plMemberTime = new System.Windows.Forms.Panel();
            this.BtnRenew = new System.Windows.Forms.Button();
            this.lblMemberInfo = new System.Windows.Forms.Label();
            this.plButton = new System.Windows.Forms.Panel();
            this.BtnSelectLanguage = new System.Windows.Forms.Button();
            this.BtnSetting = new System.Windows.Forms.Button();
            this.LanguageList.SuspendLayout();
            this.SettingList.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.plImage.SuspendLayout();
            this.plOpenMember.SuspendLayout();
            this.plMemberTime.SuspendLayout();
            this.plButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUserName
            // 
            resources.ApplyResources(this.lblUserName, "lblUserName");
            this.lblUserName.Name = "lblUserName";
            // 
            // BtnLogOut
            // 
            this.BtnLogOut.FlatAppearance.BorderSize = 0;
            this.BtnLogOut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            resources.ApplyResources(this.BtnLogOut, "BtnLogOut");
            this.BtnLogOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
            this.BtnLogOut.Name = "BtnLogOut";
            this.BtnLogOut.Tag = "LogOut";
            this.BtnLogOut.UseVisualStyleBackColor = true;
            this.BtnLogOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // BtnHelperCenter
            // 
            this.BtnHelperCenter.FlatAppearance.BorderSize = 0;
            this.BtnHelperCenter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            resources.ApplyResources(this.BtnHelperCenter, "BtnHelperCenter");
            this.BtnHelperCenter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(93)))), ((int)(((byte)(108)))));
            this.BtnHelperCenter.Name = "BtnHelperCenter";
            this.BtnHelperCenter.Tag = "HelperCenter";
            this.BtnHelperCenter.UseVisualStyleBackColor = true;
            this.BtnHelperCenter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // BtnPersonCenter
            // 
            this.BtnPersonCenter.FlatAppearance.BorderSize = 0;
            this.BtnPersonCenter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            resources.ApplyResources(this.BtnPersonCenter, "BtnPersonCenter");
            this.BtnPersonCenter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(93)))), ((int)(((byte)(108)))));
            this.BtnPersonCenter.Name = "BtnPersonCenter";
            this.BtnPersonCenter.Tag = "PersonCenter";
            this.BtnPersonCenter.UseVisualStyleBackColor = true;
            this.BtnPersonCenter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // BtnLogIn
            // 
            this.BtnLogIn.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.BtnLogIn, "BtnLogIn");
            this.BtnLogIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(93)))), ((int)(((byte)(108)))));
            this.BtnLogIn.Name = "BtnLogIn";
            this.BtnLogIn.Tag = "LogIn";
            this.BtnLogIn.UseVisualStyleBackColor = true;
            this.BtnLogIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // LanguageList
            // 
            resources.ApplyResources(this.LanguageList, "LanguageList");
            this.LanguageList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zhToolStripMenuItem,
            this.enToolStripMenuItem,
            this.ptToolStripMenuItem,
            this.ruToolStripMenuItem,
            this.koToolStripMenuItem});
            this.LanguageList.Name = "LanguageList";
            this.LanguageList.Tag = "LanguageList";
            // 
            // zhToolStripMenuItem
            // 
            this.zhToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(93)))), ((int)(((byte)(108)))));
            this.zhToolStripMenuItem.Name = "zhToolStripMenuItem";
            resources.ApplyResources(this.zhToolStripMenuItem, "zhToolStripMenuItem");
            this.zhToolStripMenuItem.Tag = "zh-CN";
            this.zhToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // enToolStripMenuItem
            // 
            this.enToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(93)))), ((int)(((byte)(108)))));
            this.enToolStripMenuItem.Name = "enToolStripMenuItem";
            resources.ApplyResources(this.enToolStripMenuItem, "enToolStripMenuItem");
            this.enToolStripMenuItem.Tag = "en-US";
            this.enToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // ptToolStripMenuItem
            // 
            this.ptToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(93)))), ((int)(((byte)(108)))));
            this.ptToolStripMenuItem.Name = "ptToolStripMenuItem";
            resources.ApplyResources(this.ptToolStripMenuItem, "ptToolStripMenuItem");
            this.ptToolStripMenuItem.Tag = "pt-PT";
            this.ptToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // ruToolStripMenuItem
            // 
            this.ruToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(93)))), ((int)(((byte)(108)))));
            this.ruToolStripMenuItem.Name = "ruToolStripMenuItem";
            resources.ApplyResources(this.ruToolStripMenuItem, "ruToolStripMenuItem");
            this.ruToolStripMenuItem.Tag = "ru-RU";
            this.ruToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // koToolStripMenuItem
            // 
            this.koToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(93)))), ((int)(((byte)(108)))));
            this.koToolStripMenuItem.Name = "koToolStripMenuItem";
            resources.ApplyResources(this.koToolStripMenuItem, "koToolStripMenuItem");
            this.koToolStripMenuItem.Tag = "ko-KR";
            this.koToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // SettingList
            // 
            resources.ApplyResources(this.SettingList, "SettingList");
            this.SettingList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FeedbackToolStripMenuItem,
            this.ChToolStripMenuItem});
            this.SettingList.Name = "SettingList";
            this.SettingList.Tag = "SettingList";
            // 
            // FeedbackToolStripMenuItem
            // 
            this.FeedbackToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(93)))), ((int)(((byte)(108)))));
            this.FeedbackToolStripMenuItem.Name = "FeedbackToolStripMenuItem";
            resources.ApplyResources(this.FeedbackToolStripMenuItem, "FeedbackToolStripMenuItem");
            this.FeedbackToolStripMenuItem.Tag = "Feedback";
            this.FeedbackToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // ChToolStripMenuItem
            // 
            this.ChToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(93)))), ((int)(((byte)(108)))));
            this.ChToolStripMenuItem.Name = "ChToolStripMenuItem";
            resources.ApplyResources(this.ChToolStripMenuItem, "ChToolStripMenuItem");
            this.ChToolStripMenuItem.Tag = "Update";
            this.ChToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Controls.Add(this.plOpenMember);
            this.flowLayoutPanel1.Controls.Add(this.plMemberTime);
            this.flowLayoutPanel1.Controls.Add(this.plButton);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblUserName);
            this.panel2.Controls.Add(this.plImage);
            this.panel2.Controls.Add(this.BtnLogIn);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // plImage
            // 
            this.plImage.BackgroundImage = PublicTool.Properties.Resources.HMark_Login;
            resources.ApplyResources(this.plImage, "plImage");
            this.plImage.Controls.Add(this.plMember);
            this.plImage.Name = "plImage";
            // 
            // plMember
            // 
            this.plMember.BackgroundImage = PublicTool.Properties.Resources.HMark_NoVIP;
            resources.ApplyResources(this.plMember, "plMember");
            this.plMember.Name = "plMember";
            // 
            // plOpenMember
            // 
            this.plOpenMember.Controls.Add(this.BtnOpenMember);
            resources.ApplyResources(this.plOpenMember, "plOpenMember");
            this.plOpenMember.Name = "plOpenMember";
            // 
            // BtnOpenMember
            // 
            this.BtnOpenMember.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.BtnOpenMember, "BtnOpenMember");
            this.BtnOpenMember.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(69)))), ((int)(((byte)(16)))));
            this.BtnOpenMember.Image = PublicTool.Properties.Resources.HMark_OpenMember;
            this.BtnOpenMember.Name = "BtnOpenMember";
            this.BtnOpenMember.Tag = "OpenMember";
            this.BtnOpenMember.UseVisualStyleBackColor = true;
            this.BtnOpenMember.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // plMemberTime
            // 
            this.plMemberTime.Controls.Add(this.BtnRenew);
            this.plMemberTime.Controls.Add(this.lblMemberInfo);
            resources.ApplyResources(this.plMemberTime, "plMemberTime");
            this.plMemberTime.Name = "plMemberTime";
            // 
            // BtnRenew
            // 
            this.BtnRenew.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.BtnRenew, "BtnRenew");
            this.BtnRenew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(69)))), ((int)(((byte)(16)))));
            this.BtnRenew.Image = PublicTool.Properties.Resources.HMark_MemberRenew;
            this.BtnRenew.Name = "BtnRenew";
            this.BtnRenew.Tag = "Renew";
            this.BtnRenew.UseVisualStyleBackColor = true;
            this.BtnRenew.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // lblMemberInfo
            // 
            resources.ApplyResources(this.lblMemberInfo, "lblMemberInfo");
            this.lblMemberInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(93)))), ((int)(((byte)(108)))));
            this.lblMemberInfo.Name = "lblMemberInfo";
            // 
            // plButton
            // 
            this.plButton.Controls.Add(this.BtnLogOut);
            this.plButton.Controls.Add(this.BtnPersonCenter);
            this.plButton.Controls.Add(this.BtnHelperCenter);
            this.plButton.Controls.Add(this.BtnSelectLanguage);
            this.plButton.Controls.Add(this.BtnSetting);
            resources.ApplyResources(this.plButton, "plButton");
            this.plButton.Name = "plButton";
            // 
            // BtnSelectLanguage
            // 
            this.BtnSelectLanguage.FlatAppearance.BorderSize = 0;
            this.BtnSelectLanguage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            resources.ApplyResources(this.BtnSelectLanguage, "BtnSelectLanguage");
            this.BtnSelectLanguage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(93)))), ((int)(((byte)(108)))));
            this.BtnSelectLanguage.Image = PublicTool.Properties.Resources.HMark_More1;
            this.BtnSelectLanguage.Name = "BtnSelectLanguage";
            this.BtnSelectLanguage.UseVisualStyleBackColor = true;
            this.BtnSelectLanguage.Click += new System.EventHandler(this.BtnSelectLanguage_Click);
            // 
            // BtnSetting
            // 
            resources.ApplyResources(this.BtnSetting, "BtnSetting");
            this.BtnSetting.FlatAppearance.BorderSize = 0;
            this.BtnSetting.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.BtnSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(93)))), ((int)(((byte)(108)))));
            this.BtnSetting.Image = PublicTool.Properties.Resources.HMark_More1;
            this.BtnSetting.Name = "BtnSetting";
            this.BtnSetting.UseVisualStyleBackColor = true;
            this.BtnSetting.Click += new System.EventHandler(this.BtnSetting_Click);
            // 
            // frmMenbro
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(146)))), ((int)(((byte)(178)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMenbro";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMenbro_FormClosing);
            this.Load += new System.EventHandler(this.frmMenbro_Load);
            this.LanguageList.ResumeLayout(false);
            this.SettingList.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.plImage.ResumeLayout(false);
            this.plOpenMember.ResumeLayout(false);
            this.plMemberTime.ResumeLayout(false);
            this.plButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel plImage;
        private System.Windows.Forms.Button BtnOpenMember;
        private System.Windows.Forms.Button BtnLogIn;
        private System.Windows.Forms.Button BtnLogOut;
        private System.Windows.Forms.Button BtnHelperCenter;
        private System.Windows.Forms.Button BtnSetting;
        private System.Windows.Forms.Button BtnSelectLanguage;
        private System.Windows.Forms.Button BtnPersonCenter;
        private System.Windows.Forms.ContextMenuStrip LanguageList;
        private System.Windows.Forms.ToolStripMenuItem zhToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ptToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip SettingList;
        private System.Windows.Forms.ToolStripMenuItem FeedbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ChToolStripMenuItem;
        private System.Windows.Forms.Panel plMember;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel plOpenMember;
        private System.Windows.Forms.Panel plMemberTime;
        private System.Windows.Forms.Panel plButton;
        private System.Windows.Forms.Button BtnRenew;
        private System.Windows.Forms.Label lblMemberInfo;
        private System.Windows.Forms.ToolStripMenuItem ruToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem koToolStripMenuItem;
    }
}
