/*
 * Drives the program's forms on an STA thread through the Ui helpers. The first test checks that
 * start made the Pact folders under AppData. It then clicks each tool's menu item on the main
 * form, while a timer records each tool form that opens and closes it. The second test seeds
 * downloaded controls, opens the viewer and compares its rows on load and after a refresh. A
 * finally block removes the seeds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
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
            // NewAppData loads the settings as the program's start does, so the folders should
            // exist right after it.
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
                // The timer hands each new tool form to this lambda after its tick. The lambda
                // records the form's type name and closes the form with the control closeBy names
                // for that type.
                System.Windows.Forms.Timer timer = Ui.Answer(new List<string>(), form => { opened.Add(form.GetType().Name); Ui.Click(form, closeBy[form.GetType()]); });
                foreach (string item in new[] { "newProjectToolStripMenuItem", "addOnsManagerToolStripMenuItem", "certificateManagerToolStripMenuItem" })
                {
                    Ui.Click(main, item);
                    Ui.Pump();
                    // Recorded after the tool's name, so opened shows whether the main form is
                    // enabled again once each tool has closed.
                    opened.Add(main.Enabled ? "main enabled" : "main disabled");
                }
                // The timer is stopped before Exit, so no form opened later is handed to the
                // lambda.
                timer.Dispose();
                Ui.Click(main, "exitToolStripMenuItem");
                Assert.False(main.Visible);
            });

            Assert.Equal(new[] { "NewProjectForm", "main enabled", "AddOnsViewerForm", "main enabled", "CertificatesForm", "main enabled" }, opened);
        }

        [Fact]
        public void ViewerListsEachDownloadedControlOnceOnLoadAndOnRefresh()
        {
            Ui.NewAppData();
            // Seed returns the id that Rows matches against. The second seed has no name and the
            // third has no codebase.
            List<string> seeded = new List<string>
            {
                DownloadedControls.Seed("http://controls.test/named.cab", "Named Control"),
                DownloadedControls.Seed("http://controls.test/unnamed.cab", null),
                DownloadedControls.Seed(null, "No Codebase"),
            };
            List<string[]> loaded = null;
            List<string[]> refreshed = null;
            // Run rethrows failures from the form thread, and the finally block still removes the
            // seeds.
            try
            {
                Ui.Run(() =>
                {
                    AddOnsViewerForm viewer = new AddOnsViewerForm();
                    viewer.Show();
                    Ui.Pump();
                    loaded = Rows(viewer, seeded);
                    // This control is seeded after load, so it should appear only once the refresh
                    // item is clicked.
                    seeded.Add(DownloadedControls.Seed("http://controls.test/later.cab", "Later Control"));
                    Ui.Click(viewer, "populateListToolStripMenuItem");
                    refreshed = Rows(viewer, seeded);
                    Ui.Click(viewer, "exitToolStripMenuItem");
                });
            }
            finally
            {
                seeded.ForEach(DownloadedControls.Remove);
            }

            // A control without its CODEBASE value is listed with an empty codebase, and the rows
            // after it keep their own names and codebases.
            Assert.Equal(new[] { "Named Control http://controls.test/named.cab", "(No Name) http://controls.test/unnamed.cab", "No Codebase " }, loaded.Select(row => row[0] + " " + row[2]));
            // Rows gives one entry per matching row, so an equal sequence means each seeded id is
            // listed exactly once, in seeding order.
            Assert.Equal(seeded, refreshed.Select(row => row[1]));
        }

        /// <summary>
        /// The viewer's rows of the given controls, in the order of the given ids.
        /// </summary>
        static List<string[]> Rows(AddOnsViewerForm viewer, List<string> classIds)
        {
            // Keeps only rows whose second column is one of the given ids and sorts them by that
            // id's position. With ids [a, b] and rows b, x, a, the result is a, b.
            return Ui.Get<ListView>(viewer, "addOnList").Items.Cast<ListViewItem>()
                .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray())
                .Where(row => classIds.Contains(row[1])).OrderBy(row => classIds.IndexOf(row[1])).ToList();
        }
    }
}
