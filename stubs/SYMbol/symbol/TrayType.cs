// Stand-in for the SYMbol API client library: the data type TrayType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class TrayType : java.lang.Object
    {
        public const int BASE_6998_xH_A_int = 1;
        public const int PCI_6998_xH_A_int = 2;
        public const int FC_400_Dual_Controller_Scart_int = 3;
        public const int FC_400_Dual_Controller_Pearl_int = 4;
        public const int INTERMIX_xH_A_int = 5;
        public const int SPEEDY_3G_5_U_xH_A_int = 6;
        public const int SPEEDY_3G_5_U_xH_B_int = 7;
        public const int SPEEDY_3G_5_U_xH_C_int = 8;
        public const int FC_400_D8_xH_A_int = 9;
        public const int EXPANSION_xH_A_int = 10;
        public const int EXPANSION_400_D8_xH_A_int = 11;
        public const int SPEEDY_3G_5_U_xH_B_INTEGRATED_DRIVES_int = 12;
        public const int FC_400_D8_xH_B_int = 13;
        public const int ALPHA_FIBRECAMP_xH_C_1x_int = 14;
        public const int ALPHA_FIBRECAMP_xH_C_1x_INTEGRATED_DRIVES_int = 15;
        public const int FC_400_D2_xH_C_1x_int = 16;
        public const int FC_400_D2_xH_C_1x_INTEGRATED_DRIVES_int = 17;
        public const int FC_400_D2_xH_SAS_int = 18;
        public const int SPEEDY_3G_5_U_xH_A_INTEGRATED_PCI_int = 19;
        public const int TrayType_ETERNUS_DX80S2 = 20;

        public int value;

        public TrayType() { }
        public TrayType(int value) { this.value = value; }
        protected TrayType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
