/*
 * NcTapuOptions creates one of these as KpsIndir; it holds an Int32 IndirmeMod, two Boolean
 * switches, a KimlikManuelEslestirimDosyasi string and a TcKimlikNoKaynak mode with table, column
 * and file strings.
 */
using System;

namespace melsalia.nvi
{
    public class CmdKpsAdresIndir
    {
        public Int32 IndirmeMod { get; set; }
        public Boolean MelsaliaNumaratajEkle { get; set; }
        public Boolean KpsKimlikIndir { get; set; }
        public String KimlikManuelEslestirimDosyasi { get; set; }
        public Int32 TcKimlikNoKaynakMode { get; set; }
        public String TcKimlikNoKaynakTablo { get; set; }
        public String TcKimlikNoKaynakKolon { get; set; }
        public String TcKimlikNoKaynakDosya { get; set; }
    }
}
