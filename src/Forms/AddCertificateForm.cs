/*
 * Lets the user pick up to four certificate-related files and copy them into one existing group
 * folder under Common.CertificatesFolder. On load the group list is filled from the cache's
 * subfolders, and the form closes at once if there are none. Each browse button only writes a
 * chosen path into its text box; nothing is copied until Add is pressed. Add first checks that
 * every non-empty path exists, then handles .cer, .spc, .pvk and .pfx in that fixed order. For
 * each type with a file chosen it asks once before deleting that type's files in the group, copies
 * the new file only if that step counted no errors, and finally closes the form. A type with no
 * file chosen leaves the group's files of that type as they are.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Pact.Classes;

namespace Pact.Forms
{
    /// <summary>
    /// Represents a form class for manipulating individual and group certificate elements.
    /// </summary>
    public partial class AddCertificateForm : Form
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddCertificateForm"/> class.
        /// </summary>
        public AddCertificateForm()
        {
            // Creates the controls and wires the browse, Add and Cancel click handlers and the
            // Load handler, so it must run before any of them can fire.
            InitializeComponent();
        }

        /// <summary>
        /// Prompts the user to select a source .cer file for insertion into the PACT certificate cache.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void openCrtButton_Click(Object sender, EventArgs e)
        {
            // Filter and Title are set on every click because they are not set where the dialog is
            // created; the dialog object is reused, so it keeps the last chosen FileName between
            // clicks.
            openCrtDialog.Filter = "CER Files (*.cer)|*.cer";
            openCrtDialog.Title = "Select a CER file...";

            DialogResult result = openCrtDialog.ShowDialog();

            // Only an OK result replaces the text; cancelling the dialog leaves any earlier or
            // typed path in the box unchanged.
            if ((result == DialogResult.OK))
            {
                cerFileTextBox.Text = openCrtDialog.FileName;
            }
        }

        /// <summary>
        /// Prompts the user to select a source .spc file for insertion into the PACT certificate cache.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void openSpcButton_Click(Object sender, EventArgs e)
        {
            // Same pattern as the .cer browse handler, limited to .spc files.
            openSpcDialog.Filter = "SPC Files (*.spc)|*.spc";
            openSpcDialog.Title = "Select a SPC file...";

            DialogResult result = openSpcDialog.ShowDialog();

            // A cancelled dialog keeps the previous .spc path.
            if ((result == DialogResult.OK))
            {
                spcFileTextBox.Text = openSpcDialog.FileName;
            }
        }

        /// <summary>
        /// Prompts the user to select a source .pvk file for insertion into the PACT certificate cache.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void openPvkButton_Click(Object sender, EventArgs e)
        {
            // Same pattern, limited to .pvk files.
            openPvkDialog.Filter = "PVK Files (*.pvk)|*.pvk";
            openPvkDialog.Title = "Select a PVK file...";

            DialogResult result = openPvkDialog.ShowDialog();

            // A cancelled dialog keeps the previous .pvk path.
            if ((result == DialogResult.OK))
            {
                pvkFileTextBox.Text = openPvkDialog.FileName;
            }
        }

        /// <summary>
        /// Prompts the user to select a source .pfx file for insertion into the PACT certificate cache.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void openPfxButton_Click(Object sender, EventArgs e)
        {
            // Same pattern, limited to .pfx files.
            openPfxDialog.Filter = "PFX Files (*.pfx)|*.pfx";
            openPfxDialog.Title = "Select a PFX file...";

            DialogResult result = openPfxDialog.ShowDialog();

            // A cancelled dialog keeps the previous .pfx path.
            if ((result == DialogResult.OK))
            {
                pfxFileTextBox.Text = openPfxDialog.FileName;
            }
        }

        /// <summary>
        /// Closes this form and discards all values and state.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void cancelButton_Click(Object sender, EventArgs e)
        {
            // Closing the form leaves the cache untouched, and the chosen paths are
            // dropped.
            this.Close();
        }

        /// <summary>
        /// Repopulates the form drop-down list to reflect the current cache environment when
        /// the form is first loaded.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void AddCertificateForm_Load(Object sender, EventArgs e)
        {
            // Reloads settings and lists every subfolder of the certificates folder as a group
            // before the user can interact.
            RefreshCertificateList();

            // An empty list means the cache has no group folders to copy into.
            if ((certificateNameComboBox.Items.Count <= 0))
            {
                Common.MessageInformation(this, "No certificate groups exist.  To create a new certificate group,\nuse the Create New Certificate Group wizard.");
                // The form closes itself during Load, so the user never reaches the Add button
                // without a group to choose.
                Close();
            }
        }

        /// <summary>
        /// Validates the current state of the form, performs the desired caching tasks and, if no error
        /// occurred, saves the new certificate state and closes the current form.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void addButton_Click(Object sender, EventArgs e)
        {
            // ** Refresh Some Common Variables
            Common.LoadApplicationSettings();

            // ** Check File Existance
            if ((checkFileExistance() == false))
            {
                // The form stays open so the user can correct the path; checkFileExistance has
                // already shown which file is missing.
                return;
            }

            // ** Local Variables
            String[] paths;
            // Holds the last path segment of the chosen source file, reused as the file name
            // inside the group folder.
            String filename;
            // A three-state flag rather than a counter: 0 means no matching file has been seen
            // yet, 1 means the user agreed to overwrite, and 2 means the user declined.
            Int32 loop;
            // Counts problems for the current extension only; any nonzero value skips that
            // extension's copy.
            Int32 errorCount;
            // The selected group name is appended directly to Common.CertificatesFolder with no
            // separator added; the combo is a DropDownList, so its text is one of the folder names
            // listed at load.
            DirectoryInfo cacheDirectory = new DirectoryInfo(Common.CertificatesFolder + certificateNameComboBox.Text);
            DialogResult ownerResult;

            // ** Determine if .cer Files Exist in Cache
            loop = 0;
            // Both flags start fresh for the .cer pass.
            errorCount = 0;
            // The folder is listed again in each of the four passes, so deletions and copies from
            // an earlier pass are already reflected; the match ignores case, so ".CER" becomes
            // "CER" and then "cer".
            foreach (FileInfo file in cacheDirectory.GetFiles())
            {
                // ** If .cer File Was Found
                if ((cerFileTextBox.Text != "") && (file.Extension.Replace(".", "").ToLower() == "cer"))
                {
                    // ** Loop Structure for First Item Found
                    switch (loop)
                    {
                        case 0:
                            // The question is asked only on the first match, however many .cer
                            // files the group holds.
                            ownerResult = Common.MessageYesNoDecision(this, "There exists one or more .cer files in this Certificate Group.  If\naddition continues, these files will be overwritten.  Do\nyou want to continue?");
                            if ((ownerResult == DialogResult.Yes))
                            {
                                // The state moves to 1 before deleting, so later .cer files are
                                // deleted without asking again even if this delete fails.
                                loop = 1;
                                try
                                {
                                    File.Delete(file.FullName);
                                }
                                catch
                                {
                                    // A delete that throws, such as for a locked or read-only
                                    // file, counts as an error and blocks the .cer copy.
                                    errorCount++;
                                }
                            }
                            else
                            {
                                // Declining moves to state 2, in which later matching files are
                                // only counted, and counts this one, so the copy is skipped.
                                loop = 2;
                                errorCount++;
                            }
                            break;
                        case 1:
                            try
                            {
                                File.Delete(file.FullName);
                            }
                            catch
                            {
                                // A failed delete of a later match also blocks the copy.
                                errorCount++;
                            }
                            break;
                        case 2:
                            // After a No, every further .cer file found adds to errorCount, and
                            // any nonzero count skips the copy below.
                            errorCount++;
                            break;
                    }
                }
            }

            // ** Insert Cert. Into Cache
            if ((errorCount == 0))
            {
                // Backslashes and forward slashes are both treated as separators; for
                // "C:/certs/app.cer" the parts are "C:", "certs" and "app.cer", so filename is
                // "app.cer".
                paths = cerFileTextBox.Text.Replace("/", "\\").Split('\\');
                filename = paths[(paths.Length - 1)];
                // An empty box means no .cer file was chosen; splitting "" yields one empty
                // element, so the indexing above still succeeds and this check skips the copy.
                if ((cerFileTextBox.Text != ""))
                {
                    try
                    {
                        // File.Copy is called without the overwrite flag, so it throws if the
                        // target name already exists; any failure is shown, and processing moves
                        // on to the next type.
                        File.Copy(cerFileTextBox.Text, (Common.CertificatesFolder + certificateNameComboBox.Text + "\\" + filename));
                    }
                    catch
                    {
                        Common.MessageError(this, "Unable to copy the .cer file into the certificate group");
                    }
                }
            }

            // ** Determine if .spc Files Exist in Cache
            loop = 0;
            // Counters reset so a problem with .cer files does not block the .spc copy.
            errorCount = 0;
            foreach (FileInfo file in cacheDirectory.GetFiles())
            {
                // ** If .spc File Was Found
                if ((spcFileTextBox.Text != "") && (file.Extension.Replace(".", "").ToLower() == "spc"))
                {
                    // ** Loop Structure for First Item Found
                    switch (loop)
                    {
                        case 0:
                            // Asked once per Add, on the first .spc file found, with the same Yes
                            // and No effects as the .cer pass.
                            ownerResult = Common.MessageYesNoDecision(this, "There exists one or more .spc files in this Certificate Group.  If\naddition continues, these files will be overwritten.  Do\nyou want to continue?");
                            if ((ownerResult == DialogResult.Yes))
                            {
                                loop = 1;
                                try
                                {
                                    File.Delete(file.FullName);
                                }
                                catch
                                {
                                    // A failed delete blocks the .spc copy.
                                    errorCount++;
                                }
                            }
                            else
                            {
                                loop = 2;
                                errorCount++;
                            }
                            break;
                        case 1:
                            try
                            {
                                File.Delete(file.FullName);
                            }
                            catch
                            {
                                errorCount++;
                            }
                            break;
                        case 2:
                            // After a No, each further .spc file blocks the copy.
                            errorCount++;
                            break;
                    }
                }
            }

            // ** Insert Cert. Into Cache
            if ((errorCount == 0))
            {
                // File name taken from the last path segment, as in the .cer pass.
                paths = spcFileTextBox.Text.Replace("/", "\\").Split('\\');
                filename = paths[(paths.Length - 1)];
                if ((spcFileTextBox.Text != ""))
                {
                    try
                    {
                        // Any copy failure for .spc is shown.
                        File.Copy(spcFileTextBox.Text, (Common.CertificatesFolder + certificateNameComboBox.Text + "\\" + filename));
                    }
                    catch
                    {
                        Common.MessageError(this, "Unable to copy the .spc file into the certificate group");
                    }
                }
            }

            // ** Determine if .pvk Files Exist in Cache
            loop = 0;
            // Reset so earlier passes do not block the .pvk copy.
            errorCount = 0;
            foreach (FileInfo file in cacheDirectory.GetFiles())
            {
                // ** If .pvk File Was Found
                if ((pvkFileTextBox.Text != "") && (file.Extension.Replace(".", "").ToLower() == "pvk"))
                {
                    // ** Loop Structure for First Item Found
                    switch (loop)
                    {
                        case 0:
                            // One question for all .pvk files in the group, asked on the first one
                            // found.
                            ownerResult = Common.MessageYesNoDecision(this, "There exists one or more .pvk files in this Certificate Group.  If\naddition continues, these files will be overwritten.  Do\nyou want to continue?");
                            if ((ownerResult == DialogResult.Yes))
                            {
                                loop = 1;
                                try
                                {
                                    File.Delete(file.FullName);
                                }
                                catch
                                {
                                    errorCount++;
                                }
                            }
                            else
                            {
                                loop = 2;
                                errorCount++;
                            }
                            break;
                        case 1:
                            try
                            {
                                File.Delete(file.FullName);
                            }
                            catch
                            {
                                errorCount++;
                            }
                            break;
                        case 2:
                            // After a No, each further .pvk file blocks the copy.
                            errorCount++;
                            break;
                    }
                }
            }

            // ** Insert Cert. Into Cache
            if ((errorCount == 0))
            {
                paths = pvkFileTextBox.Text.Replace("/", "\\").Split('\\');
                filename = paths[(paths.Length - 1)];
                if ((pvkFileTextBox.Text != ""))
                {
                    try
                    {
                        // Any copy failure for .pvk is shown.
                        File.Copy(pvkFileTextBox.Text, (Common.CertificatesFolder + certificateNameComboBox.Text + "\\" + filename));
                    }
                    catch
                    {
                        Common.MessageError(this, "Unable to copy the .pvk file into the certificate group");
                    }
                }
            }

            // ** Determine if .pfx Files Exist in Cache
            loop = 0;
            // Reset for the last pass, which handles .pfx.
            errorCount = 0;
            foreach (FileInfo file in cacheDirectory.GetFiles())
            {
                // ** If .pfx File Was Found
                if ((pfxFileTextBox.Text != "") && (file.Extension.Replace(".", "").ToLower() == "pfx"))
                {
                    // ** Loop Structure for First Item Found
                    switch (loop)
                    {
                        case 0:
                            // One question for all .pfx files in the group, asked on the first one
                            // found.
                            ownerResult = Common.MessageYesNoDecision(this, "There exist one or more .pfx files in this Certificate Group.  If\naddition continues, these files will be overwritten.  Do\nyou want to continue?");
                            if ((ownerResult == DialogResult.Yes))
                            {
                                loop = 1;
                                try
                                {
                                    File.Delete(file.FullName);
                                }
                                catch
                                {
                                    errorCount++;
                                }
                            }
                            else
                            {
                                loop = 2;
                                errorCount++;
                            }
                            break;
                        case 1:
                            try
                            {
                                File.Delete(file.FullName);
                            }
                            catch
                            {
                                errorCount++;
                            }
                            break;
                        case 2:
                            // After a No, each further .pfx file blocks the copy.
                            errorCount++;
                            break;
                    }
                }
            }

            // ** Insert Cert. Into Cache
            if ((errorCount == 0))
            {
                paths = pfxFileTextBox.Text.Replace("/", "\\").Split('\\');
                filename = paths[(paths.Length - 1)];
                if ((pfxFileTextBox.Text != ""))
                {
                    try
                    {
                        // Any copy failure for .pfx is shown; the form is closed after this pass
                        // whether or not anything was copied.
                        File.Copy(pfxFileTextBox.Text, (Common.CertificatesFolder + certificateNameComboBox.Text + "\\" + filename));
                    }
                    catch
                    {
                        Common.MessageError(this, "Unable to copy the .pfx file into the certificate group");
                    }
                }
            }

            // ** Close Form
            Close();
        }

        /// <summary>
        /// Checks the file existence of all specified source files.
        /// </summary>
        /// <returns>If all files specified exist, True; otherwise, False.</returns>
        private Boolean checkFileExistance()
        {
            // ** Check .cer
            if ((cerFileTextBox.Text != "") && (File.Exists(cerFileTextBox.Text) == false))
            {
                // Checks stop at the first missing file, so only one error shows at a time; empty
                // boxes always pass because that type is optional.
                Common.MessageError(this, "The .cer file specified does not exist");
                return false;
            }

            // ** Check .spc
            if ((spcFileTextBox.Text != "") && (File.Exists(spcFileTextBox.Text) == false))
            {
                // Reached only if the .cer path is empty or exists.
                Common.MessageError(this, "The .spc file specified does not exist");
                return false;
            }

            // ** Check .pvk
            if ((pvkFileTextBox.Text != "") && (File.Exists(pvkFileTextBox.Text) == false))
            {
                // Reached only if the .cer and .spc paths passed.
                Common.MessageError(this, "The .pvk file specified does not exist");
                return false;
            }

            // ** Check .pfx
            if ((pfxFileTextBox.Text != "") && (File.Exists(pfxFileTextBox.Text) == false))
            {
                // Last check; returning true means every non-empty path names an existing file.
                Common.MessageError(this, "The .pfx file specified does not exist");
                return false;
            }

            // ** All Files Checked
            return true;
        }

        /// <summary>
        /// Empties all certificate group contents from the drop-down list.
        /// </summary>
        private void ClearCertificateList()
        {
            // Emptying the list first keeps a repeated refresh from listing the same group twice.
            certificateNameComboBox.Items.Clear();
        }

        /// <summary>
        /// Relists all certificate groups present in the certificate cache.
        /// </summary>
        private void RefreshCertificateList()
        {
            // Settings are reloaded before Common.CertificatesFolder is read below.
            Common.LoadApplicationSettings();
            ClearCertificateList();

            DirectoryInfo cacheDirectory = new DirectoryInfo(Common.CertificatesFolder);

            // Only the direct subfolders become groups, and files lying directly in the
            // certificates folder are ignored; if the folder does not exist, GetDirectories throws
            // DirectoryNotFoundException, which this method does not catch.
            foreach (DirectoryInfo f in cacheDirectory.GetDirectories())
            {
                certificateNameComboBox.Items.Add(f.Name);
            }
        }
    }
}
