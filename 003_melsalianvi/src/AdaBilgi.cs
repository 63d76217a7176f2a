/*
 * Serializable container pairing a ParametreBE in Hata with an array of AdaNo strings.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class AdaBilgi
    {
        public ParametreBE Hata { get; set; }
        public String[] AdaNo { get; set; }
    }
}
