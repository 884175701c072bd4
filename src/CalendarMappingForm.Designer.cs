namespace gSyncing
{
    partial class CalendarMappingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarMappingForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbSyncDirectionCalendar = new System.Windows.Forms.ComboBox();
            this.lblSyncDirectionCalendar = new System.Windows.Forms.Label();
            this.tbSyncCalendarOutlook = new System.Windows.Forms.Label();
            this.cmbSyncCalendarGoogle = new System.Windows.Forms.ComboBox();
            this.cmbSyncCalendarFilter = new System.Windows.Forms.ComboBox();
            this.lblSyncCalendarFilter = new System.Windows.Forms.Label();
            this.btnSyncCalendarOutlookSelect = new System.Windows.Forms.Button();
            this.lblSyncCalendarOutlook = new System.Windows.Forms.Label();
            this.lblSyncCalendarGoogle = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.cmbSyncDirectionCalendar);
            this.panel1.Controls.Add(this.lblSyncDirectionCalendar);
            this.panel1.Controls.Add(this.tbSyncCalendarOutlook);
            this.panel1.Controls.Add(this.cmbSyncCalendarGoogle);
            this.panel1.Controls.Add(this.cmbSyncCalendarFilter);
            this.panel1.Controls.Add(this.lblSyncCalendarFilter);
            this.panel1.Controls.Add(this.btnSyncCalendarOutlookSelect);
            this.panel1.Controls.Add(this.lblSyncCalendarOutlook);
            this.panel1.Controls.Add(this.lblSyncCalendarGoogle);
            this.panel1.Name = "panel1";
            this.toolTip1.SetToolTip(this.panel1, global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
            // 
            // cmbSyncDirectionCalendar
            // 
            resources.ApplyResources(this.cmbSyncDirectionCalendar, "cmbSyncDirectionCalendar");
            this.cmbSyncDirectionCalendar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSyncDirectionCalendar.FormattingEnabled = true;
            this.cmbSyncDirectionCalendar.Items.AddRange(new object[] {
            resources.GetString("cmbSyncDirectionCalendar.Items"),
            resources.GetString("cmbSyncDirectionCalendar.Items1"),
            resources.GetString("cmbSyncDirectionCalendar.Items2")});
            this.cmbSyncDirectionCalendar.Name = "cmbSyncDirectionCalendar";
            this.toolTip1.SetToolTip(this.cmbSyncDirectionCalendar, global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
            // 
            // lblSyncDirectionCalendar
            // 
            resources.ApplyResources(this.lblSyncDirectionCalendar, "lblSyncDirectionCalendar");
            this.lblSyncDirectionCalendar.ImageKey = global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber;
            this.lblSyncDirectionCalendar.Name = "lblSyncDirectionCalendar";
            this.toolTip1.SetToolTip(this.lblSyncDirectionCalendar, global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
            // 
            // tbSyncCalendarOutlook
            // 
            resources.ApplyResources(this.tbSyncCalendarOutlook, "tbSyncCalendarOutlook");
            this.tbSyncCalendarOutlook.AutoEllipsis = true;
            this.tbSyncCalendarOutlook.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSyncCalendarOutlook.ImageKey = global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber;
            this.tbSyncCalendarOutlook.Name = "tbSyncCalendarOutlook";
            this.toolTip1.SetToolTip(this.tbSyncCalendarOutlook, global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
            this.tbSyncCalendarOutlook.TextChanged += new System.EventHandler(this.tbSyncCalendarOutlook_TextChanged);
            // 
            // cmbSyncCalendarGoogle
            // 
            resources.ApplyResources(this.cmbSyncCalendarGoogle, "cmbSyncCalendarGoogle");
            this.cmbSyncCalendarGoogle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSyncCalendarGoogle.FormattingEnabled = true;
            this.cmbSyncCalendarGoogle.Name = "cmbSyncCalendarGoogle";
            this.toolTip1.SetToolTip(this.cmbSyncCalendarGoogle, global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
            // 
            // cmbSyncCalendarFilter
            // 
            resources.ApplyResources(this.cmbSyncCalendarFilter, "cmbSyncCalendarFilter");
            this.cmbSyncCalendarFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSyncCalendarFilter.FormattingEnabled = true;
            this.cmbSyncCalendarFilter.Items.AddRange(new object[] {
            resources.GetString("cmbSyncCalendarFilter.Items"),
            resources.GetString("cmbSyncCalendarFilter.Items1"),
            resources.GetString("cmbSyncCalendarFilter.Items2"),
            resources.GetString("cmbSyncCalendarFilter.Items3")});
            this.cmbSyncCalendarFilter.Name = "cmbSyncCalendarFilter";
            this.toolTip1.SetToolTip(this.cmbSyncCalendarFilter, global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
            // 
            // lblSyncCalendarFilter
            // 
            resources.ApplyResources(this.lblSyncCalendarFilter, "lblSyncCalendarFilter");
            this.lblSyncCalendarFilter.ImageKey = global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber;
            this.lblSyncCalendarFilter.Name = "lblSyncCalendarFilter";
            this.toolTip1.SetToolTip(this.lblSyncCalendarFilter, global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
            // 
            // btnSyncCalendarOutlookSelect
            // 
            resources.ApplyResources(this.btnSyncCalendarOutlookSelect, "btnSyncCalendarOutlookSelect");
            this.btnSyncCalendarOutlookSelect.ImageKey = global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber;
            this.btnSyncCalendarOutlookSelect.Name = "btnSyncCalendarOutlookSelect";
            this.toolTip1.SetToolTip(this.btnSyncCalendarOutlookSelect, global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
            this.btnSyncCalendarOutlookSelect.UseVisualStyleBackColor = true;
            this.btnSyncCalendarOutlookSelect.Click += new System.EventHandler(this.btnSyncCalendarOutlookSelect_Click);
            // 
            // lblSyncCalendarOutlook
            // 
            resources.ApplyResources(this.lblSyncCalendarOutlook, "lblSyncCalendarOutlook");
            this.lblSyncCalendarOutlook.ImageKey = global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber;
            this.lblSyncCalendarOutlook.Name = "lblSyncCalendarOutlook";
            this.toolTip1.SetToolTip(this.lblSyncCalendarOutlook, global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
            // 
            // lblSyncCalendarGoogle
            // 
            resources.ApplyResources(this.lblSyncCalendarGoogle, "lblSyncCalendarGoogle");
            this.lblSyncCalendarGoogle.ImageKey = global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber;
            this.lblSyncCalendarGoogle.Name = "lblSyncCalendarGoogle";
            this.toolTip1.SetToolTip(this.lblSyncCalendarGoogle, global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageKey = global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber;
            this.btnCancel.Name = "btnCancel";
            this.toolTip1.SetToolTip(this.btnCancel, global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.ImageKey = global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber;
            this.btnOK.Name = "btnOK";
            this.toolTip1.SetToolTip(this.btnOK, global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // CalendarMappingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CalendarMappingForm";
            this.ShowInTaskbar = false;
            this.toolTip1.SetToolTip(this, global::gSyncing.Properties.Resources.RegistrationSettings_RegistrationNumber);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbSyncDirectionCalendar;
        private System.Windows.Forms.Label lblSyncDirectionCalendar;
        private System.Windows.Forms.Label tbSyncCalendarOutlook;
        private System.Windows.Forms.ComboBox cmbSyncCalendarGoogle;
        private System.Windows.Forms.ComboBox cmbSyncCalendarFilter;
        private System.Windows.Forms.Label lblSyncCalendarFilter;
        private System.Windows.Forms.Button btnSyncCalendarOutlookSelect;
        private System.Windows.Forms.Label lblSyncCalendarOutlook;
        private System.Windows.Forms.Label lblSyncCalendarGoogle;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
