/*
 * Turns an ActiveX cabinet into a per-user installable project, and creates signing certificates.
 * Build loads the folder settings and lays out a project tree under ProjectsFolder. It fetches the
 * cabinet by download or copy and extracts it twice, so an untouched Original copy sits beside a
 * Converted one. It then reads the class ID from the .inf, rewrites the .inf files through
 * BuildInfFiles, recompresses Converted into Output\Cabs, copies and optionally applies a
 * certificate, and fills placeholders in two HTML pages. Each step reports to a ProgressForm, and
 * any failure jumps to one exit that saves the log and returns false. CreateCertificate runs three
 * command-line tools in sequence to produce the .pfx file that signing later picks up.
 */
using System;
using System.Linq;
using System.Text;
using Pact.Classes.Cabinet;
using Pact.Classes.Ini;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;
using Pact.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace Pact.Classes.Packaging
{
    public class PackagingManager
    {

        #region "FIELDS"

        /// <summary>
        /// Created anew by each Build call and closed and disposed at both of its exits; the page
        /// step also reads its log.
        /// </summary>
        private ProgressForm progressForm;

        #endregion

        #region "METHODS (SUBROUTINES)"

        public PackagingManager()
        {
        }

        #region "METHODS (FUNCTIONS)"

        /// <summary>
        /// Returns true only when every step succeeded. The event labels added below are in the
        /// same order as the FireEvent calls that follow, one label per step, so adding or moving a
        /// step means changing both together.
        /// </summary>
        public bool Build(string projectName, string location, bool isOnlyUserInstall, bool is32bit, bool sign, string certificateName, IWin32Window owner)
        {

            WebClient _WebClient = new WebClient();
            CabinetManager _CabinetManager = new CabinetManager();
            IniManager _IniManager = new IniManager();
            string clsid = "";
            string cabName;
            string infName;
            string projectsLocation;
            string inputLocation;
            string inputCabinetsLocation;
            string processingLocation;
            string contentsOriginalLocation;
            string contentsConvertedLocation;
            string outputLocation;
            string cabsOutputLocation;
            string outputLogLocation;
            string certsOutputLocation;
            string infScope;
            string certificateLocation;
            string pfxFileName;
            string[] pageProcessed;
            StringBuilder completedPage;
            string pageProcessedLine;

            // Must run before any path is built here, because it replaces ProjectsFolder and
            // CertificatesFolder with the configured values and creates those folders.
            Common.LoadApplicationSettings();

            progressForm = new ProgressForm();
            progressForm.ResetEventState();
            progressForm.Show(owner);

            progressForm.AddEvent("Initializing output directories");
            progressForm.AddEvent("Creating root project folder");
            progressForm.AddEvent("Creating input folder");
            progressForm.AddEvent("Creating input cabinets folder");
            progressForm.AddEvent("Creating processing folder");
            progressForm.AddEvent("Creating originals folder");
            progressForm.AddEvent("Creating conversion folder");
            progressForm.AddEvent("Creating output folder");
            progressForm.AddEvent("Creating output cabinets folder");
            progressForm.AddEvent("Creating logs folder");
            progressForm.AddEvent("Creating certificates folder");
            progressForm.AddEvent("Downloading CAB archive");
            progressForm.AddEvent("Extracting components");
            progressForm.AddEvent("Reading class ID");
            progressForm.AddEvent("Converting package to per-user");
            progressForm.AddEvent("Repackaging control");
            progressForm.AddEvent("Duplicating certificates");
            progressForm.AddEvent("Applying a digital signature to the package");
            progressForm.AddEvent("Building output pages");

            //Prepare targets

            infScope = (isOnlyUserInstall == true) ? "user" : @"user|machine";

            // The cabinet name is the last segment of either a URL or a path. The .inf name
            // replaces its ".cab" extension, in whatever case, with ".inf".
            string[] fileNamePieces = location.Replace(@"\", @"/").Split(@"/".ToCharArray());
            // Example: a location ending in /ctrl.CAB or \ctrl.CAB gives cabName ctrl.CAB and
            // infName ctrl.inf. Backslashes become slashes only for this split; location itself is
            // left unchanged here.
            cabName = fileNamePieces[fileNamePieces.Length - 1];
            infName = Regex.Replace(cabName, @"\.cab", ".inf", RegexOptions.IgnoreCase);

            progressForm.FireEvent();
            //Directories Setup

            projectsLocation = Common.ProjectsFolder + projectName + @"\";
            // Every folder below hangs off projectsLocation, whose trailing backslash lets names
            // be appended directly.
            inputLocation = projectsLocation + @"Input\";
            inputCabinetsLocation = inputLocation + @"Cabinets\";
            processingLocation = projectsLocation + @"Processing\";
            contentsOriginalLocation = processingLocation + @"Original\";
            contentsConvertedLocation = processingLocation + @"Converted\";
            outputLocation = projectsLocation + @"Output\";
            cabsOutputLocation = outputLocation + @"Cabs\";
            outputLogLocation = projectsLocation + @"Logs\";
            certsOutputLocation = projectsLocation + @"Certificates\";
            progressForm.SucceedEvent();
            

            //Create Directories

            progressForm.FireEvent();
            // Each folder gets its own progress step. CreateDirectory returns without error when
            // the folder already exists, so only a real failure, such as a bad path or missing
            // rights, jumps to AnalyzeErrors.
            try
            {
                Directory.CreateDirectory(projectsLocation);
                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            progressForm.FireEvent();
            try
            {
                Directory.CreateDirectory(inputLocation);
                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            progressForm.FireEvent();
            try
            {
                Directory.CreateDirectory(inputCabinetsLocation);
                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            progressForm.FireEvent();
            try
            {
                Directory.CreateDirectory(processingLocation);
                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            progressForm.FireEvent();
            try
            {
                Directory.CreateDirectory(contentsOriginalLocation);
                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            progressForm.FireEvent();
            try
            {
                Directory.CreateDirectory(contentsConvertedLocation);
                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            progressForm.FireEvent();
            try
            {
                Directory.CreateDirectory(outputLocation);
                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            progressForm.FireEvent();
            try
            {
                Directory.CreateDirectory(cabsOutputLocation);
                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            progressForm.FireEvent();
            try
            {
                Directory.CreateDirectory(outputLogLocation);
                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            progressForm.FireEvent();
            try
            {
                Directory.CreateDirectory(certsOutputLocation);
                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            //Get Cab

            progressForm.FireEvent();
            try
            {

                if (location.Contains(@"file:///"))
                {
                    location = location.Replace(@"file:///", "").Replace(@"/", @"\");
                }
                if (location.Contains(@"file://"))
                {
                    location = location.Replace(@"file://", "").Replace(@"/", @"\");
                }

                // Only http, https and ftp locations are downloaded; anything else is treated as a
                // local or network path. The two-argument File.Copy does not overwrite, so a
                // cabinet left in Input\Cabinets by an earlier run of the same project fails this
                // step.
                if (location.Contains(@"http://") || location.Contains(@"https://") || location.Contains(@"ftp://"))
                {
                    _WebClient.DownloadFile(location, inputCabinetsLocation + cabName);
                }
                else
                {
                    File.Copy(location, inputCabinetsLocation + cabName);
                }

                if (File.Exists(inputCabinetsLocation + cabName) == true)
                {
                    progressForm.SucceedEvent();
                }
                else
                {
                    goto AnalyzeErrors;
                }
            }
            catch
            {
                goto AnalyzeErrors;
            }

            //Extract contents

            progressForm.FireEvent();
            try
            {
                // Original receives an untouched copy of the contents; only Converted is edited
                // and recompressed later.
                _CabinetManager.Decompressor.Source = inputCabinetsLocation + cabName;
                _CabinetManager.Decompressor.Destination = contentsOriginalLocation;
                _CabinetManager.Decompressor.Decompress();
                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            // Second extraction of the same cabinet, into Converted. It calls SucceedEvent again
            // without a new FireEvent.
            try
            {
                _CabinetManager.Decompressor.Source = inputCabinetsLocation + cabName;
                _CabinetManager.Decompressor.Destination = contentsConvertedLocation;
                _CabinetManager.Decompressor.Decompress();
                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            //Read Class ID

            progressForm.FireEvent();
            try
            {

                // The flag is cleared because BuildInfFiles later writes into this extracted .inf.
                Common.ClearReadOnlyFlags(contentsConvertedLocation + infName);

                _IniManager.FileName = contentsConvertedLocation + infName;
                // The class ID comes from key clsid in the section named after the .inf with .dll
                // in place of .inf; for ctrl.inf that section is ctrl.dll. Braces are removed and
                // surrounding spaces trimmed.
                clsid = _IniManager.ReadValue(infName.Replace(".inf", ".dll"), "clsid").Replace("{", "").Replace("}", "").Trim();

                // Anything shorter than the 36 characters that page building takes counts as
                // invalid. A blank reply, as from cancel, aborts the build.
                while (clsid.Length < 36)
                {

                    clsid = Common.CallInputBox(owner, "The Class ID extracted from the file is invalid.  Please type in the correct ID or cancel to stop the conversion process.", "Invalid Class ID", "");

                    // Braces are stripped again, but the reply is not trimmed. Any reply of 36
                    // characters or more leaves the loop, and page building keeps only its first
                    // 36. A GUID in 8-4-4-4-12 form is exactly 36 characters without braces.
                    clsid = clsid.Replace("{", "").Replace("}", "");

                    if (clsid == "")
                    {
                        goto AnalyzeErrors;
                    }

                }

                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            //Modify INF files

            progressForm.FireEvent();
            try
            {
                // Edits the .inf in Converted and any .inf files it names. InstallScope is set to
                // user for user-only installs and to user|machine otherwise.
                BuildInfFiles(contentsConvertedLocation, infName, infScope);
                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            //Redo Cabinet

            progressForm.FireEvent();
            try
            {
                // The whole Converted folder, including the edited .inf files, becomes the output
                // cabinet under the original file name.
                _CabinetManager.Compressor.Source = contentsConvertedLocation;
                _CabinetManager.Compressor.Destination = cabsOutputLocation + cabName;
                _CabinetManager.Compressor.Compress();
                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            //Copy Certificates
            progressForm.FireEvent();
            try
            {

                // Copies every file of the chosen certificate folder into the project.
                // certificateName must name a folder under CertificatesFolder, since GetFiles
                // throws when it is missing. A file of the same name already in the project fails
                // the copy and the build.
                certificateLocation = Common.CertificatesFolder + certificateName + @"\";

                DirectoryInfo _DirectoryInfo = new DirectoryInfo(certificateLocation);
                foreach (FileInfo subFile in _DirectoryInfo.GetFiles())
                {
                    File.Copy(subFile.FullName, certsOutputLocation + subFile.Name);
                }

                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            //Sign Output CabFile

            progressForm.FireEvent();
            try
            {

                // The path of the first .pfx file found. Signing is skipped silently when there is
                // none or when sign is false.
                pfxFileName = "";
                certificateLocation = Common.CertificatesFolder + certificateName + @"\";
                DirectoryInfo _DirectoryInfo = new DirectoryInfo(certificateLocation);
                // Scans the same folder again, matching the extension case-insensitively without
                // its dot, so .PFX also matches.
                foreach (FileInfo subFile in _DirectoryInfo.GetFiles())
                {
                    if (subFile.Extension.Replace(".", "").ToLower() == "pfx")
                    {
                        pfxFileName = subFile.FullName;
                        break;
                    }
                }

                // signtool signs the cabinet in place in Output\Cabs and is found through a
                // relative path, resolved against the current directory. WaitForExit keeps the
                // page step from starting before signtool has finished with the file.
                if (sign && pfxFileName != "")
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = Common.RelativeApplicationFolder + "signtool.exe";
                    startInfo.Arguments = "sign /f \"" + pfxFileName + "\" /d \"Test Certificate\" /du \"http://localmachine\" /t \"http://timestamp.verisign.com/scripts/timestamp.dll\" \"" + cabsOutputLocation + cabName + "\"";
                    startInfo.CreateNoWindow = true;
                    startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    Process process = Process.Start(startInfo);
                    process.WaitForExit();
                    process.Dispose();
                }

                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            //Apply base web pages

            progressForm.FireEvent();
            try
            {
                // Template paths are relative, so they resolve against the current directory. The
                // four files are copied without overwrite, so a project folder that already holds
                // them fails the step.
                File.Copy(Common.RelativePageFolder + "pact.html", projectsLocation + "pact.html");
                File.Copy(Common.RelativePageFolder + "pact.png", projectsLocation + "pact.png");
                File.Copy(Common.RelativePageFolder + "mslogo.gif", projectsLocation + "mslogo.gif");
                File.Copy(Common.RelativePageFolder + "install.html", projectsLocation + "install.html");

                // Each line is copied through unchanged unless it holds any of the four
                // placeholders, in which case every one of them on that line is replaced. The
                // object tag points its codebase at output/cabs/ plus cabName, relative to the
                // page, matching the Output\Cabs folder in the project root.
                pageProcessed = File.ReadAllLines(projectsLocation + "pact.html");
                completedPage = new StringBuilder();

                foreach (string pageLine in pageProcessed)
                {

                    if ((pageLine.Contains("<#OBJECT#>") == true) || (pageLine.Contains("<#CLSID#>") == true) || (pageLine.Contains("<#LOGFILE#>") == true) || (pageLine.Contains("<#PROJECTNAME#>") == true))
                    {

                        pageProcessedLine = pageLine;
                        if (pageProcessedLine.Contains("<#OBJECT#>"))
                        {
                            pageProcessedLine = pageProcessedLine.Replace("<#OBJECT#>", "<object id=\"axCtrl\" classid=\"CLSID:" + clsid.Substring(0, 36) + "\" codebase=\"output/cabs/" + cabName + "\" width=\"200\" height=\"200\"></object>");
                        }
                        if (pageLine.Contains("<#CLSID#>"))
                        {
                            pageProcessedLine = pageProcessedLine.Replace("<#CLSID#>", clsid.Substring(0, 36));
                        }
                        if (pageLine.Contains("<#LOGFILE#>"))
                        {
                            // The log inserted is whatever the progress form holds now, before
                            // this step's SucceedEvent, with CRLF breaks turned into <br>.
                            pageProcessedLine = pageProcessedLine.Replace("<#LOGFILE#>", progressForm.GetLog().Replace("\r\n", "<br>"));
                        }
                        if (pageLine.Contains("<#PROJECTNAME#>"))
                        {
                            pageProcessedLine = pageProcessedLine.Replace("<#PROJECTNAME#>", projectName);
                        }

                    }
                    else
                    {
                        pageProcessedLine = pageLine;
                    }

                    completedPage.AppendLine(pageProcessedLine);

                }

                File.Delete(projectsLocation + "pact.html");
                File.WriteAllText(projectsLocation + "pact.html", completedPage.ToString());
                
                // install.html gets the same placeholder pass as pact.html.
                pageProcessed = File.ReadAllLines(projectsLocation + "install.html");
                completedPage = new StringBuilder();

                foreach (string pageLine in pageProcessed)
                {

                    if ((pageLine.Contains("<#OBJECT#>") == true) || (pageLine.Contains("<#CLSID#>") == true) || (pageLine.Contains("<#LOGFILE#>") == true) || (pageLine.Contains("<#PROJECTNAME#>") == true))
                    {

                        pageProcessedLine = pageLine;
                        if (pageProcessedLine.Contains("<#OBJECT#>"))
                        {
                            pageProcessedLine = pageProcessedLine.Replace("<#OBJECT#>", "<object id=\"axCtrl\" classid=\"CLSID:" + clsid.Substring(0, 36) + "\" codebase=\"output/cabs/" + cabName + "\" width=\"200\" height=\"200\"></object>");
                        }
                        if (pageLine.Contains("<#CLSID#>"))
                        {
                            pageProcessedLine = pageProcessedLine.Replace("<#CLSID#>", clsid.Substring(0, 36));
                        }
                        if (pageLine.Contains("<#LOGFILE#>"))
                        {
                            pageProcessedLine = pageProcessedLine.Replace("<#LOGFILE#>", progressForm.GetLog().Replace("\r\n", "<br>"));
                        }
                        if (pageLine.Contains("<#PROJECTNAME#>"))
                        {
                            pageProcessedLine = pageProcessedLine.Replace("<#PROJECTNAME#>", projectName);
                        }

                    }
                    else
                    {
                        pageProcessedLine = pageLine;
                    }

                    completedPage.AppendLine(pageProcessedLine);

                }

                File.Delete(projectsLocation + "install.html");
                File.WriteAllText(projectsLocation + "install.html", completedPage.ToString());

                progressForm.SucceedEvent();
            }
            catch
            {
                goto AnalyzeErrors;
            }

            File.WriteAllText(outputLogLocation + "log.txt", progressForm.GetLog());
            progressForm.Close();
            progressForm.Dispose();
            _WebClient.Dispose();
            return true;

        // Every step failure lands here. Folders and files created so far are left in place, and
        // FailEvent marks the step that was running before the log is saved. The log is skipped
        // when its folder could not be made.
        AnalyzeErrors:

            progressForm.FailEvent();
            try
            {
                File.WriteAllText(outputLogLocation + "log.txt", progressForm.GetLog());
            }
            catch
            {
            }
            progressForm.Close();
            progressForm.Dispose();
            _WebClient.Dispose();
            return false;

        }

        /// <summary>
        /// Rewrites one .inf and, recursively, every .inf it names as a section, all within
        /// rootFolder. A section named Deployment, in any case, gets InstallScope set to scope. A
        /// section whose text after the last dot is inf is treated as another file; for example,
        /// section helper.inf edits rootFolder\helper.inf. Sections ending in .dll or .ocx get
        /// RedirectToHKCU=Yes when they carry a RegisterServer key whose trimmed value is not no.
        /// An .inf without a Deployment section gets one at the end.
        /// </summary>
        private void BuildInfFiles(string rootFolder, string infFileName, string scope)
        {

            IniManager _IniManager;
            bool installScopeKeyExists = false;
            bool registerServerKeyExists = false;
            string registerServerValue = "";

            _IniManager = new IniManager();

            _IniManager.FileName = rootFolder + infFileName;
            foreach (string subSection in _IniManager.GetSections())
            {

                if (subSection.ToLower() == "Deployment".ToLower())
                {
                    // Deployment section

                    installScopeKeyExists = true;

                    _IniManager.CreateKey(subSection, "InstallScope");
                    _IniManager.WriteValue(subSection, "InstallScope", scope);

                }
                else if (subSection.Split('.')[subSection.Split('.').Length - 1].ToLower() == "inf".ToLower())
                {
                    // Subinf file reference

                    BuildInfFiles(rootFolder, subSection, scope);

                }
                else if ((subSection.Split('.')[subSection.Split('.').Length - 1].ToLower() == "dll".ToLower()) || (subSection.Split('.')[subSection.Split('.').Length - 1].ToLower() == "ocx".ToLower()))
                {
                    // Control definition

                    registerServerKeyExists = false;

                    // The flag is reset for each control section just above, so only this
                    // section's keys count; key names match case-insensitively.
                    foreach (string subKey in _IniManager.GetKeys(subSection))
                    {

                        if (subKey.ToLower() == "RegisterServer".ToLower())
                        {
                            registerServerKeyExists = true;
                            break;
                        }

                    }

                    if (registerServerKeyExists == true)
                    {

                        // Example: RegisterServer=No or " no " leaves the section alone, while yes
                        // or any other value, including an empty one, adds the redirect.
                        registerServerValue = _IniManager.ReadValue(subSection, "RegisterServer").ToLower().Trim();

                        if (registerServerValue != "no")
                        {

                            _IniManager.CreateKey(subSection, "RedirectToHKCU");
                            _IniManager.WriteValue(subSection, "RedirectToHKCU", "Yes");

                        }

                    }

                }

            }

            // Each call, including each recursive one, has its own flag, so every .inf visited
            // ends up with a Deployment section.
            if (installScopeKeyExists == false)
            {

                _IniManager.CreateSection("Deployment");
                _IniManager.CreateKey("Deployment", "InstallScope");
                _IniManager.WriteValue("Deployment", "InstallScope", scope);

            }

        }

        /// <summary>
        /// Creates a folder named after the certificate under CertificatesFolder and fills it with
        /// .pvk, .cer, .spc and .pfx files of the same base name. makecert writes the private key
        /// (.pvk, through -sv) and the certificate (.cer). cert2spc turns the .cer into .spc, and
        /// pvk2pfx joins .pvk and .spc into the .pfx that Build's signing step looks for. Each tool
        /// is waited for because the next one reads its output. Only a folder failure returns
        /// false; an exception from Process.Start reaches the caller.
        /// </summary>
        public bool CreateCertificate(string certificateName, string commonName)
        {

            string pvkFileName = "";
            string cerFileName = "";
            string spcFileName = "";
            string pfxFileName = "";

            certificateName = certificateName.Trim();
            // Quotes are removed because the common name is placed inside a quoted -n "CN=..."
            // argument.
            commonName = commonName.Trim().Replace("\"", "");

            try
            {
                if (System.IO.Directory.Exists(Common.CertificatesFolder + certificateName) == false)
                {
                    System.IO.Directory.CreateDirectory(Common.CertificatesFolder + certificateName);
                }
            }
            catch
            {
                goto AnalyzeErrors;
            }

            pvkFileName = Common.CertificatesFolder + certificateName + @"\" + certificateName + ".pvk";
            cerFileName = Common.CertificatesFolder + certificateName + @"\" + certificateName + ".cer";
            spcFileName = Common.CertificatesFolder + certificateName + @"\" + certificateName + ".spc";
            pfxFileName = Common.CertificatesFolder + certificateName + @"\" + certificateName + ".pfx";

            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = Common.RelativeApplicationFolder + "makecert.exe";
            // With an empty common name, the -n option is left out.
            if (commonName != "")
            {
                startInfo.Arguments = "-pe -sv \"" + pvkFileName + "\" -n \"CN=" + commonName + "\" \"" + cerFileName + "\"";
            }
            else
            {
                startInfo.Arguments = "-pe -sv \"" + pvkFileName + "\" \"" + cerFileName + "\"";
            }
            startInfo.CreateNoWindow = true;
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            Process process = Process.Start(startInfo);
            process.WaitForExit();
            process.Dispose();

            startInfo = new ProcessStartInfo();
            startInfo.FileName = Common.RelativeApplicationFolder + "cert2spc.exe";
            startInfo.Arguments = "\"" + cerFileName + "\" \"" + spcFileName + "\"";
            startInfo.CreateNoWindow = true;
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process = Process.Start(startInfo);
            process.WaitForExit();
            process.Dispose();

            startInfo = new ProcessStartInfo();
            startInfo.FileName = Common.RelativeApplicationFolder + "pvk2pfx.exe";
            startInfo.Arguments = "-pvk \"" + pvkFileName + "\" -spc \"" + spcFileName + "\" -pfx \"" + pfxFileName + "\"";
            startInfo.CreateNoWindow = true;
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process = Process.Start(startInfo);
            process.WaitForExit();
            process.Dispose();

            return true;

        AnalyzeErrors:

            return false;

        }

        #endregion

        #endregion

    }
}
