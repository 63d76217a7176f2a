/*
 * Keeps one process-wide NcTapuOptions, loaded lazily from NcTapuOptions.xml in
 * Helper.AppFolderPath, or built with defaults when that file is missing.
 */
using System.IO;

namespace melsalia.nvi
{
    public class NcTapuAyarlar
    {
        static NcTapuOptions instance;
        static readonly object locker = new object();

        /// <summary>
        /// The lock lets concurrent first readers share one loaded object; after that the cached
        /// instance is returned until Save replaces it.
        /// </summary>
        public static NcTapuOptions Instance
        {
            get
            {
                lock (locker)
                {
                    if (instance == null)
                    {
                        var urlAdres = Path.Combine(Helper.AppFolderPath, "NcTapuOptions.xml");
                        if (File.Exists(urlAdres))
                        {
                            instance = Helper.DeserializeObject<NcTapuOptions>(urlAdres);
                        }
                        else
                        {
                            instance = new NcTapuOptions();
                        }

                    }

                    return instance;
                }

            }
        }

        /// <summary>
        /// Replaces the cached object and writes it through Helper.SerializeObject, passing the
        /// bare file name rather than the AppFolderPath-combined path the getter reads.
        /// </summary>
        public static void Save(NcTapuOptions item)
        {
            instance = item;
            Helper.SerializeObject("NcTapuOptions.xml", item);
        }


    }
}
