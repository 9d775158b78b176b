// Stand-in for the Java class library: java.lang.reflect.Array (only the members this project calls).
namespace java.lang.reflect
{
    public sealed class Array : Object
    {
        private Array() { }

        public static object newInstance(Class componentType, int length)
        {
            if (componentType == null)
            {
                throw new NullPointerException();
            }
            if (length < 0)
            {
                throw new NegativeArraySizeException();
            }
            return global::System.Array.CreateInstance(componentType.getType(), length);
        }
    }
}
