/*
 * Holds one service reply: Bilgi carries the call's result details and Data the returned project
 * record, whose two classes come as ParametreBE values.
 */
namespace melsalia.nvi
{
    public class BepProjeCevapBilgisi
    {
        public ServisSonucBilgi Bilgi { get; set; }

        public BepProjeCevap Data { get; set; }
    }

    public class BepProjeCevap
    {
        public string EkbNo { get; set; }

        public string EkbUzmanAd { get; set; }

        public string EkbUzmanSoyad { get; set; }

        public string EkbUzmaniSertifikaNo { get; set; }

        public ParametreBE EnerjiPerformSinif { get; set; }

        public string FirmaKurulusAd { get; set; }

        public ParametreBE SeraGazEmisyonSinif { get; set; }
    }
}
