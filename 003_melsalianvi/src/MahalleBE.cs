/*
 * TkMahalleVeri wraps a list of TkMahalle Id and Ad pairs. XmlElement makes each item a repeated
 * Mahalleler element with no wrapper, and the list starts empty.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace melsalia.nvi
{
    public class TkMahalleVeri
    {
        [System.Xml.Serialization.XmlElement()]
        public List<TkMahalle> Mahalleler
        {
            get { return _p1; }
            set { _p1 = value; }
        }
        private List<TkMahalle> _p1 = new List<TkMahalle>();
    }


    public class TkMahalle
    {
        public long Id { get; set; }

        public String Ad { get; set; }
    }
}
