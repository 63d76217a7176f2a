/*
 * Converts Muhdesat records from three service clients into MuhdesatBE. The overloads that take a
 * zemin id wrap the results in a MuhdesatBilgi and stamp that ZeminId on every item. The overloads
 * that take malikTip and malikID return a List and instead attach a KisiBE built from those two
 * values. For the srvClient2 and srvTakpas shapes, TesisIslem and TerkinIslem go through
 * IslemDetayTranslator, and MuhdesatTip is shifted down by one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using melsalia.nvi;
using Sydavel.Proxy.srvClient;
using Srv = Sydavel.Proxy.srvClient2;

namespace Sydavel.Proxy
{
    public static class MuhdesatTranslator
    {
        /// <summary>
        /// This shape supplies Ad, ZeminTip and owner data. Kisi is built by
        /// KisiTranslator.TranslateZemindenHisse with the same zemin id. TapuBolumDurum is fixed to
        /// "Aktif" / 2, and MuhdesatTip is cast without any shift.
        /// </summary>
        public static melsalia.nvi.MuhdesatBE Translate(srvClient.Muhdesat from, long Id)
        {
            return new MuhdesatBE()
            {
                ZeminId = Id,
                Ad = from.Ad,
                Kisi = KisiTranslator.TranslateZemindenHisse(from.Kisi, Id),
                MuhdesatTip = (int)from.MuhdesatTip,
                Tanim = from.Tanim,
                ZeminTip = (int)from.ZeminTip,
                TapuBolumDurum = new ParametreBE { Aciklama = "Aktif", Kod = 2 },
                MDate =DateTime.Now
            };
        }

        public static melsalia.nvi.MuhdesatBilgi Translate(srvClient.Muhdesat[] from,long Id)
        {
            // The wrapper is always returned. For null or empty input, its Muhdesat list is simply
            // left unset.
            MuhdesatBilgi muhdesat = new MuhdesatBilgi();
            if (from != null && from.Length > 0)
            {
                List<melsalia.nvi.MuhdesatBE> collection = new List<melsalia.nvi.MuhdesatBE>(from.Length);
                foreach (var e in from)
                {
                    collection.Add(Translate(e,Id));
                }
                muhdesat.Muhdesat = collection;
            }
            return muhdesat;
        }

        /// <summary>
        /// Same contract as the srvClient array overload: a non-null MuhdesatBilgi with the list
        /// set only when items exist.
        /// </summary>
        internal static MuhdesatBilgi Translate(Srv.Muhdesat[] from, long ZeminId)
        {
            MuhdesatBilgi muhdesat = new MuhdesatBilgi();
            if (from != null && from.Length > 0)
            {
                List<melsalia.nvi.MuhdesatBE> collection = new List<melsalia.nvi.MuhdesatBE>(from.Length);
                foreach (var e in from)
                {
                    collection.Add(Translate(e, ZeminId));
                }
                muhdesat.Muhdesat = collection;
            }
            return muhdesat;
        }

        /// <summary>
        /// Ad, Kisi and ZeminTip are not filled for this shape. Only ZeminId, the shifted type,
        /// Tanim, status and the transaction details are filled.
        /// </summary>
        private static MuhdesatBE Translate(Srv.Muhdesat from, long ZeminId)
        {
            return new MuhdesatBE()
            {
                ZeminId = ZeminId,               
                MuhdesatTip = (int)(from.MuhdesatTip - 1),
                Tanim = from.Tanim,
                TapuBolumDurum = new ParametreBE { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum },
                MDate = DateTime.Now,
                TesisIslem = IslemDetayTranslator.TranslateTesis(from.TesisIslem),
                TerkinIslem = IslemDetayTranslator.TranslateTerkin(from.TerkinIslem),
            };
        }

		/// <summary>
		/// Same contract as the srvClient2 zemin overload for the srvTakpas type.
		/// </summary>
		internal static MuhdesatBilgi Translate(Sydavel.Proxy.srvTakpas.Muhdesat[] from, long ZeminId)
		{
			MuhdesatBilgi muhdesat = new MuhdesatBilgi();
			if (from != null && from.Length > 0)
			{
				List<melsalia.nvi.MuhdesatBE> collection = new List<melsalia.nvi.MuhdesatBE>(from.Length);
				foreach (var e in from)
				{
					collection.Add(Translate(e, ZeminId));
				}
				muhdesat.Muhdesat = collection;
			}
			return muhdesat;
		}

		private static MuhdesatBE Translate(Sydavel.Proxy.srvTakpas.Muhdesat from, long ZeminId)
		{
			return new MuhdesatBE()
			{
				ZeminId = ZeminId,
				MuhdesatTip = (int)(from.MuhdesatTip - 1),
				Tanim = from.Tanim,
				TapuBolumDurum = new ParametreBE { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum },
				MDate = DateTime.Now,
				TesisIslem = IslemDetayTranslator.TranslateTesis(from.TesisIslem),
				TerkinIslem = IslemDetayTranslator.TranslateTerkin(from.TerkinIslem),
			};
		}

		/// <summary>
		/// Unlike the zemin overloads, null or empty input returns a new empty list rather than a
		/// wrapper. ZeminId is not set on any item.
		/// </summary>
		internal static List<MuhdesatBE> Translate(Srv.Muhdesat[] from, int malikTip, decimal malikID)
        {
            if (from != null && from.Length > 0)
            {
                List<melsalia.nvi.MuhdesatBE> collection = new List<melsalia.nvi.MuhdesatBE>(from.Length);
                foreach (var e in from)
                {
                    collection.Add(Translate(e, malikTip,malikID));
                }
               return collection;
            }
            return new List<melsalia.nvi.MuhdesatBE>();
        }

        /// <summary>
        /// The same malikTip and malikID are attached to every item of one call, so the list
        /// describes what a single owner holds.
        /// </summary>
        private static MuhdesatBE Translate(srvClient2.Muhdesat from ,int malikTip, decimal malikID)
        {
            return new MuhdesatBE()
            {
                Kisi = new melsalia.nvi.KisiBE() { ID =Convert.ToInt64( malikID), KisiTip = new melsalia.nvi.ParametreBE { Kod = malikTip - 1, Aciklama = ((Srv.MalikTip)malikTip).ToString() } },
                MuhdesatTip = (int)(from.MuhdesatTip - 1),
                Tanim = from.Tanim,
                MDate = DateTime.Now,
                TapuBolumDurum = new ParametreBE { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum },
                TesisIslem = IslemDetayTranslator.TranslateTesis(from.TesisIslem),
                TerkinIslem = IslemDetayTranslator.TranslateTerkin(from.TerkinIslem),
            };
        }
        /// <summary>
        /// Same contract as the srvClient2 malik overload: an empty list for null or empty input,
        /// never null.
        /// </summary>
        internal static List<MuhdesatBE> Translate(Sydavel.Proxy.srvTakpas.Muhdesat[] from, int malikTip, decimal malikID)
		{
			if (from != null && from.Length > 0)
			{
				List<melsalia.nvi.MuhdesatBE> collection = new List<melsalia.nvi.MuhdesatBE>(from.Length);
				foreach (var e in from)
				{
					collection.Add(Translate(e, malikTip, malikID));
				}
				return collection;
			}
			return new List<melsalia.nvi.MuhdesatBE>();
		}

		private static MuhdesatBE Translate(Sydavel.Proxy.srvTakpas.Muhdesat from, int malikTip, decimal malikID)
		{
			return new MuhdesatBE()
			{
				Kisi = new melsalia.nvi.KisiBE() { ID = Convert.ToInt64(malikID), KisiTip = new melsalia.nvi.ParametreBE { Kod = malikTip - 1, Aciklama = ((Srv.MalikTip)malikTip).ToString() } },
				MuhdesatTip = (int)(from.MuhdesatTip - 1),
				Tanim = from.Tanim,
				MDate = DateTime.Now,
				TapuBolumDurum = new ParametreBE { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum },
				TesisIslem = IslemDetayTranslator.TranslateTesis(from.TesisIslem),
				TerkinIslem = IslemDetayTranslator.TranslateTerkin(from.TerkinIslem),
			};
		}
	}
}
