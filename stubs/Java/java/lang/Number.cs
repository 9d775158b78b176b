// Stand-in for the Java class library: java.lang.Number (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace java.lang
{
    [Serializable]
    public abstract class Number : Object
    {
        protected Number() { }

        protected Number(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public abstract int intValue();

        public abstract long longValue();

        public abstract double doubleValue();
    }
}
