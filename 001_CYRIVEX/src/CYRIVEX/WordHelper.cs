/*
 * Detects Word from Office 2003, 2007, 2010 or 2013 by reading each version's InstallRoot key
 * under HKEY_LOCAL_MACHINE and checking that WINWORD.EXE exists in the folder named by its Path
 * value.
 */
using System.IO;
using Microsoft.Win32;


namespace CYRIVEX
{
    public class WordHelper
    {
        /// <summary>
        /// 判断是否安装了 Word 2003 及以上版本
        /// 11.0        office 2003
        /// 12.0        office 2007
        /// 14.0        office 2010
        /// 15.0        office 2013
        /// </summary>
        /// <returns></returns>
        public static bool isInstalledWord2003UpperEdition()
        {

            const bool isInstalled = false;
            const string wordappName = "WINWORD.EXE";
            // All four version keys are opened before any is tested, and a version whose key is
            // absent yields null and is skipped.
            RegistryKey hkML = Registry.LocalMachine;

            RegistryKey rootVal2003 =
                hkML.OpenSubKey(@"SOFTWARE\\Microsoft\\Office\\11.0\\Word\\InstallRoot\\");
            RegistryKey rootVal2007 =
                hkML.OpenSubKey(@"SOFTWARE\\Microsoft\\Office\\12.0\\Word\\InstallRoot\\");
            RegistryKey rootVal2010 =
                hkML.OpenSubKey(@"SOFTWARE\\Microsoft\\Office\\14.0\\Word\\InstallRoot\\");
            RegistryKey rootVal2013 =
                hkML.OpenSubKey(@"SOFTWARE\\Microsoft\\Office\\15.0\\Word\\InstallRoot\\");


            // Versions are tried oldest first, and the first one whose executable exists returns
            // true; a machine with only 15.0 fails the first three checks.
            if (rootVal2003 != null)
            {
                // A missing Path value becomes the empty string, so the combined path is just
                // WINWORD.EXE, which File.Exists resolves against the current working directory.
                string filepath = rootVal2003.GetValue("Path", "").ToString();
                string fullPath = Path.Combine(filepath, wordappName);
                if (File.Exists(fullPath))
                {
                    return true;
                }
            }

            if (rootVal2007 != null)
            {
                string filepath = rootVal2007.GetValue("Path", "").ToString();
                string fullPath = Path.Combine(filepath, wordappName);
                if (File.Exists(fullPath))
                {
                    return true;
                }
            }

            if (rootVal2010 != null)
            {
                string filepath = rootVal2010.GetValue("Path", "").ToString();
                string fullPath = Path.Combine(filepath, wordappName);
                if (File.Exists(fullPath))
                {
                    return true;
                }
            }

            if (rootVal2013 != null)
            {
                string filepath = rootVal2013.GetValue("Path", "").ToString();
                string fullPath = Path.Combine(filepath, wordappName);
                if (File.Exists(fullPath))
                {
                    return true;
                }
            }


            // Reached only when no version has both a key and an existing executable, so the
            // result is false.
            return isInstalled;
        }


    }
}
