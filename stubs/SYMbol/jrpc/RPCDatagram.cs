// Stand-in for the SYMbol API client library: the datagram form of an RPC call and reply, shared by
// devmgr.versioned.jrpc.RPCClientBroadcast and the stand-in storage array (stubs/StandInArray).
// A call is the big-endian words xid, program, version, procedure followed by the argument's XDR bytes;
// a reply is the words xid and accept status (0: success) followed by the result's XDR bytes.
using System;
using System.IO;

namespace devmgr.versioned.jrpc
{
    public static class RPCDatagram
    {
        public const int SUCCESS = 0;

        public static void writeInt(Stream stream, int value)
        {
            stream.WriteByte((byte)(value >> 24));
            stream.WriteByte((byte)(value >> 16));
            stream.WriteByte((byte)(value >> 8));
            stream.WriteByte((byte)value);
        }

        public static int readInt(Stream stream)
        {
            int value = 0;
            for (int i = 0; i < 4; i++)
            {
                int b = stream.ReadByte();
                if (b < 0)
                {
                    throw new EndOfStreamException("RPC datagram too short");
                }
                value = (value << 8) | b;
            }
            return value;
        }

        public static byte[] encodeCall(int xid, int program, int version, int procedure, XDRType argument)
        {
            MemoryStream stream = new MemoryStream();
            writeInt(stream, xid);
            writeInt(stream, program);
            writeInt(stream, version);
            writeInt(stream, procedure);
            argument.xdrEncode(stream);
            return stream.ToArray();
        }

        public static byte[] encodeReply(int xid, int status, XDRType result)
        {
            MemoryStream stream = new MemoryStream();
            writeInt(stream, xid);
            writeInt(stream, status);
            if (result != null)
            {
                result.xdrEncode(stream);
            }
            return stream.ToArray();
        }
    }
}
