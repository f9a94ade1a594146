/*
 * Creates the shared Computer and MyForms lazily on first access. Each MyForms property goes
 * through Instance, which keeps the cached form until it is null or disposed and only then builds
 * a replacement.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace Z_Youtube_Downloader_Lite.My
{
    // VB's My.Computer and My.Forms: one default instance of each form, a new one once the last was closed.
    internal static class MyProject
    {
        private static Computer _Computer;
        private static MyForms _Forms;

        internal static Computer Computer
        {
            get { return _Computer ?? (_Computer = new Computer()); }
        }

        internal static MyForms Forms
        {
            get { return _Forms ?? (_Forms = new MyForms()); }
        }

        internal sealed class MyForms
        {
            private DownloadLink _DownloadLink;
            private Form1 _Form1;

            public DownloadLink DownloadLink
            {
                get { return Instance(ref _DownloadLink); }
            }

            public Form1 Form1
            {
                get { return Instance(ref _Form1); }
            }

            private static T Instance<T>(ref T Form) where T : Form, new()
            {
                // A closed form keeps its reference but is disposed, and showing it again would
                // throw ObjectDisposedException, so IsDisposed is checked as well as null.
                if (Form == null || Form.IsDisposed)
                    Form = new T();
                return Form;
            }
        }
    }
}
