// Stand-in for the Java class library: java.net.ConnectException and java.net.UnknownHostException
// (only the members this project calls).
namespace java.net
{
    public class ConnectException : java.lang.Exception
    {
        public ConnectException(string message) : base(message) { }
    }

    public class UnknownHostException : java.lang.Exception
    {
        public UnknownHostException(string message) : base(message) { }
    }
}
