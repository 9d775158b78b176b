// Stand-in for the Java class library: java.net.InetAddress (only the members this project calls).
using System;
using System.Globalization;
using System.Text;

namespace java.net
{
    [Serializable]
    public class InetAddress : java.lang.Object
    {
        private readonly byte[] address;

        private InetAddress(byte[] address)
        {
            this.address = address;
        }

        // An IPv4 address from 4 bytes or an IPv6 address from 16, as Java takes them, without
        // any name lookup.
        public static InetAddress getByAddress(byte[] addr)
        {
            if (addr == null || (addr.Length != 4 && addr.Length != 16))
            {
                throw new UnknownHostException("addr is of illegal length");
            }
            return new InetAddress((byte[])addr.Clone());
        }

        // "127.0.0.11" for IPv4; eight uncompressed hex groups for IPv6, as Java writes them.
        public string getHostAddress()
        {
            StringBuilder sb = new StringBuilder();
            if (address.Length == 4)
            {
                for (int i = 0; i < 4; i++)
                {
                    if (i > 0)
                    {
                        sb.Append('.');
                    }
                    sb.Append(address[i].ToString(CultureInfo.InvariantCulture));
                }
            }
            else
            {
                for (int i = 0; i < 16; i += 2)
                {
                    if (i > 0)
                    {
                        sb.Append(':');
                    }
                    sb.Append(((address[i] << 8) | address[i + 1]).ToString("x", CultureInfo.InvariantCulture));
                }
            }
            return sb.ToString();
        }

        // Java writes "hostname/address"; an address made from bytes has no host name.
        public override string toString()
        {
            return "/" + getHostAddress();
        }
    }
}
