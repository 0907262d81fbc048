/*
 * Drives the certificate manager form and PackagingManager.CreateCertificate against a fresh
 * application-data folder from Ui.NewAppData, then checks the files on disk, the tree, the menu
 * states and the messages shown. The helpers build certificate group folders, list a folder's
 * entries in ordinal order, open and pump a CertificatesForm, find and select tree nodes, and
 * click menu items while a timer from Ui.Answer records messages and answers dialogs. Each
 * form-driving test does its UI work inside Ui.Run, captures results into locals, and asserts only
 * after Ui.Run returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using Pact.Classes.Packaging;
using Pact.Forms;
using Xunit;

namespace Pact.Tests
{
    public class CertificateTests
    {
        /// <summary>
        /// Makes certificate folders under the Certificates folder, each file holding its own name.
        /// </summary>
        static string Folders(string appData, params string[] files)
        {
            // Groups sit under Pact/Certificates beneath the given root; a path like
            // "GroupA/a.cer" yields folder GroupA holding a.cer, whose text is "GroupA/a.cer".
            string certificates = Path.Combine(appData, "Pact", "Certificates");
            foreach (string file in files)
            {
                // The file's parent is created first so one call can build several groups;
                // CreateDirectory leaves an existing folder as it is.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(certificates, file)));
                File.WriteAllText(Path.Combine(certificates, file), file);
            }
            return certificates;
        }

        static string[] Names(string folder)
        {
            // Ordinal ordering lets the result compare directly with literal expected arrays
            // whatever order the file system lists entries in; "Made.cer" comes before "Made.pfx".
            return Directory.GetFileSystemEntries(folder).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal).ToArray();
        }

        static CertificatesForm Manager()
        {
            CertificatesForm manager = new CertificatesForm();
            // The form is shown and pending messages are pumped before the caller inspects its
            // controls.
            manager.Show();
            Ui.Pump();
            return manager;
        }

        static TreeNode Node(CertificatesForm manager, string folder, string file)
        {
            // Finds the top-level node whose text equals the folder; a null file returns that
            // node, otherwise its child with the file's name, and First throws when nothing
            // matches.
            TreeNode folderNode = Ui.Get<TreeView>(manager, "fileTreeView").Nodes.Cast<TreeNode>().First(node => node.Text == folder);
            return (file == null) ? folderNode : folderNode.Nodes.Cast<TreeNode>().First(node => node.Text == file);
        }

        static void Select(CertificatesForm manager, string folder, string file)
        {
            // Selection is set on the tree view directly, with no mouse input.
            Ui.Get<TreeView>(manager, "fileTreeView").SelectedNode = Node(manager, folder, file);
        }

        /// <summary>
        /// Clicks a menu item of the manager and answers what opens; gives the messages shown.
        /// </summary>
        static List<string> Click(CertificatesForm manager, string item, Action<Form> onForm, params DialogResult[] answers)
        {
            List<string> messages = new List<string>();
            // The answering timer is started before the click because a modal form opened by the
            // item keeps Ui.Click from returning until that form closes.
            System.Windows.Forms.Timer timer = Ui.Answer(messages, onForm, answers);
            Ui.Click(manager, item);
            // Disposed right after the click so it cannot answer forms opened by later steps.
            timer.Dispose();
            return messages;
        }

        [Fact]
        public void CreateCertificateMakesTheKeyCertificateSpcAndPfx()
        {
            string appData = Ui.NewAppData();

            // "Made" becomes the group folder and file names, and "Test Co" becomes the subject
            // CN, as the asserts below show.
            Assert.True(new PackagingManager().CreateCertificate("Made", "Test Co"));

            string folder = Path.Combine(appData, "Pact", "Certificates", "Made");
            Assert.Equal(new[] { "Made.cer", "Made.pfx", "Made.pvk", "Made.spc" }, Names(folder));
            // The pfx opens with an empty password, and HasPrivateKey shows it carries the key as
            // well as the certificate.
            X509Certificate2 pfx = new X509Certificate2(Path.Combine(folder, "Made.pfx"), "");
            Assert.True(pfx.HasPrivateKey);
            Assert.Equal("CN=Test Co", pfx.Subject);
        }

        [Fact]
        public void ManagerListsTheFoldersAndEnablesTheItemsOfWhatIsSelected()
        {
            string appData = Ui.NewAppData();
            List<string> states = new List<string>();
            string[] tree = null;
            // Items whose Enabled state is sampled after each selection; the expected states show
            // that the first three act on a file and the last two on a group.
            string[] items = { "viewCertiticateMainMenuItem", "saveCertificateToolStripMenuItem", "removeCertificateFileToolStripMenuItem", "viewCertiticateGroupMainMenuItem", "removeCertificateGroupToolStripMenuItem" };

            Ui.Run(() =>
            {
                // With no folder nothing is selected, so no item that acts on a selection is enabled.
                CertificatesForm empty = Manager();
                states.Add("none: " + string.Join(" ", items.Where(item => Ui.Get<ToolStripMenuItem>(empty, item).Enabled)));
                empty.Close();

                // Folders are created only after the empty manager has closed, so the second
                // manager finds them when it opens.
                Folders(appData, @"GroupA/a.cer", @"GroupA/a.pfx", @"GroupB/b.spc");
                CertificatesForm manager = Manager();
                TreeView view = Ui.Get<TreeView>(manager, "fileTreeView");
                // Folder names and child names are both sorted, so the text does not depend on the
                // order the form adds nodes; GroupA gives "GroupA: a.cer a.pfx".
                tree = view.Nodes.Cast<TreeNode>().OrderBy(node => node.Text)
                    .Select(node => node.Text + ": " + string.Join(" ", node.Nodes.Cast<TreeNode>().Select(child => child.Text).OrderBy(text => text)))
                    .ToArray();
                // Records the selected node's text and the enabled items in array order, e.g.
                // "GroupA: viewCertiticateGroupMainMenuItem
                // removeCertificateGroupToolStripMenuItem".
                Action state = () => states.Add(view.SelectedNode.Text + ": " + string.Join(" ", items.Where(item => Ui.Get<ToolStripMenuItem>(manager, item).Enabled)));

                Select(manager, "GroupA", null);
                state();
                TreeNode file = Node(manager, "GroupA", "a.pfx");
                // The folder is expanded and pumped so the file node gets on-screen bounds for the
                // mouse point below.
                file.Parent.Expand();
                Ui.Pump();
                // OnMouseDown is protected, so reflection calls it on the tree view with a right
                // click two pixels inside the file node; the expected state shows that a.pfx
                // becomes selected and the file items become enabled.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Right, 1, file.Bounds.X + 2, file.Bounds.Y + 2, 0) });
                state();
                manager.Close();
            });

            Assert.Equal(new[] { "GroupA: a.cer a.pfx", "GroupB: b.spc" }, tree);
            Assert.Equal(new[]
            {
                "none: ",
                "GroupA: viewCertiticateGroupMainMenuItem removeCertificateGroupToolStripMenuItem",
                "a.pfx: viewCertiticateMainMenuItem saveCertificateToolStripMenuItem removeCertificateFileToolStripMenuItem",
            }, states);
        }

        [Fact]
        public void NewFolderFromExistingFilesCopiesThemAndRefusesAMissingOne()
        {
            string appData = Ui.NewAppData();
            string source = Path.Combine(appData, "source");
            Directory.CreateDirectory(source);
            // Each source file holds its own name, so a copied file can later be checked by its
            // content.
            string[] files = { "x.cer", "x.spc", "x.pvk", "x.pfx" };
            foreach (string file in files)
            {
                File.WriteAllText(Path.Combine(source, file), file);
            }
            List<string> messages = null;
            string[] tree = null;

            Ui.Run(() =>
            {
                CertificatesForm manager = Manager();
                messages = Click(manager, "newCertificateToolStripMenuItem", form =>
                {
                    // The first attempt names a .cer path that does not exist; the asserts show it
                    // is refused and no "Missing" folder is made.
                    Ui.Get<TextBox>(form, "certNameTextBox").Text = "Missing";
                    Ui.Get<TextBox>(form, "cerFileTextBox").Text = Path.Combine(source, "none.cer");
                    Ui.Click(form, "addButton");
                    Ui.Get<TextBox>(form, "certNameTextBox").Text = "Copied";
                    foreach (string box in new[] { "cerFileTextBox", "spcFileTextBox", "pvkFileTextBox", "pfxFileTextBox" })
                    {
                        // box.Substring(0, 3) takes each box's type prefix, so cerFileTextBox gets
                        // x.cer, spcFileTextBox gets x.spc, and so on.
                        Ui.Get<TextBox>(form, box).Text = Path.Combine(source, "x." + box.Substring(0, 3));
                    }
                    Ui.Click(form, "addButton");
                });
                tree = Ui.Get<TreeView>(manager, "fileTreeView").Nodes.Cast<TreeNode>().Select(node => node.Text).ToArray();
                manager.Close();
            });

            // The refusal for the missing file comes first, then the success message for Copied.
            Assert.Equal(new[] { "The .cer file specified does not exist", "The certificate group successfully created!" }, messages);
            Assert.Equal(new[] { "Copied" }, Names(Path.Combine(appData, "Pact", "Certificates")));
            Assert.Equal(new[] { "x.cer", "x.pfx", "x.pvk", "x.spc" }, Names(Path.Combine(appData, "Pact", "Certificates", "Copied")));
            // The content shows the file was copied from the source and not created empty.
            Assert.Equal("x.pvk", File.ReadAllText(Path.Combine(appData, "Pact", "Certificates", "Copied", "x.pvk")));
            Assert.Equal(new[] { "Copied" }, tree);
        }

        [Fact]
        public void AddExistingFilesAsksBeforeReplacingAndNeedsAFolder()
        {
            string appData = Ui.NewAppData();
            string source = Path.Combine(appData, "source");
            Directory.CreateDirectory(source);
            foreach (string file in new[] { "new.cer", "new.spc", "other.cer", "company.crt" })
            {
                File.WriteAllText(Path.Combine(source, file), file);
            }
            List<string> noFolder = null;
            List<string> replaced = null;
            List<string> kept = null;
            List<string> spcOnly = null;
            List<string> notCopied = null;
            string[] afterYes = null;
            string certificates = Path.Combine(appData, "Pact", "Certificates");

            Ui.Run(() =>
            {
                CertificatesForm manager = Manager();
                // Clicked before any group exists, so the form refuses with one message and there
                // is no form to fill.
                noFolder = Click(manager, "addCertificateFileToolStripMenuItem", null);
                // Other already holds company.crt, which the last add tries to copy in again.
                Folders(appData, "Group/old.cer", "Other/company.crt");
                Action<Form, string, string, string> add = (form, folder, cer, spc) =>
                {
                    // Chooses the target group by name and sets the .cer and .spc paths before
                    // clicking add.
                    Ui.Get<ComboBox>(form, "certificateNameComboBox").SelectedItem = folder;
                    Ui.Get<TextBox>(form, "cerFileTextBox").Text = cer;
                    Ui.Get<TextBox>(form, "spcFileTextBox").Text = spc;
                    Ui.Click(form, "addButton");
                };
                // Group holds old.cer, so adding new.cer asks first; answering Yes leaves only
                // new.cer and new.spc, as afterYes shows.
                replaced = Click(manager, "addCertificateFileToolStripMenuItem", form => add(form, "Group", Path.Combine(source, "new.cer"), Path.Combine(source, "new.spc")), DialogResult.Yes);
                afterYes = Names(Path.Combine(certificates, "Group"));
                // Answering No to the .cer question leaves the group as it is: other.cer never
                // appears in the final listing.
                kept = Click(manager, "addCertificateFileToolStripMenuItem", form => add(form, "Group", Path.Combine(source, "other.cer"), ""), DialogResult.No);
                // A type left empty keeps the folder's files of that type.
                spcOnly = Click(manager, "addCertificateFileToolStripMenuItem", form => add(form, "Group", "", Path.Combine(source, "new.spc")), DialogResult.Yes);
                // A file of that name is already there, so the copy fails.
                notCopied = Click(manager, "addCertificateFileToolStripMenuItem", form => add(form, "Other", Path.Combine(source, "company.crt"), ""));
                manager.Close();
            });
            // The forms and message boxes are let go; their finalizers must not reach a form whose
            // controls are already finalized, which ends the whole program.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            // Only the opening sentence of each message is checked.
            Assert.StartsWith("No certificate groups exist.", noFolder.Single());
            Assert.StartsWith("There exists one or more .cer files in this Certificate Group.", replaced.Single());
            Assert.Equal(new[] { "new.cer", "new.spc" }, afterYes);
            // The file type starts at index 25 of each question: in "There exists one or more .cer
            // files…", Substring(25, 4) gives ".cer".
            Assert.Equal(new[] { ".cer" }, kept.Select(question => question.Substring(25, 4)));
            Assert.Equal(new[] { ".spc" }, spcOnly.Select(question => question.Substring(25, 4)));
            Assert.Equal(new[] { "new.cer", "new.spc" }, Names(Path.Combine(certificates, "Group")));
            Assert.Equal(new[] { "Unable to copy the .cer file into the certificate group" }, notCopied);
        }

        [Fact]
        public void SaveAsCopiesTheFileAndRemoveHappensOnlyAfterYes()
        {
            string appData = Ui.NewAppData();
            string certificates = Folders(appData, "Group/a.cer", "Group/b.spc", "Other/c.pvk");
            string target = Path.Combine(appData, "saved.cer");
            List<string> saved = null;
            List<string> savedAgain = null;
            List<string[]> contents = new List<string[]>();

            Ui.Run(() =>
            {
                CertificatesForm manager = Manager();
                // The manager's own SaveFileDialog is fetched so Ui.ChooseFile can answer it with
                // the target path.
                SaveFileDialog dialog = Ui.Get<SaveFileDialog>(manager, "saveCertificateFileAsDialog");
                Select(manager, "Group", "a.cer");
                // The first save goes to a path that does not exist yet and shows no message, so
                // saved stays empty.
                saved = Click(manager, "saveCertificateToolStripMenuItem", form => Ui.ChooseFile(dialog, target));
                Select(manager, "Group", "a.cer");
                // The target now exists; the question is answered Yes, and the last message
                // recorded is the copy failure checked below.
                savedAgain = Click(manager, "saveCertificateToolStripMenuItem", form => Ui.ChooseFile(dialog, target), DialogResult.Yes);

                // Each removal is tried with No and then with Yes, listing the folder after each;
                // the expected contents show that only Yes removes b.spc.
                foreach (DialogResult answer in new[] { DialogResult.No, DialogResult.Yes })
                {
                    Select(manager, "Group", "b.spc");
                    Click(manager, "removeCertificateFileToolStripMenuItem", null, answer);
                    contents.Add(Names(Path.Combine(certificates, "Group")));
                }
                foreach (DialogResult answer in new[] { DialogResult.No, DialogResult.Yes })
                {
                    // The same No-then-Yes pair for the Other group, listing the Certificates
                    // folder after each answer.
                    Select(manager, "Other", null);
                    Click(manager, "removeCertificateGroupToolStripMenuItem", null, answer);
                    contents.Add(Names(certificates));
                }
                manager.Close();
            });

            Assert.Empty(saved);
            Assert.Equal("Group/a.cer", File.ReadAllText(target));
            Assert.Equal("Unable to copy the file to the new location", savedAgain.Last());
            Assert.Equal(new[]
            {
                new[] { "a.cer", "b.spc" }, new[] { "a.cer" }, new[] { "Group", "Other" }, new[] { "Group" },
            }, contents);
        }

        [Fact]
        public void ViewHandsTheFileOrFolderPathToTheShell()
        {
            string appData = Ui.NewAppData();
            Folders(appData, "Group/a.cer");
            // A recorder stands where the shell would, first on PATH.
            string shell = Path.Combine(appData, "shell");
            string record = Path.Combine(appData, "shown.txt");
            Directory.CreateDirectory(shell);
            // The recorder is a shell script named explorer.exe that appends its first argument to
            // shown.txt, one line per call.
            File.WriteAllText(Path.Combine(shell, "explorer.exe"), "#!/bin/sh\nprintf '%s\\n' \"$1\" >> '" + record + "'\n");
            // The script needs the execute bit to run as a program.
            Cabinets.Run("chmod", "+x \"" + Path.Combine(shell, "explorer.exe") + "\"");
            string path = Environment.GetEnvironmentVariable("PATH");
            // The colon is the Unix PATH separator, which matches the shell script recorder.
            Environment.SetEnvironmentVariable("PATH", shell + ":" + path);
            try
            {
                Ui.Run(() =>
                {
                    CertificatesForm manager = Manager();
                    Select(manager, "Group", "a.cer");
                    Ui.Click(manager, "viewCertiticateMainMenuItem");
                    Ui.Click(manager, "viewCertificateToolStripMenuItem");
                    Select(manager, "Group", null);
                    Ui.Click(manager, "viewCertiticateGroupMainMenuItem");
                    Ui.Click(manager, "viewCertificateGroupToolStripMenuItem");
                    manager.Close();
                });
                // The recorder runs in separate processes, so the loop polls up to 100 times at
                // 100 ms, about ten seconds, for all four lines.
                for (int wait = 0; wait < 100 && (!File.Exists(record) || File.ReadAllLines(record).Length < 4); wait++)
                {
                    Thread.Sleep(100);
                }
            }
            finally
            {
                // PATH is restored even when the form work throws.
                Environment.SetEnvironmentVariable("PATH", path);
            }

            // The expected paths join Common.CertificatesFolder to a file part written with a
            // backslash.
            string file = Common.CertificatesFolder + @"Group\a.cer";
            string folder = Common.CertificatesFolder + "Group";
            // Lines may arrive in any order, so they are sorted by length, longest first, which
            // puts both file paths before both folder paths.
            Assert.Equal(new[] { file, file, folder, folder }, File.ReadAllLines(record).OrderBy(line => line.Length).Reverse());
        }
    }
}
