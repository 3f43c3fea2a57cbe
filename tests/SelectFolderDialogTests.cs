/*
 * Checks the folder dialog against the local cloud server: constructing it with a language and
 * user id fills cmbFolder and FGuid from the server's reply, and Ui.Press shows it modally and
 * presses one button. Each server is stopped in a finally block, so a failed assert does not leave
 * it running for later tests.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using PublicTool.Forms;

namespace PublicTool.Tests
{
    public class SelectFolderDialogTests
    {
        [Test]
        public void ListsTheUsersFoldersAndReturnsTheChosenId()
        {
            CloudServer.CloudServer server = Ui.Serve("tests-key");
            try
            {
                using (SelectFolderDialog dialog = new SelectFolderDialog("en-US", "7"))
                {
                    ComboBox list = Ui.Get<ComboBox>(dialog, "cmbFolder");
                    Assert.AreEqual(new[] { "Labels", "Receipts" }, list.Items.Cast<string>());
                    // The first folder is preselected, so FGuid already holds its id before
                    // anything is pressed.
                    Assert.AreEqual("31", dialog.FGuid);
                    list.SelectedIndex = 1;
                    Assert.AreEqual(DialogResult.OK, Ui.Press(dialog, Ui.Get<Button>(dialog, "btnConfirm")));
                    // Confirming after choosing index 1 updates FGuid to the second folder's id,
                    // "32".
                    Assert.AreEqual("32", dialog.FGuid);
                }
                using (SelectFolderDialog dialog = new SelectFolderDialog("en-US", "7"))
                {
                    // Cancel ends the dialog with No rather than Cancel.
                    Assert.AreEqual(DialogResult.No, Ui.Press(dialog, Ui.Get<Button>(dialog, "btnCancel")));
                }
            }
            finally
            {
                server.Stop();
            }
        }

        [Test]
        public void ARefusedSignatureABadReplyOrADownServerLeavesTheListEmpty()
        {
            // The server signs with a key the dialog does not share, so its reply is refused.
            CloudServer.CloudServer server = Ui.Serve("another-key");
            try
            {
                using (SelectFolderDialog dialog = new SelectFolderDialog("en-US", "7"))
                {
                    Assert.AreEqual(0, Ui.Get<ComboBox>(dialog, "cmbFolder").Items.Count);
                    Assert.IsNull(dialog.FGuid);
                }
            }
            finally
            {
                server.Stop();
            }
            server = Ui.Serve("tests-key");
            try
            {
                // User "8" under the matching key also ends with no folders and a null FGuid.
                using (SelectFolderDialog dialog = new SelectFolderDialog("en-US", "8"))
                {
                    Assert.AreEqual(0, Ui.Get<ComboBox>(dialog, "cmbFolder").Items.Count);
                    Assert.IsNull(dialog.FGuid);
                }
            }
            finally
            {
                server.Stop();
            }
            // Here no server is running at all.
            using (SelectFolderDialog dialog = new SelectFolderDialog("en-US", "7"))
            {
                Assert.AreEqual(0, Ui.Get<ComboBox>(dialog, "cmbFolder").Items.Count);
            }
        }
    }
}
