/*
 * Settings object grouping nested option objects with scalar settings; NcTapuAyarlar loads and
 * saves it. The constructor creates every nested object, so a new instance has no null children at
 * that level. SetAyarlarSunucu copies session and service address values from a SourceInformation
 * into the existing AyarlarSunucu object.
 */
using System;

namespace melsalia.nvi
{
    public class NcTapuOptions
    {
        /// <summary>
        /// TematikAyarlar is created, but its KisiListe stays null, and KisiSorgusu starts as the
        /// base KisiSorguArg rather than a subclass.
        /// </summary>
        public NcTapuOptions()
        {
            MahalliBilesen = new MahalliBilesenKod();
            AyarlarSunucu = new ServerProxyProperty();
            Yetki = new NcTapuRibbonYetki();
            TematikAyarlar = new TematikSecim();
            KpsIndir = new CmdKpsAdresIndir();
            KisiSorgusu = new KisiSorguArg();
        }

        public MahalliBilesenKod MahalliBilesen { get; set; }

        public Int32 RaporSonucTip { get; set; }

        public Int32 WfsIlKod { get; set; }

        public Int32 WfsIlceKod { get; set; }

        public Boolean WfsIlceIndir { get; set; }

        public Int64 WfsMahalleKod { get; set; }

        public Boolean WfsMahalleIndir { get; set; }

        public Boolean WfsParselIndir { get; set; }

        public String MegsisOrg { get; set; }

        public IndirmeYontem Yontem { get; set; }

        public String ListFileName { get; set; }

        public CmdKpsAdresIndir KpsIndir { get; set; }

        public String KurumAdi { get; set; }

        public String AuthAdSoyad { get; set; }
                
        
        public ServerProxyProperty AyarlarSunucu { get; set; }

        public String SablonExcelDizin { get; set; }

        public Boolean AutoAdaPArsel { get; set; }

        public String SonucExcelDizin { get; set; }
        
        public String KurumDetay { get; set; }

        public Decimal TapuSorguFiyat { get; set; }

        public Decimal MegsisSorguFiyat { get; set; }

        public String NetcadPath { get; set; }

        public NcTapuRibbonYetki Yetki { get; set; }

        public bool IsSorguNedenRequired { get; set; }

        public bool IsUcretliKullanici { get; set; }

        public String ErrorMsg { get; set; }

        public Boolean UseFixedMahalle { get; set; }
        public TematikSecim TematikAyarlar { get; set; }

        /// <summary>
        /// Declared as the base type; the XmlInclude list on KisiSorguArg lets an XmlSerializer
        /// store either subclass here.
        /// </summary>
        public KisiSorguArg KisiSorgusu { get; set; }

        public Boolean OldProxy { get; set; }
        /// <summary>
        /// Copies field by field into the existing AyarlarSunucu instead of replacing it, so
        /// properties not listed keep their old values. Both AyarlarSunucu and sourceInformation
        /// must be non-null. The three provider fields are copied only when the argument is a
        /// ServerProxyProperty; otherwise they keep their old values.
        /// </summary>
        public void SetAyarlarSunucu(SourceInformation sourceInformation)
        {
            AyarlarSunucu.IdAuth = sourceInformation.IdAuth;
            AyarlarSunucu.UserName = sourceInformation.UserName;
            AyarlarSunucu.SessionId = sourceInformation.SessionId;
            AyarlarSunucu.Ip = sourceInformation.Ip;
            AyarlarSunucu.AppName = sourceInformation.AppName;
            AyarlarSunucu.SydavelWsUrl = sourceInformation.SydavelWsUrl;
            AyarlarSunucu.KpsWsUrl = sourceInformation.KpsWsUrl;
            AyarlarSunucu.MaksWsUrl = sourceInformation.MaksWsUrl;
            AyarlarSunucu.MaksEndPointUrl = sourceInformation.MaksEndPointUrl;
            // Settings that also carry the provider choice hand it on with the session.
            var proxy = sourceInformation as ServerProxyProperty;
            if (proxy != null)
            {
                AyarlarSunucu.KurumAsmxIstemcidenKullan = proxy.KurumAsmxIstemcidenKullan;
                AyarlarSunucu.ServisTip = proxy.ServisTip;
                AyarlarSunucu.TaklitVeriKaynakServisTip = proxy.TaklitVeriKaynakServisTip;
            }
        }

        public String DefaultErrorMessage { get; set; }
    }

}
