/*
 * Settings are reached through one lazily built, synchronized instance, and its first access also
 * hooks a save to process exit. Diretorio is user-scoped and read and written through the indexer
 * by name. The two address templates are application-scoped and read-only, and callers fill their
 * placeholders with string.Format.
 */
using System;
using System.Configuration;

namespace Z_Youtube_Downloader_Lite.My
{
    // VB's My.Settings: saved when the program ends.
    internal sealed class MySettings : ApplicationSettingsBase
    {
        private static MySettings _Default;

        public static MySettings Default
        {
            get
            {
                if (_Default == null)
                {
                    // The exit hook is attached only on the branch that builds _Default, so
                    // exactly one save handler exists and it saves that same instance.
                    _Default = (MySettings)Synchronized(new MySettings());
                    AppDomain.CurrentDomain.ProcessExit += (sender, e) => _Default.Save();
                }
                return _Default;
            }
        }

        /// <summary>
        /// Empty by default; the tests expect the main window to show the Desktop folder when this
        /// value is empty.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string Diretorio
        {
            get { return (string)this["Diretorio"]; }
            set { this["Diretorio"] = value; }
        }

        // The conversion service's two addresses: {0} video ID, {1} format, {2} ticks; {0} server, {1} file ID.
        [ApplicationScopedSetting, DefaultSettingValue("http://api.convert2mp3.cc/check.php?v={0}&f={1}&h={2}")]
        public string CheckUrl
        {
            // Application scope gives no setter, so the tests replace these templates through the
            // indexer instead.
            get { return (string)this["CheckUrl"]; }
        }

        [ApplicationScopedSetting, DefaultSettingValue("http://dl{0}.downloader.space/dl.php?id={1}")]
        public string DownloadUrl
        {
            get { return (string)this["DownloadUrl"]; }
        }
    }

    internal static class MySettingsProperty
    {
        internal static MySettings Settings
        {
            get { return MySettings.Default; }
        }
    }
}
