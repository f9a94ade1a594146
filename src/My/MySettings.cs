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
                    _Default = (MySettings)Synchronized(new MySettings());
                    AppDomain.CurrentDomain.ProcessExit += (sender, e) => _Default.Save();
                }
                return _Default;
            }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Diretorio
        {
            get { return (string)this["Diretorio"]; }
            set { this["Diretorio"] = value; }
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
