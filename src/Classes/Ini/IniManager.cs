using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Pact.Classes.Ini
{
    /// <summary>
    /// Reads and rewrites one .ini style file, such as a control's .inf, the way the Windows
    /// private-profile calls do: section and key names match whatever their case, and every write
    /// reaches the file at once, so a later reader or the repackaging step sees it.
    /// </summary>
    public class IniManager
    {

        #region "FIELDS"

        private string m_fileName;
        /// <summary>
        /// The file is read with the encoding its byte order mark names, else byte for byte, and
        /// written back the same way, so lines that are not touched stay as they were.
        /// </summary>
        private Encoding m_encoding;
        private string m_newLine;

        #endregion

        #region "PROPERTIES"

        public string FileName
        {
            get
            {
                return m_fileName;
            }
            set
            {
                m_fileName = value;
            }
        }

        #endregion

        #region "METHODS (FUNCTIONS)"

        /// <summary>
        /// Gives the text after the first "=" of the key's line, trimmed, or "" when the section or
        /// the key is not there.
        /// </summary>
        public string ReadValue(string section, string key)
        {

            List<string> lines = ReadLines();
            int keyLine = FindKey(lines, section, key);

            if (keyLine < 0)
            {
                return "";
            }

            int equalsAt = lines[keyLine].IndexOf('=');
            return (equalsAt < 0) ? "" : lines[keyLine].Substring(equalsAt + 1).Trim();

        }

        public string[] GetSections()
        {

            List<string> sections = new List<string>();

            foreach (string line in ReadLines())
            {
                if (IsSection(line))
                {
                    sections.Add(SectionName(line));
                }
            }

            return sections.ToArray();

        }

        public string[] GetKeys(string section)
        {

            List<string> lines = ReadLines();
            List<string> keys = new List<string>();
            int sectionLine = FindSection(lines, section);

            if (sectionLine >= 0)
            {
                for (int i = sectionLine + 1; i < lines.Count && !IsSection(lines[i]); i++)
                {
                    if (IsKey(lines[i]))
                    {
                        keys.Add(KeyName(lines[i]));
                    }
                }
            }

            return keys.ToArray();

        }

        #endregion

        #region "METHODS (SUBROUTINES)"

        /// <summary>
        /// Adds an empty section at the end of the file, only where it is missing.
        /// </summary>
        public void CreateSection(string section)
        {

            List<string> lines = ReadLines();

            if (FindSection(lines, section) < 0)
            {
                lines.Add("[" + section + "]");
                WriteLines(lines);
            }

        }

        /// <summary>
        /// Adds the key with an empty value only where it is missing, so an existing value stays.
        /// </summary>
        public void CreateKey(string section, string key)
        {

            if (FindKey(ReadLines(), section, key) < 0)
            {
                WriteValue(section, key, "");
            }

        }

        /// <summary>
        /// Replaces the key's line where the key exists; otherwise adds it after the section's last
        /// entry, and adds the section too where that is missing.
        /// </summary>
        public void WriteValue(string section, string key, string value)
        {

            List<string> lines = ReadLines();
            int keyLine = FindKey(lines, section, key);

            if (keyLine >= 0)
            {
                lines[keyLine] = KeyName(lines[keyLine]) + "=" + value;
            }
            else
            {
                int sectionLine = FindSection(lines, section);

                if (sectionLine < 0)
                {
                    lines.Add("[" + section + "]");
                    lines.Add(key + "=" + value);
                }
                else
                {
                    // Blank lines that close the section stay between it and the next one.
                    int insertAt = sectionLine + 1;
                    while (insertAt < lines.Count && !IsSection(lines[insertAt]))
                    {
                        insertAt++;
                    }
                    while (insertAt - 1 > sectionLine && lines[insertAt - 1].Trim() == "")
                    {
                        insertAt--;
                    }
                    lines.Insert(insertAt, key + "=" + value);
                }
            }

            WriteLines(lines);

        }

        #endregion

        #region "HELPERS"

        private List<string> ReadLines()
        {

            List<string> lines = new List<string>();
            m_encoding = Encoding.GetEncoding(28591);
            m_newLine = "\r\n";

            if (!File.Exists(m_fileName))
            {
                return lines;
            }

            string text;
            using (StreamReader reader = new StreamReader(m_fileName, m_encoding, true))
            {
                text = reader.ReadToEnd();
                m_encoding = reader.CurrentEncoding;
            }

            // A file written with bare line feeds keeps them; new files get the Windows ending.
            if (text.Contains("\n") && !text.Contains("\r\n"))
            {
                m_newLine = "\n";
            }

            using (StringReader reader = new StringReader(text))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    lines.Add(line);
                }
            }

            return lines;

        }

        private void WriteLines(List<string> lines)
        {

            File.WriteAllText(m_fileName, string.Join(m_newLine, lines.ToArray()) + m_newLine, m_encoding);

        }

        private static bool IsSection(string line)
        {

            string trimmed = line.Trim();
            return trimmed.StartsWith("[") && trimmed.IndexOf(']') > 0;

        }

        private static string SectionName(string line)
        {

            string trimmed = line.Trim();
            return trimmed.Substring(1, trimmed.IndexOf(']') - 1).Trim();

        }

        /// <summary>
        /// Any line of a section that is neither blank nor a comment is an entry; a line without
        /// "=" is a key with no value, as the private-profile calls list it.
        /// </summary>
        private static bool IsKey(string line)
        {

            string trimmed = line.Trim();
            return trimmed != "" && !trimmed.StartsWith(";") && !IsSection(line);

        }

        private static string KeyName(string line)
        {

            int equalsAt = line.IndexOf('=');
            return ((equalsAt < 0) ? line : line.Substring(0, equalsAt)).Trim();

        }

        private static int FindSection(List<string> lines, string section)
        {

            for (int i = 0; i < lines.Count; i++)
            {
                if (IsSection(lines[i]) && string.Equals(SectionName(lines[i]), section.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }

            return -1;

        }

        private static int FindKey(List<string> lines, string section, string key)
        {

            int sectionLine = FindSection(lines, section);

            if (sectionLine >= 0)
            {
                for (int i = sectionLine + 1; i < lines.Count && !IsSection(lines[i]); i++)
                {
                    if (IsKey(lines[i]) && string.Equals(KeyName(lines[i]), key.Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        return i;
                    }
                }
            }

            return -1;

        }

        #endregion

    }
}
