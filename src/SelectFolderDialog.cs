/*
 * Shows a picker of the user's cloud template folders and exposes the chosen folder's id in FGuid.
 * The constructor fetches the list with a signed POST. It fills the combo box and the folders list
 * in the same order, then selects the first entry so FGuid already holds a value before the user
 * acts. The selection handler relies on combo row i matching folders[i]. The caller reads FGuid
 * once the dialog returns OK.
 */
using FormBase;
using MultiLingual;
using Newtonsoft.Json;
using PublicTool.HeplerClass;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq.Expressions;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace PublicTool.Forms
{
    public partial class SelectFolderDialog : FormBase.FormBase
    {
        /// <summary>
        /// Kept parallel to cmbFolder.Items: entry i is the folder shown in combo row i.
        /// </summary>
        List<Post.FolderClass> folders = new List<Post.FolderClass>();
        public string FGuid;
        /// <summary>
        /// Signing values for the request; every public field of this struct is posted as a form
        /// value by reflection.
        /// </summary>
        Post.PostStruct postStruct;

        public SelectFolderDialog(string language, string userid)
        {
            InitializeComponent();
            GetFolders(language, userid);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(language);
            // Selecting index 0 raises SelectedIndexChanged, which fills FGuid with the first
            // folder; with an empty list the index stays -1 and FGuid is left unset.
            this.cmbFolder.SelectedIndex = this.cmbFolder.Items.Count > 0 ? 0 : -1;
            ChangeLang();
        }

        private void GetFolders(string Currentlang, string userid)
        {
            try
            {
                string url = Post.urlCloudTemplateFolderList;
                Post.Type getFolder = new Post.Type();
                getFolder.language = Currentlang;
                getFolder.user_id = userid;

                NameValueCollection para = new NameValueCollection();
                // Time stamp and signature are set together because the signature is computed over
                // the app id, this time stamp and the app key.
                postStruct.time_stamp = Post.GettimeStamp(DateTime.Now);
                postStruct.appid = Post.appID;
                postStruct.signature = Post.SHA(Post.GetStringMd5(postStruct.appid, postStruct.time_stamp, Post.appKey));
                foreach (FieldInfo field in postStruct.GetType().GetFields())
                {
                    para.Add(field.Name, field.GetValue(postStruct).ToString());
                }
                foreach (FieldInfo field in getFolder.GetType().GetFields())
                {
                    // language is not posted as a form value; it travels in the language request
                    // header instead.
                    if (field.Name == TypeConvert.GetPropertyName<Post.Type>(o => o.language))
                    {
                        continue;
                    }
                    para.Add(field.Name, field.GetValue(getFolder).ToString());
                }
                byte[] responseArray;
                using (WebClient wc = new WebClient())
                {
                    wc.Headers.Add("language", getFolder.language);
                    responseArray = wc.UploadValues(url, "POST", para);
                }
                string result = Encoding.UTF8.GetString(responseArray);
                Post.Root root = JsonConvert.DeserializeObject<Post.Root>(result);
                // fSort is pre-incremented, so sort numbers run 1, 2, 3 in the order the server
                // returns the folders.
                int fSort = 0;
                // A null root or any code other than 200 adds nothing, so the combo stays empty
                // when called from the constructor.
                if (root != null && root.code == 200)
                {
                    this.cmbFolder.Items.Clear();
                    foreach (Post.DataItem1 item in root.data)
                    {
                        this.cmbFolder.Items.Add(item.name);
                        folders.Add(new Post.FolderClass() { FGuid = item.id, FName = item.name, FSort = ++fSort });
                    }
                }
            }
            catch
            {
                // Any failure, such as a network or JSON error or a folder without a name, leaves
                // an empty folder list and an empty combo, so a combo index never outruns folders.
                folders = new List<Post.FolderClass>();
                this.cmbFolder.Items.Clear();
            }
        }

        #region 窗口事件处理
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Dismissal is No, not Cancel, so only OK marks a confirmed choice.
            this.DialogResult = DialogResult.No;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void cmbFolder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the combo row index directly as the index into folders, which holds only while
            // both were filled in the same loop.
            FGuid = folders[this.cmbFolder.SelectedIndex].FGuid.ToString();
        }
        #endregion

        #region 界面翻译
        private void ChangeLang()
        {
            Localization.RefreshFormLanguage(this);
        }
        #endregion

        private void SelectFolderDialog_Load(object sender, EventArgs e)
        {
            this.Title = PublicLanguage._UploadTitle;
        }
    }
}
