// Stand-in for the Java class library: java.lang.Class (only the members this project calls).
using System;
using System.Collections.Generic;

namespace java.lang
{
    public sealed class Class : Object
    {
        private static readonly Dictionary<Type, Class> classes = new Dictionary<Type, Class>();

        private readonly Type type;

        private Class(Type type)
        {
            this.type = type;
        }

        // One Class per .NET type, so class literals compare by identity as in Java.
        internal static Class forType(Type type)
        {
            lock (classes)
            {
                Class c;
                if (!classes.TryGetValue(type, out c))
                {
                    c = new Class(type);
                    classes[type] = c;
                }
                return c;
            }
        }

        internal Type getType()
        {
            return type;
        }

        public bool isInstance(object obj)
        {
            return obj != null && type.IsInstanceOfType(obj);
        }

        public string getName()
        {
            return type.FullName;
        }

        // The element type of an array class; null for any other class.
        public Class getComponentType()
        {
            return type.IsArray ? forType(type.GetElementType()) : null;
        }

        // The public constructor taking exactly the given parameter types.
        public reflect.Constructor getConstructor(params Class[] parameterTypes)
        {
            Type[] types = new Type[parameterTypes == null ? 0 : parameterTypes.Length];
            for (int i = 0; i < types.Length; i++)
            {
                types[i] = parameterTypes[i].type;
            }
            global::System.Reflection.ConstructorInfo ctor = type.GetConstructor(types);
            if (ctor == null)
            {
                throw new NoSuchMethodException(getName() + ".<init>()");
            }
            return new reflect.Constructor(ctor);
        }

        public override string toString()
        {
            return (type.IsInterface ? "interface " : "class ") + getName();
        }
    }
}
