/*
 * Shows the certificate groups kept as subfolders of Common.CertificatesFolder as a two-level
 * tree, and lets the user create, add, open, copy and delete them. RefreshCertificateTreeView
 * rebuilds the whole tree from disk after every change and marks each node's kind through its icon
 * index. EnableCertMenuItems reads that index from the selected node to switch menu items on or
 * off; it runs after a selection change, a mouse press on the tree and each rebuild. Handlers turn
 * the selected node back into a path by joining CertificatesFolder, the group name and the file
 * name, so they rely on the tree matching the disk.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace Pact.Forms
{
    /// <summary>
    /// Its controls are built in InitializeComponent, and the Load event fills the tree for the
    /// first time.
    /// </summary>
    public class CertificatesForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Icon index for group nodes. It also serves as the node-type tag that EnableCertMenuItems
        /// tests, so it must differ from m_certificateIconIndex.
        /// </summary>
        private const int m_folderIconIndex = 19;
        /// <summary>
        /// Icon index for file nodes, tested the same way as m_folderIconIndex.
        /// </summary>
        private const int m_certificateIconIndex = 22;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newCertificateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveCertificateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addCertificateFileToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem removeCertificateGroupToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private TreeView fileTreeView;
        private ImageList fileImageList;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem viewCertiticateMainMenuItem;
        private ContextMenuStrip certViewContextMenu;
        private System.Windows.Forms.ToolStripMenuItem viewCertificateToolStripMenuItem;
        private ContextMenuStrip certGroupViewContextMenu;
        private System.Windows.Forms.ToolStripMenuItem viewCertificateGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewCertiticateGroupMainMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private FolderBrowserDialog removeCertFolderBrowser;
        private System.Windows.Forms.ToolStripMenuItem removeCertificateFileToolStripMenuItem;
        private SaveFileDialog saveCertificateFileAsDialog;

        public CertificatesForm()
        {
            InitializeComponent();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing ends the dialog and gives the owner window back; disposing it here would
            // leave the owner disabled under Mono.
            Close();
        }

        /// <summary>
        /// Makes a right click select the node under the cursor, so the context menu and the File
        /// menu act on the clicked node. On empty space GetNodeAt gives null, which clears the
        /// selection and leaves every selection-based item disabled.
        /// </summary>
        private void fileTreeView_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    fileTreeView.SelectedNode = fileTreeView.GetNodeAt(e.X, e.Y);
                }
            }
            catch { }
            EnableCertMenuItems();
        }

        /// <summary>
        /// A form shown with ShowDialog is not disposed when it closes, hence the explicit Dispose.
        /// The rescan afterwards shows any folder the dialog created.
        /// </summary>
        private void newCertificateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewCertificateForm frm = new NewCertificateForm();
            frm.ShowDialog(ParentForm);
            frm.Dispose();
            RefreshCertificateTreeView();
        }

        private void addCertificateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddCertificateForm frm = new AddCertificateForm();
            frm.ShowDialog(this);
            frm.Dispose();
            RefreshCertificateTreeView();
        }

        /// <summary>
        /// The first scan runs on Load, not in the constructor, so it happens when the window is
        /// about to be shown.
        /// </summary>
        private void CertificatesForm_Load(object sender, EventArgs e)
        {
            RefreshCertificateTreeView();
        }

        private void ClearCertificateTreeView()
        {
            fileTreeView.Nodes.Clear();
        }

        /// <summary>
        /// Only the top-level subfolders and the files directly inside them are listed. Files in
        /// CertificatesFolder itself and deeper subfolders never appear.
        /// </summary>
        private void RefreshCertificateTreeView()
        {
            ClearCertificateTreeView();
            DirectoryInfo dirInfo = new DirectoryInfo(Common.CertificatesFolder);

            foreach (DirectoryInfo dir in dirInfo.GetDirectories())
            {
                TreeNode dirNode = new TreeNode();
                dirNode.Text = dir.Name;
                dirNode.ImageIndex = m_folderIconIndex;
                dirNode.SelectedImageIndex = m_folderIconIndex;
                // Each node carries its own context menu, so a right click on a group or on a file
                // pops the matching menu without extra code.
                dirNode.ContextMenuStrip = certGroupViewContextMenu;

                foreach (FileInfo file in dir.GetFiles())
                {
                    TreeNode fileNode = new TreeNode();
                    fileNode.Text = file.Name;
                    fileNode.ImageIndex = m_certificateIconIndex;
                    fileNode.SelectedImageIndex = m_certificateIconIndex;
                    fileNode.ContextMenuStrip = certViewContextMenu;
                    dirNode.Nodes.Add(fileNode);
                }

                fileTreeView.Nodes.Add(dirNode);
            }

            // Also runs with no groups, so no item stays enabled for a selection that is gone.
            EnableCertMenuItems();

        }

        private void fileTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            EnableCertMenuItems();
        }

        /// <summary>
        /// Disables every selection-based item first, then enables only those that fit the selected
        /// node's icon index. With no selection, SelectedNode is null and the access throws; the
        /// empty catch then leaves everything disabled. The context-menu items are not touched here
        /// because each node's own menu already fits its kind.
        /// </summary>
        private void EnableCertMenuItems()
        {
            viewCertiticateMainMenuItem.Enabled = false;
            viewCertiticateGroupMainMenuItem.Enabled = false;
            saveCertificateToolStripMenuItem.Enabled = false;
            removeCertificateFileToolStripMenuItem.Enabled = false;
            removeCertificateGroupToolStripMenuItem.Enabled = false;

            try
            {
                if (fileTreeView.SelectedNode.ImageIndex == m_folderIconIndex)
                {
                    viewCertiticateGroupMainMenuItem.Enabled = true;
                    removeCertificateGroupToolStripMenuItem.Enabled = true;
                }
                else if (fileTreeView.SelectedNode.ImageIndex == m_certificateIconIndex)
                {
                    viewCertiticateMainMenuItem.Enabled = true;
                    saveCertificateToolStripMenuItem.Enabled = true;
                    removeCertificateFileToolStripMenuItem.Enabled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Passes the quoted group folder path to explorer.exe; the quotes keep a path with spaces
        /// as one argument. The text of CertificatesFolder and the node name are joined with no
        /// separator added.
        /// </summary>
        private void viewCertiticateGroupMainMenuItem_Click(object sender, EventArgs e)
        {
            ProcessStartInfo start = new ProcessStartInfo();
            start.FileName = "explorer.exe";
            start.Arguments = "\"" + Common.CertificatesFolder + fileTreeView.SelectedNode.Text + "\"";

            Process.Start(start);
        }

        /// <summary>
        /// Context-menu twin of the group view item. It depends on the right click in
        /// fileTreeView_MouseDown having selected the clicked node.
        /// </summary>
        private void viewCertificateGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcessStartInfo start = new ProcessStartInfo();
            start.FileName = "explorer.exe";
            start.Arguments = "\"" + Common.CertificatesFolder + fileTreeView.SelectedNode.Text + "\"";

            Process.Start(start);
        }

        /// <summary>
        /// File nodes sit under their group node, so Parent.Text gives the folder name and a
        /// backslash joins it to the file name.
        /// </summary>
        private void viewCertificateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcessStartInfo start = new ProcessStartInfo();
            start.FileName = "explorer.exe";
            start.Arguments = "\"" + Common.CertificatesFolder + fileTreeView.SelectedNode.Parent.Text + "\\" + fileTreeView.SelectedNode.Text + "\"";

            Process.Start(start);
        }

        private void viewCertiticateMainMenuItem_Click(object sender, EventArgs e)
        {
            ProcessStartInfo start = new ProcessStartInfo();
            start.FileName = "explorer.exe";
            start.Arguments = "\"" + Common.CertificatesFolder + fileTreeView.SelectedNode.Parent.Text + "\\" + fileTreeView.SelectedNode.Text + "\"";

            Process.Start(start);
        }

        /// <summary>
        /// Offers a Save As dialog that starts in the file's own folder and copies the file to the
        /// chosen place.
        /// </summary>
        private void saveCertificateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string fileName = fileTreeView.SelectedNode.Text;
            string fileExt = "";
            string parentDirName = fileTreeView.SelectedNode.Parent.Text;

            // The extension is the text after the last dot. For example, "srv.cert.pem" splits
            // into {"srv","cert","pem"}, which gives "pem". For "a." the last piece is empty, so
            // DefaultExt stays as the reused dialog last left it.
            if (fileName.Contains("."))
            {
                string[] fileSplit = fileName.Split('.');
                fileExt = fileSplit[fileSplit.Length - 1];
            }
            if (fileExt != "")
            {
                saveCertificateFileAsDialog.DefaultExt = fileExt;
            }
            saveCertificateFileAsDialog.InitialDirectory = Common.CertificatesFolder + parentDirName + "\\";
            saveCertificateFileAsDialog.FileName = fileName;

            DialogResult saveResult = saveCertificateFileAsDialog.ShowDialog(this);

            if (saveResult == DialogResult.OK)
            {
                string curFilePath = Common.CertificatesFolder + parentDirName + "\\" + fileName;

                // A case-insensitive comparison treats choosing the file's own path as nothing to
                // do. Otherwise File.Copy, which does not overwrite, reports an existing target
                // through the error message.
                if (saveCertificateFileAsDialog.FileName.ToLower() != curFilePath.ToLower())
                {
                    try
                    {
                        File.Copy(curFilePath, saveCertificateFileAsDialog.FileName);
                    }
                    catch
                    {
                        Common.MessageError(this, "Unable to copy the file to the new location");
                    }

                    // The rescan shows the copy when the target lies inside a group folder.
                    RefreshCertificateTreeView();
                }
            }
        }

        private void removeCertificateFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = Common.MessageYesNoDecision(this, "Are you sure you want to delete this certificate file?");
            if (result == DialogResult.Yes)
            {
                string fileName = fileTreeView.SelectedNode.Text;
                string parentDirName = fileTreeView.SelectedNode.Parent.Text;

                // Delete errors are ignored silently, and the tree is rebuilt either way so it
                // shows what is really left on disk.
                try
                {
                    File.Delete(Common.CertificatesFolder + parentDirName + "\\" + fileName);
                }
                catch { }

                RefreshCertificateTreeView();
            }
        }

        private void removeCertificateGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = Common.MessageYesNoDecision(this, "Are you sure you want to delete this certificate group and\nall of its contents?");
            if (result == DialogResult.Yes)
            {
                string dirName = fileTreeView.SelectedNode.Text;

                // A recursive delete can stop partway, so the tree is rebuilt even after the error
                // message.
                try
                {
                    // this deletes the entire directory and all files below it
                    Directory.Delete(Common.CertificatesFolder + dirName + "\\", true);
                }
                catch
                {
                    Common.MessageError(this, "Unable to remove the certificate group and all of its contents");
                }

                RefreshCertificateTreeView();
            }
        }
        /// <summary>
        /// components owns the image list and both context menus, since they were created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated set-up of the menus, tree, image list, context menus and dialogs,
        /// plus the wiring of every handler above. The tree's icons come from a resource image
        /// stream whose positions must keep matching the two icon-index constants.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newCertificateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveCertificateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.addCertificateFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeCertificateFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeCertificateGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCertiticateMainMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCertiticateGroupMainMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileTreeView = new System.Windows.Forms.TreeView();
            this.fileImageList = new System.Windows.Forms.ImageList(this.components);
            this.certViewContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewCertificateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.certGroupViewContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewCertificateGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeCertFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.saveCertificateFileAsDialog = new System.Windows.Forms.SaveFileDialog();
            this.mainMenuStrip.SuspendLayout();
            this.certViewContextMenu.SuspendLayout();
            this.certGroupViewContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolStripMenuItem2});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(438, 24);
            this.mainMenuStrip.TabIndex = 0;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newCertificateToolStripMenuItem,
            this.toolStripSeparator1,
            this.saveCertificateToolStripMenuItem,
            this.toolStripMenuItem3,
            this.addCertificateFileToolStripMenuItem,
            this.removeCertificateFileToolStripMenuItem,
            this.removeCertificateGroupToolStripMenuItem,
            this.toolStripMenuItem4,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newCertificateToolStripMenuItem
            // 
            this.newCertificateToolStripMenuItem.Image = global::Pact.Properties.Resources.newCertificateToolStripMenuItem;
            this.newCertificateToolStripMenuItem.Name = "newCertificateToolStripMenuItem";
            this.newCertificateToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.newCertificateToolStripMenuItem.Text = "&Create New Certificate Folder...";
            this.newCertificateToolStripMenuItem.Click += new System.EventHandler(this.newCertificateToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(250, 6);
            // 
            // saveCertificateToolStripMenuItem
            // 
            this.saveCertificateToolStripMenuItem.Enabled = false;
            this.saveCertificateToolStripMenuItem.Image = global::Pact.Properties.Resources.saveCertificateToolStripMenuItem;
            this.saveCertificateToolStripMenuItem.Name = "saveCertificateToolStripMenuItem";
            this.saveCertificateToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.saveCertificateToolStripMenuItem.Text = "&Save Certificate File As...";
            this.saveCertificateToolStripMenuItem.Click += new System.EventHandler(this.saveCertificateToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(250, 6);
            // 
            // addCertificateFileToolStripMenuItem
            // 
            this.addCertificateFileToolStripMenuItem.Image = global::Pact.Properties.Resources.addCertificateFileToolStripMenuItem;
            this.addCertificateFileToolStripMenuItem.Name = "addCertificateFileToolStripMenuItem";
            this.addCertificateFileToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.addCertificateFileToolStripMenuItem.Text = "&Add Existing Certificate Files...";
            this.addCertificateFileToolStripMenuItem.Click += new System.EventHandler(this.addCertificateToolStripMenuItem_Click);
            // 
            // removeCertificateFileToolStripMenuItem
            // 
            this.removeCertificateFileToolStripMenuItem.Image = global::Pact.Properties.Resources.removeCertificateFileToolStripMenuItem;
            this.removeCertificateFileToolStripMenuItem.Name = "removeCertificateFileToolStripMenuItem";
            this.removeCertificateFileToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.removeCertificateFileToolStripMenuItem.Text = "&Remove Existing Certificate File";
            this.removeCertificateFileToolStripMenuItem.Click += new System.EventHandler(this.removeCertificateFileToolStripMenuItem_Click);
            // 
            // removeCertificateGroupToolStripMenuItem
            // 
            this.removeCertificateGroupToolStripMenuItem.Name = "removeCertificateGroupToolStripMenuItem";
            this.removeCertificateGroupToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.removeCertificateGroupToolStripMenuItem.Text = "&Remove Existing Certificate Folder";
            this.removeCertificateGroupToolStripMenuItem.Click += new System.EventHandler(this.removeCertificateGroupToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(250, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Image = global::Pact.Properties.Resources.exitToolStripMenuItem;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.closeToolStripMenuItem.Text = "C&lose";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewCertiticateMainMenuItem,
            this.viewCertiticateGroupMainMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(73, 20);
            this.toolStripMenuItem2.Text = "&Certificate";
            // 
            // viewCertiticateMainMenuItem
            // 
            this.viewCertiticateMainMenuItem.Enabled = false;
            this.viewCertiticateMainMenuItem.Image = global::Pact.Properties.Resources.viewCertiticateMainMenuItem;
            this.viewCertiticateMainMenuItem.Name = "viewCertiticateMainMenuItem";
            this.viewCertiticateMainMenuItem.Size = new System.Drawing.Size(201, 22);
            this.viewCertiticateMainMenuItem.Text = "&View Certificate File...";
            this.viewCertiticateMainMenuItem.Click += new System.EventHandler(this.viewCertiticateMainMenuItem_Click);
            // 
            // viewCertiticateGroupMainMenuItem
            // 
            this.viewCertiticateGroupMainMenuItem.Enabled = false;
            this.viewCertiticateGroupMainMenuItem.Image = global::Pact.Properties.Resources.viewCertiticateGroupMainMenuItem;
            this.viewCertiticateGroupMainMenuItem.Name = "viewCertiticateGroupMainMenuItem";
            this.viewCertiticateGroupMainMenuItem.Size = new System.Drawing.Size(201, 22);
            this.viewCertiticateGroupMainMenuItem.Text = "View Certiticate &Folder...";
            this.viewCertiticateGroupMainMenuItem.Click += new System.EventHandler(this.viewCertiticateGroupMainMenuItem_Click);
            // 
            // fileTreeView
            // 
            this.fileTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileTreeView.ImageIndex = 0;
            this.fileTreeView.ImageList = this.fileImageList;
            this.fileTreeView.Location = new System.Drawing.Point(0, 24);
            this.fileTreeView.Margin = new System.Windows.Forms.Padding(10);
            this.fileTreeView.Name = "fileTreeView";
            this.fileTreeView.SelectedImageIndex = 0;
            this.fileTreeView.Size = new System.Drawing.Size(438, 406);
            this.fileTreeView.TabIndex = 1;
            this.fileTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.fileTreeView_AfterSelect);
            this.fileTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fileTreeView_MouseDown);
            // 
            // fileImageList
            // 
            this.fileImageList.ImageStream = global::Pact.Properties.Resources.fileImageList;
            this.fileImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.fileImageList.Images.SetKeyName(0, "hmmapi_1.ico");
            this.fileImageList.Images.SetKeyName(1, "iedvtool_3000.ico");
            this.fileImageList.Images.SetKeyName(2, "iedvtool_3001.ico");
            this.fileImageList.Images.SetKeyName(3, "ieinstal_1002.ico");
            this.fileImageList.Images.SetKeyName(4, "ieinstal_IDI_APPICON.ico");
            this.fileImageList.Images.SetKeyName(5, "ielowutil_IDI_APPICON.ico");
            this.fileImageList.Images.SetKeyName(6, "iexplore_7.ico");
            this.fileImageList.Images.SetKeyName(7, "iexplore_17.ico");
            this.fileImageList.Images.SetKeyName(8, "iexplore_32528.ico");
            this.fileImageList.Images.SetKeyName(9, "iexplore_32529.ico");
            this.fileImageList.Images.SetKeyName(10, "iexplore_32534.ico");
            this.fileImageList.Images.SetKeyName(11, "iexplore_32535.ico");
            this.fileImageList.Images.SetKeyName(12, "iexplore_32536.ico");
            this.fileImageList.Images.SetKeyName(13, "iexplore_32537.ico");
            this.fileImageList.Images.SetKeyName(14, "iexplore_32538.ico");
            this.fileImageList.Images.SetKeyName(15, "iexplore_32539.ico");
            this.fileImageList.Images.SetKeyName(16, "iexplore_32540.ico");
            this.fileImageList.Images.SetKeyName(17, "iexplore_32541.ico");
            this.fileImageList.Images.SetKeyName(18, "iexplore_32542.ico");
            this.fileImageList.Images.SetKeyName(19, "iexplore_32543.ico");
            this.fileImageList.Images.SetKeyName(20, "iexplore_32544.ico");
            this.fileImageList.Images.SetKeyName(21, "iexplore_32545.ico");
            this.fileImageList.Images.SetKeyName(22, "iexplore_32546.ico");
            this.fileImageList.Images.SetKeyName(23, "iexplore_32547.ico");
            this.fileImageList.Images.SetKeyName(24, "iexplore_32548.ico");
            this.fileImageList.Images.SetKeyName(25, "iexplore_32549.ico");
            this.fileImageList.Images.SetKeyName(26, "iexplore_32550.ico");
            this.fileImageList.Images.SetKeyName(27, "iexplore_32551.ico");
            this.fileImageList.Images.SetKeyName(28, "iexplore_32552.ico");
            this.fileImageList.Images.SetKeyName(29, "iexplore_32553.ico");
            this.fileImageList.Images.SetKeyName(30, "iexplore_32554.ico");
            // 
            // certViewContextMenu
            // 
            this.certViewContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewCertificateToolStripMenuItem});
            this.certViewContextMenu.Name = "certViewContextMenu";
            this.certViewContextMenu.Size = new System.Drawing.Size(166, 26);
            // 
            // viewCertificateToolStripMenuItem
            // 
            this.viewCertificateToolStripMenuItem.Image = global::Pact.Properties.Resources.viewCertificateToolStripMenuItem;
            this.viewCertificateToolStripMenuItem.Name = "viewCertificateToolStripMenuItem";
            this.viewCertificateToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.viewCertificateToolStripMenuItem.Text = "View Certificate...";
            this.viewCertificateToolStripMenuItem.Click += new System.EventHandler(this.viewCertificateToolStripMenuItem_Click);
            // 
            // certGroupViewContextMenu
            // 
            this.certGroupViewContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewCertificateGroupToolStripMenuItem});
            this.certGroupViewContextMenu.Name = "certViewContextMenu";
            this.certGroupViewContextMenu.Size = new System.Drawing.Size(202, 26);
            // 
            // viewCertificateGroupToolStripMenuItem
            // 
            this.viewCertificateGroupToolStripMenuItem.Image = global::Pact.Properties.Resources.viewCertificateGroupToolStripMenuItem;
            this.viewCertificateGroupToolStripMenuItem.Name = "viewCertificateGroupToolStripMenuItem";
            this.viewCertificateGroupToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.viewCertificateGroupToolStripMenuItem.Text = "View Certificate Group...";
            this.viewCertificateGroupToolStripMenuItem.Click += new System.EventHandler(this.viewCertificateGroupToolStripMenuItem_Click);
            // 
            // CertificatesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 430);
            this.Controls.Add(this.fileTreeView);
            this.Controls.Add(this.mainMenuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::Pact.Properties.Resources.icon_CertificatesForm;
            this.MainMenuStrip = this.mainMenuStrip;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CertificatesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Certificate Manager";
            this.Load += new System.EventHandler(this.CertificatesForm_Load);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.certViewContextMenu.ResumeLayout(false);
            this.certGroupViewContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
