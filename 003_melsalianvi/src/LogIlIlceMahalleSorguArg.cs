/*
 * LogSorguArg extended with a single Int32 UstRef.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class LogIlIlceMahalleSorguArg:LogSorguArg
    {
        public Int32 UstRef { get; set; }
    }
}
