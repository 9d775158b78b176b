// Stand-in for the Java class library: java.lang.StringBuffer (only the members this project calls).
using System;

namespace java.lang
{
    [Serializable]
    public sealed class StringBuffer : AbstractStringBuilder
    {
        public StringBuffer() : base("") { }

        public StringBuffer(string str) : base(checkNotNull(str)) { }

        // An empty buffer; the capacity only sizes its storage, and a negative one is refused as in Java.
        public StringBuffer(int capacity) : base("")
        {
            if (capacity < 0)
            {
                throw new NegativeArraySizeException();
            }
            text.Capacity = capacity;
        }

        // Java writes null as "null".
        public StringBuffer append(string str)
        {
            text.Append(str ?? "null");
            return this;
        }

        public StringBuffer append(object obj)
        {
            text.Append(JavaText.valueOf(obj));
            return this;
        }

        public StringBuffer append(int i)
        {
            text.Append(Integer.toString(i));
            return this;
        }

        public StringBuffer append(long l)
        {
            text.Append(l.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
            return this;
        }

        public StringBuffer append(char c)
        {
            text.Append(c);
            return this;
        }

        public StringBuffer append(bool b)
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
