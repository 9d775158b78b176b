// Stand-in for the SYMbol API client library: the wire form of a SYMbol procedure call over TCP, shared by
// devmgr.versioned.symbol.SYMbolAPIClientV1 and the stand-in storage array (stubs/StandInArray).
// A request is one frame holding the procedure's name; the answer is one frame holding the XmlSerializer
// XML of the result, or an error frame holding a message. A frame is a status byte (0: value, 1: error),
// a big-endian four-byte length and that many UTF-8 bytes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace devmgr.versioned.symbol
{
    public static class SYMbolWireProtocol
    {
        public const int PORT = 2463;

        // The RPC program and version that a discovery broadcast names.
        public const int PROGRAM = 0x53594D42;
        public const int VERSION = 1;

        public const string GET_OBJECT_GRAPH = "getObjectGraph";
        public const string GET_SA_DATA = "getSAData";
        public const string GET_RECOVERY_FAILURE_LIST = "getRecoveryFailureList";
        public const string DISCOVER_CONTROLLERS = "discoverControllers";

        public const byte VALUE = 0;
        public const byte ERROR = 1;

        private static readonly Dictionary<Type, XmlSerializer> serializers = new Dictionary<Type, XmlSerializer>();

        public static XmlSerializer serializer(Type type)
        {
            lock (serializers)
            {
                XmlSerializer s;
                if (!serializers.TryGetValue(type, out s))
                {
                    s = new XmlSerializer(type);
                    serializers[type] = s;
                }
                return s;
            }
        }

        public static string toXml(object value)
        {
            StringWriter writer = new StringWriter();
            serializer(value.GetType()).Serialize(writer, value);
            return writer.ToString();
        }

        public static object fromXml(Type type, string xml)
        {
            return serializer(type).Deserialize(new StringReader(xml));
        }

        public static void writeFrame(Stream stream, byte status, string text)
        {
            byte[] body = Encoding.UTF8.GetBytes(text);
            byte[] head = new byte[] { status, (byte)(body.Length >> 24), (byte)(body.Length >> 16), (byte)(body.Length >> 8), (byte)body.Length };
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
            stream.Flush();
        }

        // Returns false at the end of the stream before a frame starts.
        public static bool readFrame(Stream stream, out byte status, out string text)
        {
            status = 0;
            text = null;
            byte[] head = new byte[5];
            int got = readFully(stream, head);
            if (got == 0)
            {
                return false;
            }
            if (got < head.Length)
            {
                throw new EndOfStreamException("connection closed inside a frame");
            }
            status = head[0];
            int length = (head[1] << 24) | (head[2] << 16) | (head[3] << 8) | head[4];
            byte[] body = new byte[length];
            if (readFully(stream, body) < length)
            {
                throw new EndOfStreamException("connection closed inside a frame");
            }
            text = Encoding.UTF8.GetString(body);
            return true;
        }

        private static int readFully(Stream stream, byte[] buffer)
        {
            int total = 0;
            while (total < buffer.Length)
            {
                int n = stream.Read(buffer, total, buffer.Length - total);
                if (n <= 0)
                {
                    break;
                }
                total += n;
            }
            return total;
        }
    }
}
