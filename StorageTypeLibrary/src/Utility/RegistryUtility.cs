using Microsoft.Win32;

namespace StorageTypeLibrary.Utility
{
    public class RegistryUtility
    {
        public static string REG_PATH = @"HKEY_LOCAL_MACHINE\Software\IBM\MP";
        public static string EXT = ".cxn";
        public static string INTEGRATION_PACK_ROOT = "IntegrationPackRoot";

        /// <summary>
        /// This method taps into the method used by existing connections as where to place their connection values:
        /// ie HKEY_LOCAL_MACHINE\Software\IBM\MP contains key "IntegrationPackRoot" with value "c:/ibm/mp/connections/"
        /// </summary>
        public static string GetConnectionDirectory(string key, string valueName, string defaultReturn)
        {
            // GetValue gives null, not the default, when the key itself is missing.
            string directory = (string)Microsoft.Win32.Registry.GetValue(key, valueName, defaultReturn) ?? defaultReturn;
            return string.Format("{0}\\", directory);
        }
    }
}
