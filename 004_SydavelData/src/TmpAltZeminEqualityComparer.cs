/*
 * Treats two TmpAltZemin objects as equal when their Data.ZeminID values match, so hash sets and
 * dictionaries using it keep one entry per ID.
 */
using System.Collections.Generic;

namespace Sydavel.Data
{
    public class TmpAltZeminEqualityComparer : IEqualityComparer<melsalia.nvi.TmpAltZemin>

    {
        public bool Equals(melsalia.nvi.TmpAltZemin x, melsalia.nvi.TmpAltZemin y)
        {
            return x.Data.ZeminID == y.Data.ZeminID;
        }

        public int GetHashCode(melsalia.nvi.TmpAltZemin obj)
        {
            // Hashes the same ID that Equals compares, so items counted as equal always get
            // matching hash codes.
            return obj.Data.ZeminID.GetHashCode();
        }
    }
}
