/*
 * Shows a borderless popup where the user picks a cloud icon. On load it fetches icon categories
 * from a web service, builds a two-level tree from them and opens the first subcategory. Choosing
 * a subcategory posts a signed request for its icon list. A thread-pool delegate then reuses or
 * downloads each thumbnail, cached under the application folder, and the finished picture boxes
 * are added to the flow panel on the UI thread. IsLoading is set while icons load and blocks tree
 * clicks and hook_OnMouseActivity. CloseEvent receives the picked icon's local file path, or an
 * empty string when a click lands outside the form.
 */
using MultiLingual;
using static PublicTool.HeplerClass.Post;
using PublicTool.HeplerClass;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Text;
using System.Windows.Forms;

namespace PublicTool.Forms
{
    public partial class FCommonIconsII : Form, IMessageFilter
    {
        #region 全局变量

        /// <summary>
        /// Win32 left and right mouse-down message ids, checked by PreFilterMessage.
        /// </summary>
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;

        /// <summary>
        /// 按钮未选中颜色
        /// </summary>
        Color btnUnSelectFont = Color.Gainsboro;
        /// <summary>
        /// 按钮选中颜色
        /// </summary>
        Color btnSelectFont = Color.FromArgb(181, 215, 243);

        /// <summary>
        /// 为了解决之前的问题，增加一个委托，这个委托将回传关闭的Tag或字符串。
        /// </summary>
        /// <param name="tag"></param>
        public delegate void CloseEventdl(string tag);
        /// <summary>
        /// Receives the chosen thumbnail's file path, or an empty string for an outside click; it
        /// may be unassigned, so every call goes through ?.Invoke.
        /// </summary>
        public CloseEventdl CloseEvent;
        readonly string path = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Request fields refilled with a fresh timestamp, app id and signature before each post;
        /// every public field is then sent as a form value under its own name.
        /// </summary>
        PostStruct postStruct;
        #endregion

        public FCommonIconsII()
        {
            InitializeComponent();
        }

        #region 窗体加载事件

        /// <summary>
        /// Application-wide filter, registered in Load and removed in FormClosing. Any left or
        /// right press whose screen cursor position falls outside this form's client area reports
        /// an empty choice and closes the form. Returning false lets every message still reach its
        /// target control.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN)
            {
                var mousePos = Cursor.Position;
                int x = mousePos.X;
                int y = mousePos.Y;
                if (!IsDisposed)
                {
                    //可视区内点击不做处理
                    if (!ClientRectangle.Contains(PointToClient(mousePos)))
                    {
                        CloseEvent?.Invoke("");
                        this.Close();
                    }
                }
            }
            return false;
        }

        public string CurrentLanguage { get; set; }

        /// <summary>
        /// Category list filled by GetLogoC and turned into tree nodes by Init; each GetLogoC call
        /// replaces it.
        /// </summary>
        List<OptionNavigationItem> items { get; set; }

        /// <summary>
        /// Node last picked in the tree; ReturnCustomCtl marks it checked again once its icons have
        /// loaded.
        /// </summary>
        TreeNode curSelectNode { get; set; }
        /// <summary>
        /// 是否为加载正在执行中
        /// </summary>
        public bool IsLoading { get; set; } = false;

        /// <summary>
        /// Order matters: categories must be fetched before Init builds the tree, and Init already
        /// starts loading the first subcategory. Exceptions from GetLogoC leave this handler
        /// uncaught. Switching AutoScroll off, zeroing the vertical maximum and switching it back
        /// on resets the panel's scroll range.
        /// </summary>
        private void FCommonIconsII_Load(object sender, EventArgs e)
        {
            Application.AddMessageFilter(this);
            GetLogoC(CurrentLanguage);
            Init();
            ClearFlowLayoutPanel(flp_content);
            flp_content.AutoScroll = false;
            flp_content.VerticalScroll.Maximum = 0;
            flp_content.AutoScroll = true;
        }

