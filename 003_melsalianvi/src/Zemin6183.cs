/*
 * Zemin6183Bilgi and Zemin6183Liste both carry Zemin6183 records: the first as a list with
 * NcKisiGuid and a ServiceInfo, the second as an array with a KisiId. Zemin6183 extends
 * MegsisFeature with location objects, string identifiers, Decimal share and area values and a
 * nullable YevmiyeTarih.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace melsalia.nvi
{
    [Serializable]
    public class Zemin6183Bilgi
    {
        public String NcKisiGuid { get; set; }
        public List<Zemin6183> Data { get; set; }
        public ServiceInfo Hata { get; set; }

        public Zemin6183Bilgi()
        {

        }
    }

    [Serializable]
    public class Zemin6183 : MegsisFeature
    {
        public Decimal KisiID { get; set; }
        public Int64 AnaZeminID { get; set; }
        public Int64 ZeminID { get; set; }
        public IlBE Il { get; set; }
        public IlceBE Ilce { get; set; }
        public KurumBE Kurum { get; set; }
        public MahalleBE MahKoy { get; set; }

        public Int32 ZeminTip { get; set; }

        public String CiltNo { get; set; }

        public String SayfaNo { get; set; }

        public String ParselNo { get; set; }

        public String Mevkii { get; set; }

        public String Ada { get; set; }

        public String Pafta { get; set; }

        public Decimal Alan { get; set; }

        public String Nitelik { get; set; }

        public ParametreBE Durum { get; set; }

        public Decimal HissePay { get; set; }

        public Decimal HissePayda { get; set; }
        /// <summary>
        /// FeatureName always returns an empty string for these records.
        /// </summary>
        public override string FeatureName
        {
            get { return string.Empty; }
        }
        public  DateTime? YevmiyeTarih { get; set; }

        public Int64 YevmiyeNo { get; set; }

        public String EdinmeSebep { get; set; }

        public Decimal ArsaPay { get; set; }

        public Decimal ArsaPayda { get; set; }

        public String Blok { get; set; }

        public string Kat { get; set; }

        public String BagBolNo { get; set; }

        public Int32 BBolumTip { get; set; }

        public ParametreBE HisseDurum { get; set; }

        public String KisiRef { get; set; }

        /// <summary>
        /// Builds a space-separated key from ZeminID, Ada, ParselNo, MahKoy.Kod and Ilce.Kod,
        /// skipping zero, blank or null parts; the Ilce part has no '=' sign. ZeminID 5, Ada "10",
        /// ParselNo "3", Ilce.Kod 7 and a null MahKoy give "ZeminID=5 Ada=10 ParselNo=3 Ilce7 ",
        /// trailing space included.
        /// </summary>
        public override String ToString()
        {
            StringBuilder key = new StringBuilder();
            if(ZeminID > 0) key.Append("ZeminID="+ ZeminID + " ");
            if(Ada != null && Ada.Trim().Length > 0) key.Append("Ada=" + Ada + " ");
            if(ParselNo != null && ParselNo.Trim().Length > 0) key.Append("ParselNo=" + ParselNo + " ");
            if (MahKoy != null)
                if (MahKoy.Kod != null) key.Append("Mahalle=" + MahKoy.Kod + " ");
            if (Ilce != null)
                if (Ilce.Kod != null)
                    if (Ilce.Kod > 0)
                        key.Append("Ilce" + Ilce.Kod + " ");
            return key.ToString();

        }
    }
    [Serializable]
    public class Zemin6183Liste
    {
        public Zemin6183[] Data { get; set; }
        public Int64 KisiId { get; set; }
    }
}
