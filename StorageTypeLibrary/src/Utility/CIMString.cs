using System;
using System.Collections.Generic;
using System.Linq;

namespace StorageTypeLibrary.Utility
{
    /// <summary>
    /// This class is meant to aide in cleaning up CIM objects that are returned from CIM API calls.
    /// </summary>
    class CIMString
    {
        private string FromCIM;
        public CIMString(String cim) { FromCIM = cim; }

        /// <summary>
        /// Accessor to remove unnecessary characters from the CIM string.
        /// </summary>
        /// <returns></returns>
        public String CleanUp() { return CleanUp(FromCIM); }

        /// <summary>
        /// Static method to create sanitized CIM strings.
        /// </summary>
        /// <param name="cim"></param>
        /// <returns></returns>
        public static String CleanUp(String cim)
        {
            //If there is a = sign in the CIM string:
            //   key_FOURSPACES = "value"
            //we should take a substring after the first =
            if (cim.IndexOf("=") != -1)
            {
                String trimmed = cim.Trim();
                // Splits at the first '=' only, so any later '=' stays in the value.
                String result = trimmed.Substring(trimmed.IndexOf("=") + 1);
                //remove any appended characters from the end of the cim string
                result = result.TrimEnd(("\\\";\n}").ToCharArray());
                //remove any appended characters from the front of the cim string
                result = result.Remove(0, 2);
                return result;
            }
            else
            {
                return "Unavailable";
            }
        }
    }
}
