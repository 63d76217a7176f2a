/*
 * Serializable query argument holding KisiId, MahalleId, IlceId and IlId.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class KisiZeminSorguArg
    {
        public Int64 KisiId { get; set; }
        public Int64 MahalleId { get; set; }
        public Int64 IlceId { get; set; }
        public Int32 IlId { get; set; }

        /// <summary>
        /// Appends only positive ids, in the order kisiId, IlId, IlceId, MahalleId: IlId 6 with
        /// MahalleId 9 gives "IlId=6_MahalleId=9_", and all zeros give "". It does not call
        /// Helper.ReplaceInvalidChar.
        /// </summary>
        public override string ToString()
        {
           var key = new System.Text.StringBuilder();
            if (KisiId > 0) key.Append("kisiId=" + KisiId + "_");
            if (IlId > 0) key.Append("IlId=" + IlId + "_");
            if (IlceId > 0) key.Append("IlceId=" + IlceId + "_");
            if (MahalleId > 0) key.Append("MahalleId=" + MahalleId + "_");
            return key.ToString();
        }
    }
}
