/*
 * Two comparers for GercekKisiBE, letting hashed collections and Distinct treat records as one
 * person either by matching TCKimlikNo or by matching ID.
 */
using System.Collections.Generic;

namespace melsalia.nvi
{
    public class GercekKisiEqualityComparer : IEqualityComparer<GercekKisiBE>
    {
        #region IEqualityComparer<GercekKisiBE> Members

        public bool Equals(GercekKisiBE x, GercekKisiBE y)
        {
            return x.TCKimlikNo == y.TCKimlikNo;
        }

        /// <summary>
        /// Hashes the same field that Equals compares, so records judged equal land in the same
        /// hash bucket.
        /// </summary>
        public int GetHashCode(GercekKisiBE obj)
        {
            return obj.TCKimlikNo.GetHashCode();
        }

        #endregion
    }

    public class GercekKisiIDEqualityComparer : IEqualityComparer<GercekKisiBE>
    {
        #region IEqualityComparer<GercekKisiBE> Members

        public bool Equals(GercekKisiBE x, GercekKisiBE y)
        {
            return x.ID == y.ID;
        }

        public int GetHashCode(GercekKisiBE obj)
        {
            return obj.ID.GetHashCode();
        }

        #endregion
    }
}
