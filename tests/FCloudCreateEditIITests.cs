using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using PublicTool.Forms;
using static PublicTool.HeplerClass.Post;

namespace PublicTool.Tests
{
    public class FCloudCreateEditIITests
    {
        static FCloudCreateEditII Dialog(bool create, string name, params string[] taken)
        {
            return new FCloudCreateEditII
            {
                IsCreate = create,
                FormText = "Folder",
                folders = taken.Select((n, i) => new FolderClass { FGuid = i + 1, FName = n }).ToList(),
                txtfoldername = name
            };
        }

        static string Shown(bool create, string name, params string[] taken)
        {
            using (FCloudCreateEditII form = Dialog(create, name, taken))
            {
                form.Show();
                return form.txtfoldername;
            }
        }

        [Test]
        public void CreateCountsATakenNameUpUntilItIsFree()
        {
            Assert.AreEqual("Doc3", Shown(true, "Doc1", "Doc1", "Doc2"));
            Assert.AreEqual("a1b2", Shown(true, "a1b1", "a1b1"));
            Assert.AreEqual("Free", Shown(true, "Free", "Doc1"));
        }

        [Test]
        public void RenameKeepsTheNameAsTyped()
        {
            Assert.AreEqual("Doc1", Shown(false, "Doc1", "Doc1"));
        }

        [Test]
        public void OkRefusesAnEmptyNameThenClosesWithOk()
        {
            using (FCloudCreateEditII form = Dialog(true, "Doc"))
            {
                Button ok = Ui.Get<Button>(form, "btnSetup");
                int messages = 0;
                form.Shown += (s, e) =>
                {
                    form.txtfoldername = "";
                    form.BeginInvoke((MethodInvoker)(() => messages += CloseOtherForms(form)));
                    ok.PerformClick();
                    Assert.AreEqual(DialogResult.None, form.DialogResult);
                    form.txtfoldername = "Doc";
                    ok.PerformClick();
                };
                Assert.AreEqual(DialogResult.OK, form.ShowDialog());
                Assert.AreEqual(1, messages);
            }
        }

        static int CloseOtherForms(Form form)
        {
            Form[] others = Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray();
            foreach (Form other in others)
                other.Close();
            return others.Length;
        }

        [Test]
        public void CancelOnTheFormClosesWithCancel()
        {
            using (FCloudCreateEditII form = Dialog(true, "Doc"))
            {
                Assert.AreEqual(DialogResult.Cancel, Ui.Press(form, (Button)form.Controls.Find("btnClose", true).Single()));
            }
        }

        [Test]
        public void MoveListsOtherFoldersAndReturnsTheChosenOne()
        {
            using (FCloudCreateEditII form = Dialog(false, "", "Root", "A", "B", "C"))
            {
                form.folders[0].FGuid = 0;
                form.IsShowCombobox = true;
                form.CurFolderGuid = 3;
                form.Show();
                ComboBox list = Ui.Get<ComboBox>(form, "cbb_folders");
                Assert.AreEqual(new[] { "A", "C" }, list.Items.Cast<FolderClass>().Select(f => f.FName));
                list.SelectedIndex = 1;
                Assert.AreEqual("C", form.SelectFolderItem.FName);
            }
        }
    }
}
