/*
 * Checks an INI reader and writer against a small .inf text. Open writes the text into a fresh
 * AppData folder and points a new IniManager at that file. The first test checks that lookups
 * ignore case and give an empty string for a missing key or section. The second checks that writes
 * land in the file and leave its other lines as they were.
 */
using System.IO;
using Pact.Classes.Ini;
using Xunit;

namespace Pact.Tests
{
    public class IniManagerTests
    {
        /// <summary>
        /// The text has a leading comment line, blank lines between sections and spaces around "="
        /// in "CLSID = {1234}". The reads are expected to trim those spaces.
        /// </summary>
        const string Inf = "; a control's .inf\r\n[Version]\r\nsignature=\"$CHICAGO$\"\r\n\r\n[Ctl.DLL]\r\nCLSID = {1234}\r\nRegisterServer=yes\r\n\r\n[Other]\r\nkey=value\r\n";

        static IniManager Open(string text)
        {
            string fileName = Path.Combine(Ui.NewAppData(), "ctl.inf");
            File.WriteAllText(fileName, text);
            IniManager ini = new IniManager();
            ini.FileName = fileName;
            return ini;
        }

        [Fact]
        public void ReadsWhateverTheCaseAndGivesEmptyForWhatIsMissing()
        {
            IniManager ini = Open(Inf);

            Assert.Equal("{1234}", ini.ReadValue("ctl.dll", "clsid"));
            Assert.Equal("", ini.ReadValue("ctl.dll", "FileVersion"));
            Assert.Equal("", ini.ReadValue("missing.dll", "clsid"));
            Assert.Equal(new[] { "Version", "Ctl.DLL", "Other" }, ini.GetSections());
            Assert.Equal(new[] { "CLSID", "RegisterServer" }, ini.GetKeys("CTL.dll"));
        }

        [Fact]
        public void WritesReachTheFileAndKeepItsOtherLines()
        {
            IniManager ini = Open(Inf);

            // "registerserver" already exists as "RegisterServer", so this call is expected to add
            // nothing. The expected text still has a single RegisterServer=yes line.
            ini.CreateKey("ctl.dll", "registerserver");
            ini.CreateKey("ctl.dll", "RedirectToHKCU");
            ini.WriteValue("ctl.dll", "RedirectToHKCU", "Yes");
            ini.CreateSection("Deployment");
            ini.CreateKey("Deployment", "InstallScope");
            ini.WriteValue("Deployment", "InstallScope", "user");

            // The new key goes after its section's last key and before the blank line. The new
            // section is added at the end of the file.
            Assert.Equal(
                "; a control's .inf\r\n[Version]\r\nsignature=\"$CHICAGO$\"\r\n\r\n[Ctl.DLL]\r\nCLSID = {1234}\r\nRegisterServer=yes\r\nRedirectToHKCU=Yes\r\n\r\n[Other]\r\nkey=value\r\n[Deployment]\r\nInstallScope=user\r\n",
                File.ReadAllText(ini.FileName));
            // A second IniManager reads the file again, so the value must come from disk and not
            // from the first instance.
            IniManager reread = new IniManager();
            reread.FileName = ini.FileName;
            Assert.Equal("user", reread.ReadValue("deployment", "installscope"));
        }
    }
}
