using System.Collections.Generic;

namespace Sydavel.Proxy
{
    /// <summary>Parcel records of the land-registry service are the same parcel when their ID is.</summary>
    public class TasinmazEqualityComparer : IEqualityComparer<srvClient2.Tasinmaz>
    {
        public bool Equals(srvClient2.Tasinmaz x, srvClient2.Tasinmaz y)
        {
            return x.ID == y.ID;
        }

        public int GetHashCode(srvClient2.Tasinmaz obj)
        {
            return obj.ID.GetHashCode();
        }
    }

    /// <summary>Independent units are one group when they stand on the same main parcel.</summary>
    public class BBolumunAnaTasinmaziEqualityComparer : IEqualityComparer<srvClient2.Tasinmaz>
    {
        public bool Equals(srvClient2.Tasinmaz x, srvClient2.Tasinmaz y)
        {
            return x.AltTasinmazID == y.AltTasinmazID;
        }

        public int GetHashCode(srvClient2.Tasinmaz obj)
        {
            return obj.AltTasinmazID.GetHashCode();
        }
    }

    /// <summary>TasinmazEqualityComparer for the Takpas service's records.</summary>
    public class TakpasTasinmazEqualityComparer : IEqualityComparer<srvTakpas.Tasinmaz>
    {
        public bool Equals(srvTakpas.Tasinmaz x, srvTakpas.Tasinmaz y)
        {
            return x.ID == y.ID;
        }

        public int GetHashCode(srvTakpas.Tasinmaz obj)
        {
            return obj.ID.GetHashCode();
        }
    }

    /// <summary>BBolumunAnaTasinmaziEqualityComparer for the Takpas service's records.</summary>
    public class TakpasBBolumunAnaTasinmaziEqualityComparer : IEqualityComparer<srvTakpas.Tasinmaz>
    {
        public bool Equals(srvTakpas.Tasinmaz x, srvTakpas.Tasinmaz y)
        {
            return x.AltTasinmazID == y.AltTasinmazID;
        }

        public int GetHashCode(srvTakpas.Tasinmaz obj)
        {
            return obj.AltTasinmazID.GetHashCode();
        }
    }
}
