/*
 * Serializable Kod and Ad pair; the constructor sets Ad to an empty string.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class KodAd
    {
        public KodAd() { Ad = string.Empty; }
        public long Kod { get; set; }
        public string Ad { get; set; }
    }
}
