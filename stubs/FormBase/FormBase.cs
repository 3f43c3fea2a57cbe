// Stand-in for the FormBase library's base window of the host's dialogs: a plain Form whose Title
// is the window's caption.
using System.Windows.Forms;

namespace FormBase
{
    public class FormBase : Form
    {
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
