// Stand-in for the Java class library: java.lang.String (only the members this project calls).
// Java strings are .NET strings; as in IKVM, String's methods are static helpers taking the string.
namespace java.lang
{
    public static class String
    {
        public static string valueOf(object obj)
        {
            return JavaText.valueOf(obj);
        }

        public static string valueOf(int i)
        {
            return Integer.toString(i);
        }

        public static string valueOf(bool b)
        {
            return JavaText.valueOf(b);
        }

        public static string valueOf(char c)
        {
            return c.ToString();
        }

        // new String()
        public static string newhelper()
        {
            return "";
        }

        public static int instancehelper_length(string s)
        {
            return checkNotNull(s).Length;
        }

        public static bool instancehelper_equals(string s, object obj)
        {
            checkNotNull(s);
            string other = obj as string;
            return other != null && string.Equals(s, other, global::System.StringComparison.Ordinal);
        }

        // Java compares char by char, first upper-cased, then lower-cased; null gives false.
        public static bool instancehelper_equalsIgnoreCase(string s, string other)
        {
            checkNotNull(s);
            return other != null && other.Length == s.Length && compareIgnoringCase(s, other) == 0;
        }

        public static string instancehelper_concat(string s, string str)
        {
            checkNotNull(s);
            // A null str throws .NET's NullReferenceException here, where Java throws
            // NullPointerException, so a catch of java.lang.NullPointerException does not see it.
            return str.Length == 0 ? s : s + str;
        }

        // The difference of the first differing chars, else the difference of the lengths.
        public static int instancehelper_compareTo(string s, string other)
        {
            checkNotNull(s);
            // A null other likewise fails with NullReferenceException rather than Java's
            // NullPointerException; compareToIgnoreCase does the same.
            int n = global::System.Math.Min(s.Length, other.Length);
            for (int i = 0; i < n; i++)
            {
                if (s[i] != other[i])
                {
                    return s[i] - other[i];
                }
            }
            return s.Length - other.Length;
        }

        public static int instancehelper_compareToIgnoreCase(string s, string other)
        {
            checkNotNull(s);
            int result = compareIgnoringCase(s, other);
            return result != 0 ? result : s.Length - other.Length;
        }

        public static int instancehelper_lastIndexOf(string s, string str)
        {
            checkNotNull(s);
            // A null str throws .NET's ArgumentNullException here, not Java's
            // NullPointerException.
            return s.LastIndexOf(str, global::System.StringComparison.Ordinal);
        }

        // Java's substring(begin, end) takes an end index, not a length.
        public static string instancehelper_substring(string s, int beginIndex, int endIndex)
        {
            checkNotNull(s);
            if (beginIndex < 0 || endIndex > s.Length || beginIndex > endIndex)
            {
                throw new StringIndexOutOfBoundsException(beginIndex < 0 ? beginIndex : (endIndex > s.Length ? endIndex : endIndex - beginIndex));
            }
            return s.Substring(beginIndex, endIndex - beginIndex);
        }

        private static int compareIgnoringCase(string s, string other)
        {
            int n = global::System.Math.Min(s.Length, other.Length);
            for (int i = 0; i < n; i++)
            {
                char c1 = s[i];
                char c2 = other[i];
                if (c1 != c2)
                {
                    c1 = char.ToUpperInvariant(c1);
                    c2 = char.ToUpperInvariant(c2);
                    if (c1 != c2)
                    {
                        c1 = char.ToLowerInvariant(c1);
                        c2 = char.ToLowerInvariant(c2);
                        if (c1 != c2)
                        {
                            return c1 - c2;
                        }
                    }
                }
            }
            return 0;
        }

        private static string checkNotNull(string s)
        {
            if (s == null)
            {
                throw new NullPointerException();
            }
            return s;
        }
    }
}
