/*
 * Lists the ActiveX controls recorded in the registry's Code Store Database, for the current user
 * and for the machine, into four parallel public lists. ScanControls first sets the 64-bit flag
 * from the PROCESSOR_ARCHITECTURE environment variable. GetActiveXControls then enumerates the
 * Distribution Units subkeys of each hive and hands each array of names to
 * BuildActiveXControlsOutput. That method appends one entry per control to ClassIds, Codebases,
 * PackageNames and IsPerUser, so one index reads one control across all four lists. Codebases come
 * from each control's DownloadInformation key in the same hive, and names come from its CLSID key
 * under HKEY_CLASSES_ROOT.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Collections;

namespace Pact.Classes.ControlScanner
{
    public class ControlScannerManager
    {

        #region "CONSTS"

        /// <summary>
        /// Distribution Units path read when isFor64 is false; each subkey name under it is taken
        /// as a control's class ID.
        /// </summary>
        private const string activexRegistryLocation32 = @"SOFTWARE\Microsoft\Code Store Database\Distribution Units";
        /// <summary>
        /// Same path under Wow6432Node, read only when is64BitSystem is set, and passed on with
        /// isFor64 true.
        /// </summary>
        private const string activexRegistryLocation64 = @"SOFTWARE\Wow6432Node\Microsoft\Code Store Database\Distribution Units";

        #endregion

        #region "FIELDS"

        /// <summary>
        /// Parallel lists filled by BuildActiveXControlsOutput: subkey names, CODEBASE strings,
        /// display names, and boxed bools that are true for HKEY_CURRENT_USER entries. Nothing in
        /// this class clears them, so each ScanControls call appends to whatever is already there.
        /// </summary>
        public ArrayList ClassIds;
        public ArrayList Codebases;
        public ArrayList PackageNames;
        public ArrayList IsPerUser;
        /// <summary>
        /// Set by FindProcessorArchitecture; decides whether the Wow6432Node locations are scanned
        /// at all.
        /// </summary>
        private bool is64BitSystem;

        #endregion

        #region "METHODS (SUBROUTINES)"

        public ControlScannerManager()
        {

            ClassIds = new ArrayList();
            Codebases = new ArrayList();
            PackageNames = new ArrayList();
            IsPerUser = new ArrayList();

        }

        /// <summary>
        /// The architecture check must come first, because GetActiveXControls reads is64BitSystem
        /// to choose which locations to scan.
        /// </summary>
        public void ScanControls()
        {

            FindProcessorArchitecture();

            GetActiveXControls();

        }

        /// <summary>
        /// The four lists are appended one entry at a time. If an exception stops a loop midway,
        /// the lists can fall out of step for that control.
        /// </summary>
        private void BuildActiveXControlsOutput(RegistryKey hive, bool isPerUser, string[] activexControls, bool isFor64)
        {

            string CLSIDPath = "";

            if (activexControls == null)
            {
                return;
            }

            foreach (string activexControl in activexControls)
            {

                // Only the name lookup path changes with isFor64. For a subkey {X}, the path is
                // Wow6432Node\clsid\{X}\ in that case and clsid\{X}\ otherwise.
                if (isFor64)
                {
                    CLSIDPath = @"Wow6432Node\clsid\" + activexControl + @"\";
                }
                else
                {
                    CLSIDPath = @"clsid\" + activexControl + @"\";
                }

                ClassIds.Add(activexControl);

                if (isFor64)
                {
                    Codebases.Add(GetCodeBase(hive, activexRegistryLocation64 + @"\" + activexControl + @"\DownloadInformation"));
                }
                else
                {
                    Codebases.Add(GetCodeBase(hive, activexRegistryLocation32 + @"\" + activexControl + @"\DownloadInformation"));
                }

                // The name is always looked up under HKEY_CLASSES_ROOT, whichever hive the control
                // came from.
                PackageNames.Add(GetCLSIDName(CLSIDPath));

                IsPerUser.Add(isPerUser);

            }

        }
        #endregion

        #region "METHODS (FUNCTIONS)"

        /// <summary>
        /// Fills the lists in a fixed order: 32-bit user, 32-bit machine, then, on 64-bit systems,
        /// 64-bit user and 64-bit machine. Each read and each build is wrapped on its own. A
        /// failing read leaves its array null, which BuildActiveXControlsOutput skips, and the
        /// other locations still run. The only return statement yields true.
        /// </summary>
        private bool GetActiveXControls()
        {

            string[] activexControls32UserList = null;
            string[] activexControls32MachineList = null;
            string[] activexControls64UserList = null;
            string[] activexControls64MachineList = null;

            try
            {
                activexControls32UserList = EnumerateRegKey(Registry.CurrentUser, activexRegistryLocation32);
            }
            catch
            {
            }

            try
            {
                activexControls32MachineList = EnumerateRegKey(Registry.LocalMachine, activexRegistryLocation32);
            }
            catch
            {
            }

            if (is64BitSystem)
            {

                try
                {
                    activexControls64UserList = EnumerateRegKey(Registry.CurrentUser, activexRegistryLocation64);
                }
                catch
                {
                }

                try
                {
                    activexControls64MachineList = EnumerateRegKey(Registry.LocalMachine, activexRegistryLocation64);
                }
                catch
                {
                }

            }

            try
            {
                // Per-user locations pass true for isPerUser, and machine locations pass false.
                BuildActiveXControlsOutput(Registry.CurrentUser, true, activexControls32UserList, false);
            }
            catch
            {
            }

            try
            {
                BuildActiveXControlsOutput(Registry.LocalMachine, false, activexControls32MachineList, false);
            }
            catch
            {
            }

            if (is64BitSystem)
            {

                try
                {
                    BuildActiveXControlsOutput(Registry.CurrentUser, true, activexControls64UserList, true);
                }
                catch
                {
                }

                try
                {
                    BuildActiveXControlsOutput(Registry.LocalMachine, false, activexControls64MachineList, true);
                }
                catch
                {
                }

            }

            return true;

        }

        private string GetCodeBase(RegistryKey registryHive, string registryPath)
        {

            RegistryKey hkey = null;
            string codeBase = "";

            hkey = registryHive.OpenSubKey(registryPath);

            // A missing DownloadInformation key or CODEBASE value gives an empty codebase, so the
            // control is still listed and the lists stay in step.
            if (hkey != null)
            {
                codeBase = Convert.ToString(hkey.GetValue("CODEBASE"));
                hkey.Close();
            }

            return codeBase;

        }

        /// <summary>
        /// Reads the default value of a key under HKEY_CLASSES_ROOT, first adding a trailing
        /// backslash if strKey lacks one. A missing key makes OpenSubKey return null, so GetValue
        /// throws and the catch sets "(No Name)". A missing default value throws the same way on
        /// ToString, and an empty one is replaced after the try.
        /// </summary>
        private string GetCLSIDName(string strKey)
        {

            string strName = "(No Name)";
            RegistryKey objReg = Registry.ClassesRoot;
            RegistryKey objSubKey;

            if (strKey.Substring(strKey.Length - 1, 1) != @"\")
            {
                strKey += @"\";
            }

            objSubKey = objReg.OpenSubKey(strKey);

            try
            {
                strName = objSubKey.GetValue("").ToString();
            }
            catch
            {
                strName = "(No Name)";
            }

            if (strName.Length == 0)
            {
                strName = "(No Name)";
            }

            if (objSubKey != null)
            {
                objSubKey.Close();
            }

            return strName;

        }

        /// <summary>
        /// Returns the subkey names of hkeyType\strRegPath as a string array, or null when the key
        /// cannot be opened: OpenSubKey then returns null and the first call on it throws into the
        /// catch. A key with no subkeys gives an empty array, not null.
        /// </summary>
        private string[] EnumerateRegKey(RegistryKey hkeyType, string strRegPath)
        {

            System.Collections.ArrayList objData;
            System.Collections.IEnumerator objEnum;
            RegistryKey objReg;
            string[] retVal;
            int iCounter = 0;

            objData = new System.Collections.ArrayList();

            objReg = hkeyType.OpenSubKey(strRegPath);

            try
            {
                objEnum = objReg.GetSubKeyNames().GetEnumerator();
                // The names are already held in the array being enumerated, so the key can be
                // closed before the loop.
                objReg.Close();

                while (objEnum.MoveNext() != false)
                {
                    objData.Add(objEnum.Current);

                    iCounter += 1;
                }

                retVal = new string[iCounter];
                for (int i = 0; i <= iCounter - 1; i++)
                {
                    retVal[i] = Convert.ToString(objData[i]);
                }

                return retVal;

            }
            catch
            {

                return null;

            }

        }

        /// <summary>
        /// Works like EnumerateRegKey but returns the key's value names instead of its subkey
        /// names.
        /// </summary>
        private string[] EnumerateRegValues(RegistryKey hkeyType, string strRegPath)
        {

            System.Collections.ArrayList objData;
            System.Collections.IEnumerator objEnum;
            RegistryKey objReg;
            string[] retVal;
            int iCounter = 0;

            objData = new System.Collections.ArrayList();

            objReg = hkeyType.OpenSubKey(strRegPath);

            try
            {

                objEnum = objReg.GetValueNames().GetEnumerator();
                objReg.Close();

                while (objEnum.MoveNext() != false)
                {
                    objData.Add(objEnum.Current);

                    iCounter += 1;
                }

                retVal = new string[iCounter];
                for (int i = 0; i <= iCounter - 1; i++)
                {
                    retVal[i] = Convert.ToString(objData[i]);
                }

                return retVal;

            }
            catch
            {

                return null;

            }

        }

        /// <summary>
        /// Any value other than x86 after ToLower counts as 64-bit; for example, AMD64 becomes
        /// amd64 and sets the flag.
        /// </summary>
        private void FindProcessorArchitecture()
        {

            string architecture = System.Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE").ToLower();

            if (architecture == "x86")
            {
                is64BitSystem = false;
            }
            else
            {
                is64BitSystem = true;
            }

        }
        #endregion

    }
}
