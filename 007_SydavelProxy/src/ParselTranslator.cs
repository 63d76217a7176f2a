/*
 * Maps parcel data into ParselBE arrays. The sources are srvClient Parsel and TsuyParsel records,
 * or a plain list of parcel numbers under one ada. The two record overloads copy AdaNo, ParselId
 * and ParselNo one-to-one. They return null for null or empty input.
 */
using System.Collections.Generic;
using melsalia.nvi;
using Sydavel.Proxy.srvClient;

namespace Sydavel.Proxy
{
    public static class ParselTranslator
    {
        public static ParselBE Translate(srvClient.Parsel from)
        {
            return new ParselBE()
            {
                AdaNo = from.AdaNo,
                ParselId = from.ParselId,
                ParselNo = from.ParselNo
            };
        }
        public static ParselBE[] Translate(srvClient.Parsel[] from)
        {
            if (from != null && from.Length > 0)
            {
               
                ParselBE[] collection = new ParselBE[from.Length];
                int index = 0;
                foreach (var p in from)
                {
                    collection[index++] = Translate(p);
                }
                return collection;

            }
            // Callers must handle null here, not an empty array.
            return null;

        }
        /// <summary>
        /// TsuyParsel is mapped through the private overload below with the same three fields,
        /// giving one entry per input in the same order.
        /// </summary>
        internal static ParselBE[] Translate(srvClient.TsuyParsel[] from)
        {
            if (from != null && from.Length > 0)
            {

                ParselBE[] collection = new ParselBE[from.Length];
                int index = 0;
                foreach (var p in from)
                {
                    collection[index++] = Translate(p);
                }
                return collection;

            }
            return null;

        }

        private static ParselBE Translate(srvClient.TsuyParsel from)
        {
            return new ParselBE
            {
                AdaNo = from.AdaNo,
                ParselId = from.ParselId,
                ParselNo = from.ParselNo
            };
        }

		/// <summary>
		/// Each string becomes a ParselNo under the shared adaNo, with ParselId left unset. For
		/// example, sonuc {"3","7"} with adaNo "12" gives two parcels, 12/3 and 12/7. sonuc must
		/// not be null. An empty array gives an empty result rather than null, unlike the other
		/// array overloads.
		/// </summary>
		internal static ParselBE[] Translate(string[] sonuc, string adaNo)
		{
			List<ParselBE> collection = new List<ParselBE>();
			foreach (var p in sonuc)
			{
				ParselBE parsel = new ParselBE
				{
					AdaNo = adaNo,
					ParselNo = p
				};
				collection.Add(parsel);
			}
			return collection.ToArray();
		}
	}
}
