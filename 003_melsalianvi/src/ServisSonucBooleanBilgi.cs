/*
 * Pairs a service's result details with a single boolean outcome.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class ServisSonucBooleanBilgi
    {
        public ServisSonucBilgi Bilgi { get; set; }

        public bool Sonuc { get; set; }
    }
}
