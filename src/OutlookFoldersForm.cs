/*
 * Shows all folders of the connected Outlook session as a fully expanded tree. On OK it offers the
 * selected folder only when the folder's default item type matches the type given to the
 * constructor. Each node keeps its MAPIFolder in Tag, and the OK click reads the choice back from
 * there.
 */
using Microsoft.Office.Interop.Outlook;

using System;
using System.Windows.Forms;

namespace gSyncing {
    /// <summary>
    /// Lists the folders of the connected Outlook session; call OutlookConnection.Instance.Connect() first.
    /// </summary>
    public class OutlookFoldersForm : Form {
        private readonly OlItemType _itemType;

        public OutlookFoldersForm(OlItemType itemType) {
            InitializeComponent();
            _itemType = itemType;
            AddFolders(tvFolders.Nodes, OutlookConnection.Instance.Session.Folders);
            tvFolders.ExpandAll();
        }

        private TreeView tvFolders;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// After OK, the selected folder when it holds items of the form's type, else null.
        /// </summary>
        public MAPIFolder ChosenFolder { get; private set; }

        private void btnOK_Click(object sender, EventArgs e) {
            // Taken here, as the tree may lose its selection when the dialog closes.
            MAPIFolder folder = tvFolders.SelectedNode == null ? null : (MAPIFolder)tvFolders.SelectedNode.Tag;
            // Both no selection and a folder of another type give null, e.g. a contacts folder
            // picked where appointment items are wanted.
            ChosenFolder = folder != null && folder.DefaultItemType == _itemType ? folder : null;
        }

        private static void AddFolders(TreeNodeCollection nodes, Folders folders) {
            foreach (MAPIFolder folder in folders) {
                // Depth first, so the tree mirrors the folder hierarchy and a node's text is its
                // folder's name.
                TreeNode node = nodes.Add(folder.Name);
                node.Tag = folder;
                AddFolders(node.Nodes, folder.Folders);
            }
        }

        private void InitializeComponent() {
            tvFolders = new TreeView();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // tvFolders
            // 
            tvFolders.HideSelection = false;
            tvFolders.Location = new System.Drawing.Point(12, 12);
            tvFolders.Name = "tvFolders";
            tvFolders.Size = new System.Drawing.Size(260, 280);
            tvFolders.TabIndex = 0;
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(116, 304);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(197, 304);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // OutlookFoldersForm
            // 
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(284, 339);
            Controls.Add(tvFolders);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "OutlookFoldersForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Outlook folders";
            ResumeLayout(false);
        }
    }
}
