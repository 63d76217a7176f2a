/*
 * Wraps an IYapiBelgeleri implementation fixed at construction and forwards each KaydetBelge call
 * to its Kaydet, discarding the returned value.
 */
using melsalia.nvi;

namespace Melsalia.Data.YapiBelgeleri
{
    public class YapiBelgeCreator<T> where T : IYapiBelgeleri
    {
        private readonly T _belge;

        public YapiBelgeCreator(T belge)
        {
            _belge = belge;
        }

        public void KaydetBelge(YapiBelgeBE veri)
        {
            _belge.Kaydet(veri);
        }
    }
}
