// Stand-in for the Java class library: java.lang.Object (only the members this project calls).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace java.lang
{
    [Serializable]
    public class Object
    {
        public Object() { }

        protected Object(SerializationInfo info, StreamingContext context) { }

        // Java's default: the class name, '@', and the identity hash code in hex.
        public virtual string toString()
        {
            return GetType().FullName + "@" + Integer.toHexString(hashCode());
        }

        // Java's default: identity.
        public virtual bool equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        // Java's default: the identity hash code.
        public virtual int hashCode()
        {
            return RuntimeHelpers.GetHashCode(this);
        }

        public override string ToString()
        {
            return toString();
        }

        public override bool Equals(object obj)
        {
            return equals(obj);
        }

        public override int GetHashCode()
        {
            return hashCode();
        }

        // IKVM's helpers for calling Object's methods on any .NET object.
        public static Class instancehelper_getClass(object obj)
        {
            if (obj == null)
            {
                throw new NullPointerException();
            }
            return Class.forType(obj.GetType());
        }

        public static bool instancehelper_equals(object obj, object other)
        {
            if (obj == null)
            {
                throw new NullPointerException();
            }
            return obj.Equals(other);
        }
    }
}
