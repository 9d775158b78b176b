// Stand-in for the Java class library: java.lang.reflect.InvocationTargetException (only the members this project calls).
namespace java.lang.reflect
{
    public class InvocationTargetException : Exception
    {
        public InvocationTargetException(global::System.Exception target) : base((string)null, target) { }
    }
}
