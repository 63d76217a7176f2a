/*
 * LogSorguArg extended with Int64 AnaZeminId and ZeminId.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class LogMuhTefEklSorguArg : LogSorguArg
    {             
             public Int64 AnaZeminId { get; set; }

             public Int64 ZeminId { get; set; }
    }
}
