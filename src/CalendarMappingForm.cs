/*
 * Edits one mapping between a Google calendar and an Outlook appointment folder. The caller fills
 * the public fields, calls UpdateControls to load them into the controls, then shows the form as a
 * dialog. The Outlook button connects to Outlook, lets the user pick a folder, and stores that
 * folder's id and path. OK checks the folder, copies the selections back into the public fields
 * and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using gSyncing.Properties;

namespace gSyncing
{
    public partial class CalendarMappingForm : Form
    {
        public string googleCalendar;
        public string outlookFolderId;
        public string outlookFolderPath;
        public int syncDirection;
        public int filterDaysBefore;
        public List<string> googleCalendars;
        public List<string> usedOutlookFolders;
        /// <summary>
        /// Maps the filter combo index to days: index 0 is 30, 1 is 90, 2 is 180 and 3 is
        /// int.MaxValue, so the order must match the four combo items.
        /// </summary>
        private List<int> _calendarFilterValues;

        public CalendarMappingForm()
        {
            InitializeComponent();

            _calendarFilterValues = new List<int>();
            _calendarFilterValues.Add(30);
            _calendarFilterValues.Add(90);
            _calendarFilterValues.Add(180);
            _calendarFilterValues.Add(int.MaxValue);
        }

        /// <summary>
        /// Needs googleCalendars set and non-empty, because the fallback selects index 0.
        /// </summary>
        public void UpdateControls()
        {
            cmbSyncCalendarGoogle.Items.Clear();
            foreach (string c in googleCalendars)
            {
                cmbSyncCalendarGoogle.Items.Add(c);
            }
            if (!String.IsNullOrEmpty(googleCalendar))
            {
                // A name that is not in the list leaves SelectedIndex at -1, so the first calendar
                // is chosen.
                cmbSyncCalendarGoogle.SelectedItem = googleCalendar;
            }
            if (cmbSyncCalendarGoogle.SelectedIndex == -1)
            {
                // Initial selection is the first calendar.
                cmbSyncCalendarGoogle.SelectedIndex = 0;
            }

            tbSyncCalendarOutlook.Text = outlookFolderPath;
            // syncDirection must be 0 to 2, one for each of the three direction items.
            cmbSyncDirectionCalendar.SelectedIndex = syncDirection;

            // Show the Filter.
            int index = _calendarFilterValues.IndexOf(filterDaysBefore);
            // For example, 90 days gives index 1, while an unlisted value such as 60 falls back to
            // 30 days.
            if (index != -1)
            {
                cmbSyncCalendarFilter.SelectedIndex = index;
            }
            else
            {
                cmbSyncCalendarFilter.SelectedIndex = 0;
            }
        }

        private void btnSyncCalendarOutlookSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // If the connection fails, the handler returns quietly and the earlier folder
                // stays.
                OutlookConnection.Instance.Connect();
            }
            catch (OutlookConnectionException)
            {
                return;
            }

            OutlookFoldersForm frm = new OutlookFoldersForm(Microsoft.Office.Interop.Outlook.OlItemType.olAppointmentItem);
            // A cancelled picker leaves the folder id and path as they were.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                frm.Dispose();
                OutlookConnection.Instance.Disconnect();
                return;
            }
            Microsoft.Office.Interop.Outlook.MAPIFolder selectedFolder = frm.ChosenFolder;
            if (selectedFolder != null)
            {
                // EntryID is what OK checks for emptiness and for duplicates; the path is only
                // displayed.
                outlookFolderId = selectedFolder.EntryID;
                outlookFolderPath = selectedFolder.FullFolderPath;                
                tbSyncCalendarOutlook.Text = outlookFolderPath;
            }
            frm.Dispose();
            OutlookConnection.Instance.Disconnect();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(outlookFolderId))
            {
                MessageBox.Show(Resources.SelectValidOutlookFolder, "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // btnOK carries no DialogResult (Mono closes a modal form as soon as a button sets
                // one), so None keeps the dialog open after the warning; only a valid choice sets OK.
                DialogResult = DialogResult.None;
                return;
            }

            // Is this folder already been used by another mapping?
            if (usedOutlookFolders.Contains(outlookFolderId))
            {
                MessageBox.Show(Resources.OutlookFolderAlreadyMapped, "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.None;
                return;
            }

            // Depends on UpdateControls having already selected a calendar.
            googleCalendar = cmbSyncCalendarGoogle.SelectedItem.ToString();
            syncDirection = cmbSyncDirectionCalendar.SelectedIndex;
            // Turns the index back into days, so index 3 stores int.MaxValue.
            filterDaysBefore = _calendarFilterValues[cmbSyncCalendarFilter.SelectedIndex];
            DialogResult = DialogResult.OK;
        }

        private void tbSyncCalendarOutlook_TextChanged(object sender, EventArgs e)
        {
            // Update the tooltip.
            toolTip1.SetToolTip(sender as Label, (sender as Label).Text);
        }
    }
}
