/*
 * With XmlElement, XmlSerializer writes each TcKimlikNo as a repeated TcKimlik element with no
 * wrapper; the list starts empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace melsalia.nvi
{
    public class KpsAdresBul
    {
        [System.Xml.Serialization.XmlElement()]        
        public List<TcKimlikNo> TcKimlik
        {
            get { return _p1; }
            set { _p1 = value; }
        }
        private List<TcKimlikNo> _p1 = new List<TcKimlikNo>();
    }
}
