/*
 * Queues video downloads through a two-stage remote service and shows their progress in the list
 * view. ConvertTo sends a check request for an ID and format. WCConvert_DownloadDataCompleted
 * parses the pipe-separated reply and then either polls again after five seconds, reports a
 * failure, or starts the file download with a second WebClient. All stages share _Items, which
 * maps each active WebClient to its list row so the progress, completion and cancel handlers can
 * find the row to update. The save folder lives in the Diretorio setting and is kept in step with
 * txtDiretorio, while a timer copies watch URLs from the clipboard into the input boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Media;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Z_Youtube_Downloader_Lite.My.Resources;


namespace Z_Youtube_Downloader_Lite
{
    public partial class FrmMain
    {
        /// <summary>
        /// One row can be mapped by several clients over its life: one per poll request, then one
        /// for the file download.
        /// </summary>
        private Dictionary<WebClient, ListViewItem> _Items;

        public FrmMain()
        {
            FormClosed += FrmMain_FormClosed;
            FormClosing += FrmMain_FormClosing;
            Load += FrmMain_Load;
            _Items = new Dictionary<WebClient, ListViewItem>();
            InitializeComponent();
            // When no folder has been saved yet the desktop becomes the default, so txtDiretorio
            // never starts empty.
            if (My.MySettingsProperty.Settings.Diretorio.Length == 0)
                My.MySettingsProperty.Settings.Diretorio = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            txtDiretorio.Text = My.MySettingsProperty.Settings.Diretorio;
        }

        private void txtDiretorio_TextChanged(object sender, EventArgs e)
        {
            // Every edit goes straight to the setting, including partly typed paths that do not
            // exist.
            My.MySettingsProperty.Settings.Diretorio = txtDiretorio.Text;
        }

        private void txtDiretorio_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped path is used, and it is accepted only if it is a directory;
            // dropped files are ignored.
            string Dir = ((string[])e.Data.GetData(DataFormats.FileDrop))[0];
            if (Directory.Exists(Dir))
            {
                My.MySettingsProperty.Settings.Diretorio = Dir;
                txtDiretorio.Text = Dir;
            }
        }

        private void txtDiretorio_DragEnter(object sender, DragEventArgs e)
        {
            // The drop is allowed only when file-drop data is present; for any other data Effect
            // stays at its default and the drop is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
        }

        private void CTXAdicionar_Click(object sender, EventArgs e)
        {
            DownloadLink FrmAdd = My.MyProject.Forms.DownloadLink;
            if (FrmAdd.ShowDialogEx() == DialogResult.OK)
                ConvertTo(FrmAdd.ID, FrmAdd.Format, true);
        }

        /// <summary>
        /// With AddNewItem true a new row is created with the ID as title, "Please wait..." as
        /// status and the format as extension; with false the polling row ItemProgress is reused.
        /// The CheckUrl setting receives the ID, the format and the current ticks as {0}, {1} and
        /// {2}, so each poll URL differs.
        /// </summary>
        private void ConvertTo(string ID, string Format, bool AddNewItem = true, ListViewItem ItemProgress = null)
        {
            using (var WCConvert = new WebClient())
            {
                WCConvert.Proxy = null;
                WCConvert.Headers.Add("User-Agent", "Mozilla/5.0 (Windows NT 6.2; rv:52.0) Gecko/20100101 Firefox/52.0");
                WCConvert.DownloadDataCompleted += WCConvert_DownloadDataCompleted;
                if (AddNewItem)
                {
                    var item = new ListViewItem();
                    item.Text = ID;
                    item.SubItems.Add("Please wait...");
                    item.SubItems.Add(Format);
                    // The icon is looked up by key, e.g. "mp3" gives "mp3.png"; an unknown format
                    // yields -1 and the row shows no icon.
                    item.ImageIndex = GList.Images.IndexOfKey(Format + ".png");
                    LVDownloads.Items.Add(item);
                    _Items.Add(WCConvert, item);
                }
                else
                {
                    _Items.Add(WCConvert, ItemProgress);
                }
                WCConvert.DownloadDataTaskAsync(new Uri(string.Format(My.MySettingsProperty.Settings.CheckUrl, ID, Format, DateAndTime.Now.Ticks)));
            }
        }

        /// <summary>
        /// Handles the check reply. "ok" starts the download, "error|1", "error|5" or an empty
        /// reply stops, and any other reply updates the status if it is "download" and polls again.
        /// </summary>
        private void WCConvert_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            string Json = "";
            string[] Variaveis;
            if (e.Cancelled)
                _Items[(WebClient)sender].SubItems[1].Text = "Cancelled...";
            else if (e.Error != null)
            {
                _Items[(WebClient)sender].SubItems[1].Text = "Error: " + e.Error.Message;
            }
            else if (e.Result != null)
            {
                var Item = _Items[(WebClient)sender];
                _Items.Remove((WebClient)sender);
                // Joins a trailing percentage to its field, e.g. "download|x|42 %|" becomes
                // "download|x|42 %", so Last() gives "42 %" rather than an empty field.
                Json = Encoding.UTF8.GetString(e.Result).Replace(" %|", " %");
                Variaveis = Strings.Split(Json, "|");
                if (Variaveis[0].ToLower() == "ok")
                {
                    Uri DownloadUri = null;
                    // An "ok" reply needs at least four fields: fields 1 and 2 are escaped into
                    // the DownloadUrl setting and field 3 becomes the file name.
                    if (Variaveis.Length < 4 || !Uri.TryCreate(string.Format(My.MySettingsProperty.Settings.DownloadUrl, Uri.EscapeDataString(Variaveis[1]), Uri.EscapeDataString(Variaveis[2])), UriKind.Absolute, out DownloadUri))
                    {
                        Item.SubItems[1].Text = "Can't convert this video (Error Code: 0x0001A) '" + Item.SubItems[2].Text + "'.";
                        return;
                    }
                    Item.SubItems[1].Text = "Gathering Video Info...";
                    using (var Dw = new WebClient())
                    {
                        Dw.Proxy = null;
                        Dw.Headers.Add("User-Agent", "Mozilla/5.0 (Windows NT 6.2; rv:52.0) Gecko/20100101 Firefox/52.0");
                        Dw.DownloadProgressChanged += Dw_DownloadProgressChanged;
                        Dw.DownloadFileCompleted += Dw_DownloadFileCompleted;
                        // From here the row shows the cleaned title instead of the ID.
                        Item.Text = ToName(Variaveis[3]);
                        _Items.Add(Dw, Item);
                        // The path is folder\title.ext; if that file exists the current ticks are
                        // added before the extension so the existing file is not overwritten.
                        string Local = string.Format(@"{0}\{1}.{2}", txtDiretorio.Text, Item.Text, Item.SubItems[2].Text);
                        if (File.Exists(Local))
                            Local = string.Format(@"{0}\{1} {2}.{3}", txtDiretorio.Text, Item.Text, DateAndTime.Now.Ticks.ToString(), Item.SubItems[2].Text);
                        // Tag keeps the target path so the cancel, error and delete handlers can
                        // remove the file.
                        Item.Tag = Local;
                        Dw.DownloadFileTaskAsync(DownloadUri, Local);
                    }
                    return;
                }
                else if (Json.ToLower() == "error|1" || Json.ToLower() == "error|5" || Json.Length == 0)
                {
                    Item.SubItems[1].Text = "Can't convert this video (Error Code: 0x0001A) '" + Item.SubItems[2].Text + "'.";
                    return;
                }
                else if (Variaveis[0].ToLower() == "download")
                    Item.SubItems[1].Text = "Converting video ... " + Variaveis.Last();
                // Waits five seconds while still pumping messages, then polls again with the row's
                // current text and extension. A row deleted from the list in the meantime has no
                // ListView and polling stops.
                SyncDelay(5000);
                if (Item.ListView != null)
                    ConvertTo(Item.Text, Item.SubItems[2].Text, false, Item);
            }
        }

        private void Dw_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // The row's status reads as "Downloading ... - 1.5 MB/4 MB", with both sizes formatted
            // by FileSize.
            _Items[(WebClient)sender].SubItems[1].Text = string.Format("Downloading ... - {0}/{1}", FileSize(e.BytesReceived), FileSize(e.TotalBytesToReceive));
        }

        /// <summary>
        /// On cancel or error the partly written file at Tag is deleted and any delete failure is
        /// ignored; success is reported only when UserState is set.
        /// </summary>
        private void Dw_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                try
                {
                    if (File.Exists((string)_Items[(WebClient)sender].Tag))
                        File.Delete((string)_Items[(WebClient)sender].Tag);
                }
                catch (Exception)
                {
                }
                _Items[(WebClient)sender].SubItems[1].Text = "Cancelled...";
            }
            else if (e.Error != null)
            {
                try
                {
                    if (File.Exists((string)_Items[(WebClient)sender].Tag))
                        File.Delete((string)_Items[(WebClient)sender].Tag);
                }
                catch (Exception)
                {
                }
                _Items[(WebClient)sender].SubItems[1].Text = "Error: " + e.Error.Message;
            }
            else if (e.UserState != null)
            {
                // Plays the completion sound from resources, then shows a tray balloon for eight
                // seconds naming the downloaded title.
                var OK = new SoundPlayer(Resources._12);
                OK.Play();
                OK.Dispose();
                _Items[(WebClient)sender].SubItems[1].Text = "Successfully...";
                NotifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
                NotifyIcon1.BalloonTipText = _Items[(WebClient)sender].SubItems[0].Text + " Successfully Downloaded!";
                NotifyIcon1.BalloonTipTitle = "Downloaded Successfully!";
                NotifyIcon1.ShowBalloonTip(8000);
            }
        }

        /// <summary>
        /// Divides by 1024 until the size is under 1024 or the unit list ends, e.g. 1536 gives "1.5
        /// KB" and 5242880 gives "5 MB"; GB is the largest unit, so 2 TB shows as "2048 GB".
        /// </summary>
        public string FileSize(double Tamanho)
        {
            string[] Texto = { "Bytes", "KB", "MB", "GB" };
            double size = Tamanho;
            int Index = 0;
            while (size >= 1024 && Index + 1 < Texto.Length)
            {
                Index += 1;
                size = size / 1024.0;
            }
            return string.Format("{0:0.##} {1}", size, Texto[Index]);
        }

        /// <summary>
        /// Spins on the UI thread calling DoEvents, so other handlers, including other completion
        /// handlers, can run during the wait.
        /// </summary>
        public void SyncDelay(int INTERVALO)
        {
            var Timer = new Stopwatch();
            Timer.Start();
            while (Timer.ElapsedMilliseconds < INTERVALO)
                Application.DoEvents();
            Timer.Stop();
        }

        /// <summary>
        /// Strips the reserved path characters and then every character the system reports as
        /// invalid in file names; a title made only of such characters becomes empty.
        /// </summary>
        public string ToName(string Name)
        {
            string Result = Name.Replace(@"\", "").Replace("/", "").Replace(":", "").Replace("*", "").Replace("?", "").Replace("\"", "").Replace("<", "").Replace(">", "").Replace("|", "");
            foreach (char Invalid in Path.GetInvalidFileNameChars())
                Result = Result.Replace(Invalid.ToString(), "");
            return Result;
        }

        public string ID { get; set; }

        public string Format { get; set; }

        private void CTXDiretorio_Click(object sender, EventArgs e)
        {
        }

        private void CTXCancelar_Click(object sender, EventArgs e)
        {
            // Each selected row is matched to its active client, if any; CancelAsync makes the
            // completion handler run with Cancelled set, and a row with no client is skipped.
            foreach (ListViewItem Item in LVDownloads.SelectedItems)
            {
                var Value = _Items.FirstOrDefault(x => x.Value == Item);
                Value.Key?.CancelAsync();
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            var FolderDialog = new FolderBrowserDialog();
            FolderDialog.ShowNewFolderButton = true;
            FolderDialog.Description = "Select Directory :)";
            if (FolderDialog.ShowDialog() == DialogResult.OK)
            {
                My.MySettingsProperty.Settings.Diretorio = FolderDialog.SelectedPath;
                txtDiretorio.Text = FolderDialog.SelectedPath;
            }
            FolderDialog.Dispose();

        }

        /// <summary>
        /// Shows the form modally and returns the DialogResult it was closed with.
        /// </summary>
        public DialogResult ShowDialogEx()
        {
            ShowDialog();
            return DialogResult;
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // TextBox2 holds the video ID without the URL prefix, and CBFormat's text is the
            // lower-case extension chosen through YouComboBox1.
            ID = TextBox2.Text;
            Format = CBFormat.Text;
            ConvertTo(ID, Format);
            DialogResult = DialogResult.OK;
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            ProjectData.EndApp();
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            ProjectData.EndApp();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Selecting the first entry also sets CBFormat through the selection handler; the
            // timer then polls the clipboard every tick.
            YouComboBox1.SelectedIndex = 0;
            Timer1.Start();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (Clipboard.GetText().Contains("https://www.youtube.com/watch?v="))
            {
                TextBox1.Text = Clipboard.GetText();
                TextBox2.Text = Clipboard.GetText().Replace("https://www.youtube.com/watch?v=", "");
            }
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            DownloadLink FrmAdd = My.MyProject.Forms.DownloadLink;
            if (FrmAdd.ShowDialogEx() == DialogResult.OK)
                ConvertTo(FrmAdd.ID, FrmAdd.Format);

        }

        private void YouComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combo boxes list the same eight formats in the same order, so copying the index
            // maps "MP3" to "mp3" and so on.
            CBFormat.SelectedIndex = YouComboBox1.SelectedIndex;
        }

        private void LVDownloads_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void DeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem Item in LVDownloads.SelectedItems)
            {
                try
                {
                    // The file is deleted before the row is removed; if deletion throws, the row
                    // stays and a message is shown.
                    if (File.Exists((string)Item.Tag))
                        My.MyProject.Computer.FileSystem.DeleteFile((string)Item.Tag);
                    LVDownloads.Items.Remove(Item);
                }
                catch (Exception)
                {
                    Interaction.MsgBox("Ooops the file is in use!", MsgBoxStyle.Exclamation);
                }
            }
        }

        private void Button3_Click_1(object sender, EventArgs e)
        {
            // Reuses the shared Form1 instance as an About window, hiding its picture and showing
            // its button.
            My.MyProject.Forms.Form1.Show();
            My.MyProject.Forms.Form1.PictureBox1.Visible = false;
            My.MyProject.Forms.Form1.Text = "About Z - Youtube Downloader Lite";
            My.MyProject.Forms.Form1.Button1.Visible = true;

        }

        private void NotifyIcon1_BalloonTipClicked(object sender, EventArgs e)
        {
        }



        private void NotifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
    }
}
