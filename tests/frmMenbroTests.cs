/*
 * Checks the account menu: Open sets the shared static Post.CloudUserid, builds frmMenbro from a
 * language, user name, member flag and expiry, and records the tag that OnReceived passes on.
 * Signed-in users get an avatar address on the local server; signed-out users get "". TearDown
 * clears Post.CloudUserid so a sign-in cannot carry into the next test. Visibility and text are
 * read from the menu's private controls through Ui.Get.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;
using PublicTool.Forms;
using PublicTool.HeplerClass;

namespace PublicTool.Tests
{
    public class frmMenbroTests
    {
        CloudServer.CloudServer server;
        string received;

        [SetUp]
        public void Serve()
        {
            server = Ui.Serve("tests-key");
            received = null;
        }

        [TearDown]
        public void Stop()
        {
            Post.CloudUserid = "";
            server.Stop();
        }

        frmMenbro Open(string user, string name, bool member, DateTime until)
        {
            Post.CloudUserid = user;
            frmMenbro menu = new frmMenbro("en-US", name, member, until, user == "" ? "" : Ui.Host + "icon/avatar.png");
            menu.OnReceived += tag => received = tag;
            menu.Show();
            return menu;
        }

        static bool Shown(frmMenbro menu, string control)
        {
            // Visible is true only for a control the shown menu actually displays, which is why
            // Open calls Show.
            return Ui.Get<Control>(menu, control).Visible;
        }

        [Test]
        public void SignedOutOffersLogInAndMembership()
        {
            using (frmMenbro menu = Open("", "", false, DateTime.Now))
            {
                Assert.IsTrue(Shown(menu, "BtnLogIn"));
                Assert.IsTrue(Shown(menu, "plOpenMember"));
                Assert.IsFalse(Shown(menu, "lblUserName"));
                Assert.IsFalse(Ui.Get<Button>(menu, "BtnLogOut").Enabled);
                Assert.IsNotNull(Ui.Get<Panel>(menu, "plImage").BackgroundImage);
            }
        }

        [Test]
        public void SignedInMemberSeesNameAvatarAndDaysLeft()
        {
            // The extra hour keeps the countdown at 3 days while the test runs, rather than
            // dropping to 2.
            using (frmMenbro menu = Open("7", "abcdefghi", true, DateTime.Now.AddDays(3).AddHours(1)))
            {
                Assert.IsFalse(Shown(menu, "BtnLogIn"));
                // A nine-letter name is cut to its first seven letters followed by "...".
                Assert.AreEqual("abcdefg...", Ui.Get<Label>(menu, "lblUserName").Text);
                Assert.AreEqual("Membership: 3 days left", Ui.Get<Label>(menu, "lblMemberInfo").Text);
                Assert.IsTrue(Shown(menu, "plMemberTime"));
                Assert.IsFalse(Shown(menu, "plOpenMember"));
                Bitmap avatar = (Bitmap)Ui.Get<Panel>(menu, "plImage").BackgroundImage;
                Assert.AreEqual(64, avatar.Width);
                // The avatar is drawn 64 pixels wide from the server's image, so a sampled pixel
                // is not plain white.
                Assert.AreNotEqual(Color.White.ToArgb(), avatar.GetPixel(32, 12).ToArgb());
            }
        }

        [Test]
        public void MembershipEndingTodayOrMissingIsSaid()
        {
            using (frmMenbro menu = Open("7", "abcdefgh", true, DateTime.Now.AddHours(2)))
            {
                // Eight letters still fit, so the name is shown whole; expiry later the same day
                // shows the near-time text instead of a day count.
                Assert.AreEqual("abcdefgh", Ui.Get<Label>(menu, "lblUserName").Text);
                Assert.AreEqual(MultiLingual.PublicLanguage._MemberNearTime, Ui.Get<Label>(menu, "lblMemberInfo").Text);
            }
            using (frmMenbro menu = Open("7", "abc", false, DateTime.Now))
            {
                Assert.IsTrue(Shown(menu, "plOpenMember"));
                Assert.IsFalse(Shown(menu, "plMemberTime"));
            }
        }

        [Test]
        public void AButtonOrMenuItemClosesAndHandsOnItsTag()
        {
            frmMenbro menu = Open("", "", false, DateTime.Now);
            // Mouse down on log-in alone is enough to hand on "LogIn" and dispose the menu.
            Ui.Raise(Ui.Get<Button>(menu, "BtnLogIn"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.AreEqual("LogIn", received);
            Assert.IsTrue(menu.IsDisposed);

            menu = Open("7", "abc", false, DateTime.Now);
            Button language = Ui.Get<Button>(menu, "BtnSelectLanguage");
            language.PerformClick();
            ContextMenuStrip languages = Ui.Get<ContextMenuStrip>(menu, "LanguageList");
            Assert.IsTrue(languages.Visible);
            // The language list opens with its left edge at the button's right edge, in screen
            // coordinates.
            Assert.AreEqual(menu.PointToScreen(language.Location).X + language.Width, languages.Left);
            Ui.Get<ToolStripMenuItem>(menu, "enToolStripMenuItem").PerformClick();
            Assert.AreEqual("en-US", received);
            Assert.IsTrue(menu.IsDisposed);
        }

        [Test]
        public void AClickOutsideCloses()
        {
            frmMenbro menu = Open("", "", false, DateTime.Now);
            Message press = Message.Create(IntPtr.Zero, 0x0201, IntPtr.Zero, IntPtr.Zero);
            // As with the icon picker, the press is judged by Cursor.Position: inside keeps the
            // menu open, 40 pixels outside disposes it.
            Cursor.Position = menu.PointToScreen(new Point(10, 10));
            menu.PreFilterMessage(ref press);
            Assert.IsFalse(menu.IsDisposed);
            Cursor.Position = new Point(menu.Right + 40, menu.Bottom + 40);
            menu.PreFilterMessage(ref press);
            Assert.IsTrue(menu.IsDisposed);

            menu = Open("", "", false, DateTime.Now);
            Ui.Get<Button>(menu, "BtnSelectLanguage").PerformClick();
            ContextMenuStrip languages = Ui.Get<ContextMenuStrip>(menu, "LanguageList");
            // A press over the open language list counts as inside; once the list is closed, the
            // same cursor spot disposes the menu.
            Cursor.Position = languages.PointToScreen(new Point(languages.Width - 5, languages.Height - 5));
            menu.PreFilterMessage(ref press);
            Assert.IsFalse(menu.IsDisposed);
            languages.Close();
            menu.PreFilterMessage(ref press);
            Assert.IsTrue(menu.IsDisposed);
        }
    }
}
