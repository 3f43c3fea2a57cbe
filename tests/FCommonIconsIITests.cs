/*
 * Drives the icon picker the way a host would: each test starts the local cloud server under
 * "tests-key", shows the picker in en-US and records in closedWith the tag that CloseEvent passes
 * on. Private controls are reached and their protected handlers called by reflection through
 * Ui.Get and Ui.Raise, and Ui.PumpUntil pumps messages until icons or the no-data picture appear.
 * TearDown disposes the picker before stopping the server.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CustomControls.CloudControls;
using NUnit.Framework;
using PublicTool.Forms;

namespace PublicTool.Tests
{
    public class FCommonIconsIITests
    {
        CloudServer.CloudServer server;
        FCommonIconsII picker;
        /// <summary>
        /// Stays null until CloseEvent fires; a click outside sets it to "" and a pressed icon sets
        /// it to that icon's cached path.
        /// </summary>
        string closedWith;

        [SetUp]
        public void Open()
        {
            server = Ui.Serve("tests-key");
            closedWith = null;
            picker = new FCommonIconsII { CurrentLanguage = "en-US" };
            picker.CloseEvent += tag => closedWith = tag;
            picker.Show();
        }

        [TearDown]
        public void Close()
        {
            picker.Dispose();
            server.Stop();
        }

        static string CacheFolder(int id)
        {
            // Folder where the picker is expected to cache one item's icons; for example, id 101
            // gives BaseDirectory + "PrinterSetting\Thumbnails\CloudIcon\101\", with a trailing
            // separator so Path.Combine appends file names inside it.
            return AppDomain.CurrentDomain.BaseDirectory + "PrinterSetting\\Thumbnails\\CloudIcon\\" + id + "\\";
        }

        FlowLayoutPanel Icons
        {
            get { return Ui.Get<FlowLayoutPanel>(picker, "flp_content"); }
        }

        void Choose(int category, int sub)
        {
            SenseTreeView tree = Ui.Get<SenseTreeView>(picker, "stv");
            // Picks by position in the tree, so Choose(0, 1) clicks Shapes > Arrows; indices
            // follow the order the categories arrive in.
            Ui.Raise(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(tree.Nodes[category].Nodes[sub], MouseButtons.Left, 1, 5, 5));
        }

        [Test]
        public void ShowsTheCategoriesAndHandsOnThePressedIconsCachedFile()
        {
            SenseTreeView tree = Ui.Get<SenseTreeView>(picker, "stv");
            Assert.AreEqual(new[] { "Shapes", "Other" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.AreEqual(new[] { "Basic", "Arrows" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Showing the picker loads the first subcategory's icons without a click, so this only
            // waits for them.
            Ui.PumpUntil(() => Icons.Controls.Count == 2);
            Assert.AreEqual(new[] { "circle.png", "square.png" }, Icons.Controls.Cast<PictureBox>().Select(p => Path.GetFileName((string)p.Tag)));
            // Each icon's Tag is a full path in folder 101 and the file must already exist there,
            // which ties Shapes > Basic to id 101.
            Assert.IsTrue(Icons.Controls.Cast<PictureBox>().All(p => p.Image != null && File.Exists(Path.Combine(CacheFolder(101), Path.GetFileName((string)p.Tag)))));

            // The server writes its request log to Console.Out, so output is captured around the
            // click and restored before asserting.
            TextWriter output = Console.Out;
            StringWriter log = new StringWriter();
            Console.SetOut(log);
            Choose(0, 1);
            Ui.PumpUntil(() => Icons.Controls.Count == 1);
            Console.SetOut(output);
            StringAssert.Contains("POST /icon/item/list en-US", log.ToString());
            PictureBox icon = (PictureBox)Icons.Controls[0];
            Assert.AreEqual(Path.Combine(CacheFolder(102), "left.png"), icon.Tag);
            // The tag is handed on at mouse down while the picker stays open; only the mouse up
            // disposes it.
            Ui.Raise(icon, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.AreEqual(icon.Tag, closedWith);
            Ui.Raise(icon, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.IsTrue(picker.IsDisposed);
        }

        [Test]
        public void AnEmptyListShowsTheNoDataPicture()
        {
            // Waits for the first load to finish so it cannot land after the empty list and add
            // icons back.
            Ui.PumpUntil(() => Icons.Controls.Count == 2);
            Choose(1, 0);
            // Checked straight after the click with no pumping, so an empty reply clears the panel
            // at once.
            Assert.AreEqual(0, Icons.Controls.Count);
            Assert.IsNotNull(Icons.BackgroundImage);
        }

        [Test]
        public void AnIconNamedOutOfTheCacheFolderIsNotWrittenNorShown()
        {
            Ui.PumpUntil(() => Icons.Controls.Count == 2);
            // Resolves two levels above folder 202, that is PrinterSetting\Thumbnails\escaped.png,
            // and deletes it first so a file left by an earlier run cannot fail the check.
            string outside = Path.GetFullPath(Path.Combine(CacheFolder(202), "../../escaped.png"));
            File.Delete(outside);
            Choose(1, 1);
            Ui.PumpUntil(() => Icons.BackgroundImage != null);
            Assert.IsFalse(File.Exists(outside));
            Assert.AreEqual(0, Icons.Controls.Count);
        }

        [Test]
        public void AClickOutsideHandsOnNothingAndCloses()
        {
            Ui.PumpUntil(() => Icons.Controls.Count == 2);
            Point outside = new Point(picker.Right + 40, picker.Bottom + 40);
            // Called directly with a point 40 pixels past the bottom-right corner: the picker
            // reports "" but stays open.
            picker.hook_OnMouseActivity(null, new MouseEventArgs(MouseButtons.Left, 1, outside.X, outside.Y, 0));
            Assert.AreEqual("", closedWith);
            Assert.IsFalse(picker.IsDisposed);

            closedWith = null;
            // PreFilterMessage reads the pointer from Cursor.Position rather than from the
            // message, so the cursor is moved outside first; this path both reports "" and
            // disposes the picker.
            Cursor.Position = outside;
            Message press = Message.Create(IntPtr.Zero, 0x0201, IntPtr.Zero, IntPtr.Zero);
            picker.PreFilterMessage(ref press);
            Assert.AreEqual("", closedWith);
            Assert.IsTrue(picker.IsDisposed);
        }
    }
}
