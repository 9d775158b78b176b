// Stand-in for the SYMbol API client library: the class devmgr.versioned.jrpc.RPCClientBroadcast
// (an RPC call sent as one UDP datagram to the broadcast address, gathering the replies).
// The broadcast goes to the address in the environment variable SYMBOL_BROADCAST_ADDRESS
// (this machine's loopback broadcast address 127.255.255.255 when it is not set).
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace devmgr.versioned.jrpc
{
    public class RPCClientBroadcast : java.lang.Object
    {
        private int program;
        private int version;
        private int port;
        private int timeout = 30;
        private int xid;
        private UdpClient socket;

        public RPCClientBroadcast(int program, int version, int port)
        {
            this.program = program;
            this.version = version;
            this.port = port;
            xid = Environment.TickCount;
            socket = new UdpClient(new IPEndPoint(IPAddress.Any, 0));
            socket.EnableBroadcast = true;
        }

        // The time in seconds that broadcast waits for replies.
        public virtual void setTimeout(int seconds)
        {
            timeout = seconds;
        }

        // Sends the call once, then hands each reply to the handler until the timeout has passed.
        // Replies to an earlier call (another xid) and unsuccessful replies are dropped.
        public virtual void broadcast(int procedure, XDRType argument, XDRType result, RPCBroadcastReplyHandler handler)
        {
            string address = Environment.GetEnvironmentVariable("SYMBOL_BROADCAST_ADDRESS");
            IPAddress target = string.IsNullOrEmpty(address) ? IPAddress.Parse("127.255.255.255") : IPAddress.Parse(address);
            int callXid = ++xid;
            byte[] call = RPCDatagram.encodeCall(callXid, program, version, procedure, argument);
            socket.Send(call, call.Length, new IPEndPoint(target, port));

            Stopwatch clock = Stopwatch.StartNew();
            long limit = timeout * 1000L;
            while (clock.ElapsedMilliseconds < limit)
            {
                long left = limit - clock.ElapsedMilliseconds;
                if (!socket.Client.Poll((int)Math.Min(left * 1000, int.MaxValue), SelectMode.SelectRead))
                {
                    continue;
                }
                IPEndPoint from = null;
                byte[] reply = socket.Receive(ref from);
                if (reply.Length < 8)
                {
                    continue;
                }
                MemoryStream stream = new MemoryStream(reply);
                if (RPCDatagram.readInt(stream) != callXid || RPCDatagram.readInt(stream) != RPCDatagram.SUCCESS)
                {
                    continue;
                }
                result.xdrDecode(stream);
                handler.processReply(java.net.InetAddress.getByAddress(from.Address.GetAddressBytes()), result);
            }
        }

        public virtual void close()
        {
            socket.Close();
        }
    }
}
