// Stand-in for the Java class library: java.util.ArrayList (only the members this project calls).
using System;

namespace java.util
{
    [Serializable]
    public class ArrayList : AbstractList
    {
        public ArrayList() { }

        public ArrayList(Collection c) : base(c) { }
    }
}
