/*
 * Shows a dialog that pairs one Google task list with one Outlook task folder and a sync
 * direction. The caller fills the public fields, calls UpdateControls, shows the form, and reads
 * the fields back when it returns OK. The folder button opens an Outlook connection for the picker
 * and always disconnects afterwards, and OK accepts only a chosen folder that is not already
 * mapped.
 */
using Microsoft.Office.Interop.Outlook;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace gSyncing {
    public class TaskListMappingForm : Form {
        public TaskListMappingForm() {
            InitializeComponent();
        }

        /// <summary>
        /// These are input and output together: btnOK_Click writes googleTaskList and
        /// syncDirection, and the folder picker writes outlookFolderId and outlookFolderPath.
        /// </summary>
        public String googleTaskList;
        public String outlookFolderId;
        public String outlookFolderPath;
        /// <summary>
        /// This is an index into the three direction items and is assigned to SelectedIndex as it
        /// is, so it must stay between 0 and 2.
        /// </summary>
        public Int32 syncDirection;

        public List<String> googleTaskLists;
        /// <summary>
        /// This holds the EntryIDs of folders mapped elsewhere, and btnOK_Click calls Contains on
        /// it.
        /// </summary>
        public List<String> usedOutlookFolders;

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private ComboBox cmbSyncDirectionTaskList;
        private Label lblSyncDirectionCalendar;
        private Label tbSyncTaskListOutlook;
        private ComboBox cmbSyncTaskListGoogle;
        private Button btnSyncCalendarOutlookSelect;
        private Label lblSyncCalendarOutlook;
        private Label lblSyncCalendarGoogle;
        private Button btnCancel;
        private Button btnOK;
        private ToolTip toolTip1;

        public void UpdateControls() {
            // With no list supplied, every control keeps its designer state.
            if (googleTaskLists == null)
                return;

            cmbSyncTaskListGoogle.Items.Clear();

            foreach (String taskList in googleTaskLists)
                cmbSyncTaskListGoogle.Items.Add(taskList);

            if (!String.IsNullOrEmpty(googleTaskList)) {
                cmbSyncTaskListGoogle.SelectedItem = googleTaskList;
            }

            // If googleTaskList is empty or not in the list, nothing is selected, so the first
            // list is chosen.
            if (cmbSyncTaskListGoogle.SelectedIndex == -1) {
                cmbSyncTaskListGoogle.SelectedIndex = 0;
            }

            tbSyncTaskListOutlook.Text = outlookFolderPath;

            cmbSyncDirectionTaskList.SelectedIndex = syncDirection;
        }

        private void btnSyncCalendarOutlookSelect_Click(object sender, EventArgs e) {
            try {
                // If the connection fails, the click ends quietly and the current choice stays.
                OutlookConnection.Instance.Connect();
            }
            catch (OutlookConnectionException) {
                return;
            }

            OutlookFoldersForm outlookFolderForm = new OutlookFoldersForm(OlItemType.olTaskItem);

            // Cancelling the picker still disposes it and disconnects, so each Connect is paired
            // with a Disconnect.
            if (outlookFolderForm.ShowDialog() != DialogResult.OK) {
                outlookFolderForm.Dispose();
                OutlookConnection.Instance.Disconnect();
                return;
            }

            MAPIFolder chosenFolder = outlookFolderForm.ChosenFolder;

            // A null folder keeps the previous id and path.
            if (chosenFolder != null) {
                outlookFolderId = chosenFolder.EntryID;
                outlookFolderPath = chosenFolder.FullFolderPath;
                tbSyncTaskListOutlook.Text = outlookFolderPath;
            }

            outlookFolderForm.Dispose();
            OutlookConnection.Instance.Disconnect();
        }

        private void btnOK_Click(object sender, EventArgs e) {
            if (String.IsNullOrEmpty(outlookFolderId)) {
                MessageBox.Show(Properties.Resources.SelectValidOutlookFolder, "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // btnOK carries no DialogResult, so None keeps the dialog open; only a valid
                // choice sets OK below.
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            // The duplicate check compares EntryIDs, not paths.
            if (usedOutlookFolders.Contains(outlookFolderId)) {
                MessageBox.Show(Properties.Resources.OutlookFolderAlreadyMapped, "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            // This relies on UpdateControls having selected an item.
            googleTaskList = cmbSyncTaskListGoogle.SelectedItem.ToString();

            syncDirection = cmbSyncDirectionTaskList.SelectedIndex;

            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            // btnCancel's DialogResult is Cancel, so ShowDialog returns Cancel.
            Close();
        }

        private void tbSyncTaskListOutlook_TextChanged(object sender, EventArgs e) {
            // The label uses AutoEllipsis, so the tooltip shows the full path when the text is cut
            // short.
            toolTip1.SetToolTip(sender as Label, (sender as Label).Text);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskListMappingForm));
            panel1 = new Panel();
            cmbSyncDirectionTaskList = new ComboBox();
            lblSyncDirectionCalendar = new Label();
            tbSyncTaskListOutlook = new Label();
            cmbSyncTaskListGoogle = new ComboBox();
            btnSyncCalendarOutlookSelect = new Button();
            lblSyncCalendarOutlook = new Label();
            lblSyncCalendarGoogle = new Label();
            btnCancel = new Button();
            btnOK = new Button();
            toolTip1 = new ToolTip(components);
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(panel1, "panel1");
            panel1.BackColor = System.Drawing.SystemColors.Window;
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(cmbSyncDirectionTaskList);
            panel1.Controls.Add(lblSyncDirectionCalendar);
            panel1.Controls.Add(tbSyncTaskListOutlook);
            panel1.Controls.Add(cmbSyncTaskListGoogle);
            panel1.Controls.Add(btnSyncCalendarOutlookSelect);
            panel1.Controls.Add(lblSyncCalendarOutlook);
            panel1.Controls.Add(lblSyncCalendarGoogle);
            panel1.Name = "panel1";
            toolTip1.SetToolTip(panel1, Properties.Resources.RegistrationSettings_RegistrationNumber);
            // 
            // cmbSyncDirectionTaskList
            // 
            resources.ApplyResources(cmbSyncDirectionTaskList, "cmbSyncDirectionTaskList");
            cmbSyncDirectionTaskList.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSyncDirectionTaskList.FormattingEnabled = true;
            cmbSyncDirectionTaskList.Items.AddRange(new object[] {
                resources.GetString("cmbSyncDirectionTaskList.Items"),
                resources.GetString("cmbSyncDirectionTaskList.Items1"),
                resources.GetString("cmbSyncDirectionTaskList.Items2")});
            cmbSyncDirectionTaskList.Name = "cmbSyncDirectionTaskList";
            toolTip1.SetToolTip(cmbSyncDirectionTaskList, Properties.Resources.RegistrationSettings_RegistrationNumber);
            // 
            // lblSyncDirectionCalendar
            // 
            resources.ApplyResources(lblSyncDirectionCalendar, "lblSyncDirectionCalendar");
            lblSyncDirectionCalendar.ImageKey = Properties.Resources.RegistrationSettings_RegistrationNumber;
            lblSyncDirectionCalendar.Name = "lblSyncDirectionCalendar";
            toolTip1.SetToolTip(lblSyncDirectionCalendar, Properties.Resources.RegistrationSettings_RegistrationNumber);
            // 
            // tbSyncTaskListOutlook
            // 
            resources.ApplyResources(tbSyncTaskListOutlook, "tbSyncTaskListOutlook");
            tbSyncTaskListOutlook.AutoEllipsis = true;
            tbSyncTaskListOutlook.BorderStyle = BorderStyle.FixedSingle;
            tbSyncTaskListOutlook.ImageKey = Properties.Resources.RegistrationSettings_RegistrationNumber;
            tbSyncTaskListOutlook.Name = "tbSyncTaskListOutlook";
            toolTip1.SetToolTip(tbSyncTaskListOutlook, Properties.Resources.RegistrationSettings_RegistrationNumber);
            tbSyncTaskListOutlook.TextChanged += new EventHandler(tbSyncTaskListOutlook_TextChanged);
            // 
            // cmbSyncTaskListGoogle
            // 
            resources.ApplyResources(cmbSyncTaskListGoogle, "cmbSyncTaskListGoogle");
            cmbSyncTaskListGoogle.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSyncTaskListGoogle.FormattingEnabled = true;
            cmbSyncTaskListGoogle.Name = "cmbSyncTaskListGoogle";
            toolTip1.SetToolTip(cmbSyncTaskListGoogle, Properties.Resources.RegistrationSettings_RegistrationNumber);
            // 
            // btnSyncCalendarOutlookSelect
            // 
            resources.ApplyResources(btnSyncCalendarOutlookSelect, "btnSyncCalendarOutlookSelect");
            btnSyncCalendarOutlookSelect.ImageKey = Properties.Resources.RegistrationSettings_RegistrationNumber;
            btnSyncCalendarOutlookSelect.Name = "btnSyncCalendarOutlookSelect";
            toolTip1.SetToolTip(btnSyncCalendarOutlookSelect, Properties.Resources.RegistrationSettings_RegistrationNumber);
            btnSyncCalendarOutlookSelect.UseVisualStyleBackColor = true;
            btnSyncCalendarOutlookSelect.Click += new EventHandler(btnSyncCalendarOutlookSelect_Click);
            // 
            // lblSyncCalendarOutlook
            // 
            resources.ApplyResources(lblSyncCalendarOutlook, "lblSyncCalendarOutlook");
            lblSyncCalendarOutlook.ImageKey = Properties.Resources.RegistrationSettings_RegistrationNumber;
            lblSyncCalendarOutlook.Name = "lblSyncCalendarOutlook";
            toolTip1.SetToolTip(lblSyncCalendarOutlook, Properties.Resources.RegistrationSettings_RegistrationNumber);
            // 
            // lblSyncCalendarGoogle
            // 
            resources.ApplyResources(lblSyncCalendarGoogle, "lblSyncCalendarGoogle");
            lblSyncCalendarGoogle.ImageKey = Properties.Resources.RegistrationSettings_RegistrationNumber;
            lblSyncCalendarGoogle.Name = "lblSyncCalendarGoogle";
            toolTip1.SetToolTip(lblSyncCalendarGoogle, Properties.Resources.RegistrationSettings_RegistrationNumber);
            // 
            // btnCancel
            // 
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.ImageKey = Properties.Resources.RegistrationSettings_RegistrationNumber;
            btnCancel.Name = "btnCancel";
            toolTip1.SetToolTip(btnCancel, Properties.Resources.RegistrationSettings_RegistrationNumber);
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(btnOK, "btnOK");
            btnOK.ImageKey = Properties.Resources.RegistrationSettings_RegistrationNumber;
            btnOK.Name = "btnOK";
            toolTip1.SetToolTip(btnOK, Properties.Resources.RegistrationSettings_RegistrationNumber);
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // TaskListMappingForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panel1);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "TaskListMappingForm";
            ShowInTaskbar = false;
            toolTip1.SetToolTip(this, Properties.Resources.RegistrationSettings_RegistrationNumber);
            TopMost = true;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
