// Stand-in for the SYMbol API client library: the class devmgr.versioned.symbol.SYMbolAPIClientV1
// (a connection to one storage array controller; each call asks the array over TCP, see SYMbolWireProtocol).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace devmgr.versioned.symbol
{
    public class SYMbolAPIClientV1 : java.lang.Object
    {
        private TcpClient connection;
        private Stream stream;

        // Connects to the controller at address and port; java.net.ConnectException when that fails.
        // The stand-in has no use for the flag.
        public SYMbolAPIClientV1(java.net.InetAddress address, int port, bool flag)
        {
            connection = new TcpClient(AddressFamily.InterNetwork);
            try
            {
                connection.Connect(IPAddress.Parse(address.getHostAddress()), port);
            }
            catch (SocketException e)
            {
                connection.Close();
                throw new java.net.ConnectException(e.Message + ": " + address.getHostAddress() + ":" + port);
            }
            stream = connection.GetStream();
        }

        public virtual ObjectBundle getObjectGraph()
        {
            return (ObjectBundle)call(SYMbolWireProtocol.GET_OBJECT_GRAPH, typeof(ObjectBundle));
        }

        public virtual SAData getSAData()
        {
            return (SAData)call(SYMbolWireProtocol.GET_SA_DATA, typeof(SAData));
        }

        public virtual FailureTypeList getRecoveryFailureList()
        {
            return (FailureTypeList)call(SYMbolWireProtocol.GET_RECOVERY_FAILURE_LIST, typeof(FailureTypeList));
        }

        public virtual DiscoveryResponse discoverControllers()
        {
            return (DiscoveryResponse)call(SYMbolWireProtocol.DISCOVER_CONTROLLERS, typeof(DiscoveryResponse));
        }

        // Sends the procedure's name and reads the array's answer.
        private object call(string procedure, Type resultType)
        {
            lock (this)
            {
                SYMbolWireProtocol.writeFrame(stream, SYMbolWireProtocol.VALUE, procedure);
                byte status;
                string text;
                if (!SYMbolWireProtocol.readFrame(stream, out status, out text))
                {
                    throw new IOException("the array closed the connection without answering " + procedure);
                }
                if (status != SYMbolWireProtocol.VALUE)
                {
                    throw new IOException("the array could not answer " + procedure + ": " + text);
                }
                return SYMbolWireProtocol.fromXml(resultType, text);
            }
        }
    }
}
