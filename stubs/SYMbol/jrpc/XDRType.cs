// Stand-in for the SYMbol API client library: the interface devmgr.versioned.jrpc.XDRType (a value that an RPC call carries).
using System;
using System.IO;

namespace devmgr.versioned.jrpc
{
    public interface XDRType
    {
        // Writes the value's XDR form (big-endian, four-byte aligned) to the stream.
        void xdrEncode(Stream stream);

        // Reads the value's XDR form from the stream.
        void xdrDecode(Stream stream);
    }
}
