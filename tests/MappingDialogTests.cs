/*
 * Checks the three mapping dialogs as their callers use them: a test sets the public fields, calls
 * UpdateControls, drives the dialog through Ui.Show and reads the fields back. The tests cover
 * what OK writes back and the messages with which OK refuses a missing or already used folder
 * while the dialog stays open. They also cover which entries UpdateControls selects for listed and
 * unlisted values. Create returns dynamic so one theory can treat the three dialog classes alike.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace gSyncing.Tests
{
    public class MappingDialogTests
    {
        // A dialog as its caller fills it, with one Outlook folder already used by another mapping.
        public static dynamic Create(string kind)
        {
            // Index 0 is "Work" and index 1 is "Family", which the tests pick and expect back.
            List<string> google = new List<string> { "Work", "Family" };
            // The one used folder id; a test sets outlookFolderId to it to get the already-mapped
            // message.
            List<string> used = new List<string> { "USED" };
            if (kind == "calendar")
                return new CalendarMappingForm { googleCalendars = google, usedOutlookFolders = used };
            if (kind == "contacts")
                return new ContactsMappingForm { googleGroups = google, usedOutlookFolders = used };
            return new TaskListMappingForm { googleTaskLists = google, usedOutlookFolders = used };
        }

        static void Choose(Form form, string comboBox, int index)
        {
            // Sets the index the way a user's pick would, counting from 0; an index past the items
            // throws.
            Ui.Find<ComboBox>(form, comboBox).SelectedIndex = index;
        }

        [Fact]
        public void CalendarOkWritesBackTheMapping()
        {
            CalendarMappingForm form = Create("calendar");
            // A folder id that is not in the used list, so OK is not refused.
            form.outlookFolderId = "F1";
            form.UpdateControls();
            DialogResult result = Ui.Show(form, () =>
            {
                Choose(form, "cmbSyncCalendarGoogle", 1);
                // Index 2 is "Google to Outlook", the third entry in the order the theory below
                // checks, and syncDirection comes back as 2.
                Choose(form, "cmbSyncDirectionCalendar", 2);
                // The test expects the fourth filter entry to come back as int.MaxValue.
                Choose(form, "cmbSyncCalendarFilter", 3);
                Ui.Click(form, "btnOK");
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("Family", form.googleCalendar);
            Assert.Equal(2, form.syncDirection);
            Assert.Equal(int.MaxValue, form.filterDaysBefore);
        }

        [Fact]
        public void ContactsOkWritesBackTheMapping()
        {
            ContactsMappingForm form = Create("contacts");
            form.outlookFolderId = "F1";
            // This test picks no Google entry; the group set here must survive UpdateControls and
            // OK unchanged.
            form.googleFolder = "Family";
            form.UpdateControls();
            DialogResult result = Ui.Show(form, () =>
            {
                // Index 1, "Outlook to Google", comes back as syncDirection 1.
                Choose(form, "cmbSyncDirectionContacts", 1);
                Ui.Click(form, "btnOK");
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("Family", form.googleFolder);
            Assert.Equal(1, form.syncDirection);
        }

        [Fact]
        public void TaskListOkWritesBackTheMapping()
        {
            TaskListMappingForm form = Create("tasks");
            form.outlookFolderId = "F1";
            form.UpdateControls();
            DialogResult result = Ui.Show(form, () =>
            {
                Choose(form, "cmbSyncTaskListGoogle", 1);
                Choose(form, "cmbSyncDirectionTaskList", 2);
                Ui.Click(form, "btnOK");
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("Family", form.googleTaskList);
            Assert.Equal(2, form.syncDirection);
        }

        [Theory]
        [InlineData("calendar", "cmbSyncDirectionCalendar")]
        [InlineData("contacts", "cmbSyncDirectionContacts")]
        [InlineData("tasks", "cmbSyncDirectionTaskList")]
        public void OkRefusesAMissingOrAlreadyMappedFolderAndStaysOpen(string kind, string directionComboBox)
        {
            dynamic dialog = Create(kind);
            Form form = dialog;
            dialog.UpdateControls();
            Assert.Equal(new[] { "Both ways", "Outlook to Google", "Google to Outlook" },
                Ui.Find<ComboBox>(form, directionComboBox).Items.Cast<string>());
            string[] shown = new string[2];
            // Each message box blocks the step that opened it, so the next step runs inside the
            // box's loop and closes it; the dialog is then checked before the next click.
            DialogResult result = Ui.Show(form,
                () => Ui.Click(form, "btnOK"),
                () => shown[0] = Ui.CloseMessageBox(),
                () =>
                {
                    // None means the refused OK left the dialog open.
                    Assert.Equal(DialogResult.None, form.DialogResult);
                    // A folder is set now, but it is the one already in the used list.
                    dialog.outlookFolderId = "USED";
                    Ui.Click(form, "btnOK");
                },
                () => shown[1] = Ui.CloseMessageBox(),
                () =>
                {
                    Assert.Equal(DialogResult.None, form.DialogResult);
                    Ui.Click(form, "btnCancel");
                });
            // Only Cancel ended the dialog, so Show returns Cancel.
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal("Please select an Outlook folder.", shown[0]);
            Assert.Equal("The selected Outlook folder was already mapped. Please select another folder.", shown[1]);
        }

        [Fact]
        public void CalendarUpdateControlsSelectsListedEntriesElseTheFirst()
        {
            CalendarMappingForm listed = Create("calendar");
            listed.googleCalendar = "Family";
            // 180 is a listed filter and shows as "Last 180 days".
            listed.filterDaysBefore = 180;
            listed.UpdateControls();
            Assert.Equal("Family", Ui.Find<ComboBox>(listed, "cmbSyncCalendarGoogle").SelectedItem);
            Assert.Equal("Last 180 days", Ui.Find<ComboBox>(listed, "cmbSyncCalendarFilter").SelectedItem);

            CalendarMappingForm unlisted = Create("calendar");
            unlisted.googleCalendar = "Gone";
            // 60 has no entry, so the first one, "Last 30 days", is expected, just as "Gone" falls
            // back to "Work".
            unlisted.filterDaysBefore = 60;
            unlisted.UpdateControls();
            Assert.Equal("Work", Ui.Find<ComboBox>(unlisted, "cmbSyncCalendarGoogle").SelectedItem);
            Assert.Equal("Last 30 days", Ui.Find<ComboBox>(unlisted, "cmbSyncCalendarFilter").SelectedItem);
        }

        [Fact]
        public void TaskListUpdateControlsSelectsTheListedEntryElseTheFirstAndSkipsNoList()
        {
            TaskListMappingForm listed = Create("tasks");
            listed.googleTaskList = "Family";
            listed.UpdateControls();
            Assert.Equal("Family", Ui.Find<ComboBox>(listed, "cmbSyncTaskListGoogle").SelectedItem);

            TaskListMappingForm unlisted = Create("tasks");
            unlisted.googleTaskList = "Gone";
            unlisted.UpdateControls();
            Assert.Equal("Work", Ui.Find<ComboBox>(unlisted, "cmbSyncTaskListGoogle").SelectedItem);

            // No Google task lists are given; UpdateControls is expected to leave the direction
            // box unselected and the folder label empty although both fields are set.
            TaskListMappingForm noList = new TaskListMappingForm { syncDirection = 2, outlookFolderPath = "\\\\Mailbox\\Tasks" };
            noList.UpdateControls();
            Assert.Equal(-1, Ui.Find<ComboBox>(noList, "cmbSyncDirectionTaskList").SelectedIndex);
            Assert.Equal("", Ui.Find<Label>(noList, "tbSyncTaskListOutlook").Text);
        }
    }
}
