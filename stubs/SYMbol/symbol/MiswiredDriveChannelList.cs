// Stand-in for the SYMbol API client library: the data type MiswiredDriveChannelList (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class MiswiredDriveChannelList : java.lang.Object
    {
        public int[] driveChannels;

        public MiswiredDriveChannelList() { }
        protected MiswiredDriveChannelList(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int[] getDriveChannels() { return driveChannels; }
    }
}
