/*
 * Handles the main window's File menu. Each tool item builds a new form, shows it modally with
 * this window as owner, and disposes it once closed. Exit closes this window, which ends the
 * message loop that Program starts for it.
 */
using System;
using System.Windows.Forms;

namespace Pact.Forms
{
    /// <summary>
    /// The main window: its menu opens each tool as a dialog owned by this window.
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void newProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewProjectForm frm = new NewProjectForm();
            // ShowDialog blocks until the dialog closes, and a form shown this way is hidden
            // rather than disposed on close, so the next line frees it.
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void addOnsManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddOnsViewerForm frm = new AddOnsViewerForm();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void certificateManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CertificatesForm frm = new CertificatesForm();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
