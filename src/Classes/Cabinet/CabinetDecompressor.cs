using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Pact.Classes.Cabinet
{
    /// <summary>
    /// Extracts a cabinet by running a bundled extract.exe and waiting for it to finish.
    /// </summary>
    public class CabinetDecompressor
    {
        private string m_source;
        private string m_destination;

        /// <summary>
        /// Converts a long pathname to a short path.
        /// </summary>
        /// <param name="pathName">The long pathname to convert.</param>
        /// <param name="shortName">A pointer to the buffer used to store the short path.</param>
        /// <param name="cbShortName">The size of the buffer pointed to by lpszShortPath.</param>
        /// <returns>
        /// If the function succeeds, the return value is the length, in TCHARs, of the short path string.
        /// If the function fails, the return value is zero.
        /// </returns>
        [DllImport("kernel32.dll", EntryPoint = "GetShortPathName", SetLastError = true)]
        private static extern int GetShortPathName(
           string pathName,
           StringBuilder shortName,
           int cbShortName
        );

        /// <summary>
        /// The cabinet file.
        /// </summary>
        public string Source
        {
            get { return m_source; }
            set { m_source = value; }
        }

        /// <summary>
        /// The folder to extract the cabinet to.
        /// </summary>
        public string Destination
        {
            // Always ends with a "\", so dest + file works in all cases.
            get { return m_destination; }
            // A null value throws here, because EndsWith is called on it before anything else.
            set { m_destination = (value.EndsWith(@"\")) ? value : value + @"\"; }
        }

        /// <summary>
        /// Initializes a cabinet decompressor object.
        /// </summary>
        public CabinetDecompressor()
        {
            Source = "";
            // Going through the setter means even the default Destination ends with a backslash.
            Destination = "";
        }

        /// <summary>
        /// Initializes a cabinet decompressor object.
        /// </summary>
        /// <param name="source">The cabinet to extract.</param>
        public CabinetDecompressor(string source)
            : this()
        {
            Source = source;
        }

        /// <summary>
        /// Initializes a cabinet decompressor object.
        /// </summary>
        /// <param name="source">The cabinet to extract.</param>
        /// <param name="destination">The folder to extract the cabinet to.</param>
        public CabinetDecompressor(string source, string destination)
            : this()
        {
            Source = source;
            Destination = destination;
        }

        /// <summary>
        /// Performs the actual extraction of the cab file.
        /// </summary>
        public void Decompress()
        {
            // This must run before GetShortPathName, since a short name can only be looked up for
            // a folder that exists. Missing parent folders are created too, and an existing folder
            // is left as it is.
            Directory.CreateDirectory(Destination);
            // Fixes an issue with the destination containing unicode characters by retrieving the short path.
            StringBuilder shortPath = new StringBuilder(300);
            // The buffer holds 300 characters, and the same size is passed as the limit.
            GetShortPathName(Destination, shortPath, 300);
            String path = shortPath.ToString();
            // A failed lookup leaves the buffer empty; the long path is used then.
            if (path == "")
            {
                path = Destination;
            }
            string extractPath = Common.RelativeApplicationFolder + @"extract.exe";
            // Both paths are wrapped in quotes, since a long path can hold spaces; the folder's
            // trailing backslash is dropped so that it does not escape the closing quote. The
            // arguments are /Y /A /E /L, then the folder, then the cabinet.
            Process process = Process.Start(extractPath, "/Y /A /E /L \"" + path.TrimEnd('\\') + "\" \"" + Source + "\"");
            // This blocks the calling thread, a UI thread in Windows Forms, until extraction ends.
            process.WaitForExit();
            process.Dispose();
        }
    }
}
