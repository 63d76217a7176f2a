/*
 * Maps Mahalle records from three service clients into MahalleBE arrays. The srvClient array
 * overload keeps only active records and preserves input order. The srvClient2 and srvTakpas
 * overloads keep every record, take the district reference from the caller, and sort the result by
 * Ad. Every array overload returns null for null or empty input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using melsalia.nvi;
using Sydavel.Proxy.srvClient;
using Srv = Sydavel.Proxy.srvClient2;

namespace Sydavel.Proxy
{
    public static class MahalleTranslator
    {
        /// <summary>
        /// YetkiliIdareKodu comes from KurumRef, and Tipi is the MahKoyTip enum cast to int.
        /// </summary>
        public static MahalleBE Translate(srvClient.Mahalle from)
        {
            return new MahalleBE()
            {
                Ad = from.Ad,
                Aktifmi = from.Aktifmi,
                Kod = from.Id,
                IlceRef = from.IlceRef,
                YetkiliIdareKodu = from.KurumRef,
                Tipi = (int)from.MahKoyTip
            };
        }

        public static MahalleBE[] Translate(srvClient.Mahalle[] from)
        {
            if (from != null && from.Length > 0)
            {
             
                List<melsalia.nvi.MahalleBE> collection = new List<melsalia.nvi.MahalleBE>();
                foreach (var m in from)
                {
                    // Inactive records are dropped, and an all-inactive input gives an empty array
                    // rather than null.
                    if (m.Aktifmi == true)
                    {
                        collection.Add(Translate(m));
                    }
                }
                return collection.ToArray();
            }
            return null;
        }

        /// <summary>
        /// The source records are not used for the district link; every item gets the ilceRef
        /// passed in.
        /// </summary>
        internal static MahalleBE[] Translate(Srv.Mahalle[] from, int ilceRef)
        {
            if (from != null && from.Length > 0)
            {
                MahalleBE[] collection = new MahalleBE[from.Length];
                int index = 0;
                foreach (var i in from)
                {
                    collection[index++] = Translate(i, ilceRef);
                }
                // OrderBy is a stable sort using the default string comparer. Names that compare
                // equal keep their input order, and the sort runs after the full array has been
                // filled.
                return collection.OrderBy(x => x.Ad).ToArray();
            }
            return null;
        }

        private static MahalleBE Translate(Srv.Mahalle from, int ilceRef)
        {
            return new MahalleBE
            {
                Ad = from.Ad,
                Aktifmi = true,
                Kod = Convert.ToInt64(from.ID),
                IlceRef = ilceRef,
                YetkiliIdareKodu = from.KurumID,
                Tipi = from.Tip.Equals("M") ? 1 : 2
            };
        }
        internal static MahalleBE[] Translate(Sydavel.Proxy.srvTakpas.Mahalle[] from, int ilceRef)
        {
            if (from != null && from.Length > 0)
            {
                MahalleBE[] collection = new MahalleBE[from.Length];
                int index = 0;
                foreach (var i in from)
                {
                    collection[index++] = Translate(i, ilceRef);
                }
                return collection.OrderBy(x => x.Ad).ToArray();
            }
            return null;
        }

        /// <summary>
        /// Same mapping as the srvClient2 overload, including the ilceRef parameter and the "M"
        /// rule for Tipi.
        /// </summary>
        private static MahalleBE Translate(Sydavel.Proxy.srvTakpas.Mahalle from, int ilceRef)
        {
            return new MahalleBE
            {
                Ad = from.Ad,
                Aktifmi = true,
                Kod = Convert.ToInt64(from.ID),
                IlceRef = ilceRef,
                YetkiliIdareKodu = from.KurumID,
                Tipi = from.Tip.Equals("M") ? 1 : 2
            };
        }
    }
}
