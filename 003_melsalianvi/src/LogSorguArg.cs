/*
 * Serializable base of the Log SorguArg classes, holding SorguAd, the user's IP, id and name,
 * StartTime, EndTime, AppName and SorguNeden.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class LogSorguArg
    {
        public String SorguAd { get; set; }
        public String UserIp { get; set; }       
        public Int32 UserId { get; set; }
        public String UserName { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public String AppName { get; set; }
        public String SorguNeden { get; set; }
    }
}
