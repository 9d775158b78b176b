// Stand-in for the Java class library: java.lang.StringBuilder (only the members this project calls).
using System;

namespace java.lang
{
    [Serializable]
    public sealed class StringBuilder : AbstractStringBuilder
    {
        public StringBuilder() : base("") { }

        public StringBuilder(string str) : base(checkNotNull(str)) { }

        // Java writes null as "null".
        public StringBuilder append(string str)
        {
            text.Append(str ?? "null");
            return this;
        }

        public StringBuilder append(object obj)
        {
            text.Append(JavaText.valueOf(obj));
            return this;
        }

        public StringBuilder append(int i)
        {
            text.Append(Integer.toString(i));
            return this;
        }

        public StringBuilder append(long l)
        {
            text.Append(l.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
            return this;
        }

        public StringBuilder append(char c)
        {
            text.Append(c);
            return this;
        }

        public StringBuilder append(bool b)
        {
            text.Append(JavaText.valueOf(b));
            return this;
        }

        private static string checkNotNull(string str)
        {
            if (str == null)
            {
                throw new NullPointerException();
            }
            return str;
        }
    }
}
