// Stand-in for the SYMbol API client library: Convert, byte arrays as hex text (only the members this project calls).
using System.Text;

namespace devmgr.versioned.symbol
{
    public class Convert
    {
        // Two upper-case hex digits per byte, separated by spaces: "60 0A 0B".
        public static string toHex(byte[] bytes)
        {
            return join(bytes, " ");
        }

        // "600A0B".
        public static string toHexNoSpaces(byte[] bytes)
        {
            return join(bytes, "");
        }

        // "60:0A:0B".
        public static string toHexWithColonSeparator(byte[] bytes)
        {
            return join(bytes, ":");
        }

        // One byte per version part, each as two decimal digits: 8, 20, 0, 1 give "08.20.00.01".
        public static string toVersionString(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                if (i > 0)
                    sb.Append('.');
                sb.Append(bytes[i].ToString("00"));
            }
            return sb.ToString();
        }

        private static string join(byte[] bytes, string separator)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                if (i > 0)
                    sb.Append(separator);
                sb.Append(bytes[i].ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
