using System;
using System.Globalization;
using System.Windows.Forms;
using PublicTool.HeplerClass;

namespace Example
{
    /// <summary>
    /// Example host: opens each dialog from a button and writes every result to standard output.
    /// Command line: [userId userName [memberDays [avatarUrl]]]; no userId means signed out.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Under Mono, WinForms' own context on the UI thread can leave HttpWebRequest waiting
            // forever for a reply that the dialogs ask for on that thread.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            MainForm main = new MainForm();
            if (args.Length >= 2)
            {
                Post.CloudUserid = args[0];
                main.UserName = args[1];
            }
            if (args.Length >= 3)
            {
                main.IsMember = true;
                main.MemberTime = DateTime.Now.AddDays(double.Parse(args[2], CultureInfo.InvariantCulture));
            }
            if (args.Length >= 4)
                main.HeadPic = args[3];
            Application.Run(main);
        }
    }
}
