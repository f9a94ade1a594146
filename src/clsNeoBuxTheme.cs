using System.Drawing;
using System.Windows.Forms;

namespace Z_Youtube_Downloader_Lite
{
    // The container that fills the main window: it paints its BackColor and its children.
    public class clsNeoBuxTheme : ContainerControl
    {
        public FormBorderStyle BorderStyle { get; set; }

        public string Customization { get; set; }

        public Image Image { get; set; }

        public bool Movable { get; set; }

        public bool NoRounding { get; set; }

        public bool Sizable { get; set; }

        public bool SmartBounds { get; set; }

        public FormStartPosition StartPosition { get; set; }

        public Color TransparencyKey { get; set; }

        public bool Transparent { get; set; }
    }
}
