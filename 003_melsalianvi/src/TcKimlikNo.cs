/*
 * Pair of TcNo and Hata strings, held in lists by KpsAdresBul.
 */
namespace melsalia.nvi
{
    public class TcKimlikNo
    {
        public string TcNo { get; set; }
        public string Hata { get; set; }
    }
}
