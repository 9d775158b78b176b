// Stand-in for the SYMbol API client library: the XDR form of the data types (their xdrEncode/xdrDecode).
// The stand-in carries a data type as one XDR opaque (length, bytes, padding to four bytes) holding the
// XML that XmlSerializer writes for it, the same XML as the stand-in array's data file.
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace devmgr.versioned.symbol
{
    public static class XdrForm
    {
        // Writes the public fields that type declares (an *Info subclass is written as its data type).
        public static void encode(object value, Type type, Stream stream)
        {
            object data = value.GetType() == type ? value : copy(value, Activator.CreateInstance(type), type);
            MemoryStream xml = new MemoryStream();
            new XmlSerializer(type).Serialize(xml, data);
            byte[] bytes = xml.ToArray();
            devmgr.versioned.jrpc.RPCDatagram.writeInt(stream, bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
            for (int i = bytes.Length; i % 4 != 0; i++)
                stream.WriteByte(0);
        }

        // Reads what encode wrote and sets target's public fields from it.
        public static void decode(object target, Type type, Stream stream)
        {
            int length = devmgr.versioned.jrpc.RPCDatagram.readInt(stream);
            byte[] bytes = new byte[length];
            int read = 0;
            while (read < length)
            {
                int n = stream.Read(bytes, read, length - read);
                if (n <= 0)
                    throw new EndOfStreamException("XDR opaque too short");
                read += n;
            }
            for (int i = length; i % 4 != 0; i++)
                stream.ReadByte();
            object data = new XmlSerializer(type).Deserialize(new MemoryStream(bytes));
            copy(data, target, type);
        }

        private static object copy(object from, object to, Type type)
        {
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                field.SetValue(to, field.GetValue(from));
            return to;
        }
    }
}
