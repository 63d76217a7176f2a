/*
 * Stores a database handle at construction; Kaydet runs BelgeTopic and then returns the constant
 * 1.
 */
using melsalia.nvi;
using Netcad.Data;

namespace Melsalia.Data.YapiBelgeleri
{
    public partial class MelsaliaRuhsat : IYapiBelgeleri
    {
        private readonly IDatabase db;

        public MelsaliaRuhsat(IDatabase database)
        {
            db = database;
        }

        public int Kaydet(YapiBelgeBE veri)
        {
            BelgeTopic();
            return 1;
        }
    }
}
