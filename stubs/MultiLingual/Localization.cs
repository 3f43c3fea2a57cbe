// Stand-in for the MultiLingual library: texts for the current UI culture from its own table
// (Texts.resx), keyed by the control's or item's Name; a name the table lacks keeps its text.
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace MultiLingual
{
    public static class Localization
    {
        static readonly ResourceManager texts = new ResourceManager("MultiLingual.Texts", typeof(Localization).Assembly);

        internal static string Text(string name)
        {
            return texts.GetString(name, CultureInfo.CurrentUICulture);
        }

        public static void RefreshFormLanguage(Control form)
        {
            foreach (Control control in form.Controls)
            {
                control.Text = Text(control.Name) ?? control.Text;
                RefreshFormLanguage(control);
            }
        }

        public static void RefreshToolbarLanguage(ToolStrip strip)
        {
            foreach (ToolStripItem item in strip.Items)
            {
                item.Text = Text(item.Name) ?? item.Text;
            }
        }
    }

    public static class PublicLanguage
    {
        public static string _CloudTemplatesAddFolderConfirmation
        {
            get { return Localization.Text("_CloudTemplatesAddFolderConfirmation"); }
        }

        public static string _UploadTitle
        {
            get { return Localization.Text("_UploadTitle"); }
        }

        public static string _MemberNearTime
        {
            get { return Localization.Text("_MemberNearTime"); }
        }

        public static string _MemberInfo
        {
            get { return Localization.Text("_MemberInfo"); }
        }
    }
}
