/*
 * Treats two TmpAnaZemin objects as equal when their ZeminID values match, ignoring their other
 * members.
 */
using melsalia.nvi;
using System.Collections.Generic;

namespace Sydavel.Data
{
    public class TmpAnaZeminEqualityComparer : IEqualityComparer<TmpAnaZemin>
    {
        public bool Equals(TmpAnaZemin x, TmpAnaZemin y)
        {
            return x.ZeminID == y.ZeminID;
        }

        public int GetHashCode(TmpAnaZemin obj)
        {
            // Hashes only ZeminID, the one member Equals compares.
            return obj.ZeminID.GetHashCode();
        }
    }
}
