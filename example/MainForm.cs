using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PublicTool.Forms;
using PublicTool.HeplerClass;

namespace Example
{
    public partial class MainForm : Form
    {
        const string Language = "en-US";

        readonly List<Post.FolderClass> folders = new List<Post.FolderClass>
        {
            new Post.FolderClass { FGuid = 1, FName = "My labels", FSort = 1 },
            new Post.FolderClass { FGuid = 2, FName = "Shared", FSort = 2 }
        };

        public string UserName = "";
        public bool IsMember;
        public DateTime MemberTime = DateTime.Now;
        public string HeadPic = "";

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The folder the example treats as open: the first in its list.
        /// </summary>
        Post.FolderClass Current
        {
            get { return folders[0]; }
        }

        private void btnNewFolder_Click(object sender, EventArgs e)
        {
            using (FCloudCreateEditII dialog = new FCloudCreateEditII { IsCreate = true, FormText = "New folder", folders = folders, txtfoldername = "New folder1" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    Console.WriteLine("New folder: cancelled");
                    return;
                }
                Post.FolderClass folder = new Post.FolderClass { FGuid = folders.Max(f => f.FGuid) + 1, FName = dialog.txtfoldername, FSort = folders.Count + 1 };
                folders.Add(folder);
                Console.WriteLine("New folder: {0} ({1})", folder.FName, folder.FGuid);
            }
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            using (FCloudCreateEditII dialog = new FCloudCreateEditII { IsCreate = false, FormText = "Rename", folders = folders, txtfoldername = Current.FName })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    Console.WriteLine("Rename: cancelled");
                    return;
                }
                Current.FName = dialog.txtfoldername;
                Console.WriteLine("Rename: {0} ({1})", Current.FName, Current.FGuid);
            }
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            using (FCloudCreateEditII dialog = new FCloudCreateEditII { IsShowCombobox = true, FormText = "Move to", folders = folders, CurFolderGuid = Current.FGuid })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    Console.WriteLine("Move: cancelled");
                    return;
                }
                Post.FolderClass target = dialog.SelectFolderItem;
                Console.WriteLine(target == null ? "Move: no folder chosen" : string.Format("Move: to {0} ({1})", target.FName, target.FGuid));
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            using (SelectFolderDialog dialog = new SelectFolderDialog(Language, Post.CloudUserid))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    Console.WriteLine("Upload: to cloud folder {0}", dialog.FGuid);
                else
                    Console.WriteLine("Upload: cancelled");
            }
        }

        private void btnIcons_Click(object sender, EventArgs e)
        {
            FCommonIconsII picker = new FCommonIconsII { CurrentLanguage = Language };
            picker.CloseEvent += path => Console.WriteLine("Icon: \"{0}\"", path);
            picker.Location = btnIcons.PointToScreen(new Point(0, btnIcons.Height));
            picker.Show();
        }

        private void btnAccount_Click(object sender, EventArgs e)
        {
            frmMenbro menu = new frmMenbro(Language, UserName, IsMember, MemberTime, HeadPic);
            menu.OnReceived += tag => Console.WriteLine("Account: {0}", tag);
            menu.StartPosition = FormStartPosition.Manual;
            menu.Location = btnAccount.PointToScreen(new Point(btnAccount.Width, 0));
            menu.Show();
        }
    }
}
