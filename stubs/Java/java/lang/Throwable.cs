// Stand-in for the Java class library: java.lang.Throwable and the exceptions this project
// throws, catches or maps (only the members this project calls).

namespace java.lang
{
    // Java's exceptions are .NET exceptions, so C# callers can catch them as global::System.Exception.
    public class Throwable : global::System.Exception
    {
        private readonly string detailMessage;

        public Throwable() { }

        public Throwable(string message) : base(message)
        {
            detailMessage = message;
        }

        public Throwable(global::System.Exception cause) : this(cause == null ? null : cause.ToString(), cause) { }

        public Throwable(string message, global::System.Exception cause) : base(message, cause)
        {
            detailMessage = message;
        }

        // Java's getMessage gives null when no message was given.
        public virtual string getMessage()
        {
            return detailMessage;
        }

        public override string ToString()
        {
            string message = getMessage();
            return message == null ? GetType().FullName : GetType().FullName + ": " + message;
        }
    }

    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(string message, global::System.Exception cause) : base(message, cause) { }
        public Exception(global::System.Exception cause) : base(cause) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }
        public IllegalArgumentException(string message) : base(message) { }
    }

    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException() { }
        public NumberFormatException(string message) : base(message) { }

        internal static NumberFormatException forInputString(string s)
        {
            return new NumberFormatException("For input string: \"" + s + "\"");
        }
    }

    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException() { }
    }

    public class NullPointerException : RuntimeException
    {
        public NullPointerException() { }
    }

    public class ClassCastException : RuntimeException
    {
        public ClassCastException() { }
        public ClassCastException(string message) : base(message) { }
    }

    public class ArithmeticException : RuntimeException
    {
        public ArithmeticException() { }
        public ArithmeticException(string message) : base(message) { }
    }

    public class ArrayStoreException : RuntimeException
    {
        public ArrayStoreException() { }
        public ArrayStoreException(string message) : base(message) { }
    }

    public class NegativeArraySizeException : RuntimeException
    {
        public NegativeArraySizeException() { }
    }

    public class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException() { }
        public IndexOutOfBoundsException(string message) : base(message) { }
    }

    public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public ArrayIndexOutOfBoundsException() { }
        public ArrayIndexOutOfBoundsException(string message) : base(message) { }
    }

    public class StringIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public StringIndexOutOfBoundsException(int index) : base("String index out of range: " + index) { }
    }

    public class NoSuchMethodException : Exception
    {
        public NoSuchMethodException(string message) : base(message) { }
    }
}
