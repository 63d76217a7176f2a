/*
 * Maps Il records from three service clients into IlBE. The array overloads return null for null
 * or empty input. Otherwise they return an array of the same length and order, filled through the
 * single-item overload for that type.
 */
using System;
using melsalia.nvi;
using Sydavel.Proxy.srvClient;
using Srv = Sydavel.Proxy.srvClient2;

namespace Sydavel.Proxy
{
    public static class IlTranslator
    {
        /// <summary>
        /// Only this shape carries Aktifmi and TrafikKod; the srvClient2 and srvTakpas mappings
        /// force Aktifmi to true and leave TrafikKod unset.
        /// </summary>
        public static IlBE Translate(srvClient.Il from)
        {
            return new IlBE()
            {
                Ad = from.Ad,
                Aktifmi = from.Aktifmi,
                Kod =  from.Id,
                TrafikKod = from.TrafikKod
            };
        }

        /// <summary>
        /// No filtering is done here, so inactive provinces are kept, unlike the srvClient Ilce,
        /// Kurum and Mahalle array overloads.
        /// </summary>
        public static IlBE[] Translate(srvClient.Il[] from)
        {
            if (from != null && from.Length > 0)
            {
                IlBE[] collection = new IlBE[from.Length];
                int index = 0;
                foreach (var i in from)
                {                  
                    collection[index++] = Translate(i);

                }

                return collection;
            }
            return null;
        }

		internal static IlBE[] Translate(srvClient2.Il[] from)
        {
            if (from != null && from.Length > 0)
            {
                IlBE[] collection = new IlBE[from.Length];
                int index = 0;
                foreach (var i in from)
                {
                    collection[index++] = Translate(i);
                }
                return collection;
            }
            return null;
        }

        private static IlBE Translate(srvClient2.Il from)
        {
            return new IlBE()
            {
                Ad = from.Ad,
                Aktifmi = true,
                Kod = Convert.ToInt32(from.ID),
            };
        }

        internal static IlBE[] Translate(Sydavel.Proxy.srvTakpas.Il[] from)
		{
			if (from != null && from.Length > 0)
			{
				IlBE[] collection = new IlBE[from.Length];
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
		/// Same mapping as the srvClient2 overload, but internal rather than private, so it can be
		/// called directly from elsewhere in the assembly.
		/// </summary>
		internal static IlBE Translate(Sydavel.Proxy.srvTakpas.Il from)
		{
			return new IlBE()
			{
				Ad = from.Ad,
				Aktifmi = true,
				Kod = Convert.ToInt32(from.ID),
			};
		}
	}
}
