/*
 * Pairs a ServiceInfo with a CinsBE list that, unlike the one in AlanBilgi, the constructor
 * creates empty, so CinsDegisim starts non-null.
 */
using System;
using System.Collections.Generic;

namespace melsalia.nvi
{
    [Serializable]
    public class CinsBilgi
    {       
        public CinsBilgi()
        {
            CinsDegisim = new List<CinsBE>();
        }
        public ServiceInfo ServiceInfo { get; set; }
        public List<CinsBE> CinsDegisim { get; set; }        
    }
}
