/*
 * LogSorguArg extended with ZeminId, KisiId, the Il, Ilce and Mahalle ids, and Ada and Parsel as
 * strings.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class LogZeminSorguArg : LogSorguArg
    {
        public Int64 ZeminId { get; set; }
        public Int64 KisiId { get; set; }
        public int IlId { get; set; }
        public int IlceId { get; set; }
        public Int64 MahalleId { get; set; }
        public String Ada { get; set; }
        public String Parsel { get; set; }
    }
}
