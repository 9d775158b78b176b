// Stand-in for the SYMbol API client library: the interface devmgr.versioned.jrpc.RPCBroadcastReplyHandler.
using System;

namespace devmgr.versioned.jrpc
{
    public interface RPCBroadcastReplyHandler
    {
        // Called once per reply to a broadcast: the replying server's address and the decoded result.
        void processReply(java.net.InetAddress server, XDRType result);
    }
}
