namespace PublicTool.Forms
{
    partial class FCommonIconsII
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

        private void InitializeComponent()
        {
            this.tlp_Content1 = new System.Windows.Forms.TableLayoutPanel();
            this.pl_left = new System.Windows.Forms.Panel();
            this.stv = new CustomControls.CloudControls.SenseTreeView();
            this.tlp_Content_Right = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.pl_content_right_bottom = new System.Windows.Forms.Panel();
            this.flp_content = new System.Windows.Forms.FlowLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.tlp_Content1.SuspendLayout();
            this.pl_left.SuspendLayout();
            this.tlp_Content_Right.SuspendLayout();
            this.pl_content_right_bottom.SuspendLayout();
            this.flp_content.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_Content1
            // 
            this.tlp_Content1.BackColor = System.Drawing.Color.White;
            this.tlp_Content1.ColumnCount = 2;
            this.tlp_Content1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tlp_Content1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Content1.Controls.Add(this.pl_left, 0, 0);
            this.tlp_Content1.Controls.Add(this.tlp_Content_Right, 1, 0);
            this.tlp_Content1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Content1.Location = new System.Drawing.Point(1, 1);
            this.tlp_Content1.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Content1.Name = "tlp_Content1";
            this.tlp_Content1.RowCount = 1;
            this.tlp_Content1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Content1.Size = new System.Drawing.Size(300, 216);
            this.tlp_Content1.TabIndex = 2;
            // 
            // pl_left
            // 
            this.pl_left.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pl_left.Controls.Add(this.stv);
            this.pl_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_left.Location = new System.Drawing.Point(0, 0);
            this.pl_left.Margin = new System.Windows.Forms.Padding(0);
            this.pl_left.Name = "pl_left";
            this.pl_left.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.pl_left.Size = new System.Drawing.Size(113, 216);
            this.pl_left.TabIndex = 0;
            // 
            // stv
            // 
            this.stv.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.stv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stv.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.stv.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stv.FullRowSelect = true;
            this.stv.Location = new System.Drawing.Point(3, 10);
            this.stv.Name = "stv";
            this.stv.NodeCollapseImage = null;
            this.stv.NodeExpandedImage = null;
            this.stv.NodeFont = new System.Drawing.Font("Arial", 9F);
            this.stv.NodeImageSize = new System.Drawing.Size(18, 18);
            this.stv.NodeOffset = 1;
            this.stv.ShowLines = false;
            this.stv.ShowPlusMinus = false;
            this.stv.Size = new System.Drawing.Size(107, 196);
            this.stv.TabIndex = 0;
            this.stv.SelectClick += new CustomControls.CloudControls.SenseTreeView.SelectClickEventHandler(this.stv_SelectClick);
            // 
            // tlp_Content_Right
            // 
            this.tlp_Content_Right.BackColor = System.Drawing.Color.White;
            this.tlp_Content_Right.ColumnCount = 1;
            this.tlp_Content_Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Content_Right.Controls.Add(this.lbl_Title, 0, 0);
            this.tlp_Content_Right.Controls.Add(this.pl_content_right_bottom, 0, 1);
            this.tlp_Content_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Content_Right.Location = new System.Drawing.Point(113, 0);
            this.tlp_Content_Right.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Content_Right.Name = "tlp_Content_Right";
            this.tlp_Content_Right.RowCount = 2;
            this.tlp_Content_Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_Content_Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Content_Right.Size = new System.Drawing.Size(187, 216);
            this.tlp_Content_Right.TabIndex = 1;
            // 
            // lbl_Title
            // 
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Title.Location = new System.Drawing.Point(3, 0);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(181, 30);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "我是标题";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pl_content_right_bottom
            // 
            this.pl_content_right_bottom.BackColor = System.Drawing.Color.White;
            this.pl_content_right_bottom.Controls.Add(this.flp_content);
            this.pl_content_right_bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_content_right_bottom.Location = new System.Drawing.Point(0, 30);
            this.pl_content_right_bottom.Margin = new System.Windows.Forms.Padding(0);
            this.pl_content_right_bottom.Name = "pl_content_right_bottom";
            this.pl_content_right_bottom.Padding = new System.Windows.Forms.Padding(5);
            this.pl_content_right_bottom.Size = new System.Drawing.Size(187, 186);
            this.pl_content_right_bottom.TabIndex = 1;
            // 
            // flp_content
            // 
            this.flp_content.BackColor = System.Drawing.Color.White;
            this.flp_content.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.flp_content.Controls.Add(this.button1);
            this.flp_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_content.Location = new System.Drawing.Point(5, 5);
            this.flp_content.Margin = new System.Windows.Forms.Padding(0);
            this.flp_content.Name = "flp_content";
            this.flp_content.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.flp_content.Size = new System.Drawing.Size(177, 176);
            this.flp_content.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.Location = new System.Drawing.Point(4, 4);
            this.button1.Margin = new System.Windows.Forms.Padding(1, 1, 1, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(35, 35);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // FCommonIconsII
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ClientSize = new System.Drawing.Size(302, 218);
            this.Controls.Add(this.tlp_Content1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FCommonIconsII";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FCommonIconsII_FormClosing);
            this.Load += new System.EventHandler(this.FCommonIconsII_Load);
            this.tlp_Content1.ResumeLayout(false);
            this.pl_left.ResumeLayout(false);
            this.tlp_Content_Right.ResumeLayout(false);
            this.pl_content_right_bottom.ResumeLayout(false);
            this.flp_content.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.CloudControls.SenseTreeView stv;
        private System.Windows.Forms.TableLayoutPanel tlp_Content1;
        private System.Windows.Forms.Panel pl_left;
        private System.Windows.Forms.TableLayoutPanel tlp_Content_Right;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Panel pl_content_right_bottom;
        private System.Windows.Forms.FlowLayoutPanel flp_content;
        private System.Windows.Forms.Button button1;
    }
}
