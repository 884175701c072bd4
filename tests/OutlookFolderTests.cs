/*
 * Checks picking an Outlook folder from a mapping dialog. Each test writes a store file of four
 * folders and names it in OUTLOOK_STORE, and the Outlook application builds its folder tree from
 * that file when it is created. The steps click the dialog's select button, pick a node in the
 * folder dialog that opens on top, and check the path, label, tooltip and id that the mapping
 * dialog keeps. Other tests check that a wrong type, Cancel or an unreachable Outlook leave the
 * earlier choice alone.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace gSyncing.Tests
{
    public class OutlookFolderTests : IDisposable
    {
        readonly string _store = Path.GetTempFileName();

        public OutlookFolderTests()
        {
            // One folder a line: full path, tab, item type; Team sits under Calendar to give the
            // tree a second level.
            File.WriteAllText(_store, "\\\\Mailbox\\Calendar\tolAppointmentItem\n\\\\Mailbox\\Calendar\\Team\tolAppointmentItem\n"
                + "\\\\Mailbox\\Contacts\tolContactItem\n\\\\Mailbox\\Tasks\tolTaskItem\n");
            // The file is read only when an Application is created, so this must be set before
            // Outlook is connected.
            Environment.SetEnvironmentVariable("OUTLOOK_STORE", _store);
        }

        public void Dispose()
        {
            File.Delete(_store);
        }

        // In the open folder dialog, selects the folder at a tree path and presses a button.
        static void ChooseFolder(string path, string button)
        {
            // The last open form, here the folder dialog that the select click opened.
            Form folders = Ui.Top();
            TreeView tree = Ui.Find<TreeView>(folders, "tvFolders");
            // An unknown path gives null and leaves nothing selected, which the folder dialog's OK
            // turns into no choice.
            tree.SelectedNode = FindNode(tree.Nodes, path);
            Ui.Click(folders, button);
        }

        static TreeNode FindNode(TreeNodeCollection nodes, string path)
        {
            foreach (TreeNode node in nodes)
            {
                // FullPath joins node texts with a backslash, so "Mailbox\Calendar\Team" finds the
                // Team node under Calendar in the Mailbox root.
                TreeNode found = node.FullPath == path ? node : FindNode(node.Nodes, path);
                if (found != null)
                    return found;
            }
            return null;
        }

        [Theory]
        [InlineData("calendar", "btnSyncCalendarOutlookSelect", "tbSyncCalendarOutlook", "Mailbox\\Calendar\\Team")]
        [InlineData("contacts", "btnSyncContactsOutlookSelect", "tbSyncContactsOutlook", "Mailbox\\Contacts")]
        [InlineData("tasks", "btnSyncCalendarOutlookSelect", "tbSyncTaskListOutlook", "Mailbox\\Tasks")]
        public void SelectButtonSetsTheChosenFolderAndOkReturnsIt(string kind, string selectButton, string folderLabel, string folder)
        {
            dynamic dialog = MappingDialogTests.Create(kind);
            Form form = dialog;
            dialog.UpdateControls();
            string tooltip = null;
            DialogResult result = Ui.Show(form,
                () => Ui.Click(form, selectButton),
                () => ChooseFolder(folder, "btnOK"),
                () =>
                {
                    // The tooltip component is no control, so it is read from the private toolTip1
                    // field while the dialog is still open.
                    ToolTip toolTip = (ToolTip)form.GetType().GetField("toolTip1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    tooltip = toolTip.GetToolTip(Ui.Find<Label>(form, folderLabel));
                    Ui.Click(form, "btnOK");
                });
            Assert.Equal(DialogResult.OK, result);
            // The kept path is the folder's full path, the tree path behind a leading double
            // backslash, e.g. \\Mailbox\Tasks.
            Assert.Equal("\\\\" + folder, dialog.outlookFolderPath);
            Assert.Equal("\\\\" + folder, Ui.Find<Label>(form, folderLabel).Text);
            Assert.Equal("\\\\" + folder, tooltip);
            Assert.False(string.IsNullOrEmpty(dialog.outlookFolderId));
            // The id is expected to be set and to differ from the path.
            Assert.NotEqual(dialog.outlookFolderPath, dialog.outlookFolderId);
        }

        [Fact]
        public void AFolderOfAnotherTypeOrCancelKeepsTheEarlierChoice()
        {
            CalendarMappingForm form = MappingDialogTests.Create("calendar");
            form.outlookFolderId = "OLD";
            form.outlookFolderPath = "\\\\Old\\Calendar";
            form.UpdateControls();
            // A contacts folder picked in a calendar dialog gives no chosen folder, and the next
            // pick is cancelled; both must leave "OLD" in place.
            Ui.Show(form,
                () => Ui.Click(form, "btnSyncCalendarOutlookSelect"),
                () => ChooseFolder("Mailbox\\Contacts", "btnOK"),
                () => Ui.Click(form, "btnSyncCalendarOutlookSelect"),
                () => ChooseFolder("Mailbox\\Calendar", "btnCancel"),
                () => Ui.Click(form, "btnCancel"));
            Assert.Equal("OLD", form.outlookFolderId);
            Assert.Equal("\\\\Old\\Calendar", Ui.Find<Label>(form, "tbSyncCalendarOutlook").Text);
        }

        [Fact]
        public void UnreachableOutlookLeavesTheChoiceAsItIs()
        {
            // Without OUTLOOK_STORE, creating the application throws a COMException, which Connect
            // rethrows as OutlookConnectionException.
            Environment.SetEnvironmentVariable("OUTLOOK_STORE", null);
            Assert.Throws<OutlookConnectionException>(() => OutlookConnection.Instance.Connect());

            ContactsMappingForm form = MappingDialogTests.Create("contacts");
            form.UpdateControls();
            Ui.Show(form,
                () => Ui.Click(form, "btnSyncContactsOutlookSelect"),
                () => Ui.Click(form, "btnCancel"));
            Assert.Null(form.outlookFolderId);
            Assert.Equal("", Ui.Find<Label>(form, "tbSyncContactsOutlook").Text);
        }
    }
}
