// Stand-in for the storage array (a device): one process serving every array data file named on the
// command line. Each array listens on TCP port 2463 at the IPv4 addresses of its controllers' Ethernet
// interfaces; a discovery datagram reaching UDP port 2463 is answered once from each controller address.
// Runs until it is stopped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using devmgr.versioned.jrpc;
using devmgr.versioned.symbol;

namespace StandInArray
{
    public class Program
    {
        static List<ServedArray> arrays = new List<ServedArray>();
        static List<KeyValuePair<IPAddress, UdpClient>> replySockets = new List<KeyValuePair<IPAddress, UdpClient>>();

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: StandInArray <array data file>...");
                return 2;
            }
            foreach (string file in args)
            {
                arrays.Add(new ServedArray(file));
            }

            foreach (ServedArray array in arrays)
            {
                List<IPAddress> addresses = array.ControllerAddresses();
                foreach (IPAddress address in addresses)
                {
                    TcpListener listener = new TcpListener(address, SYMbolWireProtocol.PORT);
                    listener.Start();
                    ServedArray served = array;
                    Start(() => Accept(listener, served));

                    UdpClient sender = new UdpClient(new IPEndPoint(address, 0));
                    replySockets.Add(new KeyValuePair<IPAddress, UdpClient>(address, sender));
                }
                Console.WriteLine("Serving array {0} from {1} at {2}", array.Label, array.File,
                    string.Join(", ", addresses.ConvertAll(a => a + ":" + SYMbolWireProtocol.PORT).ToArray()));
            }

            UdpClient discovery = new UdpClient();
            // Several stand-in processes (each serving other addresses) may each hear the broadcasts.
            discovery.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            discovery.Client.Bind(new IPEndPoint(IPAddress.Any, SYMbolWireProtocol.PORT));
            Start(() => AnswerDiscovery(discovery));
            Console.WriteLine("Answering discovery on UDP port {0}", SYMbolWireProtocol.PORT);

            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static void Start(ThreadStart body)
        {
            Thread thread = new Thread(body);
            thread.IsBackground = true;
            thread.Start();
        }

        static void Accept(TcpListener listener, ServedArray array)
        {
            while (true)
            {
                TcpClient connection = listener.AcceptTcpClient();
                Start(() => Serve(connection, array));
            }
        }

        // Answers the requests on one connection until the client closes it.
        static void Serve(TcpClient connection, ServedArray array)
        {
            try
            {
                using (connection)
                {
                    Stream stream = connection.GetStream();
                    byte status;
                    string procedure;
                    while (SYMbolWireProtocol.readFrame(stream, out status, out procedure))
                    {
                        string answer = array.Answer(procedure);
                        if (answer == null)
                        {
                            SYMbolWireProtocol.writeFrame(stream, SYMbolWireProtocol.ERROR, "unknown procedure " + procedure);
                        }
                        else
                        {
                            SYMbolWireProtocol.writeFrame(stream, SYMbolWireProtocol.VALUE, answer);
                        }
                    }
                }
            }
            catch (IOException)
            {
                // The client went away.
            }
        }

        // Answers a call of the SYMbol program's null procedure (the discovery broadcast) once from each
        // controller address; other datagrams go unanswered, as broadcast RPC servers do.
        static void AnswerDiscovery(UdpClient discovery)
        {
            while (true)
            {
                IPEndPoint from = null;
                byte[] call = discovery.Receive(ref from);
                if (call.Length < 16)
                {
                    continue;
                }
                MemoryStream stream = new MemoryStream(call);
                int xid = RPCDatagram.readInt(stream);
                int program = RPCDatagram.readInt(stream);
                int version = RPCDatagram.readInt(stream);
                int procedure = RPCDatagram.readInt(stream);
                if (program != SYMbolWireProtocol.PROGRAM || version != SYMbolWireProtocol.VERSION || procedure != 0)
                {
                    continue;
                }
                byte[] reply = RPCDatagram.encodeReply(xid, RPCDatagram.SUCCESS, new XDRvoid());
                foreach (KeyValuePair<IPAddress, UdpClient> sender in replySockets)
                {
                    sender.Value.Send(reply, reply.Length, from);
                }
            }
        }
    }
}
