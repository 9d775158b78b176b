// Stand-in for the Java class library: java.util.ConcurrentModificationException and
// java.util.NoSuchElementException, thrown by the collections' iterators as in Java.
namespace java.util
{
    public class ConcurrentModificationException : java.lang.RuntimeException
    {
        public ConcurrentModificationException() { }
    }

    public class NoSuchElementException : java.lang.RuntimeException
    {
        public NoSuchElementException() { }
    }
}
