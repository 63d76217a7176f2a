/*
 * Builds the srvClient.ZeminArg query for a parcel lookup from a MahalliBilesenKod, which must not
 * be null.
 */
using System.Linq;
using melsalia.nvi;


namespace Sydavel.Proxy
{
    public static class ZeminSorgu
    {
       
        internal static srvClient.ZeminArg Translate(melsalia.nvi.MahalliBilesenKod from)
        {
            var deger = new srvClient.ZeminArg();
            if (!string.IsNullOrEmpty(from.AdaNo))
                deger.Ada = from.AdaNo;
            else
                deger.Ada = " ";//Ada No Gerekli fakat herhangi bir deger verilmezse '0' donmekte
            // IlceId is set only for a positive code; otherwise it keeps its default.
            if (from.IlceKod > 0)
                deger.IlceId = from.IlceKod;
            // Only the first neighbourhood's code is sent; any others in the list are ignored.
            if (from.Mahalleler != null && from.Mahalleler.Mahalle != null && from.Mahalleler.Mahalle.Count > 0)
                deger.MahalleId = from.Mahalleler.Mahalle[0].Kod;
            deger.Parsel = from.ParselNo;
            return deger;
        }
    }

}
