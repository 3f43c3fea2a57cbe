namespace Example
{
    partial class MainForm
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
            this.btnNewFolder = new System.Windows.Forms.Button();
            this.btnRename = new System.Windows.Forms.Button();
            this.btnMove = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnIcons = new System.Windows.Forms.Button();
            this.btnAccount = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnNewFolder
            // 
            this.btnNewFolder.Location = new System.Drawing.Point(12, 12);
            this.btnNewFolder.Name = "btnNewFolder";
            this.btnNewFolder.Size = new System.Drawing.Size(160, 28);
            this.btnNewFolder.TabIndex = 0;
            this.btnNewFolder.Text = "New folder";
            this.btnNewFolder.Click += new System.EventHandler(this.btnNewFolder_Click);
            // 
            // btnRename
            // 
            this.btnRename.Location = new System.Drawing.Point(12, 46);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(160, 28);
            this.btnRename.TabIndex = 1;
            this.btnRename.Text = "Rename";
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnMove
            // 
            this.btnMove.Location = new System.Drawing.Point(12, 80);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(160, 28);
            this.btnMove.TabIndex = 2;
            this.btnMove.Text = "Move";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(12, 114);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(160, 28);
            this.btnUpload.TabIndex = 3;
            this.btnUpload.Text = "Upload to cloud";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnIcons
            // 
            this.btnIcons.Location = new System.Drawing.Point(12, 148);
            this.btnIcons.Name = "btnIcons";
            this.btnIcons.Size = new System.Drawing.Size(160, 28);
            this.btnIcons.TabIndex = 4;
            this.btnIcons.Text = "Icons";
            this.btnIcons.Click += new System.EventHandler(this.btnIcons_Click);
            // 
            // btnAccount
            // 
            this.btnAccount.Location = new System.Drawing.Point(12, 182);
            this.btnAccount.Name = "btnAccount";
            this.btnAccount.Size = new System.Drawing.Size(160, 28);
            this.btnAccount.TabIndex = 5;
            this.btnAccount.Text = "Account";
            this.btnAccount.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(184, 216);
            this.Controls.Add(this.btnNewFolder);
            this.Controls.Add(this.btnRename);
            this.Controls.Add(this.btnMove);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnIcons);
            this.Controls.Add(this.btnAccount);
            this.Name = "MainForm";
            this.Text = "Example host";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnNewFolder;
        private System.Windows.Forms.Button btnRename;
        private System.Windows.Forms.Button btnMove;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Button btnIcons;
        private System.Windows.Forms.Button btnAccount;
    }
}