        #endregion

        #region 父窗体事件接收

        private void FCommonIconsII_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unregisters the filter so the closed form stops seeing the application's mouse
            // messages.
            Application.RemoveMessageFilter(this);
        }

        /// <summary>
        /// 检测到鼠标点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void hook_OnMouseActivity(object sender, MouseEventArgs e)
        {
            try
            {
                // Reacts only to real left or right clicks and not while icons are loading; any
                // error is swallowed by the empty catch.
                if ((e.Button == MouseButtons.Left || e.Button == MouseButtons.Right) && !IsLoading && e.Clicks > 0)
                {

                    if (!IsDisposed)
                    {
                        //可视区内点击不做处理
                        if (!ClientRectangle.Contains(PointToClient(e.Location)))
                        {
                            CloseEvent?.Invoke("");
                        }

                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 窗体大小改变改变相关属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pl_content_right_top_Resize(object sender, EventArgs e)
        {
            // Re-centres the title in its parent, keeping the current text.
            SetTitle(lbl_Title, lbl_Title.Text);
        }

        #endregion

        #region 按钮事件

        private void Button_MouseDown(object sender, MouseEventArgs e)
        {
            // A left press highlights the box and passes its Tag, the cached thumbnail path set in
            // DownloadThumbnails, to CloseEvent; Button_MouseUp then closes the form.
            if (e.Button == MouseButtons.Left)
            {
                PictureBox btn = (PictureBox)sender;
                btn.BackColor = btnSelectFont;
                if (btn != null && btn.Tag != null)
                    CloseEvent?.Invoke(btn.Tag.ToString());
            }
        }

        private void Button_MouseUp(object sender, MouseEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Hover highlight: btnSelectFont on enter, restored to btnUnSelectFont on leave.
        /// </summary>
        private void Button_MouseEnter(object sender, EventArgs e)
        {
            PictureBox btn = (PictureBox)sender;
            btn.BackColor = btnSelectFont;
        }

        private void Button_MouseLeave(object sender, EventArgs e)
        {
            PictureBox btn = (PictureBox)sender;
            btn.BackColor = btnUnSelectFont;
        }

        /// <summary>
        /// 树控件节点选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void stv_SelectClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Clicks are ignored while a subcategory's icons are still being built.
            if (IsLoading) return;
            var curNode = e.Node;
            curSelectNode = curNode;
            TreeViewClick(curNode);

        }
		#endregion

		#region 辅助方法
		/// <summary>
		/// 初始化TreeView的节点信息
		/// </summary>
		private void Init()
        {
            // Each category becomes a top node tagged with its id string, and each child a node
            // tagged with the whole OptionNavigationItem that TreeViewClick needs to load icons. A
            // category whose ChildItem is null hits continue before stv.Nodes.Add, so it never
            // appears in the tree.
            if (items != null && items.Count > 0)
            {
                foreach (var item in items)
                {
                    TreeNode t = new TreeNode(item.Name);
                    t.Tag = item.Tag;
                    if (item.ChildItem == null)
                        continue;
                    foreach (var c in item.ChildItem)
                    {
                        TreeNode c1 = new TreeNode(c.Name);
                        c1.Tag = c;
                        t.Nodes.Add(c1);
                    }
                    stv.Nodes.Add(t);
                }
                // Expands the first category and loads its first child right away.
                ClickFirstTreeNode();
            }
        }
        /// <summary>
        /// 获取图标分类信息
        /// </summary>
        /// <returns></returns>
        private void GetLogoC(string Currentlang)
        {
            // items is reset first, so after a non-200 reply or a failure it stays empty and Init
            // adds no nodes.
            items = new List<OptionNavigationItem>();
            try
            {
                WebClient client = new WebClient();
                //定义头信息
                client.Headers.Add("language", Currentlang);//复制操作直接用新的语言版本获取
                NameValueCollection data = new NameValueCollection();
                postStruct.time_stamp = Post.GettimeStamp(DateTime.Now);
                postStruct.appid = Post.appID;
                // The signature hashes app id, timestamp and app key through Post.GetStringMd5 and
                // then Post.SHA.
                postStruct.signature = Post.SHA(Post.GetStringMd5(postStruct.appid, postStruct.time_stamp, Post.appKey));
                foreach (var item in postStruct.GetType().GetFields())
                {
                    data.Add(item.Name, item.GetValue(postStruct).ToString());
                }
                byte[] response = client.UploadValues(Post.CommonIcons, "POST", data);
                string requestResult = Encoding.UTF8.GetString(response);
                var rootObject = Newtonsoft.Json.JsonConvert.DeserializeObject<Post.NewRootIcon.Root>(requestResult);
                if (rootObject != null && rootObject.code == 200)
                {
                    // An empty category list returns with items still empty.
                    if (rootObject.data.Count <= 0) return;
                    foreach (var item in rootObject.data)
                    {
                        OptionNavigationItem newItem = new OptionNavigationItem()
                        {
                            Name = item.name,
                            Tag = item.id.ToString()
                        };
                        // Only children get Currentlang and InterfaceAddress, because
                        // TreeViewClick posts the icon-list request with them; top-level items
                        // keep the default language.
                        if (item.son != null)
                        {
                            newItem.ChildItem = new List<OptionNavigationItem>();
                            foreach (var item1 in item.son)
                            {
                                OptionNavigationItem newItem1 = new OptionNavigationItem()
                                {
                                    Name = item1.name,
                                    Tag = item1.id.ToString(),
                                    Currentlang = Currentlang,
                                    InterfaceAddress = Post.CommonIconItem
                                };
                                newItem.ChildItem.Add(newItem1);
                            }
                        }
                        items.Add(newItem);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 设置标题显示
        /// </summary>
        /// <param name="crl"></param>
        /// <param name="text"></param>
        private void SetTitle(Control crl, string text)
        {
            // Centres the control in its parent: a 181 by 30 label in a 187 by 30 parent is placed
            // at (3, 0). Without a parent only the text is set.
            crl.Text = text;
            var parent = crl.Parent;
            if (parent == null) return;
            crl.Location = new Point((parent.Width - crl.Width) / 2, (parent.Height - crl.Height) / 2);
        }

        /// <summary>
        /// Treeview选中状态
        /// </summary>
        /// <param name="treeNode"></param>
        private void TreeViewClick(TreeNode treeNode)
        {
            try
            {
                // The panel is cleared and the title set before any check, so a top-level node
                // shows its name over an empty panel.
                ClearFlowLayoutPanel(flp_content);
                SetTitle(lbl_Title, treeNode.Text);
                if (treeNode.Tag == null) return;
                // A top-level node carries the category id string, not an item, and loads nothing.
                OptionNavigationItem subCategory = treeNode.Tag as OptionNavigationItem;
                if (subCategory == null) return;
                // Skips the work once the form is disposed or its parent has no handle, since
                // Invoke needs a live handle.
                if (this.IsDisposed || (this.Parent != null && !this.Parent.IsHandleCreated)) return;
                // The icon-list request itself runs synchronously on the UI thread; only thumbnail
                // building is started off it.
                this.Invoke((MethodInvoker)(() =>
                {
                    try
                    {
                        WebClient client = new WebClient();
                        //定义头信息
                        client.Headers.Add("language", subCategory.Currentlang);
                        // The subcategory id is posted as id alongside the signed fields.
                        NameValueCollection data = new NameValueCollection()
                        {
                            { "id",subCategory.Tag},
                        };
                        postStruct.time_stamp = Post.GettimeStamp(DateTime.Now);
                        postStruct.appid = Post.appID;
                        postStruct.signature = Post.SHA(Post.GetStringMd5(postStruct.appid, postStruct.time_stamp, Post.appKey));
                        foreach (var item in postStruct.GetType().GetFields())
                        {
                            data.Add(item.Name, item.GetValue(postStruct).ToString());
                        }
                        byte[] response = client.UploadValues(subCategory.InterfaceAddress, "POST", data);
                        string requestResult = Encoding.UTF8.GetString(response);
                        var rootObject = Newtonsoft.Json.JsonConvert.DeserializeObject<NewRoot.Root>(requestResult);
                        // A non-200 reply or an empty or missing list falls through to the no-data
                        // background image.
                        if (rootObject != null && rootObject.code == 200)
                        {
                            if (rootObject.data != null && rootObject.data.Count > 0)
                            {
                                flp_content.BackgroundImage = null;
                                CustomCtldlg customCtldlg = new CustomCtldlg(CustomCtl);
                                // Argument order must match the indexes CustomCtl reads. The
                                // loading screen sits 60 px above the panel's top-left corner, and
                                // the panel is handed to the callback as its state.
                                customCtldlg.BeginInvoke(new object[] { rootObject.data, pl_content_right_bottom.Size, pl_content_right_bottom.PointToScreen(new Point(0, -60)), subCategory.Tag }, new AsyncCallback(ReturnCustomCtl), flp_content);
                                return;
                            }
                        }
                        flp_content.BackgroundImage = Properties.Resources.Temporarilynodata;
                    }
                    catch (Exception)
                    {
                        // So does a failed request or an unreadable reply.
                        flp_content.BackgroundImage = Properties.Resources.Temporarilynodata;
                    }
                }));
            }
            catch { }
        }

        /// <summary>
        /// 默认选中第一项logo
        /// </summary>
        private void ClickFirstTreeNode()
        {
            if (stv.Nodes.Count <= 0) return;
            TreeNode node = stv.Nodes[0];
            node.Expand();
            if (node.Nodes.Count <= 0) return;
            var node1 = node.Nodes[0];
            node1.Checked = true;
            TreeViewClick(node1);
        }

        /// <summary>
        /// 动态创建图标控件的委托
        /// </summary>
        private delegate Control[] CustomCtldlg(params object[] objs);
        /// <summary>
        /// Runs on a thread-pool thread through BeginInvoke. objs holds the icon list, the panel
        /// size and screen point for the loading screen, and the subcategory id; an id that does
        /// not parse as int becomes 0, used as the cache folder name. It sets IsLoading and shows
        /// the loading screen, and ReturnCustomCtl later clears the flag and closes the screen.
        /// Each thumbnail is drawn on the UI thread by DownloadThumbnails.
        /// </summary>
        private Control[] CustomCtl(params object[] objs)
        {
            if (objs.Length == 0) return null;
            IsLoading = true;
            CustomControls.CloudControls.Helper.LoadingHelper.ShowLoadingScreen((Size)objs[1], (Point)objs[2]);
            int.TryParse(objs[3].ToString(), out int parentGuid);
            List<NewRoot.DataItem> liLogo = (List<NewRoot.DataItem>)objs[0];
            List<Control> array = new List<Control>();
            foreach (NewRoot.DataItem logo in liLogo)
            {
                PictureBox btn = new PictureBox();
                // The 33 px box stretches the 140 px thumbnail canvas to fit.
                btn.Size = new Size(33, 33);
                btn.Name = "btn_" + logo.name;
                btn.SizeMode = PictureBoxSizeMode.StretchImage;
                btn.Margin = new Padding(1, 1, 1, 5);
                btn.Padding = new Padding(0, 0, 0, 0);
                DownloadThumbnails(logo.url, logo.name, parentGuid, btn);
                // Tag is set only once a thumbnail was drawn; a box without one is left out.
                if (btn.Tag == null)
                    continue;
                btn.MouseDown += new MouseEventHandler(Button_MouseDown);
                btn.MouseUp += new MouseEventHandler(Button_MouseUp);
                btn.MouseEnter += new EventHandler(Button_MouseEnter);
                btn.MouseLeave += new EventHandler(Button_MouseLeave);
                array.Add(btn);
            }
            return array.ToArray();

        }

        /// <summary>
        /// 异步执行完成处理返回
        /// </summary>
        /// <param name="ar"></param>
        private void ReturnCustomCtl(IAsyncResult ar)
        {
            try
            {
                // Completion callback for the BeginInvoke in TreeViewClick; its async state is the
                // flow panel, and EndInvoke returns the controls built by CustomCtl.
                FlowLayoutPanel flp = (FlowLayoutPanel)ar.AsyncState;
                AsyncResult result = (AsyncResult)ar;
                CustomCtldlg customDlg = (CustomCtldlg)result.AsyncDelegate;
                var controls = customDlg.EndInvoke(result);
                // Loading is marked finished before the null check, so tree clicks are accepted
                // again even when nothing was built.
                IsLoading = false;
                CustomControls.CloudControls.Helper.LoadingHelper.CloseForm();
                if (controls == null) return;
                if (this.IsDisposed || (this.Parent != null && !this.Parent.IsHandleCreated)) return;
                this.Invoke((MethodInvoker)(() =>
                {
                    // Marks the selected node checked on the UI thread before the icons are added.
                    if (curSelectNode != null)
                        curSelectNode.Checked = true;
                }));
                AddFlowlayoutpanel(flp, controls);
            }
            catch { }
        }
        #endregion

        #region 下载处理
        /// <summary>
        /// 下载图片，并处理
        /// </summary>
        /// <param name="url"></param>
        /// <param name="name"></param>
        /// <param name="parentGuid"></param>
        /// <param name="pic"></param>
        private void DownloadThumbnails(string url, string name, int parentGuid, PictureBox pic)
        {
            // Reuses a cached PNG under PrinterSetting\Thumbnails\CloudIcon\<parentGuid>\ in the
            // application folder, downloading it only when ReadImageFile gives null or a zero-size
            // image, then draws it centred on a 140 by 140 grey canvas. pic.Tag is still unset
            // when the folder path is built, so it adds nothing to it. The whole action runs on
            // the UI thread through Invoke, and any exception it raises is swallowed by the outer
            // catch.
            try
            {
                Action<string> act = (x) =>
                {
                    string path1 = this.path + "PrinterSetting\\Thumbnails\\CloudIcon\\" + parentGuid + "\\" + pic.Tag;
                    if (!Directory.Exists(path1))
                        Directory.CreateDirectory(path1);
                    string filePath = Path.Combine(path1, name + ".png");
                    // A name whose path parts, such as ..\, would leave the category folder ends
                    // the action with no image and no Tag, so CustomCtl drops the box.
                    if (!IsInsideFolder(path1, filePath))
                        return;
                    path1 = filePath;
                    //读取本地文件
                    Bitmap iconImage = ReadImageFile(path1);
                    if (iconImage == null || (iconImage != null && (iconImage.Width <= 0 || iconImage.Height <= 0)))
                    {
                        //远程下载保存本地然后
                        bool down = HttpDown.HttpDownload(url, path1);
                        // A failed download deletes whatever was written, so the second read
                        // returns null and no image is set.
                        if (!down)
                        {
                            File.Delete(path1);
                        }
                        iconImage = ReadImageFile(path1);
                    }
                    if (iconImage == null)
                        return;

                    #region 图片绘制
                    //内容宽度
                    int width = 140;
                    //内容高度
                    int height = 140;
                    Bitmap result = new Bitmap(width, height);
                    //画一张背景图
                    using (Graphics graphics = Graphics.FromImage(result))
                    {
                        //填充整个画面，设定底色
                        using (SolidBrush brush = new SolidBrush(Color.FromArgb(234, 234, 234)))
                            graphics.FillRectangle(brush, 0, 0, result.Width, result.Height);
                        //获取长宽中最长的一个边
                        int lengths = iconImage.Width >= iconImage.Height ? iconImage.Width : iconImage.Height;
                        //进行缩放处理，比值
                        float ratio = lengths >= result.Width ? (float)Math.Round((float)result.Width / lengths, 2) : 1;
                        // Only images larger than the canvas shrink. A 280 by 140 image gives
                        // ratio round(140/280, 2) = 0.5, a 140 by 70 copy drawn at (0, 35); a 100
                        // by 50 image keeps ratio 1 and is drawn at (20, 45).
                        int copyWidth = (int)(iconImage.Width * ratio);
                        int copyHeight = (int)(iconImage.Height * ratio);
                        //进行绘制
                        graphics.DrawImage(iconImage, (result.Width - copyWidth) / 2, (result.Height - copyHeight) / 2, copyWidth, copyHeight);
                        iconImage?.Dispose();
                    }
                    #endregion
                    // Tag becomes the file path only here, after a successful draw, and
                    // Button_MouseDown later reports it.
                    pic.Tag = path1;

                    // The box gets a clone, so the canvas itself can be disposed.
                    pic.Image = (Bitmap)result.Clone();
                    result?.Dispose();
                    iconImage?.Dispose();
                };
                if (this.IsDisposed || (this.Parent != null && !this.Parent.IsHandleCreated)) return;
                this.Invoke(act, "");
            }
            catch { }
        }

        /// <summary>
        /// 判断文件路径是否位于指定目录之内
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private static bool IsInsideFolder(string folder, string filePath)
        {
            // Both paths are made absolute and compared case-insensitively against the folder with
            // exactly one trailing separator, so C:\a\b accepts C:\a\b\x.png but rejects
            // C:\a\bc\x.png and C:\a\x.png.
            string baseDir = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(filePath);
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 读取图片信息
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static Bitmap ReadImageFile(string path)
        {
            // Returns null for a missing file; other read or decode errors are thrown to the
            // caller.
            if (!File.Exists(path)) return null;
            using (FileStream fs = File.OpenRead(path)) //OpenRead
            {
                Image result = Image.FromStream(fs); //byte刘转换 图片
                // The copy no longer depends on the stream, so the file can be closed here and
                // later deleted or overwritten; a file that is no image is closed as well.
                Bitmap result1 = new Bitmap(result);
                result?.Dispose();
                return result1;
            }
        }

        #endregion

        #region 将下载返回的数据转换为图片

        /// <summary>
        /// 添加FlowLayoutPanel控件
        /// </summary>
        /// <param name="flp"></param>
        /// <param name="controls"></param>
        private void AddFlowlayoutpanel(FlowLayoutPanel flp, Control[] controls)
        {

            // Called from the thread-pool callback, so the panel is changed through Invoke;
            // nothing happens once the form is gone.
            if (this.IsDisposed || (this.Parent != null && !this.Parent.IsHandleCreated))
                return;
            this.Invoke((MethodInvoker)(() =>
            {
                flp.SuspendLayout();
                flp.Controls.AddRange(controls);
                foreach (Control t in flp.Controls)
                {
                    // Overrides the margin set in CustomCtl for every control in the panel.
                    t.Margin = new Padding(0, 0, 9, 9);
                }
                flp.ResumeLayout();
                // With no icons the panel shows the no-data image, otherwise its background is
                // cleared.
                flp.BackgroundImage = controls.Length == 0 ? Properties.Resources.Temporarilynodata : null;
            }));

        }
        private void ClearFlowLayoutPanel(FlowLayoutPanel flp)
        {
            if (this.IsDisposed || (this.Parent != null && !this.Parent.IsHandleCreated))
                return;
            // Removes all child controls on the UI thread; used in Load and before every
            // subcategory load.
            this.Invoke((MethodInvoker)(() => { flp.Controls.Clear(); }));

        }
        #endregion


    }
}
