/*
 * Maps Kurum records from three service clients into KurumBE. Every array overload returns null
 * for null or empty input. The srvClient array overload keeps only active records. The srvClient2
 * and srvTakpas overloads keep all records in order and have no active or Takbis flag to copy.
 */
using System;
using System.Collections.Generic;
using melsalia.nvi;
using Sydavel.Proxy.srvClient;
using Srv = Sydavel.Proxy.srvClient2;

namespace Sydavel.Proxy
{
    public static class KurumTranslator
    {
        /// <summary>
        /// Only this shape supplies Aktifmi and KurumTakbisteMi; the other two shapes hard-code
        /// both to true.
        /// </summary>
        public static KurumBE Translate(srvClient.Kurum from)
        {
            return new KurumBE()
            {
                Ad = from.Ad,
                Aktifmi = from.Aktifmi,
                Id = from.Id,
                IlceRef = from.IlceRef,
                KurumTakbisteMi = from.KurumTakbisteMi
            };
        }

        public static KurumBE[] Translate(srvClient.Kurum[] from)
        {
            if (from != null && from.Length > 0)
            {
                List<melsalia.nvi.KurumBE> collection = new List<melsalia.nvi.KurumBE>();
                foreach (var k in from)
                {
                    // Inactive institutions are skipped, so the array can be shorter than the
                    // input. If none is active, it is an empty array, not null.
                    if (k.Aktifmi == true)
                    {
                        collection.Add(Translate(k));
                    }
                }
                return collection.ToArray();
            }
            return null;
        }

        /// <summary>
        /// No filtering is done here: the output has exactly one entry per input, in the same
        /// order.
        /// </summary>
        internal static KurumBE[] Translate(srvClient2.Kurum[] from)
        {
            if (from != null && from.Length > 0)
            {
                KurumBE[] collection = new KurumBE[from.Length];
                int index = 0;
                foreach (var i in from)
                {
                    collection[index++] = Translate(i);
                }
                return collection;
            }
            return null;
        }

        private static KurumBE Translate(srvClient2.Kurum from)
        {
            return new KurumBE
            {
                Ad = from.Ad,
                Aktifmi = true,
                Id = from.ID,
                IlceRef = Convert.ToInt32( from.IlceID),
                KurumTakbisteMi = true               
            };
        }

        internal static KurumBE[] Translate(Sydavel.Proxy.srvTakpas.Kurum[] from)
        {
            if (from != null && from.Length > 0)
            {
                KurumBE[] collection = new KurumBE[from.Length];
                int index = 0;
                foreach (var i in from)
                {
                    collection[index++] = Translate(i);
                }
                return collection;
            }
            return null;
        }

        /// <summary>
        /// Same mapping as the srvClient2 overload, but internal, so it is reachable directly from
        /// other code in the assembly.
        /// </summary>
        internal static KurumBE Translate(Sydavel.Proxy.srvTakpas.Kurum from)
        {
            return new KurumBE
            {
                Ad = from.Ad,
                Aktifmi = true,
                Id = from.ID,
                IlceRef = Convert.ToInt32(from.IlceID),
                KurumTakbisteMi = true
            };
        }
    }
}
