using System;
using Microsoft.Win32;

namespace Pact.Tests
{
    /// <summary>
    /// Seeds a downloaded control into the registry as the browser records it; a null codebase
    /// leaves out the CODEBASE value.
    /// </summary>
    static class DownloadedControls
    {
        const string CodeStore = @"SOFTWARE\Microsoft\Code Store Database\Distribution Units\";

        public static string Seed(string codebase, string name)
        {
            // Mono keeps registry key names in lower case, so the id is made in lower case.
            string classId = "{" + Guid.NewGuid() + "}";
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(CodeStore + classId + @"\DownloadInformation"))
            {
                if (codebase != null)
                {
                    key.SetValue("CODEBASE", codebase);
                }
            }
            if (name != null)
            {
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(@"clsid\" + classId))
                {
                    key.SetValue("", name);
                }
            }
            return classId;
        }

        public static void Remove(string classId)
        {
            Registry.CurrentUser.DeleteSubKeyTree(CodeStore + classId, false);
            Registry.ClassesRoot.DeleteSubKeyTree(@"clsid\" + classId, false);
        }
    }
}
