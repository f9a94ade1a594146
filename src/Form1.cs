using System;

namespace Z_Youtube_Downloader_Lite
{
    // The About window: its caller hides the picture and shows the button.
    public partial class Form1
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
