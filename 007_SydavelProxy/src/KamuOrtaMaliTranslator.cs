using Sydavel.Proxy.srvClient2;
using Sydavel.Proxy.srvClient;
using Sydavel.Proxy.srvTakpas;

namespace Sydavel.Proxy
{
    /// <summary>
    /// Maps shared public parts into KamuOrtaMaliBE for the newer services, and for both
    /// old-service shapes (v1 and v2).
    /// </summary>
    class KamuOrtaMaliTranslator : ZTranslator
    {

        /// <summary>
        /// There is no null check here, so a null record throws before anything is built.
        /// </summary>
        internal override melsalia.nvi.ZeminBE Translate(srvClient2.Tasinmaz from)
        {
            var ortaMali = new melsalia.nvi.KamuOrtaMaliBE()
            {
                Ada = from.Ada,
                Alan = from.Yuzolcum,
                Mevkii = from.Mevkii,
                Nitelik = from.Nitelik,
                Pafta = from.Pafta,
                //Ile ile ilgili tum tasinmazi cekerkenn
                //ortamali veya normaller yerine uydurulan
                //bolumlerde kamu.. olan bir bolum tespit edilebilir
                //ama normal bir bolum olarak girilmis olabilir
                Durum = new melsalia.nvi.ParametreBE()
                {
                    Aciklama = from.TapuBolumDurum.ToString(),
                    Kod = (int)from.TapuBolumDurum
                }
            };
            // SetBaseZemin runs after the initializer, so any field it also assigns takes its
            // value rather than the one set above.
            SetBaseZemin(ortaMali, from);
            return ortaMali;
        }

        /// <summary>
        /// srvTakpas twin of the overload above; the two differ only in the source type.
        /// </summary>
        internal override melsalia.nvi.ZeminBE Translate(srvTakpas.Tasinmaz from)
        {
            var ortaMali = new melsalia.nvi.KamuOrtaMaliBE()
            {
                Ada = from.Ada,
                Alan = from.Yuzolcum,
                Mevkii = from.Mevkii,
                Nitelik = from.Nitelik,
                Pafta = from.Pafta,
                //Ile ile ilgili tum tasinmazi cekerkenn
                //ortamali veya normaller yerine uydurulan
                //bolumlerde kamu.. olan bir bolum tespit edilebilir
                //ama normal bir bolum olarak girilmis olabilir
                Durum = new melsalia.nvi.ParametreBE()
                {
                    Aciklama = from.TapuBolumDurum.ToString(),
                    Kod = (int)from.TapuBolumDurum
                }
            };
            SetBaseZemin(ortaMali, from);
            return ortaMali;
        }

        internal override melsalia.nvi.ZeminBE Translate(Sydavel.Proxy.srvClient.Zemin from, long kisiId)
        {
            return mTranslateEskiServis(from, kisiId);
        }

        internal override melsalia.nvi.ZeminBE Translate(Sydavel.Proxy.srvClient.Zemin from)
        {
            return mTranslateEskiServis(from, 0);
        }

        /// <summary>
        /// Only KamuOrtaMali and KamuOrtaMaliv2 are recognised; any other Zemin type, and null,
        /// return null.
        /// </summary>
        melsalia.nvi.ZeminBE mTranslateEskiServis(Sydavel.Proxy.srvClient.Zemin from, long kisiId)
        {
            if (from != null)
            {
                // The two old types are checked one by one because they are separate classes, so a
                // single cast cannot cover both.
                if (from is Sydavel.Proxy.srvClient.KamuOrtaMali)
                {
                    var ortaMali = (Sydavel.Proxy.srvClient.KamuOrtaMali) from;

                    var item = new melsalia.nvi.KamuOrtaMaliBE()
                    {
                        Ada = ortaMali.Ada,
                        Alan = ortaMali.Alan,
                        Mevkii = ortaMali.Mevkii,
                        Nitelik = ortaMali.Nitelik,
                        Pafta = ortaMali.Pafta,
                        ParselId = ortaMali.ParselId,
                        //Ile ile ilgili tum tasinmazi cekerkenn
                        //ortamali veya normaller yerine uydurulan
                        //bolumlerde kamu.. olan bir bolum tespit edilebilir
                        //ama normal bir bolum olarak girilmis olabilir
                        Durum = new melsalia.nvi.ParametreBE()
                        {
                            Aciklama = "Aktif",
                            Kod = 2
                        }
                    };
                    SetBaseZemin(item, ortaMali);
                    return item;
                }
                // Same field copy as the v1 branch; it is kept separate only because the source
                // type differs.
                if (from is Sydavel.Proxy.srvClient.KamuOrtaMaliv2)
                {
                    var ortaMali = (Sydavel.Proxy.srvClient.KamuOrtaMaliv2) from;

                    var item = new melsalia.nvi.KamuOrtaMaliBE()
                    {
                        Ada = ortaMali.Ada,
                        Alan = ortaMali.Alan,
                        Mevkii = ortaMali.Mevkii,
                        Nitelik = ortaMali.Nitelik,
                        Pafta = ortaMali.Pafta,
                        ParselId = ortaMali.ParselId,
                        //Ile ile ilgili tum tasinmazi cekerkenn
                        //ortamali veya normaller yerine uydurulan
                        //bolumlerde kamu.. olan bir bolum tespit edilebilir
                        //ama normal bir bolum olarak girilmis olabilir
                        Durum = new melsalia.nvi.ParametreBE()
                        {
                            Aciklama = "Aktif",
                            Kod = 2
                        }
                    };
                    SetBaseZemin(item, ortaMali);
                    return item;

                }
            }
            return null;
        }
    }
}
