namespace gSyncing
{
	partial class ContactsMappingForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox cmbSyncDirectionContacts;
		private System.Windows.Forms.Label lblSyncDirectionContacts;
		private System.Windows.Forms.Label tbSyncContactsOutlook;
		private System.Windows.Forms.Button btnSyncContactsOutlookSelect;
		private System.Windows.Forms.Label lblSyncContactsOutlook;
		private System.Windows.Forms.ComboBox cmbSyncContactsGoogle;
		private System.Windows.Forms.Label lblSyncContactsGoogle;
		private System.Windows.Forms.ToolTip toolTip1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactsMappingForm));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmbSyncDirectionContacts = new System.Windows.Forms.ComboBox();
			this.lblSyncDirectionContacts = new System.Windows.Forms.Label();
			this.tbSyncContactsOutlook = new System.Windows.Forms.Label();
			this.btnSyncContactsOutlookSelect = new System.Windows.Forms.Button();
			this.lblSyncContactsOutlook = new System.Windows.Forms.Label();
			this.cmbSyncContactsGoogle = new System.Windows.Forms.ComboBox();
			this.lblSyncContactsGoogle = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.ImageKey = gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber;
			this.btnOK.Name = "btnOK";
			this.toolTip1.SetToolTip(this.btnOK, gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.ImageKey = gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber;
			this.btnCancel.Name = "btnCancel";
			this.toolTip1.SetToolTip(this.btnCancel, gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.cmbSyncDirectionContacts);
			this.panel1.Controls.Add(this.lblSyncDirectionContacts);
			this.panel1.Controls.Add(this.tbSyncContactsOutlook);
			this.panel1.Controls.Add(this.btnSyncContactsOutlookSelect);
			this.panel1.Controls.Add(this.lblSyncContactsOutlook);
			this.panel1.Controls.Add(this.cmbSyncContactsGoogle);
			this.panel1.Controls.Add(this.lblSyncContactsGoogle);
			this.panel1.Name = "panel1";
			this.toolTip1.SetToolTip(this.panel1, gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
			// 
			// cmbSyncDirectionContacts
			// 
			resources.ApplyResources(this.cmbSyncDirectionContacts, "cmbSyncDirectionContacts");
			this.cmbSyncDirectionContacts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSyncDirectionContacts.FormattingEnabled = true;
			this.cmbSyncDirectionContacts.Items.AddRange(new object[] {
			resources.GetString("cmbSyncDirectionContacts.Items"),
			resources.GetString("cmbSyncDirectionContacts.Items1"),
			resources.GetString("cmbSyncDirectionContacts.Items2")});
			this.cmbSyncDirectionContacts.Name = "cmbSyncDirectionContacts";
			this.toolTip1.SetToolTip(this.cmbSyncDirectionContacts, gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
			// 
			// lblSyncDirectionContacts
			// 
			resources.ApplyResources(this.lblSyncDirectionContacts, "lblSyncDirectionContacts");
			this.lblSyncDirectionContacts.ImageKey = gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber;
			this.lblSyncDirectionContacts.Name = "lblSyncDirectionContacts";
			this.toolTip1.SetToolTip(this.lblSyncDirectionContacts, gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
			// 
			// tbSyncContactsOutlook
			// 
			resources.ApplyResources(this.tbSyncContactsOutlook, "tbSyncContactsOutlook");
			this.tbSyncContactsOutlook.AutoEllipsis = true;
			this.tbSyncContactsOutlook.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSyncContactsOutlook.ImageKey = gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber;
			this.tbSyncContactsOutlook.Name = "tbSyncContactsOutlook";
			this.toolTip1.SetToolTip(this.tbSyncContactsOutlook, gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
			this.tbSyncContactsOutlook.TextChanged += new System.EventHandler(this.tbSyncContactsOutlook_TextChanged);
			// 
			// btnSyncContactsOutlookSelect
			// 
			resources.ApplyResources(this.btnSyncContactsOutlookSelect, "btnSyncContactsOutlookSelect");
			this.btnSyncContactsOutlookSelect.ImageKey = gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber;
			this.btnSyncContactsOutlookSelect.Name = "btnSyncContactsOutlookSelect";
			this.toolTip1.SetToolTip(this.btnSyncContactsOutlookSelect, gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
			this.btnSyncContactsOutlookSelect.UseVisualStyleBackColor = true;
			this.btnSyncContactsOutlookSelect.Click += new System.EventHandler(this.btnSyncContactsOutlookSelect_Click);
			// 
			// lblSyncContactsOutlook
			// 
			resources.ApplyResources(this.lblSyncContactsOutlook, "lblSyncContactsOutlook");
			this.lblSyncContactsOutlook.ImageKey = gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber;
			this.lblSyncContactsOutlook.Name = "lblSyncContactsOutlook";
			this.toolTip1.SetToolTip(this.lblSyncContactsOutlook, gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
			// 
			// cmbSyncContactsGoogle
			// 
			resources.ApplyResources(this.cmbSyncContactsGoogle, "cmbSyncContactsGoogle");
			this.cmbSyncContactsGoogle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSyncContactsGoogle.FormattingEnabled = true;
			this.cmbSyncContactsGoogle.Items.AddRange(new object[] {
			resources.GetString("cmbSyncContactsGoogle.Items")});
			this.cmbSyncContactsGoogle.Name = "cmbSyncContactsGoogle";
			this.toolTip1.SetToolTip(this.cmbSyncContactsGoogle, gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
			// 
			// lblSyncContactsGoogle
			// 
			resources.ApplyResources(this.lblSyncContactsGoogle, "lblSyncContactsGoogle");
			this.lblSyncContactsGoogle.ImageKey = gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber;
			this.lblSyncContactsGoogle.Name = "lblSyncContactsGoogle";
			this.toolTip1.SetToolTip(this.lblSyncContactsGoogle, gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
			// 
			// ContactsMappingForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "ContactsMappingForm";
			this.ShowInTaskbar = false;
			this.toolTip1.SetToolTip(this, gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
