/*
 * Packs every file of a source folder into one cabinet file by running cabarc.exe from the
 * application folder. Source and Destination can be set through the constructors or the
 * properties, then Compress runs the tool and blocks until it exits.
 */
using System;
using System.Diagnostics;

namespace Pact.Classes.Cabinet
{
    /// <summary>
    /// Represents an object that implements the codepage cabinet compression components.
    /// </summary>
    public class CabinetCompressor
    {
        #region Variables

        /// <summary>
        /// Folder whose contents are packed; a trailing backslash and wildcard are added at call
        /// time.
        /// </summary>
        private String m_source;
        /// <summary>
        /// Full path of the cabinet file to create.
        /// </summary>
        private String m_destination;

        #endregion
        #region Properties

        public String Source
        {
            get
            {
                return m_source;
            }
            set
            {
                m_source = value;
            }
        }

        public String Destination
        {
            get
            {
                return m_destination;
            }
            set
            {
                m_destination = value;
            }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="CabinetCompressor"/> class.
        /// </summary>
        public CabinetCompressor()
        {
            // Both paths start empty rather than null, so the other constructors only overwrite
            // what they are given.
            Source = "";
            Destination = "";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CabinetCompressor"/> 
        /// class with the specified source folder path.
        /// </summary>
        /// <param name="source">Location of the source folder.</param>
        public CabinetCompressor(String source)
            : this()
        {
            Source = source;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CabinetCompressor"/> 
        /// class with the specified source folder path and destination filename.
        /// </summary>
        /// <param name="source">Location of the source folder.</param>
        /// <param name="destination">Location of the output cabinet file.</param>
        public CabinetCompressor(String source, String destination)
            : this()
        {
            Source = source;
            Destination = destination;
        }

        /// <summary>
        /// Cabinet Executable
        /// Compresses a directory into CAB format
        /// </summary>
        public void Compress()
        {
            // ** Setup Call
            String compressor = Common.RelativeApplicationFolder + "cabarc.exe";    // Compatible: Win32, x64, ia64
            // Quotes are removed from each path before it is wrapped in quotes; with Source "C:\a"
            // and Destination "C:\b.cab" the arguments are: -o -r N "C:\b.cab" "C:\a\*", and the
            // -r flag makes cabarc include subfolders.
            Process p = Process.Start(compressor, "-o -r N \"" + StripQuotes(this.Destination) + "\" \"" + StripQuotes(this.Source) + "\\*\"");
            // The caller is blocked until cabarc exits; the exit code is not read, so a failed run
            // is not reported.
            p.WaitForExit();
            p.Dispose();
        }

        /// <summary>
        /// Removes double quotes so a path cannot break out of its quoted argument.
        /// </summary>
        /// <param name="value">Path to sanitize.</param>
        /// <returns>The path without double quotes.</returns>
        private static String StripQuotes(String value)
        {
            // A null value becomes an empty string, and "a\"b" becomes "ab".
            return (value ?? "").Replace("\"", "");
        }
    }
}
