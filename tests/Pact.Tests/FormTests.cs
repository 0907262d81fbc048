/*
 * Drives AddOnsViewerForm and the NewProjectForm wizard inside Ui.Run, using a downloaded control
 * seeded into the registry and a fresh folder from Ui.NewAppData. The first test reads the
 * viewer's row for the seeded control and records which package source each wizard opened by a
 * convert command starts on. The second walks the wizard's four steps, then sets up each failing
 * finish check in turn and collects the message it shows. A timer from Ui.Answer handles the forms
 * and message boxes opened during clicks, and the assertions run on the captured lists after
 * Ui.Run returns.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Pact.Forms;
using Xunit;

namespace Pact.Tests
{
    public class FormTests
    {
        [Fact]
        public void ConvertSelectionAndConvertFromFileOpenTheWizardOnTheirSource()
        {
            Ui.NewAppData();
            // Seeds a control with a codebase and a display name; the finally block removes its
            // registry keys even if the form work fails.
            string classId = DownloadedControls.Seed("http://controls.test/convert.cab", "Convert Control");
            List<string> opened = new List<string>();
            string[] row = null;
            try
            {
                Ui.Run(() =>
                {
                    AddOnsViewerForm viewer = new AddOnsViewerForm();
                    viewer.Show();
                    Ui.Pump();
                    System.Windows.Forms.Timer timer = Ui.Answer(new List<string>(), form =>
                    {
                        bool remote = Ui.Get<RadioButton>(form, "remoteCabRadio").Checked;
                        opened.Add((remote ? "remote " : "local ") + Ui.Get<TextBox>(form, remote ? "remoteCabTextBox" : "localCabTextBox").Text);
                        form.Close();
                    });

                    // This first convert click comes before any row is selected.
                    Ui.Click(viewer, "convertSelectionToolStripMenuItem");
                    // The seeded row is found by its class id in the second column; its columns
                    // are the name, the id and the codebase.
                    ListViewItem item = Ui.Get<ListView>(viewer, "addOnList").Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == classId);
                    row = item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
                    item.Selected = true;
                    Ui.Click(viewer, "convertSelectionToolStripMenuItem");
                    Ui.Click(viewer, "toolStripMenuItem6");
                    Ui.Click(viewer, "convertFromFileToolStripMenuItem");
                    // Disposed before exit so it cannot act on any form opened afterwards.
                    timer.Dispose();
                    Ui.Click(viewer, "exitToolStripMenuItem");
                });
            }
            finally
            {
                DownloadedControls.Remove(classId);
            }

            Assert.Equal(new[] { "Convert Control", classId, "http://controls.test/convert.cab" }, row);
            Assert.Equal(new[] { "remote http://controls.test/convert.cab", "remote http://controls.test/convert.cab", "local " }, opened);
        }

        [Fact]
        public void WizardMovesBetweenItsStepsAndEachCheckShowsItsOwnMessage()
        {
            string appData = Ui.NewAppData();
            string cab = Path.Combine(appData, "ctl.cab");
            // A plain file sits at the cab path that the browse step picks later.
            File.WriteAllText(cab, "a cabinet");
            // A "Taken" project folder makes "taken" be refused as existing despite the different
            // case; the last assert shows no other project folder is created.
            Directory.CreateDirectory(Path.Combine(appData, "Pact", "Projects", "Taken"));
            // Group NoPfx holds only a .cer file, which leads to the final message about a missing
            // Personal Information Exchange file.
            Directory.CreateDirectory(Path.Combine(appData, "Pact", "Certificates", "NoPfx"));
            File.WriteAllText(Path.Combine(appData, "Pact", "Certificates", "NoPfx", "NoPfx.cer"), "a certificate");
            // A URL on a port from Ui.FreePort serves as the unreachable remote package.
            string unreachable = "http://127.0.0.1:" + Ui.FreePort() + "/ctl.cab";
            List<string> steps = new List<string>();
            List<string> messages = new List<string>();
            string browsed = null;

            Ui.Run(() =>
            {
                NewProjectForm wizard = new NewProjectForm();
                wizard.Show();
                Ui.Pump();
                Button next = Ui.Get<Button>(wizard, "nextButton");
                Button prev = Ui.Get<Button>(wizard, "prevButton");
                Button finish = Ui.Get<Button>(wizard, "finishButton");
                // Records the visible step panels, then the enabled buttons in prev, next, finish
                // order, e.g. "step2Panel prevButton nextButton".
                System.Action step = () => steps.Add(string.Join(" ",
                    new[] { "step1Panel", "step2Panel", "step3Panel", "step4Panel" }.Where(name => Ui.Get<Panel>(wizard, name).Visible)
                    .Concat(new[] { prev, next, finish }.Where(button => button.Enabled).Select(button => button.Name))));
                // Five samples: step 1, three Nexts to step 4, then one Prev back to step 3.
                step();
                next.PerformClick(); step();
                next.PerformClick(); step();
                next.PerformClick(); step();
                prev.PerformClick(); step();

                System.Windows.Forms.Timer timer = Ui.Answer(messages, null);
                // Moves forward until Finish is enabled, then clicks it; each call here fails one
                // check, and the timer records that message.
                System.Action tryFinish = () =>
                {
                    while (!finish.Enabled)
                    {
                        next.PerformClick();
                    }
                    finish.PerformClick();
                };
                TextBox projectNameBox = Ui.Get<TextBox>(wizard, "projectNameTextBox");
                // Four bad names in turn: empty, existing, containing '*', and starting with a
                // space, each giving its own message in that order.
                foreach (string projectName in new[] { "", "taken", "a*b", " lead" })
                {
                    projectNameBox.Text = projectName;
                    tryFinish();
                }
                projectNameBox.Text = "Fine";
                // With a valid name, the next check to fail is the missing local package.
                Ui.Get<TextBox>(wizard, "localCabTextBox").Text = Path.Combine(appData, "missing.cab");
                tryFinish();
                Ui.Get<RadioButton>(wizard, "remoteCabRadio").Checked = true;
                Ui.Get<TextBox>(wizard, "remoteCabTextBox").Text = unreachable;
                tryFinish();
                Ui.Get<RadioButton>(wizard, "localCabRadio").Checked = true;
                OpenFileDialog browse = Ui.Get<OpenFileDialog>(wizard, "openLocalCabDialog");
                System.Windows.Forms.Timer chooser = Ui.Answer(messages, form => Ui.ChooseFile(browse, cab));
                // Steps back until step 1 is enabled, so its browse button can be clicked.
                while (!Ui.Get<Panel>(wizard, "step1Panel").Enabled)
                {
                    prev.PerformClick();
                }
                // The chooser timer answers the open-file dialog with the cab path, which then
                // appears in localCabTextBox.
                Ui.Click(wizard, "localCabButton");
                chooser.Dispose();
                browsed = Ui.Get<TextBox>(wizard, "localCabTextBox").Text;
                // With a real package chosen, the later checks fail in order: install scope,
                // certificate decision, certificate group, then the missing .pfx.
                tryFinish();
                Ui.Get<RadioButton>(wizard, "perUserInstallRadio").Checked = true;
                tryFinish();
                Ui.Get<RadioButton>(wizard, "selectUseCertificateRadio").Checked = true;
                tryFinish();
                Ui.Get<ComboBox>(wizard, "selectUseCertificateComboBox").SelectedItem = "NoPfx";
                tryFinish();
                timer.Dispose();
                // Cancel closes the wizard; the final assert shows only the pre-made Taken project
                // folder remains.
                Ui.Click(wizard, "cancelButton");
            });

            Assert.Equal(new[]
            {
                "step1Panel nextButton", "step2Panel prevButton nextButton", "step3Panel prevButton nextButton",
                "step4Panel prevButton finishButton", "step3Panel prevButton nextButton",
            }, steps);
            Assert.Equal(new[]
            {
                "Please specify a name for this project",
                "A project of this name already exists.\nPlease specify another name",
                "A project name cannot contain any of the following characters:\n\\ / : * ? \" < > |",
                "A project name cannot start with spaces.",
                "The installation package specified does not exist or is inaccessable",
                "The remote package specified does not exist or is inaccessable",
                "Please choose an installation scope for this project",
                "Please decide on a certificate for this project",
                "If a certificate is to be used, please specify a certificate",
                "The Certificate Group chosen does not contain a Personal\nInformation Exchange file.\n\nPlease use the Certificate Manager to ensure that this\nfile exists within the Certificate Group.",
            }, messages);
            Assert.Equal(cab, browsed);
            Assert.Equal(new[] { "Taken" }, Directory.GetDirectories(Path.Combine(appData, "Pact", "Projects")).Select(Path.GetFileName));
        }
    }
}
