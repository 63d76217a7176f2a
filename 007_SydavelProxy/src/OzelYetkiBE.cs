/*
 * Holds lists IlId and IlceId of ints and Geom of strings; the constructor creates each one empty,
 * so callers can add at once.
 */
using System.Collections.Generic;
using Netcad.Topology;

namespace Sydavel.Proxy
{
    public class OzelYetkiBE
    {

        public List<int> IlId { get; set; }
        public List<int> IlceId { get; set; }
        public List<string> Geom { get; set; }

        public OzelYetkiBE()
        {
            IlId = new List<int>();
            IlceId = new List<int>();
            Geom = new List<string>();
        }



    }
}
