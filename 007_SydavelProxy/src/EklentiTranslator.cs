/*
 * Converts Eklenti records from three service client shapes (srvClient, srvClient2 and srvTakpas)
 * into melsalia.nvi EklentiBE items. The array overloads wrap the results in an EklentiBilgi and
 * pass the same zemin id to each item. Each array overload calls the private or public single-item
 * overload that matches its element type. MDate is stamped with the local time of translation, not
 * a time taken from the source record.
 */
using melsalia.nvi;
using System;
using System.Collections.Generic;
using Sydavel.Proxy.srvClient;
using Srv = Sydavel.Proxy.srvClient2;

namespace Sydavel.Proxy
{
    public static class EklentiTranslator
    {
        /// <summary>
        /// For this shape TapuBolumDurum is not read from the input but fixed to Aciklama "Aktif",
        /// Kod 2. EklentiTip is the source enum cast straight to int, without the shift by one that
        /// the other shapes use.
        /// </summary>
        public static melsalia.nvi.EklentiBE Translate(srvClient.Eklenti from, long Id)
        {
            return new melsalia.nvi.EklentiBE
            {
                ZeminId = Id,
                Aciklama = from.Aciklama,
                EklentiTip = (int)from.EklentiTip,
                MDate = DateTime.Now,
                TapuBolumDurum = new ParametreBE() { Aciklama = "Aktif", Kod = 2 }
            };
        }
        public static melsalia.nvi.EklentiBilgi Translate(srvClient.Eklenti[] from,long Id)
        {
            // The wrapper is returned even for null or empty input, so callers always get an
            // EklentiBilgi; only its Eklenti list is left unset.
            EklentiBilgi eklenti = new EklentiBilgi();

            if (from != null && from.Length > 0)
            {
                List<melsalia.nvi.EklentiBE> collection = new List<melsalia.nvi.EklentiBE>(from.Length);
                foreach (var e in from)
                {
                    collection.Add(Translate(e, Id));
                }
                eklenti.Eklenti = collection;
            }
            return eklenti;
        }

		/// <summary>
		/// Same contract as the srvClient array overload: a non-null wrapper, with Eklenti set only
		/// when there is at least one item.
		/// </summary>
		internal static EklentiBilgi Translate(Srv.Eklenti[] from, long ZeminId)
        {
            EklentiBilgi eklenti = new EklentiBilgi();

            if (from != null && from.Length > 0)
            {
                List<melsalia.nvi.EklentiBE> collection = new List<melsalia.nvi.EklentiBE>(from.Length);
                foreach (var e in from)
                {
                    collection.Add(Translate(e, ZeminId));
                }
                eklenti.Eklenti = collection;
            }
            return eklenti;
        }

        private static EklentiBE Translate(srvClient2.Eklenti from, long ZeminId)
        {
            return new EklentiBE
            {
                ZeminId = ZeminId,
                Aciklama = from.Aciklama,
                EklentiTip = (int)(from.Tip - 1),               
                MDate = DateTime.Now,
                TapuBolumDurum = new ParametreBE { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum },
                TesisIslem = IslemDetayTranslator.TranslateTesis(from.TesisIslem),
                TerkinIslem = IslemDetayTranslator.TranslateTerkin(from.TerkinIslem),
            };
        }

		/// <summary>
		/// Field-for-field the same mapping as the srvClient2 overload, including the Tip shift,
		/// for the srvTakpas type.
		/// </summary>
		private static EklentiBE Translate(Sydavel.Proxy.srvTakpas.Eklenti from, long ZeminId)
		{
			return new EklentiBE
			{
				ZeminId = ZeminId,
				Aciklama = from.Aciklama,
				EklentiTip = (int)(from.Tip - 1),
				MDate = DateTime.Now,
				TapuBolumDurum = new ParametreBE { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum },
				TesisIslem = IslemDetayTranslator.TranslateTesis(from.TesisIslem),
				TerkinIslem = IslemDetayTranslator.TranslateTerkin(from.TerkinIslem),
			};
		}

		/// <summary>
		/// Same contract as the other array overloads: a non-null wrapper whose Eklenti list is set
		/// only when the input has items.
		/// </summary>
		internal static EklentiBilgi Translate(Sydavel.Proxy.srvTakpas.Eklenti[] from, long ZeminId)
		{
			EklentiBilgi eklenti = new EklentiBilgi();

			if (from != null && from.Length > 0)
			{
				List<melsalia.nvi.EklentiBE> collection = new List<melsalia.nvi.EklentiBE>(from.Length);
				foreach (var e in from)
				{
					collection.Add(Translate(e, ZeminId));
				}
				eklenti.Eklenti = collection;
			}
			return eklenti;
		}
	}
}
