/*
 * Shared static helpers: folder locations, Win32 calls for symbolic links and hiding windows,
 * project and certificate name checks, a recursive copy, a modal input prompt and message boxes.
 * The folder fields start from defaults under the user's ApplicationData\Pact folder.
 * LoadApplicationSettings replaces them from GlobalSettings, with environment variables expanded,
 * and creates them; code that builds paths, such as PackagingManager.Build, calls it first. Every
 * default folder value ends in a backslash, so names can be appended directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Pact.Classes.Cabinet;
using Pact.Classes.Ini;
using System.IO;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Pact.Classes.Packaging;
using Pact.Classes.ControlScanner;
using Pact.Controls;
using Pact.Forms;
using Pact.Properties;

namespace Pact
{
    /// <summary>
    /// Provides common functions and procedures for an application
    /// </summary>
    public static class Common
    {

        #region "IMPORTS"

        [DllImport("user32.dll")]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, Int32 nCmdShow);

        [DllImport("kernel32.dll")]
        private static extern bool CreateSymbolicLink(string lpSymlinkFileName, string lpTargetFileName, Int32 dwFlags);

        #endregion

        #region "FIELDS"

        /// <summary>
        /// Static initializers run in the order written, so ApplicationDataFolder must stay above
        /// the fields built from it. AbsolutePageFolder is built from AbsoluteAppLocation, and
        /// LoadApplicationSettings never changes either of them.
        /// </summary>
        public static string AbsoluteAppLocation = AppPath();
        public static string ApplicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Pact\";
        public static string ProjectsFolder = ApplicationDataFolder + @"Projects\";
        public static string CertificatesFolder = ApplicationDataFolder + @"Certificates\";
        public static string TempFolder = ApplicationDataFolder + @"Temp\";
        /// <summary>
        /// These two are relative, so paths built from them resolve against the process's current
        /// directory, not necessarily the executable's folder.
        /// </summary>
        public static string RelativeApplicationFolder = @"Resources\Applications\";
        public static string RelativePageFolder = @"Resources\Pages\";
        public static string AbsolutePageFolder = AbsoluteAppLocation + @"Resources\Pages\";

        #endregion

        #region "PROCEDURES"

        /// <summary>
        /// Strips the file name from the executable path, keeping the trailing backslash:
        /// C:\Tools\Pact.exe gives C:\Tools\.
        /// </summary>
        private static string AppPath()
        {

            string[] tmpAry;

            tmpAry = Application.ExecutablePath.Split('\\');

            return Application.ExecutablePath.Replace(tmpAry[tmpAry.Length - 1], "");

        }

        public static void CreateFileSymlink(string symlinkFileName, string targetFileName)
        {

            // Flag 0 creates a file link; CreateDirectorySymlink passes 1, the directory flag.
            CreateSymbolicLink(symlinkFileName, targetFileName, 0);

        }

        public static void CreateDirectorySymlink(string symlinkDirectoryName, string targetDirectoryName)
        {

            CreateSymbolicLink(symlinkDirectoryName, targetDirectoryName, 1);

        }

        public static void HideWindowByCaption(string windowTitle)
        {

            // A null class name matches any window class, so only the exact title must match. The
            // match is hidden with command 0 (SW_HIDE), and nothing happens when no window has
            // this title.
            IntPtr wndHandle = FindWindow(null, windowTitle);
            if (wndHandle != IntPtr.Zero)
            {
                ShowWindow(wndHandle, 0);
            }

        }

        public static void LoadApplicationSettings()
        {

            // Environment variables such as %APPDATA% in each setting are expanded first. The
            // results are joined by plain concatenation, so RootDirectory needs a trailing
            // backslash. The directory names need one too, for later paths like ProjectsFolder +
            // projectName.
            ApplicationDataFolder = TranslateEnvironmentVariables(GlobalSettings.Default.RootDirectory);
            ProjectsFolder = ApplicationDataFolder + TranslateEnvironmentVariables(GlobalSettings.Default.ProjectsDirectoryName);
            CertificatesFolder = ApplicationDataFolder + TranslateEnvironmentVariables(GlobalSettings.Default.CertificatesDirectoryName);
            TempFolder = ApplicationDataFolder + TranslateEnvironmentVariables(GlobalSettings.Default.TempDirectoryName);

            BuildApplicationFolders();

        }

        public static void ClearReadOnlyFlags(string fileName)
        {

            try
            {

                FileInfo _FileInfo = new FileInfo(fileName);

                // Subtracting the ReadOnly value clears just that bit because the bit is known to
                // be set here: ReadOnly plus Archive, 1 + 32 = 33, becomes 32. A missing file or
                // denied access is swallowed, and the file is left unchanged.
                if ((_FileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    _FileInfo.Attributes = (FileAttributes)(Convert.ToInt32(_FileInfo.Attributes) - Convert.ToInt32(FileAttributes.ReadOnly));
                }

            }
            catch
            {
            }

        }

        /// <summary>
        /// Shows the prompt modally and returns its Response after the dialog closes; Build treats
        /// an empty reply as cancel.
        /// </summary>
        public static string CallInputBox(IWin32Window owner, string prompt, string title, string defaultValue)
        {

            InputBox _InputBox = new InputBox();
            string retVal;

            _InputBox.DialogPrompt = prompt;
            _InputBox.DialogTitle = title;
            _InputBox.DefaultValue = defaultValue;

            _InputBox.ShowDialog(owner);
            retVal = _InputBox.Response;

            _InputBox.Close();
            _InputBox.Dispose();

            return retVal;

        }

        /// <summary>
        /// Recursively copies files and subfolders, overwriting files that already exist in the
        /// destination. The trailing backslash added to destinationDirectory lets entry names be
        /// appended directly.
        /// </summary>
        public static void CopyDirectory(string sourceDirectory, string destinationDirectory)
        {

            if (destinationDirectory.Substring(destinationDirectory.Length - 1, 1) != "\\")
            {
                destinationDirectory += "\\";
            }

            if (!Directory.Exists(destinationDirectory))
            {
                Directory.CreateDirectory(destinationDirectory);
            }

            string[] fileSystemEntries = Directory.GetFileSystemEntries(sourceDirectory);
            foreach (string fileSystemObj in fileSystemEntries)
            {
                if (Directory.Exists(fileSystemObj))
                {
                    CopyDirectory(fileSystemObj, destinationDirectory + Path.GetFileName(fileSystemObj));
                }
                else
                {
                    File.Copy(fileSystemObj, destinationDirectory + Path.GetFileName(fileSystemObj), true);
                }
            }

        }

        public static string TranslateEnvironmentVariables(string source)
        {

            return System.Environment.ExpandEnvironmentVariables(source);

        }

        /// <summary>
        /// Checks run in this order: blank, already used by a folder under CertificatesFolder
        /// (compared case-insensitively), reserved path characters, then a leading space. The first
        /// failure shows its message and returns false, and trailing spaces pass. The leading-space
        /// test can read the first character because the blank check already ensures the name is
        /// not empty.
        /// </summary>
        public static bool CheckCertificateName(IWin32Window owner, string certName)
        {

            bool nameExists = false;

            if (certName.Trim() == "")
            {
                Common.MessageError(owner, "Please specify a name for this certificate");
                return false;
            }

            DirectoryInfo _DirectoryInfo = new DirectoryInfo(CertificatesFolder);

            foreach (DirectoryInfo subDir in _DirectoryInfo.GetDirectories())
            {
                if (certName.ToLower() == subDir.Name.ToLower())
                {
                    nameExists = true;
                    break;
                }
            }

            if (nameExists == true)
            {
                Common.MessageError(owner, "A certificate of this name already exists.\nPlease specify another name");
                return false;
            }

            if (certName.Contains(@"\") || certName.Contains(@"/") || certName.Contains(@":") || certName.Contains(@"*") || certName.Contains(@"?") || certName.Contains("\"") || certName.Contains(@"<") || certName.Contains(@">") || certName.Contains(@"|")) {
                Common.MessageError(owner, "A certificate name cannot contain any of the following characters:\n\\ / : * ? \" < > |");
                return false;
            }

            if (certName.Substring(0, 1) == " ")
            {
                Common.MessageError(owner, "A certificate name cannot start with spaces.");
                return false;
            }

            return true;

        }

        /// <summary>
        /// Same checks, in the same order, as CheckCertificateName, against folders under
        /// ProjectsFolder.
        /// </summary>
        public static bool CheckProjectName(IWin32Window owner, string projectName)
        {

            bool nameExists = false;

            if (projectName.Trim() == "")
            {
                Common.MessageError(owner, "Please specify a name for this project");
                return false;
            }

            DirectoryInfo _DirectoryInfo = new DirectoryInfo(ProjectsFolder);

            foreach (DirectoryInfo subDir in _DirectoryInfo.GetDirectories())
            {
                if (projectName.ToLower() == subDir.Name.ToLower())
                {
                    nameExists = true;
                    break;
                }
            }

            if (nameExists == true)
            {
                Common.MessageError(owner, "A project of this name already exists.\nPlease specify another name");
                return false;
            }

            if (projectName.Contains(@"\") || projectName.Contains(@"/") || projectName.Contains(@":") || projectName.Contains(@"*") || projectName.Contains(@"?") || projectName.Contains("\"") || projectName.Contains(@"<") || projectName.Contains(@">") || projectName.Contains(@"|"))
            {
                Common.MessageError(owner, "A project name cannot contain any of the following characters:\n\\ / : * ? \" < > |");
                return false;
            }

            if (projectName.Substring(0, 1) == " ")
            {
                Common.MessageError(owner, "A project name cannot start with spaces.");
                return false;
            }

            return true;

        }

        /// <summary>
        /// Each folder is tried on its own, so one failure does not stop the rest. CreateDirectory
        /// does nothing for a folder that already exists.
        /// </summary>
        public static void BuildApplicationFolders()
        {

            try
            {
                Directory.CreateDirectory(ApplicationDataFolder);
            }
            catch
            {
            }

            try
            {
                Directory.CreateDirectory(ProjectsFolder);
            }
            catch
            {
            }

            try
            {
                Directory.CreateDirectory(CertificatesFolder);
            }
            catch
            {
            }

            try
            {
                Directory.CreateDirectory(TempFolder);
            }
            catch
            {
            }

        }
        
        #endregion

        #region "METHODS (ERROR HANDLING)"

        public static DialogResult MessageError(IWin32Window owner, string message)
        {

            // All four message helpers share the "Pact - " caption prefix and differ only in
            // title, buttons and icon.
            return MessageBox.Show(owner, message, "Pact - Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

        }

        public static DialogResult MessageSuccess(IWin32Window owner, string message)
        {

            return MessageBox.Show(owner, message, "Pact - Success", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

        }

        public static DialogResult MessageInformation(IWin32Window owner, string message)
        {

            return MessageBox.Show(owner, message, "Pact - Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

        }

        public static DialogResult MessageYesNoDecision(IWin32Window owner, string message)
        {

            return MessageBox.Show(owner, message, "Pact - Question", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

        }


        #endregion

    }

}
