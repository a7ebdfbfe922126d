using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace BomCheck
{
    public class App : Application
    {
        // Load third-party DLLs from the exe's embedded resources (fallback path).
        private static readonly object _resLock = new object();
        private static Dictionary<string, Assembly> _resCache;
        private static string[] _resNames;

        static App()
        {
            AppDomain.CurrentDomain.AssemblyResolve += ResolveFromEmbedded;
        }

        private static Assembly ResolveFromEmbedded(object sender, ResolveEventArgs args)
        {
            try
            {
                var assemblyName = new AssemblyName(args.Name);
                var shortName = assemblyName.Name;
                if (string.IsNullOrEmpty(shortName)) return null;
                lock (_resLock)
                {
                    if (_resCache != null && _resCache.ContainsKey(shortName)) return _resCache[shortName];
                    var self = typeof(App).Assembly;
                    if (_resNames == null) _resNames = self.GetManifestResourceNames();
                    var suffix = shortName + ".dll";
                    string match = null;
                    foreach (var n in _resNames)
                        if (n.EndsWith(suffix, StringComparison.OrdinalIgnoreCase)) { match = n; break; }
                    if (match == null) return null;
                    byte[] bytes;
                    using (var s = self.GetManifestResourceStream(match))
                    {
                        if (s == null) return null;
                        bytes = new byte[s.Length];
                        int off = 0;
                        while (off < bytes.Length) { int r = s.Read(bytes, off, bytes.Length - off); if (r <= 0) break; off += r; }
                    }
                    var loaded = Assembly.Load(bytes);
                    if (_resCache == null) _resCache = new Dictionary<string, Assembly>();
                    _resCache[shortName] = loaded;
                    return loaded;
                }
            }
            catch { return null; }
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            global::App.Imaging.SelfTest.RunSelfTest();
            DispatcherUnhandledException += (s, ev) =>
            {
                ev.Handled = true;
                MessageBox.Show("程序异常：" + ev.Exception.Message + "\n" + ev.Exception.StackTrace,
                    "转图核对（独立版）", MessageBoxButton.OK, MessageBoxImage.Error);
            };
        }

        private bool _contentLoaded;

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "10.0.12.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded) { return; }
            _contentLoaded = true;
            this.StartupUri = new System.Uri("Windows/MainWindow.xaml", System.UriKind.Relative);
            System.Uri resourceLocater = new System.Uri("/转图核对独立版_V4;component/app.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "10.0.12.0")]
        public static void Main()
        {
            App app = new App();
            app.InitializeComponent();
            app.Run();
        }
    }
}
