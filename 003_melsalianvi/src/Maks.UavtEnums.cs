/*
 * Codes for building document kinds and for address levels, ordered from Il 0 down to Hane 7.
 */
namespace melsalia.nvi
{
    public enum YapiBelgeTip
    {
        Ruhsat = 1,
        Kullanım = 2,
        Yanan = 3,
    }

    public enum UavtBilesen
    {
        Il = 0,
        Ilce = 1,
        Bucak = 2,
        Koy = 3,
        Mahalle = 4,
        CSBM = 5,
        Bina = 6,
        Hane = 7,
    }
}
