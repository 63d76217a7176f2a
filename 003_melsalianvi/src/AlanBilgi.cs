/*
 * Serializable wrapper pairing a ServiceInfo with a list of AlanBE items; the constructor leaves
 * AlanDegisim null.
 */
using System;
using System.Collections.Generic;

namespace melsalia.nvi
{
    [Serializable]
    public class AlanBilgi
    {
        public ServiceInfo ServiceInfo { get; set; }       
        public List<AlanBE> AlanDegisim { get; set; }       

        public AlanBilgi()
        {           
        }
    }
}
