/*
 * Shows a borderless account pop-up with the user name, avatar, membership status and action
 * buttons. The constructor sets the UI culture, builds the controls and then picks the logged-out
 * or logged-in layout from Post.CloudUserid. While open, the form registers itself as an
 * application message filter so a click anywhere else closes it. Each action button and menu item
 * carries a Tag string. Picking one closes the pop-up and passes that tag to OnReceived for the
 * owner to handle.
 */
using PublicTool.HeplerClass;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PublicTool.Forms
{
    public partial class frmMenbro : Form, IMessageFilter
    {
        private string UserName;
        private string Head_pic;
        public string CurrentLanguage;
        public string language = "";
        public bool IsMember = false;
        public DateTime MemberTime;

        public delegate void ReceivedEventHandler(string tag);   //委托

        /// <summary>
        /// Receives the Tag of the picked button or menu item, for example LogOut or a culture name
        /// such as en-US; when null, picks only close the pop-up.
        /// </summary>
        public ReceivedEventHandler OnReceived;   //自定义事件

        #region 事件过滤控制是否关闭Form
        private const int WM_LBUTTONDOWN = 0x201; //定义鼠标左键消息常量  
        private const int WM_RBUTTONDOWN = 0x204; //定义鼠标右键消息常量 
        /// <summary>
        /// Application-wide filter: any left or right click outside the pop-up and its open
        /// drop-down menus closes it, so the pop-up behaves as a click-away panel.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN)//它是当你单击了窗体任意部分产生的message  
            {
                Point mousePoint = Cursor.Position;//通过当前鼠标位置获取是否在窗体中，然后选择是否要隐藏窗口。  
                if (!this.IsDisposed)
                {
                    // The context menus are separate windows, so a click on an open menu falls
                    // outside this form's ClientRectangle and has to be checked on its own; a
                    // hidden menu keeps its bounds and counts as outside.
                    if (!ClientRectangle.Contains(PointToClient(mousePoint))
                        && !(LanguageList.Visible && LanguageList.ClientRectangle.Contains(LanguageList.PointToClient(mousePoint)))
                        && !(SettingList.Visible && SettingList.ClientRectangle.Contains(SettingList.PointToClient(mousePoint))))
                    {
                        this.Close();
                    }
                }
            }
            // Returning false lets every message go on to its target, so the click that closes the
            // pop-up still reaches the control it landed on.
            return false;
        }
        #endregion


        public frmMenbro(string language, string userName, bool isMember, DateTime memberTime, string head_pic)
        {
            // The culture is set before InitializeComponent so that ApplyResources there reads
            // resources for the chosen language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(language);
            this.IsMember = isMember;
            InitializeComponent();
            this.UserName = userName;
            this.MemberTime = memberTime;
            this.Head_pic = head_pic;
            Init();
            ChangeLang();
        }

        void Init()
        {
            // An empty cloud user id means no one is logged in. The shorter 264-pixel panel then
            // shows the open-member row, a disabled log-out button and the logged-out avatar.
            if (string.IsNullOrEmpty(Post.CloudUserid))
            {
                flowLayoutPanel1.Size = new Size(198, 264);
                plOpenMember.Visible = true;
                BtnLogOut.Enabled = false;
                plImage.BackgroundImage = Properties.Resources.HMark_Unlogin;
            }
            else
            {
                plMember.Visible = true;
                BtnLogIn.Visible = false;
                lblUserName.Visible = true;
                plMemberTime.Visible = true;

                setName();
                initMemberInfo();
                initImage();

                // The logged-in layout uses the taller 310-pixel height to fit the name and
                // membership rows.
                flowLayoutPanel1.Size = new Size(198, 310);
            }
        }
        /// <summary>
        /// 图片源获取
        /// </summary>
        void initImage()
        {
            // With no avatar address, the default logged-in image is kept.
            if (string.IsNullOrEmpty(Head_pic))
            {
                plImage.BackgroundImage = Properties.Resources.HMark_Login;
            }
            else
            {
                // The avatar is downloaded to a fixed file, and any old copy is deleted first so a
                // failed download cannot show a stale picture.
                string filepath = AppDomain.CurrentDomain.BaseDirectory + @"PrinterSetting\Thumbnails\Cloud\DefaultAvatar.png";
                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }
                bool result = HttpDown.HttpDownload(Head_pic, filepath);
                if (!result)
                {
                    File.Delete(filepath);
                }
                if (result)
                {
                    // Image.FromFile keeps the file locked while the image lives. Copying it into
                    // a new Bitmap and disposing the original frees the file for deletion the next
                    // time the pop-up opens.
                    Image image = Image.FromFile(filepath);
                    Image img = new Bitmap(image);
                    plImage.BackgroundImage = img;
                    image.Dispose();
                }
            }
        }
        void setName()
        {
            if (string.IsNullOrEmpty(UserName))
                return;
            // Names longer than 8 characters show the first 7 plus "...". For example, a
            // 10-character name becomes 7 characters and the ellipsis; a name of exactly 8 is
            // shown whole.
            if (UserName.Length > 8)
            {
                lblUserName.Text = UserName.Substring(0, 7) + "...";
            }
            else
            {
                lblUserName.Text = UserName;
            }
        }

        void initMemberInfo()
        {
            if (IsMember)
            {
                plMember.BackgroundImage = Properties.Resources.HMark_IsVIP;
                int dtDays = DateInterval(MemberTime);
                // Days is truncated toward zero, so less than a full day left, or up to a day
                // past, gives 0 and the near-expiry message.
                if (dtDays == 0)
                {
                    lblMemberInfo.Text = MultiLingual.PublicLanguage._MemberNearTime;
                }
                else
                {
                    // The %d placeholder in the localized text is replaced by the day count, for
                    // example 12.
                    lblMemberInfo.Text = MultiLingual.PublicLanguage._MemberInfo.Replace( "%d", dtDays.ToString());
                }
            }
            else
            {
                plOpenMember.Visible = true;
                plMemberTime.Visible = false;
            }
        }

        private int DateInterval(DateTime dateEnd)
        {
            DateTime now = DateTime.Now;
            TimeSpan ts = dateEnd.Subtract(now);
            // TimeSpan.Days drops the partial day: 2 days 23 hours gives 2.
            return ts.Days;
        }

        #region 控件事件
        private void frmMenbro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing the filter here pairs with adding it on Load, so a closed pop-up stops
            // receiving application clicks.
            Application.RemoveMessageFilter(this);
        }

        private void frmMenbro_Load(object sender, EventArgs e)
        {
            Application.AddMessageFilter(this);
        }

        private void BtnSelectLanguage_Click(object sender, EventArgs e)
        {
            LanguageList.Show();
            Point screenPointByScreen = this.PointToScreen(BtnSelectLanguage.Location);
            // The menu is shown and then moved beside the button. X is the button's screen left
            // plus its width. Y adds plButton's top because the button's location is relative to
            // plButton, not the form.
            LanguageList.Location = new Point(screenPointByScreen.X + BtnSelectLanguage.Width, screenPointByScreen.Y + plButton.Location.Y);
        }

        private void BtnSetting_Click(object sender, EventArgs e)
        {
            SettingList.Show();
            Point screenPointByScreen = this.PointToScreen(BtnSetting.Location);
            SettingList.Location = new Point(screenPointByScreen.X + BtnSetting.Width, screenPointByScreen.Y + plButton.Location.Y);
        }

        private void Button_MouseDown(object sender, MouseEventArgs e)
        {
            // Only left-button presses trigger an action.
            if (e.Button == MouseButtons.Left)
            {
                Button btn = sender as Button;
                if (btn != null && btn.Tag != null)
                {
                    // The pop-up closes before OnReceived runs, so the handler works with it
                    // already closed.
                    this.Close();
                    OnReceived?.Invoke(btn.Tag.ToString());
                }
            }
        }

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null && item.Tag != null)
            {
                this.Close();
                OnReceived?.Invoke(item.Tag.ToString());
            }
        }

        #endregion

        #region 语言切换
        private void ChangeLang()
        {
            // The two context menus are refreshed on their own, apart from the form's controls.
            MultiLingual.Localization.RefreshFormLanguage(this);
            MultiLingual.Localization.RefreshToolbarLanguage(this.SettingList);
            MultiLingual.Localization.RefreshToolbarLanguage(this.LanguageList);
        }
        #endregion
    }
}
