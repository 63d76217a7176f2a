/*
 * Builds srvClient.KisiZeminArg queries, either from a MahalliBilesenKod location or from a
 * KisiZeminSorguArg. Non-positive ids leave the matching field at its default.
 */
using melsalia.nvi;
using System;
using srv = Sydavel.Proxy.srvClient;

namespace Sydavel.Proxy
{
    public static class KisiZeminSorgu
    {
        internal static srv.KisiZeminArg Translate(MahalliBilesenKod from)
        {
            srv.KisiZeminArg sorgu = new srv.KisiZeminArg();
            if (from.IlKod > 0)
                sorgu.IlId = from.IlKod;
            if (from.IlceKod > 0)
                sorgu.IlceId = from.IlceKod;
            // Only the first neighbourhood's Kod is used. When there is none, MahalleId is set to
            // -1 explicitly.
            if (from.Mahalleler != null && from.Mahalleler.Mahalle != null && from.Mahalleler.Mahalle.Count > 0)
                sorgu.MahalleId = Convert.ToInt32(from.Mahalleler.Mahalle[0].Kod);
            else
                sorgu.MahalleId = -1;
            return sorgu;
        }
        /// <summary>
        /// KisiId is copied unconditionally. Unlike the other overload, a non-positive MahalleId
        /// leaves the field at its default rather than setting -1.
        /// </summary>
        internal static srv.KisiZeminArg Translate(KisiZeminSorguArg from)
        {
            srv.KisiZeminArg sorgu = new srv.KisiZeminArg();
            sorgu.KisiId = from.KisiId;
            if (from.IlId > 0)
                sorgu.IlId = from.IlId;
            if (from.IlceId > 0)
                sorgu.IlceId = Convert.ToInt32(from.IlceId);
            if (from.MahalleId > 0)
                sorgu.MahalleId = Convert.ToInt32(from.MahalleId);
            return sorgu;
        }
    }
}
