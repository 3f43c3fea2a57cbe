/*
 * A dialog that asks either for a folder name typed into a text box or for a target folder picked
 * from a drop-down, chosen by IsShowCombobox, which must be set before the form loads. On load it
 * shows only the control in use, fills the drop-down with folders, and in create mode changes the
 * suggested name until no folder has it. The buttons set DialogResult, and the choice is read back
 * through txtfoldername or SelectFolderItem.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static PublicTool.HeplerClass.Post;
using MultiLingual;
using System.Text.RegularExpressions;

namespace PublicTool.Forms
{
    public partial class FCloudCreateEditII : FormBase.FormBase
    {
        public string txtfoldername
        {
            get { return txt_newname.Text; }
            set { txt_newname.Text = value; }
        }

        public List<FolderClass> folders { get; set; }

        public string FormText { get; set; }

        public bool IsShowCombobox { get; set; }

        public bool IsCreate { get; set; }

        public int CurFolderGuid { get; set; }

        public FolderClass SelectFolderItem
        {
            // Items come from a List<FolderClass>, so the cast holds; with nothing selected this
            // returns null.
            get { return (FolderClass)cbb_folders.SelectedItem; }
        }

        public FCloudCreateEditII()
        {
            InitializeComponent();
            ChangeLang();
        }

        private void BindDataComboBox<T>(ComboBox comboBox, List<T> list, string key, string value)
        {
            BindingSource source = new BindingSource();
            source.DataSource = list;
            comboBox.DataSource = source;//示combobox实例名.数据源属性=数据源名   
            comboBox.ValueMember = key;//comboBox的值字段，该属性指定一个在DataSource 属性中设置的数据源的列名称，用来提供与控件关联的值 
            comboBox.DisplayMember = value;//这个属性指定了组合框显示字段的内容,  
            //没有这句那么就会在combobox中显示数据对象，为数据对象的类型名，还得强制类型转换
        }

        private void FCloudCreateEditII_Load(object sender, System.EventArgs e)
        {
            this.Title = this.FormText;
            cbb_folders.Visible = this.IsShowCombobox;
            pl_newname.Visible = txt_newname.Visible = !this.IsShowCombobox;
            cbb_folders.Location = pl_newname.Location;

            if (this.IsShowCombobox)
            {
                // Folders with FGuid of 0 or less and the current folder are left out. folders
                // must not be null here, since Where is called on it unchecked.
                BindDataComboBox<FolderClass>(cbb_folders,
                    folders.Where(o => o.FGuid > 0 && o.FGuid != CurFolderGuid).ToList(), "FGuid", "FName");
                var folder = folders.Where(o => o.FGuid == CurFolderGuid).FirstOrDefault();
                if (folder == null)
                {
                    // With an empty list, SelectedIndex is left alone so nothing is selected.
                    if (cbb_folders.Items.Count > 0)
                        cbb_folders.SelectedIndex = 0;
                }
                else
                    cbb_folders.SelectedItem = folder;
            }

            if (!IsCreate) return;

            var foldername = txt_newname.Text;
            // The trailing number goes up until the name is free: "New2", with "New2" and "New3"
            // taken, becomes "New3", then "New4". A clashing name with no trailing digits is kept
            // as it is.
            while (folders != null && folders.Count(o => o.FName == foldername) > 0)
            {
                Regex r = new Regex(@"(\d+)$", RegexOptions.Compiled | RegexOptions.CultureInvariant);
                var mat = r.Match(foldername);
                if (!mat.Success)
                    break;
                // Only the trailing digits are cut, so "a1b1" with a clash becomes "a1b2".
                foldername = foldername.Substring(0, mat.Index);
                int no = 0;
                // Group 0 is the whole run of digits. If it overflows int, TryParse leaves no at 0
                // and the suffix becomes 1.
                int.TryParse(mat.Groups[0].Value, out no);
                foldername = string.Format("{0}{1}", foldername, ++no);
            }
            txt_newname.Text = foldername;
        }

        private void btnSetup_Click(object sender, System.EventArgs e)
        {
            string foldername = txt_newname.Text;
            // The empty-name check applies only in text-box mode, so in drop-down mode OK is
            // accepted at once.
            if (string.IsNullOrEmpty(foldername) && !IsShowCombobox)
            {
                MessageBox.Show(this.Parent, MultiLingual.PublicLanguage._CloudTemplatesAddFolderConfirmation);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void ChangeLang()
        {
            MultiLingual.Localization.RefreshFormLanguage(this);
        }
    }
}
