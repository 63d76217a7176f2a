/*
 * Search criteria: a Decimal ZeminId, an IlceId, an array of MahalleId values, AdaNo and ParselNo
 * strings, a string KisiId with KisiTip, and HataMesaj.
 */
using System;

namespace melsalia.nvi
{
    public class TasinmazCriteria
    {
        public Decimal ZeminId { get; set; }
        public Int32 IlceId { get; set; }
        public Decimal[] MahalleId { get; set; }
        public String AdaNo { get; set; }
        public String ParselNo { get; set; }
        public String KisiId { get; set; }
        public Int32 KisiTip { get; set; }
        public String HataMesaj { get; set; }
    }
}
