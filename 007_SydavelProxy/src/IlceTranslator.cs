/*
 * Maps Ilce records from three service clients into IlceBE arrays. Every array overload returns
 * null for null or empty input. The srvClient overload also keeps only active records, so its
 * result may be shorter than the input or empty. The srvClient2 and srvTakpas overloads keep every
 * record in its original order.
 */
using System;
using System.Collections.Generic;
using melsalia.nvi;
using Sydavel.Proxy.srvClient;
using Srv = Sydavel.Proxy.srvClient2;

namespace Sydavel.Proxy
{
    public static class IlceTranslator
    {
        /// <summary>
        /// Kod comes from Id, and IlRef links the district to its province code.
        /// </summary>
        public static IlceBE Translate(srvClient.Ilce from)
        {
            return new IlceBE()
            {
                Ad = from.Ad,
                Aktifmi = from.Aktifmi,
                Kod = from.Id,
                IlRef = from.IlRef
            };
        }

        public static IlceBE[] Translate(srvClient.Ilce[] from)
        {
            if (from != null && from.Length > 0)
            {
                List<melsalia.nvi.IlceBE> collection = new List<melsalia.nvi.IlceBE>();
                foreach (var i in from)
                {
                    // Records whose Aktifmi is not true are dropped. For example, five inputs with
                    // two inactive give a three-element array.
                    if (i.Aktifmi == true)
                    {
                        collection.Add(Translate(i));
                    }
                }
                // If every record is inactive, the result is an empty array rather than null,
                // which differs from the null returned for empty input.
                return collection.ToArray();
            }
            return null;
        }

		internal static IlceBE[] Translate(srvClient2.Ilce[] from)
        {
            if (from != null && from.Length > 0)
            {
				IlceBE[] collection = new IlceBE[from.Length];
                int index = 0;
                foreach (var i in from)
                {
                    collection[index++] = Translate(i);
                }				
                return collection;
            }
            return null;
        }

        private static IlceBE Translate(srvClient2.Ilce from)
        {
            // Aktifmi is not set here, so IlceBE keeps its default. IlRef comes from IlID, and
            // both conversions throw if the value does not fit an int.
            return new IlceBE()
            {
                Ad = from.Ad,               
                Kod = Convert.ToInt32(from.ID),
                IlRef = Convert.ToInt32(from.IlID)
            };
        }

		internal static IlceBE[] Translate(Sydavel.Proxy.srvTakpas.Ilce[] from)
		{
			if (from != null && from.Length > 0)
			{
				IlceBE[] collection = new IlceBE[from.Length];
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
		/// Same mapping as the srvClient2 overload for the srvTakpas type.
		/// </summary>
		private static IlceBE Translate(Sydavel.Proxy.srvTakpas.Ilce from)
		{
			return new IlceBE()
			{
				Ad = from.Ad,
				Kod = Convert.ToInt32(from.ID),
				IlRef = Convert.ToInt32(from.IlID)
			};
		}
	}
}
