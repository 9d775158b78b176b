// Stand-in for the Java class library: java.lang.reflect.Constructor (only the members this project calls).
using System.Reflection;

namespace java.lang.reflect
{
    public sealed class Constructor : Object
    {
        private readonly ConstructorInfo ctor;

        internal Constructor(ConstructorInfo ctor)
        {
            this.ctor = ctor;
        }

        // As in Java, an exception thrown by the constructor comes wrapped in an
        // InvocationTargetException.
        public object newInstance(params object[] initargs)
        {
            try
            {
                return ctor.Invoke(initargs);
            }
            catch (TargetInvocationException e)
            {
                throw new InvocationTargetException(e.InnerException);
            }
        }
    }
}
