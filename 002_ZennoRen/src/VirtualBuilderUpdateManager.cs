using System;
using System.Diagnostics;
using System.Reflection;
using ZennoRen.VirtualBuilderUpdateCheckerService;

namespace ZennoRen
{
    /// <summary>
    /// Asks the update-checker web service for the latest version and where to download it.
    /// </summary>
    public class VirtualBuilderUpdateManager
    {
        private bool _isUpdateAvailable;

        /// <summary>
        /// True when the service names a version newer than this assembly's. A service that can't
        /// be reached, or answers with no version, counts as no update.
        /// </summary>
        public bool IsUpdateAvailable
        {
            get { return _isUpdateAvailable; }
        }

        public VirtualBuilderUpdateManager()
        {
            try
            {
                Version lastVersion;
                UpdateChecker checker = new UpdateChecker();
                if (Version.TryParse(checker.GetLastVersion(), out lastVersion))
                    _isUpdateAvailable = lastVersion > Assembly.GetExecutingAssembly().GetName().Version;
            }
            catch
            {
                _isUpdateAvailable = false;
            }
        }

        /// <summary>
        /// Opens the download address the service gives in the browser.
        /// </summary>
        public void DownloadUpdate()
        {
            UpdateChecker checker = new UpdateChecker();
            Process.Start(checker.GetDownloadPath());
        }
    }
}
