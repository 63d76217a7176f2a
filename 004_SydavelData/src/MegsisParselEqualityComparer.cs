/*
 * Treats two MegsisParsel objects as equal when their FID values match, ignoring their other
 * members.
 */
using melsalia.nvi;
using System.Collections.Generic;

namespace Sydavel.Data
{
    class MegsisParselEqualityComparer : IEqualityComparer<MegsisParsel>
    {
        public bool Equals(MegsisParsel x, MegsisParsel y)
        {
            return x.FID == y.FID;
        }

        public int GetHashCode(MegsisParsel obj)
        {
            // Hashes only FID, the one member Equals compares.
            return obj.FID.GetHashCode();
        }
    }
}
