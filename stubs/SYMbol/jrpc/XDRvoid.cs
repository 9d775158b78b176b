// Stand-in for the SYMbol API client library: the class devmgr.versioned.jrpc.XDRvoid (the empty RPC argument/result).
using System;
using System.IO;

namespace devmgr.versioned.jrpc
{
    public class XDRvoid : java.lang.Object, XDRType
    {
        public XDRvoid() { }

        // void has no XDR bytes.
        public virtual void xdrEncode(Stream stream) { }

        public virtual void xdrDecode(Stream stream) { }
    }
}
