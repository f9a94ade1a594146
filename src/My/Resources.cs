/*
 * Exposes the assembly's embedded resources through one ResourceManager that is built on first
 * use; the sound property reads its stream from that manager by name.
 */
using System.IO;
using System.Resources;

namespace Z_Youtube_Downloader_Lite.My.Resources
{
    // VB's My.Resources, read from Resources.resx.
    internal static class Resources
    {
        /// <summary>
        /// Null until ResourceManager is first read; it then holds the manager for all later reads.
        /// </summary>
        private static ResourceManager _ResourceManager;

        internal static ResourceManager ResourceManager
        {
            get { return _ResourceManager ?? (_ResourceManager = new ResourceManager("Z_Youtube_Downloader_Lite.My.Resources", typeof(Resources).Assembly)); }
        }

        // The sound played when a download finishes.
        internal static UnmanagedMemoryStream _12
        {
            // Looked up by the name _12 under the base name given above.
            get { return ResourceManager.GetStream("_12"); }
        }
    }
}
