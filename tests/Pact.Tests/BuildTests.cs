/*
 * Tests the whole project build from end to end through PackagingManager.Build, each test in its
 * own folder from Ui.NewAppData, under whose Pact/Projects folder the project is then looked for.
 * A cabinet made by Cabinets.Make is the input, given as a local path or served over HTTP. Results
 * are checked on disk: inf values through IniManager, the pages and the log as text, and the order
 * of steps from the log's "started" lines against Steps. Dialogs the build opens are met by
 * callbacks handed to Ui.Answer, whose timer is disposed as soon as Build returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Pact.Classes.Ini;
using Pact.Classes.Packaging;
using Pact.Controls;
using Pact.Forms;
using Xunit;

namespace Pact.Tests
{
    public class BuildTests
    {
        /// <summary>
        /// The nineteen step names in the order a full build starts them; a build that stops early
        /// logs only the first part of this list.
        /// </summary>
        static readonly string[] Steps =
        {
            "Initializing output directories", "Creating root project folder", "Creating input folder",
            "Creating input cabinets folder", "Creating processing folder", "Creating originals folder",
            "Creating conversion folder", "Creating output folder", "Creating output cabinets folder",
            "Creating logs folder", "Creating certificates folder", "Downloading CAB archive",
            "Extracting components", "Reading class ID", "Converting package to per-user", "Repackaging control",
            "Duplicating certificates", "Applying a digital signature to the package", "Building output pages",
        };

        static bool Build(string projectName, string location, bool isOnlyUserInstall, bool sign, string certificateName)
        {
            bool built = false;
            // The result is set inside the lambda passed to Ui.Run, so it goes through a captured
            // local that is read after Run returns.
            Ui.Run(() => built = new PackagingManager().Build(projectName, location, isOnlyUserInstall, true, sign, certificateName, null));
            return built;
        }

        static string Read(string project, params string[] path)
        {
            return File.ReadAllText(Path.Combine(project, Path.Combine(path)));
        }

        static string ReadInf(string project, string fileName, string section, string key)
        {
            IniManager ini = new IniManager();
            // Only the converted copy under Processing/Converted is read, and ReadValue gives ""
            // for a missing section or key, so an absent value fails the Equal instead of
            // throwing.
            ini.FileName = Path.Combine(project, "Processing", "Converted", fileName);
            return ini.ReadValue(section, key);
        }

        static string[] StartedSteps(string project)
        {
            // ProgressForm writes each line as "HH:mm:ss name: started", so the first 9 characters
            // are the time and its space; for "10:04:07 Creating logs folder: started" (38
            // characters), Substring(9, 38 - 9 - 9) gives "Creating logs folder".
            return Read(project, "Logs", "log.txt").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Where(line => line.EndsWith(": started"))
                .Select(line => line.Substring(9, line.Length - 9 - ": started".Length))
                .ToArray();
        }

        [Fact]
        public void LocalBuildConvertsRepackagesAndWritesThePagesAndTheLog()
        {
            string appData = Ui.NewAppData();
            string cab = Cabinets.Make(appData, "clsid={" + Cabinets.ClassId + "}");

            Assert.True(Build("Local", cab, true, false, ""));

            string project = Path.Combine(appData, "Pact", "Projects", "Local");
            // With the per-user flag set, InstallScope becomes "user"; the signed test below
            // clears the flag and expects "user|machine".
            Assert.Equal("user", ReadInf(project, "ctl.inf", "Deployment", "InstallScope"));
            Assert.Equal("Yes", ReadInf(project, "ctl.inf", "ctl.dll", "RedirectToHKCU"));
            Assert.Equal("user", ReadInf(project, "second.inf", "Deployment", "InstallScope"));
            // The Original folder keeps the inf exactly as it is in the cabinet folder, untouched
            // by the conversion.
            Assert.Equal(File.ReadAllText(Path.Combine(appData, "cabinet", "ctl.inf")), Read(project, "Processing", "Original", "ctl.inf"));

            string unpacked = Path.Combine(appData, "unpacked");
            Directory.CreateDirectory(unpacked);
            // gcab -x with -C unpacks the rebuilt cabinet into its own folder, so the next check
            // proves that the converted inf was packed.
            Cabinets.Run("gcab", "-x -C \"" + unpacked + "\" \"" + Path.Combine(project, "Output", "Cabs", "ctl.cab") + "\"");
            Assert.Equal(Read(project, "Processing", "Converted", "ctl.inf"), File.ReadAllText(Path.Combine(unpacked, "ctl.inf")));

            // The codebase is the lower-case relative path output/cabs/ctl.cab, though the folders
            // on disk are Output/Cabs, and the same tag must appear in both pages.
            string objectTag = "<object id=\"axCtrl\" classid=\"CLSID:" + Cabinets.ClassId + "\" codebase=\"output/cabs/ctl.cab\"";
            Assert.Contains(objectTag, Read(project, "pact.html"));
            Assert.Contains("Class ID: " + Cabinets.ClassId, Read(project, "pact.html"));
            Assert.Contains(objectTag, Read(project, "install.html"));
            Assert.Contains("Install Local", Read(project, "install.html"));
            // Every step must be started, each once and in the order of Steps.
            Assert.Equal(Steps, StartedSteps(project));
        }

        [Fact]
        public void LocalBuildTakesAnUpperCaseExtensionAndAProjectNameWithASpace()
        {
            string appData = Ui.NewAppData();
            string cab = Path.Combine(appData, "ctl.CAB");
            // File.Move renames the cabinet so that its extension is upper case.
            File.Move(Cabinets.Make(appData, "clsid={" + Cabinets.ClassId + "}"), cab);
            bool built = true;

            Ui.Run(() =>
            {
                // A class id that is not found is asked for; cancelling ends the build.
                System.Windows.Forms.Timer timer = Ui.Answer(new List<string>(), form =>
                {
                    // The cabinet holds a valid class id, so no InputBox should open; if one did,
                    // the cancel click would end the build and the Assert.True below would fail.
                    if (form is InputBox)
                    {
                        Ui.Click(form, "cancelButton");
                    }
                });
                // The space in "My Control" is kept in the project folder name checked below.
                built = new PackagingManager().Build("My Control", cab, true, true, false, "", null);
                // Disposing the timer stops the callback once Build returns, so it cannot act on
                // later forms.
                timer.Dispose();
            });

            Assert.True(built);
            string project = Path.Combine(appData, "Pact", "Projects", "My Control");
            Assert.Equal("user", ReadInf(project, "ctl.inf", "Deployment", "InstallScope"));
            // The page keeps the extension exactly as it was given, ".CAB".
            Assert.Contains("classid=\"CLSID:" + Cabinets.ClassId + "\" codebase=\"output/cabs/ctl.CAB\"", Read(project, "pact.html"));
        }

        [Fact]
        public void BuildThatCannotMakeTheProjectFolderEndsWithTheErrorResult()
        {
            string appData = Ui.NewAppData();
            string cab = Cabinets.Make(appData, "clsid={" + Cabinets.ClassId + "}");
            // A file stands where the project's folder would be made.
            File.WriteAllText(Path.Combine(appData, "Pact", "Projects", "Blocked"), "a file");
            // File.WriteAllText does not create folders, so Pact/Projects already exists at this
            // point. Both flags start true, so the asserts pass only when the run sets them to
            // false.
            bool built = true;
            bool progressOpen = true;

            Ui.Run(() =>
            {
                built = new PackagingManager().Build("Blocked", cab, true, true, false, "", null);
                // Checked right after Build returns and inside the same run: a failed build must
                // not leave a ProgressForm open.
                progressOpen = Ui.OpenForms().Any(form => form is ProgressForm);
            });

            Assert.False(built);
            Assert.False(progressOpen);
        }

        [Fact]
        public void SignedBuildCopiesTheCertificateFolderAndSignsTheCabinet()
        {
            string appData = Ui.NewAppData();
            string cab = Cabinets.Make(appData, "clsid={" + Cabinets.ClassId + "}");
            // The certificate is made first, under the name the build is then told to sign with.
            Assert.True(new PackagingManager().CreateCertificate("Signer", "Test Co"));

            Assert.True(Build("Signed", cab, false, true, "Signer"));

            string project = Path.Combine(appData, "Pact", "Projects", "Signed");
            // Directory.GetFiles gives no set order, so the names are sorted ordinally before they
            // are compared with the four files named after the certificate.
            Assert.Equal(new[] { "Signer.cer", "Signer.pfx", "Signer.pvk", "Signer.spc" },
                Directory.GetFiles(Path.Combine(project, "Certificates")).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal));
            // The per-user flag is false here, so InstallScope allows both user and machine.
            Assert.Equal("user|machine", ReadInf(project, "ctl.inf", "Deployment", "InstallScope"));
            // osslsigncode verify must report the subject that was given to CreateCertificate.
            Assert.Contains("CN=Test Co", Cabinets.Run("osslsigncode", "verify -in \"" + Path.Combine(project, "Output", "Cabs", "ctl.cab") + "\""));
        }

        [Fact]
        public void RemoteBuildDownloadsTheCabinet()
        {
            string appData = Ui.NewAppData();
            byte[] cab = File.ReadAllBytes(Cabinets.Make(appData, "clsid={" + Cabinets.ClassId + "}"));
            int port = Ui.FreePort();
            HttpListener server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            // The server answers exactly one request, whatever its path, with the cabinet's bytes.
            Thread serving = new Thread(() =>
            {
                HttpListenerContext context = server.GetContext();
                context.Response.OutputStream.Write(cab, 0, cab.Length);
                context.Response.Close();
            });
            serving.Start();
            try
            {
                Assert.True(Build("Remote", "http://127.0.0.1:" + port + "/ctl.cab", true, false, ""));
            }
            finally
            {
                // The join waits at most 10 seconds, and the finally closes the listener even when
                // the build assertion fails.
                serving.Join(TimeSpan.FromSeconds(10));
                server.Close();
            }

            string project = Path.Combine(appData, "Pact", "Projects", "Remote");
            // The download is stored byte for byte under Input/Cabinets, with the file name taken
            // from the URL.
            Assert.Equal(cab, File.ReadAllBytes(Path.Combine(project, "Input", "Cabinets", "ctl.cab")));
            Assert.Equal("user", ReadInf(project, "ctl.inf", "Deployment", "InstallScope"));
        }

        [Fact]
        public void InvalidClassIdIsAskedForAndCancelEndsTheBuild()
        {
            string appData = Ui.NewAppData();
            string cab = Cabinets.Make(appData, "clsid={not an id}");
            string typedId = "AAAAAAAA-BBBB-CCCC-DDDD-EEEEEEEEEEEE";
            bool answered = false;
            bool cancelled = true;

            Ui.Run(() =>
            {
                System.Windows.Forms.Timer timer = Ui.Answer(new List<string>(), form =>
                {
                    if (form is InputBox)
                    {
                        // The id is typed in braces, and the page check below expects it without
                        // them.
                        Ui.Get<TextBox>(form, "responseTextBox").Text = "{" + typedId + "}";
                        Ui.Click(form, "okButton");
                    }
                });
                answered = new PackagingManager().Build("Answered", cab, true, true, false, "", null);
                // The first timer is disposed before the second build, so its OK answer cannot
                // reach the second box.
                timer.Dispose();
                timer = Ui.Answer(new List<string>(), form =>
                {
                    if (form is InputBox)
                    {
                        Ui.Click(form, "cancelButton");
                    }
                });
                cancelled = new PackagingManager().Build("Cancelled", cab, true, true, false, "", null);
                timer.Dispose();
            });

            Assert.True(answered);
            Assert.Contains("classid=\"CLSID:" + typedId + "\"", Read(Path.Combine(appData, "Pact", "Projects", "Answered"), "pact.html"));
            Assert.False(cancelled);
            string cancelledProject = Path.Combine(appData, "Pact", "Projects", "Cancelled");
            // Cancelling stops the build after the first 14 steps, the last being "Reading class
            // ID", and no page is written.
            Assert.Equal(Steps.Take(14), StartedSteps(cancelledProject));
            Assert.False(File.Exists(Path.Combine(cancelledProject, "pact.html")));
        }
    }
}
