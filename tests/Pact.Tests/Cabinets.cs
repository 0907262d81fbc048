/*
 * Builds and inspects cabinet files by running the gcab tool as a child process. Make writes three
 * source files into a "cabinet" subfolder, placing the caller's class-id line inside the [ctl.dll]
 * section of ctl.inf, and then packs them into ctl.cab in the given folder. List and Run return a
 * tool's captured output.
 */
using System.Diagnostics;
using System.IO;

namespace Pact.Tests
{
    /// <summary>
    /// Makes a control's cabinet with gcab: ctl.inf, whose [Add.Code] names ctl.dll and
    /// second.inf, second.inf and ctl.dll.
    /// </summary>
    static class Cabinets
    {
        public const string ClassId = "11111111-2222-3333-4444-555555555555";

        public static string Make(string folder, string classIdLine)
        {
            string source = Path.Combine(folder, "cabinet");
            Directory.CreateDirectory(source);
            // classIdLine is inserted as given between file-win32-x86 and FileVersion, so a caller
            // decides exactly what that line of ctl.inf says, including leaving it empty; every
            // line ends in CRLF.
            File.WriteAllText(Path.Combine(source, "ctl.inf"),
                "; test control\r\n[version]\r\nsignature=\"$CHICAGO$\"\r\nAdvancedINF=2.0\r\n\r\n[Add.Code]\r\nctl.dll=ctl.dll\r\nsecond.inf=second.inf\r\n\r\n" +
                "[ctl.dll]\r\nfile-win32-x86=thiscab\r\n" + classIdLine + "\r\nFileVersion=1,0,0,0\r\nRegisterServer=yes\r\n\r\n[second.inf]\r\nfile-win32-x86=thiscab\r\n");
            File.WriteAllText(Path.Combine(source, "second.inf"), "[version]\r\nsignature=\"$CHICAGO$\"\r\n");
            File.WriteAllText(Path.Combine(source, "ctl.dll"), "not a real library");

            string cab = Path.Combine(folder, "ctl.cab");
            // The bare file names resolve only because the working directory is set to the source
            // folder below.
            ProcessStartInfo start = new ProcessStartInfo("gcab", "-c -n \"" + cab + "\" ctl.inf second.inf ctl.dll");
            start.WorkingDirectory = source;
            start.UseShellExecute = false;
            Process.Start(start).WaitForExit();
            return cab;
        }

        public static string List(string cab)
        {
            return Run("gcab", "-t \"" + cab + "\"");
        }

        public static string Run(string fileName, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(fileName, arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            using (Process process = Process.Start(start))
            {
                // Standard output is read to its end first, then standard error, and the two are
                // joined in that order into one string.
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
