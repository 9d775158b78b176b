// Stand-in for the SYMbol API client library: UnicodeTranslator (only the members this project calls).
using System.Text;

namespace devmgr.versioned.symbol
{
    public class UnicodeTranslator
    {
        // Labels travel as UTF-16 big-endian, two bytes per character.
        public static string getString(byte[] bytes)
        {
            return Encoding.BigEndianUnicode.GetString(bytes);
        }
    }
}
