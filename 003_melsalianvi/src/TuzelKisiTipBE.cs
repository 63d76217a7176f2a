using System;
namespace melsalia.nvi
{
    [Serializable]
    public class TuzelKisiTipBE
    {
        public int Id { get; set; }
        public string Ad { get; set; }
        /// <summary>
        /// Parent type id; non-nullable, so a top-level type has 0 here.
        /// </summary>
        public int UstTuzelKisiTipRef { get; set; }

        /// <summary>
        /// Returns the name for display in list controls.
        /// </summary>
        public override string ToString()
        {
            return Ad;
        }
    }
}
