/*
 * Carries one reply's neighbourhood list, a tracking id string and error details.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class MahalleBilgi
    {

        public MahalleBE[] Mahalleler { get; set; }


        public string TrackGuid { get; set; }


        public ServiceInfo Hata { get; set; }
    }
}
