using System.Windows.Forms;

namespace Z_Youtube_Downloader_Lite
{
    // A ListView that doesn't flicker while its rows change.
    public class LvUnflashes : ListView
    {
        public LvUnflashes()
        {
            DoubleBuffered = true;
        }
    }
}
