/*
 * Every test gets two new temp folders, a conversion service on a free loopback port that serves
 * files from Videos, both address templates pointed at that port, and an open FrmMain that saves
 * into Saved. A download is started as a user would start it, and the test then pumps the message
 * loop until the row's progress text reaches a wanted state. A 50 ms timer records every progress
 * text that appears, so short-lived states can still be asserted. Dispose stops the timer, hides
 * the form, stops the service and deletes both folders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using ConversionService;
using Xunit;
using Z_Youtube_Downloader_Lite.My;

namespace Z_Youtube_Downloader_Lite.Tests
{
    // Downloads through the conversion service's stand-in on a loopback port. The code joins paths
    // with backslashes: the tests run with MONO_IOMAP=all, as the program does.
    public class DownloadTests : IDisposable
    {
        private readonly string Videos = MainWindowTests.Folder(), Saved = MainWindowTests.Folder();
        private readonly Service Service;
        private readonly FrmMain Form;
        /// <summary>
        /// A state such as "Converting video ... 0 %" can come and go between two polls, so every
        /// text that was seen is kept here.
        /// </summary>
        private readonly HashSet<string> Seen = new HashSet<string>();
        private readonly Timer Watch = new Timer { Interval = 50 };

        public DownloadTests()
        {
            int Port = FreePort();
            Service = new Service(Port, Videos);
            Service.Start();
            // The download template keeps only {1}; string.Format ignores the unused server
            // argument, so any server number the service reports still goes to this port.
            MySettingsProperty.Settings["CheckUrl"] = "http://127.0.0.1:" + Port + "/check.php?v={0}&f={1}&h={2}";
            MySettingsProperty.Settings["DownloadUrl"] = "http://127.0.0.1:" + Port + "/dl.php?id={1}";
            Form = MainWindowTests.Open();
            Form.txtDiretorio.Text = Saved;
            // SubItems[1] is the Progress column of every row.
            Watch.Tick += (sender, e) => Seen.UnionWith(Form.LVDownloads.Items.Cast<ListViewItem>().Select(Row => Row.SubItems[1].Text));
            Watch.Start();
        }

        /// <summary>
        /// Videos is deleted only after the service has stopped serving from it.
        /// </summary>
        public void Dispose()
        {
            Watch.Stop();
            Form.Hide();
            Service.Stop();
            Directory.Delete(Videos, true);
            Directory.Delete(Saved, true);
        }

        /// <summary>
        /// Binding to port 0 makes the OS pick a free port; the listener is stopped at once so the
        /// port can be used, or left with nothing listening on it.
        /// </summary>
        private static int FreePort()
        {
            var Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            int Port = ((IPEndPoint)Listener.LocalEndpoint).Port;
            Listener.Stop();
            return Port;
        }

        /// <summary>
        /// Seeding Random with Length gives the same bytes for the same length, and returning them
        /// lets a test compare the saved file byte for byte. The file is written under Videos/ID,
        /// and its name becomes the title of the saved file.
        /// </summary>
        private byte[] Video(string ID, string FileName, int Length)
        {
            var Bytes = new byte[Length];
            new Random(Length).NextBytes(Bytes);
            Directory.CreateDirectory(Path.Combine(Videos, ID));
            File.WriteAllBytes(Path.Combine(Videos, ID, FileName), Bytes);
            return Bytes;
        }

        /// <summary>
        /// Index 0 is mp3, 1 is mp4 and 3 is ogg, as the tests use them. The new row is taken to be
        /// the last item in the list.
        /// </summary>
        private ListViewItem Download(string ID, int FormatIndex)
        {
            Form.TextBox2.Text = ID;
            Form.YouComboBox1.SelectedIndex = FormatIndex;
            Form.Button1.PerformClick();
            return Form.LVDownloads.Items[Form.LVDownloads.Items.Count - 1];
        }

        /// <summary>
        /// Returns the progress text whether or not Done accepted it, so a timeout shows up as an
        /// assertion mismatch naming the text that was reached.
        /// </summary>
        private string Progress(ListViewItem Row, Func<string, bool> Done, int Milliseconds = 20000)
        {
            MainWindowTests.Pump(() => Done(Row.SubItems[1].Text), Milliseconds);
            return Row.SubItems[1].Text;
        }

        /// <summary>
        /// Clearing first makes a context-menu action apply to exactly this row.
        /// </summary>
        private void Select(ListViewItem Row)
        {
            Form.LVDownloads.SelectedItems.Clear();
            Row.Selected = true;
        }

        [Fact]
        public void DownloadsConvertedVideosIntoTheFolderUnderTheirCleanedTitles()
        {
            // Characters that are invalid in file names are dropped from the title, not replaced:
            // "Live: \"Best\" <of>?*" loses : " < > ? * and becomes "Live Best of".
            byte[] Audio = Video("v1", "Live: \"Best\" <of>?*.mp3", 200000), Film = Video("v1", "Film.mp4", 300000);
            ListViewItem First = Download("v1", 0), Second = Download("v1", 1);
            // A new row shows the ID, a waiting text and the extension until the download updates
            // it.
            Assert.Equal(new[] { "v1", "Please wait...", "mp3" }, First.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.Equal(Form.GList.Images.IndexOfKey("mp4.png"), Second.ImageIndex);
            Assert.Equal("Successfully...", Progress(First, t => t == "Successfully..."));
            Assert.Equal("Successfully...", Progress(Second, t => t == "Successfully..."));
            Assert.Contains("Converting video ... 0 %", Seen);
            Assert.Equal(Audio, File.ReadAllBytes(Path.Combine(Saved, "Live Best of.mp3")));
            Assert.Equal(Film, File.ReadAllBytes(Path.Combine(Saved, "Film.mp4")));

            // The same mp3 downloaded a third time finds "Live Best of.mp3" already there, so it
            // is saved with a number before the extension, such as "Live Best of 12345.mp3", and
            // the balloon text uses the title without that number.
            ListViewItem Again = Download("v1", 0);
            Assert.Equal("Successfully...", Progress(Again, t => t == "Successfully..."));
            string Stamped = Directory.GetFiles(Saved, "Live Best of *.mp3").Single();
            Assert.Matches(@"Live Best of \d+\.mp3$", Stamped);
            Assert.Equal("Live Best of Successfully Downloaded!", Form.NotifyIcon1.BalloonTipText);
            Assert.Equal(Audio, File.ReadAllBytes(Stamped));
        }

        [Fact]
        public void UnconvertibleVideoAndFailedRequestAreShown()
        {
            // "missing" has no folder under Videos, so the service refuses it, and the message
            // names the format that was asked for.
            Assert.Equal("Can't convert this video (Error Code: 0x0001A) 'ogg'.", Progress(Download("missing", 3), t => t.StartsWith("Can't")));
            // A fresh free port has nothing listening on it, so the check request fails and the
            // row shows "Error: " followed by details.
            MySettingsProperty.Settings["CheckUrl"] = "http://127.0.0.1:" + FreePort() + "/check.php?v={0}&f={1}&h={2}";
            Assert.StartsWith("Error: ", Progress(Download("v2", 0), t => t.StartsWith("Error")));
        }

        [Fact]
        public void CancelStopsTheSelectedDownloadAfterAFinishedRowWasDeleted()
        {
            Video("small", "Small.mp3", 1000);
            Directory.CreateDirectory(Path.Combine(Videos, "large"));
            // SetLength(1L << 31) gives a 2147483648-byte file without writing any data, which the
            // progress text shows as "2 GB".
            using (var Large = File.Create(Path.Combine(Videos, "large", "Large.mp4")))
                Large.SetLength(1L << 31);
            ListViewItem Finished = Download("small", 0);
            Assert.Equal("Successfully...", Progress(Finished, t => t == "Successfully..."));
            Select(Finished);
            // Deleting a finished row before the next download starts checks that cancel still
            // finds the right download afterwards.
            Form.DeleteToolStripMenuItem.PerformClick();

            ListViewItem Running = Download("large", 1);
            Exception Thrown = null;
            var WhileConverting = new Timer { Interval = 50 };
            // Cancel is clicked once while the row still says "Converting". Any exception is
            // caught into Thrown, because one thrown inside a timer tick would otherwise escape
            // the assertion. The row must still go on to "Downloading", so a cancel during
            // conversion neither throws nor stops the download.
            WhileConverting.Tick += (sender, e) =>
            {
                if (!Running.SubItems[1].Text.StartsWith("Converting"))
                    return;
                WhileConverting.Stop();
                Select(Running);
                try { Form.CTXCancelar.PerformClick(); }
                catch (Exception Error) { Thrown = Error; }
            };
            WhileConverting.Start();
            // Expects text such as "Downloading ... - 512 KB/2 GB".
            Assert.Matches(@"^Downloading \.\.\. - [\d.]+ (Bytes|KB|MB)/2 GB$", Progress(Running, t => t.StartsWith("Downloading")));
            Assert.Null(Thrown);
            Select(Running);
            Form.CTXCancelar.PerformClick();
            // A cancel during the download must reach "Cancelled..." within 10 s and leave no
            // partial file in Saved.
            Assert.Equal("Cancelled...", Progress(Running, t => t == "Cancelled...", 10000));
            Assert.False(File.Exists(Path.Combine(Saved, "Large.mp4")));
        }

        [Fact]
        public void DeleteRemovesFileAndRowOrSaysTheFileIsInUse()
        {
            Video("v3", "Clip.mp3", 1000);
            ListViewItem Done = Download("v3", 0), Failed = Download("missing", 0);
            // Waiting for the failed row first means neither row is still running when the deletes
            // happen.
            Progress(Failed, t => t.StartsWith("Can't"));
            Assert.Equal("Successfully...", Progress(Done, t => t == "Successfully..."));

            Select(Done);
            Form.DeleteToolStripMenuItem.PerformClick();
            Assert.False(File.Exists(Path.Combine(Saved, "Clip.mp3")));
            Assert.DoesNotContain(Done, Form.LVDownloads.Items.Cast<ListViewItem>());

            string Message = null;
            var Closer = new Timer { Interval = 100 };
            // When the file can't be deleted, the form shows a modal message box. This timer finds
            // the Mono MessageBoxForm, reads its private text by reflection and closes it; without
            // it, PerformClick would block for good.
            Closer.Tick += (sender, e) =>
            {
                foreach (Form Box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Message = (string)Box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Box);
                    Box.Close();
                }
            };
            Closer.Start();
            // Tag holds the path that Delete acts on for this row.
            Failed.Tag = "/proc/self/status"; // a file that no user may delete, like one in use
            Select(Failed);
            Form.DeleteToolStripMenuItem.PerformClick();
            // PerformClick returns only after the box has been closed, so the timer has already
            // captured Message by now.
            Closer.Stop();
            Assert.Equal("Ooops the file is in use!", Message);
            Assert.Contains(Failed, Form.LVDownloads.Items.Cast<ListViewItem>());
        }
    }
}
