/*
 * Lazily creates and shares one FixedIlIlce. The lock lets concurrent first callers construct it
 * at most once, and a constructor exception leaves it null, so the next access tries again.
 */
using Netcad.Data;
using melsalia.nvi;
using Sydavel.Data;

namespace Sydavel.Proxy
{
    public class FixedIlIlceInstance
    {
        private static FixedIlIlce instance;
        private static readonly object locker = new object();
        public static FixedIlIlce Instance
        {
            get
            {
                lock (FixedIlIlceInstance.locker)
                {
                    if (instance == null)
                        instance = new FixedIlIlce();
                }
                return instance;
            }
        }
        private FixedIlIlceInstance()
        {
        }
    }
}
