using melsalia.nvi;

namespace SyneVan
{
    /// <summary>
    /// The address registry queries that the UAVT download walks (UavtIndir, IlinBaglilari), level by
    /// level from province to building unit. UAVTReader answers them from the KPS service.
    /// </summary>
    public interface ILanmetorReader
    {
        IlBE[] GetIl(object IlUavtKod);
        IlceBE[] IleBagliIlceListesiGetir(int IlUavtKod);
        BucakBE[] IlceyeBagliBucakListesiGetir(int IlceUavtKod);
        KoyBE[] BucagaBagliKoyListesiSorgula(int BucakUavtKod);
        MahalleBE[] KoyeBagliMahalleListesiSorgula(long KoyUavtKod);
        CsbmBE[] MahalleyeBagliCsbmListesiSorgulaNew(long mahalleid);
        BinaBE[] CsbmyeBagliBinaListesiSorgulaNew(long CsbmId);
        BBolumBE[] BinayaBagliBagimsizBolumListesiSorgulaNew(long BinaId);
    }
}
