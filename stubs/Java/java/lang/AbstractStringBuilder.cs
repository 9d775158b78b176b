// Stand-in for the Java class library: java.lang.AbstractStringBuilder, the common part of
// StringBuilder and StringBuffer (only the members this project calls).
using System;

namespace java.lang
{
    [Serializable]
    public abstract class AbstractStringBuilder : Object
    {
        internal readonly global::System.Text.StringBuilder text;

        internal AbstractStringBuilder(string str)
        {
            text = new global::System.Text.StringBuilder(str);
        }

        public int length()
        {
            return text.Length;
        }

        public override string toString()
        {
            return text.ToString();
        }
    }
}
