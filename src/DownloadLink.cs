/*
 * Collects one download request: Button1_Click copies the typed ID and the chosen format into the
 * ID and Format properties and sets DialogResult to OK, which ends the modal loop, and
 * ShowDialogEx then hands that result to the caller.
 */
using System;
using System.Windows.Forms;

namespace Z_Youtube_Downloader_Lite
{
    // The add-a-link dialog: a video ID and a format, handed back with DialogResult.OK.
    public partial class DownloadLink
    {
        public DownloadLink()
        {
            InitializeComponent();
            // Selecting index 0 ("mp3") up front means Format is never empty, even when the user
            // clicks without opening the list.
            CBFormat.SelectedIndex = 0;
        }

        public string ID { get; set; }

        public string Format { get; set; }

        public DialogResult ShowDialogEx()
        {
            ShowDialog();
            return DialogResult;
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            ID = TextBox1.Text;
            Format = CBFormat.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
