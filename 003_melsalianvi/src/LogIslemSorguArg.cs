/*
 * LogSorguArg extended with AnaZeminId, ZeminId and ZeminHisseId as Int64 values.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class LogIslemSorguArg : LogSorguArg
    {
        public Int64 AnaZeminId { get; set; }
        public Int64 ZeminId { get; set; }
        public Int64 ZeminHisseId { get; set; }
    }
}
