using System;
using System.Collections.Generic;

namespace melsalia.nvi
{
    /// <summary>
    /// Parcel appendage row tied to a land record by ZeminId.
    /// </summary>
    [Serializable]
    public class TeferruatBE : TEM
    {
        public long ZeminId { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// Quantity is free text, while the value is a decimal.
        /// </summary>
        public string Miktar { get; set; }
        public decimal Deger { get; set; }
    }
    [Serializable]
    public class TeferruatBilgi
    {
        /// <summary>
        /// The list starts empty so callers can add without a null check; deserialisation may still
        /// replace it.
        /// </summary>
        public TeferruatBilgi()
        {
            Teferruat = new List<TeferruatBE>();
        }
        public List<TeferruatBE> Teferruat { get; set; }

        public ServiceInfo Hata { get; set; }
        /// <summary>
        /// Tells whether the data came from the offline source.
        /// </summary>
        public bool Offline { get; set; } // veri kaynağı

    }
}
