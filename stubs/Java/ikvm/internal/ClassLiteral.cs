// Stand-in for the IKVM runtime: ikvm.internal.ClassLiteral<T>, the class literal T.class
// (only the members this project calls).
namespace ikvm.@internal
{
    public static class ClassLiteral<T>
    {
        public static java.lang.Class Value
        {
            get { return java.lang.Class.forType(typeof(T)); }
        }
    }
}
