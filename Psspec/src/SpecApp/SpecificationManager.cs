namespace Psspec.SpecApp
{
    /// <summary>
    /// Manages the specification side of the program: the folder specification documents are
    /// downloaded to, and the begin/end work notices its work raises.
    /// </summary>
    public sealed class SpecificationManager : GlobalApp.Manager
    {
        #region Singleton

        private static readonly object _SyncRoot = new object();
        private static SpecificationManager _Instance;

        public static SpecificationManager Instance
        {
            get
            {
                // Double-checked lock, as for the other managers.
                if (_Instance == null)
                {
                    lock (_SyncRoot)
                    {
                        if (_Instance == null)
                        {
                            _Instance = new SpecificationManager();
                        }
                    }
                }
                return _Instance;
            }
        }

        #endregion

        private string _DownloadPath;

        private SpecificationManager()
        {
        }

        /// <summary>
        /// Folder specification documents are downloaded to; the user preferences set it.
        /// </summary>
        public string DownloadPath
        {
            get { return _DownloadPath; }
            set { SetValue(ref _DownloadPath, value, "DownloadPath"); }
        }
    }
}
