/*
 * Lets the user map one Outlook contacts folder to a Google group and choose a sync direction. The
 * caller fills the public fields, calls UpdateControls, shows the form as a dialog and, after OK,
 * reads the same fields back. The Outlook folder comes from an OutlookFoldersForm, with the
 * Outlook connection opened just before that picker and closed after it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;

namespace gSyncing
{
	public partial class ContactsMappingForm : Form
	{
	    public string googleFolder;
	    public string outlookFolderId;
	    public string outlookFolderPath;
	    public int syncDirection;

	    public List<string> googleGroups;
	    /// <summary>
	    /// Entry IDs of folders already mapped elsewhere; btnOK_Click refuses any of these, so the
	    /// list must be set before OK is pressed.
	    /// </summary>
	    public List<string> usedOutlookFolders;

        public ContactsMappingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call after the fields are set and before showing; since the direction list holds three
        /// entries, a syncDirection outside -1 to 2 throws.
        /// </summary>
        public void UpdateControls()
        {
            cmbSyncContactsGoogle.Items.Clear();
            foreach (string group in googleGroups)
            {
                cmbSyncContactsGoogle.Items.Add(group);
            }
            if (!string.IsNullOrEmpty(googleFolder))
            {
                cmbSyncContactsGoogle.SelectedItem = googleFolder;
            }
            // Also reached when googleFolder names no listed group; googleGroups must hold at least one.
            if (cmbSyncContactsGoogle.SelectedIndex == -1)
            {
                cmbSyncContactsGoogle.SelectedIndex = 0;
            }
            tbSyncContactsOutlook.Text = outlookFolderPath;
            cmbSyncDirectionContacts.SelectedIndex = syncDirection;
        }

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(outlookFolderId))
			{
				MessageBox.Show(Properties.Resources.SelectValidOutlookFolder, "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// The OK button carries no DialogResult, so None keeps the dialog open for another
				// choice; only a valid choice sets OK below.
				DialogResult = DialogResult.None;
				return;
			}
			if (usedOutlookFolders.Contains(outlookFolderId))
			{
				MessageBox.Show(Properties.Resources.OutlookFolderAlreadyMapped, "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.None;
				return;
			}

            // outlookFolderId and outlookFolderPath were already written by the folder picker, so
            // only the combo choices are copied here.
            googleFolder = cmbSyncContactsGoogle.SelectedItem.ToString();
            syncDirection = cmbSyncDirectionContacts.SelectedIndex;
			DialogResult = DialogResult.OK;
		}

        private void btnSyncContactsOutlookSelect_Click(object sender, EventArgs e)
		{
			try
			{
				OutlookConnection.Instance.Connect();
			}
			catch (OutlookConnectionException)
			{
				return;
			}

			var selectFolderDialog = new OutlookFoldersForm(OlItemType.olContactItem);

			// If Connect fails there is nothing to undo, but every later exit disposes the picker
			// and disconnects.
			if (selectFolderDialog.ShowDialog() != DialogResult.OK)
			{
				selectFolderDialog.Dispose();
				OutlookConnection.Instance.Disconnect();
				return;
			}

			var selectedFolder = selectFolderDialog.ChosenFolder;

			// A null choice leaves the earlier folder in place.
			if (selectedFolder != null)
			{
				outlookFolderId = selectedFolder.EntryID;
				outlookFolderPath = selectedFolder.FullFolderPath;

				tbSyncContactsOutlook.Text = outlookFolderPath;
			}

			selectFolderDialog.Dispose();
			OutlookConnection.Instance.Disconnect();
		}

		private void tbSyncContactsOutlook_TextChanged(object sender, EventArgs e)
		{
			// AutoEllipsis can cut the path short, so the tooltip shows it in full.
			toolTip1.SetToolTip(sender as Label, (sender as Label).Text);
		}
	}
}
