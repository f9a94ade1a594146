/*
 * Shared helpers and window tests. Pump runs the WinForms message loop on the test thread until a
 * condition holds or time runs out, so timers and background work complete without extra threads.
 * Folder makes a unique temp directory, and Open shows a new FrmMain. The tests share settings,
 * the clipboard and forms, so the assembly attribute runs them one at a time. The last test starts
 * the program as its own Mono process and closes its window through X11 to check that the folder
 * is saved when the program exits.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using Z_Youtube_Downloader_Lite;
using Z_Youtube_Downloader_Lite.My;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Z_Youtube_Downloader_Lite.Tests
{
    // Forms need a display: run under Xvfb (DISPLAY set).
    public class MainWindowTests
    {
        /// <summary>
        /// Done is checked once more after the loop, so the result reflects the final state whether
        /// the loop ended on success or on timeout.
        /// </summary>
        internal static bool Pump(Func<bool> Done, int Milliseconds = 10000)
        {
            var Timer = Stopwatch.StartNew();
            while (!Done() && Timer.ElapsedMilliseconds < Milliseconds)
                Application.DoEvents();
            return Done();
        }

        internal static string Folder()
        {
            // CreateDirectory returns the directory's info, and FullName gives its absolute path.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        internal static FrmMain Open()
        {
            var Form = new FrmMain();
            Form.Show();
            // Show only starts the window; pumping for up to 2 s lets it become visible before a
            // test touches its controls.
            Pump(() => Form.Visible, 2000);
            return Form;
        }

        [Fact]
        public void StartShowsListHeaderMp3AndDesktopTheFirstTime()
        {
            // An empty folder setting makes the window take its first-run path, which fills in the
            // Desktop folder.
            MySettingsProperty.Settings.Diretorio = "";
            var Form = Open();
            Assert.Equal(new[] { "Title", "Progress", "File Extension" }, Form.LVDownloads.Columns.Cast<ColumnHeader>().Select(c => c.Text));
            Assert.True(Form.Panel1.Visible && Form.Panel1.BackgroundImage != null && Form.PictureBox6.Image != null);
            Assert.Equal("MP3", Form.YouComboBox1.Text);
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Form.txtDiretorio.Text);
            Assert.True(Form.NotifyIcon1.Visible && Form.NotifyIcon1.Icon != null);
            Assert.Equal(8, Form.GList.Images.Count);
            Form.Hide();
        }

        [Fact]
        public void FormatPickerDrivesCBFormat()
        {
            var Form = Open();
            // The selection starts at index 0 ("MP3"). Going from the last index down changes the
            // selection on every step, including the final move back to 0, whereas going upward
            // would start on index 0 with no change at all.
            for (int Index = Form.YouComboBox1.Items.Count - 1; Index >= 0; Index--)
            {
                Form.YouComboBox1.SelectedIndex = Index;
                // The hidden CBFormat must follow with the lower-case name, so "MP4" becomes
                // "mp4".
                Assert.Equal(Form.YouComboBox1.Text.ToLower(), Form.CBFormat.Text);
            }
            Form.Hide();
        }

        [Fact]
        public void CopiedWatchLinkFillsTheBoxesAndOtherTextDoesNot()
        {
            var Form = Open();
            // The window watches the clipboard: a watch link fills TextBox1 with the link and
            // TextBox2 with the v parameter, here "abc123".
            Clipboard.SetText("https://www.youtube.com/watch?v=abc123");
            Assert.True(Pump(() => Form.TextBox2.Text == "abc123"));
            Assert.Equal("https://www.youtube.com/watch?v=abc123", Form.TextBox1.Text);
            Clipboard.SetText("just some text");
            // Pumps for 300 ms with no exit condition, giving the watcher time to react to text it
            // must ignore.
            Pump(() => false, 300);
            Assert.Equal("abc123", Form.TextBox2.Text);
            Form.Hide();
        }

        [Fact]
        public void FolderTypedOrDroppedBecomesTheSettingAndComesBack()
        {
            var Form = Open();
            string Typed = Path.GetTempPath();
            // Typing in the folder box writes the setting at once, with no save step.
            Form.txtDiretorio.Text = Typed;
            Assert.Equal(Typed, MySettingsProperty.Settings.Diretorio);

            string Dropped = Folder();
            // The dropped path is a file, not a folder, so the drop is ignored and the box keeps
            // Typed.
            Drop(Form.LVDownloads, Path.Combine(Dropped, "not-a-folder.mp3"));
            Assert.Equal(Typed, Form.txtDiretorio.Text);
            Drop(Form.PLBackground, Dropped);
            Assert.Equal(Dropped, Form.txtDiretorio.Text);
            Assert.Equal(Dropped, MySettingsProperty.Settings.Diretorio);
            Form.Hide();

            // Save, clear, then Reload: Reload drops the in-memory empty value and reads back the
            // saved one, so a new window shows Dropped.
            MySettingsProperty.Settings.Save();
            MySettingsProperty.Settings.Diretorio = "";
            MySettingsProperty.Settings.Reload();
            Assert.Equal(Dropped, Open().txtDiretorio.Text);
        }

        /// <summary>
        /// Raises DragDrop by calling the protected OnDragDrop through reflection, passing FileDrop
        /// data that holds a single path.
        /// </summary>
        private static void Drop(Control Target, string Path)
        {
            var Data = new DataObject(DataFormats.FileDrop, new[] { Path });
            typeof(Control).GetMethod("OnDragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Target, new object[] { new DragEventArgs(Data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All) });
        }

        [Fact]
        public void AboutOpensAsItsCallerSetsItClosesAndOpensAgain()
        {
            var Form = Open();
            // In the designer the about window has its picture visible and its OK button hidden,
            // so the asserted title and visibility show that Button3 sets them before showing it.
            Form.Button3.PerformClick();
            var About = MyProject.Forms.Form1;
            Assert.True(About.Visible);
            Assert.Equal("About Z - Youtube Downloader Lite", About.Text);
            Assert.False(About.PictureBox1.Visible);
            Assert.True(About.Button1.Visible);
            About.Button1.PerformClick();
            // OK disposes the form, so the next read of MyProject.Forms.Form1 builds a new one,
            // which Button3 then shows.
            Assert.True(About.IsDisposed);
            Form.Button3.PerformClick();
            Assert.True(MyProject.Forms.Form1.Visible);
            MyProject.Forms.Form1.Close();
            Form.Hide();
        }

        [Fact]
        public void ClosingTheMainWindowEndsTheProgramAndSavesTheFolder()
        {
            string Home = Folder();
            // Runs the built assembly under Mono with a private HOME and no XDG overrides, so
            // user.config is written under Home. MONO_IOMAP=all lets backslash paths resolve.
            // CodeBase is a URI, and LocalPath turns it into a file path.
            var Start = new ProcessStartInfo("mono", "\"" + new Uri(typeof(FrmMain).Assembly.CodeBase).LocalPath + "\"") { UseShellExecute = false };
            Start.EnvironmentVariables["HOME"] = Home;
            Start.EnvironmentVariables.Remove("XDG_CONFIG_HOME");
            Start.EnvironmentVariables.Remove("XDG_DATA_HOME");
            Start.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Windows with this title that are already open belong to this test process, so only
            // the child's window is closed.
            var Own = X11.Find("Z - Youtube Downloader Lite");
            using (var Program = Process.Start(Start))
            {
                // Each round closes any new window and waits up to 1 s for the process to exit.
                // The window may not exist yet in the early rounds, so this repeats for up to 30
                // s.
                Assert.True(Pump(() =>
                {
                    foreach (IntPtr Window in X11.Find("Z - Youtube Downloader Lite").Except(Own))
                        X11.Close(Window);
                    return Program.WaitForExit(1000);
                }, 30000));
            }
            // The child started with no saved folder, so it used the Desktop under Home, and its
            // exit hook must have written that path to the single user.config.
            string Saved = Directory.GetFiles(Home, "user.config", SearchOption.AllDirectories).Single();
            Assert.Contains(Path.Combine(Home, "Desktop"), File.ReadAllText(Saved));
        }

        // Finds the top-level windows with a title and asks one to close, as a window manager would.
        private static class X11
        {
            [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr Name);
            [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr Display);
            [DllImport("libX11.so.6")] private static extern IntPtr XDefaultRootWindow(IntPtr Display);
            [DllImport("libX11.so.6")] private static extern int XQueryTree(IntPtr Display, IntPtr Window, out IntPtr Root, out IntPtr Parent, out IntPtr Children, out int Count);
            [DllImport("libX11.so.6")] private static extern int XFetchName(IntPtr Display, IntPtr Window, out IntPtr Name);
            [DllImport("libX11.so.6")] private static extern IntPtr XInternAtom(IntPtr Display, string Name, bool OnlyIfExists);
            [DllImport("libX11.so.6")] private static extern int XSendEvent(IntPtr Display, IntPtr Window, bool Propagate, IntPtr Mask, ref ClientMessage Event);

            /// <summary>
            /// Size 192 pads the struct to the size of Xlib's XEvent union on 64-bit builds, so
            /// XSendEvent reads no memory past it.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 192)]
            private struct ClientMessage
            {
                /// <summary>
                /// The fields follow XClientMessageEvent in order, and Data0 is the first data
                /// slot, which holds the protocol atom.
                /// </summary>
                public int Type;
                public IntPtr Serial;
                public int SendEvent;
                public IntPtr Display, Window, MessageType;
                public int Format;
                public IntPtr Data0, Data1;
            }

            /// <summary>
            /// Only direct children of the root window are checked; the display connection is
            /// closed in finally even if a call throws.
            /// </summary>
            public static List<IntPtr> Find(string Title)
            {
                var Found = new List<IntPtr>();
                IntPtr Display = XOpenDisplay(IntPtr.Zero), Root, Parent, Children;
                int Count;
                try
                {
                    XQueryTree(Display, XDefaultRootWindow(Display), out Root, out Parent, out Children, out Count);
                    for (int Index = 0; Index < Count; Index++)
                    {
                        // Children is an array of window IDs, so entry Index lies at Index *
                        // IntPtr.Size.
                        IntPtr Window = Marshal.ReadIntPtr(Children, Index * IntPtr.Size), Name;
                        // XFetchName returns nonzero only when the window has a name, so Name is
                        // read only in that case.
                        if (XFetchName(Display, Window, out Name) != 0 && Marshal.PtrToStringAnsi(Name) == Title)
                            Found.Add(Window);
                    }
                    return Found;
                }
                finally
                {
                    XCloseDisplay(Display);
                }
            }

            public static void Close(IntPtr Window)
            {
                IntPtr Display = XOpenDisplay(IntPtr.Zero);
                // Type 33 is Xlib's ClientMessage code. Format 32 marks the data as 32-bit items,
                // and a WM_PROTOCOLS message carrying WM_DELETE_WINDOW asks the owning client to
                // close that window itself.
                var Event = new ClientMessage { Type = 33, Display = Display, Window = Window, MessageType = XInternAtom(Display, "WM_PROTOCOLS", false), Format = 32, Data0 = XInternAtom(Display, "WM_DELETE_WINDOW", false) };
                // An empty mask with no propagation delivers the event to the client that created
                // the window.
                XSendEvent(Display, Window, false, IntPtr.Zero, ref Event);
                // XCloseDisplay flushes the output buffer, so the event is actually sent before
                // the connection ends.
                XCloseDisplay(Display);
            }
        }
    }
}
