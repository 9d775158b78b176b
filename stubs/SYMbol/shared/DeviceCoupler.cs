// Stand-in for the SYMbol API client library: devmgr.shared.DeviceCoupler, a managed storage array as the management side knows it (only the members this project calls).
using System;

namespace devmgr.shared
{
    public class DeviceCoupler : java.lang.Object
    {
        private readonly byte[] m_WorldWideName;
        private readonly string m_Name;

        public DeviceCoupler(byte[] worldWideName, string name)
        {
            m_WorldWideName = worldWideName;
            m_Name = name;
        }

        public virtual byte[] getWorldWideName() { return m_WorldWideName; }

        public virtual string getName() { return m_Name; }
    }
}
