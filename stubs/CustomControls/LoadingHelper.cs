// Stand-in for CustomControls' LoadingHelper: a borderless loading window shown over the area
// being filled. Called from pool threads; the window lives on the thread of the open windows.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CustomControls.CloudControls.Helper
{
    public static class LoadingHelper
    {
        static Form loading;

        /// <summary>
        /// Returns once the window is up (or after five seconds), so the caller goes on only when
        /// the window's thread has finished what it was doing.
        /// </summary>
        public static void ShowLoadingScreen(Size size, Point location)
        {
            IAsyncResult shown = OnUiThread(() =>
            {
                loading?.Close();
                loading = new Form
                {
                    FormBorderStyle = FormBorderStyle.None,
                    StartPosition = FormStartPosition.Manual,
                    ShowInTaskbar = false,
                    TopMost = true,
                    BackColor = Color.White,
                    Size = size,
                    Location = location
                };
                loading.Controls.Add(new Label { Text = "Loading...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                loading.Show();
            });
            shown?.AsyncWaitHandle.WaitOne(5000);
        }

        public static void CloseForm()
        {
            OnUiThread(() =>
            {
                loading?.Close();
                loading = null;
            });
        }

        /// <summary>
        /// Posts the action to the thread of a window already open, where the loading window is
        /// made and closed in the order asked.
        /// </summary>
        static IAsyncResult OnUiThread(MethodInvoker action)
        {
            Form owner = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated && !f.IsDisposed);
            return owner?.BeginInvoke(action);
        }
    }
}
