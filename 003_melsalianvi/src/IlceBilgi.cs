/*
 * Carries one reply's district list, a tracking id string and error details.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class IlceBilgi
    {
        public IlceBE[] Ilceler { get; set; }

        public string TrackGuid { get; set; }

        public ServiceInfo Hata { get; set; }
    }
}
