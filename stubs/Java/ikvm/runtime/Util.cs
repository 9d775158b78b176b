// Stand-in for the IKVM runtime: ikvm.runtime.Util (only the members this project calls).
using System;

namespace ikvm.runtime
{
    public static class Util
    {
        // The java.lang.Class of a .NET type, the same object the class literal gives.
        public static java.lang.Class getClassFromTypeHandle(RuntimeTypeHandle handle)
        {
            return java.lang.Class.forType(Type.GetTypeFromHandle(handle));
        }
    }
}
