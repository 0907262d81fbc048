namespace Pact.Forms
{
    using Pact.Properties;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class AddOnsViewerForm : System.Windows.Forms.Form
    {
        private IContainer components;
        private ListView addOnList;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader4;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        } 
 
        private void InitializeComponent()
        {
            this.components = new Container();
            this.addOnList = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.addOnListContextMenu = new ContextMenuStrip(this.components);
            this.toolStripMenuItem6 = new ToolStripMenuItem();
            this.mainMenu = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.populateListToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.convertSelectionToolStripMenuItem = new ToolStripMenuItem();
            this.convertFromFileToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripSeparator();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.convertFromFileDialog = new OpenFileDialog();
            this.addOnListContextMenu.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // addOnList
            // 
            this.addOnList.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader4});
            this.addOnList.ContextMenuStrip = this.addOnListContextMenu;
            this.addOnList.Dock = DockStyle.Fill;
            this.addOnList.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.addOnList.Location = new Point(0, 24);
            this.addOnList.Name = "addOnList";
            this.addOnList.Size = new Size(759, 384);
            this.addOnList.TabIndex = 2;
            this.addOnList.UseCompatibleStateImageBehavior = false;
            this.addOnList.View = View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 205;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Clsid";
            this.columnHeader2.Width = 229;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "CodeBase";
            this.columnHeader4.Width = 307;
            // 
            // contextMenuStrip1
            // 
            this.addOnListContextMenu.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem6});
            this.addOnListContextMenu.Name = "contextMenuStrip1";
            this.addOnListContextMenu.Size = new Size(168, 26);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Image = Resources.toolStripMenuItem6;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new Size(167, 22);
            this.toolStripMenuItem6.Text = "Con&vert Selection";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.mainMenu.Location = new Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new Size(759, 24);
            this.mainMenu.TabIndex = 6;
            this.mainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.populateListToolStripMenuItem,
            this.toolStripMenuItem1,
            this.convertSelectionToolStripMenuItem,
            this.convertFromFileToolStripMenuItem,
            this.toolStripMenuItem3,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // populateListToolStripMenuItem
            // 
            this.populateListToolStripMenuItem.Image = Resources.populateListToolStripMenuItem;
            this.populateListToolStripMenuItem.Name = "populateListToolStripMenuItem";
            this.populateListToolStripMenuItem.Size = new Size(177, 22);
            this.populateListToolStripMenuItem.Text = "Refresh List";
            this.populateListToolStripMenuItem.Click += new System.EventHandler(this.populateListToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(174, 6);
            // 
            // convertSelectionToolStripMenuItem
            // 
            this.convertSelectionToolStripMenuItem.Image = Resources.convertSelectionToolStripMenuItem;
            this.convertSelectionToolStripMenuItem.Name = "convertSelectionToolStripMenuItem";
            this.convertSelectionToolStripMenuItem.Size = new Size(177, 22);
            this.convertSelectionToolStripMenuItem.Text = "Convert Selection";
            this.convertSelectionToolStripMenuItem.Click += new System.EventHandler(this.convertSelectionToolStripMenuItem_Click);
            // 
            // convertFromFileToolStripMenuItem
            // 
            this.convertFromFileToolStripMenuItem.Name = "convertFromFileToolStripMenuItem";
            this.convertFromFileToolStripMenuItem.Size = new Size(177, 22);
            this.convertFromFileToolStripMenuItem.Text = "Convert From File...";
            this.convertFromFileToolStripMenuItem.Click += new System.EventHandler(this.convertFromFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(174, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = Resources.exitToolStripMenuItem;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new Size(177, 22);
            this.exitToolStripMenuItem.Text = "Close";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // convertFromFileDialog
            // 
            this.convertFromFileDialog.FileName = "openFileDialog1";
            // 
            // AddOnsViewerForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(759, 408);
            this.Controls.Add(this.addOnList);
            this.Controls.Add(this.mainMenu);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = Resources.icon_AddOnsViewer;
            this.MainMenuStrip = this.mainMenu;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddOnsViewerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add-Ons Viewer";
            this.Load += new System.EventHandler(this.AddOnsViewerForm_Load);
            this.addOnListContextMenu.ResumeLayout(false);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
