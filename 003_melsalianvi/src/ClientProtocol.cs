/*
 * Serializable bag of plain-string settings: asmx addresses and Guid strings in current and Yeni
 * pairs, a user name and password, a WFS address with its credentials, and a SydavelProxyTip in
 * ServisTip.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class ClientProtocol
    {
        public string KurumAsmxAdres { get; set; }
        public string KurumAsmxAdresYeni { get; set; }
        public string KurumUserName { get; set; }
        public string KurumPassWord { get; set; }
        public string KurumGuid { get; set; }
        public string KurumGuidYeni { get; set; }
        public string WfsAdres { get; set; }
        public string WfsUser { get; set; }
        public string WfsPwd { get; set; }
        public SydavelProxyTip ServisTip { get; set; }
    }
}
