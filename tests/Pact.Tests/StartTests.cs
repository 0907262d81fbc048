using System;
using System.Collections.Generic;
using System.IO;
using Pact.Classes.ControlScanner;
using Pact.Forms;
using Xunit;

namespace Pact.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartMakesTheFoldersAndTheMainMenuOpensEachTool()
        {
            string appData = Ui.NewAppData();
            foreach (string folder in new[] { "Projects", "Certificates", "Temp" })
            {
                Assert.True(Directory.Exists(Path.Combine(appData, "Pact", folder)), folder);
            }

            // Each tool is left the way its own Cancel or Close leaves it.
            Dictionary<Type, string> closeBy = new Dictionary<Type, string>
            {
                { typeof(NewProjectForm), "cancelButton" },
                { typeof(AddOnsViewerForm), "exitToolStripMenuItem" },
                { typeof(CertificatesForm), "closeToolStripMenuItem" },
            };
            List<string> opened = new List<string>();
            Ui.Run(() =>
            {
                MainForm main = new MainForm();
                main.Show();
                Ui.Pump();
                System.Windows.Forms.Timer timer = Ui.Answer(new List<string>(), form => { opened.Add(form.GetType().Name); Ui.Click(form, closeBy[form.GetType()]); });
                foreach (string item in new[] { "newProjectToolStripMenuItem", "addOnsManagerToolStripMenuItem", "certificateManagerToolStripMenuItem" })
                {
                    Ui.Click(main, item);
                    Ui.Pump();
                    opened.Add(main.Enabled ? "main enabled" : "main disabled");
                }
                timer.Dispose();
                Ui.Click(main, "exitToolStripMenuItem");
                Assert.False(main.Visible);
            });

            Assert.Equal(new[] { "NewProjectForm", "main enabled", "AddOnsViewerForm", "main enabled", "CertificatesForm", "main enabled" }, opened);
        }

        [Fact]
        public void ScanControlsListsEachDownloadedControlWithItsNameAndCodebase()
        {
            Ui.NewAppData();
            string named = DownloadedControls.Seed("http://controls.test/named.cab", "Named Control");
            string unnamed = DownloadedControls.Seed("http://controls.test/unnamed.cab", null);
            try
            {
                ControlScannerManager scanner = new ControlScannerManager();
                scanner.ScanControls();

                int namedAt = scanner.ClassIds.IndexOf(named);
                int unnamedAt = scanner.ClassIds.IndexOf(unnamed);
                Assert.True(namedAt >= 0 && unnamedAt >= 0);
                Assert.Equal("http://controls.test/named.cab", scanner.Codebases[namedAt]);
                Assert.Equal("Named Control", scanner.PackageNames[namedAt]);
                Assert.Equal("http://controls.test/unnamed.cab", scanner.Codebases[unnamedAt]);
                Assert.Equal("(No Name)", scanner.PackageNames[unnamedAt]);
            }
            finally
            {
                DownloadedControls.Remove(named);
                DownloadedControls.Remove(unnamed);
            }
        }
    }
}
