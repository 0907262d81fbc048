/*
 * Fills the add-on list by running a control scan and copying the scanner's package names, class
 * ids and codebases into rows, both when the form loads and on Refresh. The convert commands open
 * a NewProjectForm modally, passing either the selected row's codebase or true with an empty
 * string for the file route.
 */
namespace Pact.Forms
{
    using Pact.Classes.ControlScanner;
    using System;
    using System.Windows.Forms;

    public partial class AddOnsViewerForm : Form
    {
        private ToolStripMenuItem convertFromFileToolStripMenuItem;
        private OpenFileDialog convertFromFileDialog;
        private ToolStripMenuItem convertSelectionToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem fileToolStripMenuItem;
        private MenuStrip mainMenu;
        private ToolStripMenuItem populateListToolStripMenuItem;
        private ContextMenuStrip addOnListContextMenu;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem6;

        public AddOnsViewerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the list from scratch by removing every existing row before scanning. The count
        /// of ClassIds drives the loop, and row i reads entry i of PackageNames and Codebases too,
        /// so those lists need at least as many entries as ClassIds.
        /// </summary>
        private void PopulateLocalList()
        {
            ControlScannerManager csm = new ControlScannerManager();

            // The rows are walked from a copy: removing from the live collection skips every other row.
            foreach (ListViewItem item in new System.Collections.ArrayList(addOnList.Items))
            {
                item.Remove();
            }

            csm.ScanControls();

            for (int i = 0; i < csm.ClassIds.Count; i++)
            {
                ListViewItem item = new ListViewItem();
                item.Text = csm.PackageNames[i].ToString();

                ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                listViewSubItem.Text = csm.ClassIds[i].ToString();
                // Sub-items are added in column order, Clsid then CodeBase, which puts the
                // codebase at SubItems[2], where the convert handler reads it.
                item.SubItems.Add(listViewSubItem);

                listViewSubItem = new ListViewItem.ListViewSubItem();
                listViewSubItem.Text = csm.Codebases[i].ToString();
                item.SubItems.Add(listViewSubItem);

                addOnList.Items.Add(item);
            }
        }

        private void populateListToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            PopulateLocalList();
        }

        private void convertSelectionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string codeBase = "";

            // With no row selected, SelectedItems[0] throws, and the catch returns quietly, so no
            // project form opens.
            try
            {
                codeBase = addOnList.SelectedItems[0].SubItems[2].Text;
            }
            catch
            {
                return;
            }

            NewProjectForm newProj = new NewProjectForm(false, codeBase);
            newProj.ShowDialog(this);
            newProj.Dispose();
        }

        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void convertFromFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            NewProjectForm newProj = new NewProjectForm(true, "");
            newProj.ShowDialog(this);
            newProj.Dispose();
        }

        private void AddOnsViewerForm_Load(object sender, System.EventArgs e)
        {
            PopulateLocalList();
        }

        private void toolStripMenuItem6_Click(object sender, System.EventArgs e)
        {
            // The context-menu entry shares the main-menu handler, so both act on the same
            // selected row.
            this.convertSelectionToolStripMenuItem_Click(sender, e);
        }
    }
}
