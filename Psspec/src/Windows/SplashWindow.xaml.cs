/*
 * Shows a splash window as soon as it is constructed and, once it has loaded, starts a
 * BackgroundWorker that queues the application and project preloads on the window's dispatcher.
 * The worker's completion handler closes the window, and the loaded flag is set only after both
 * preloads return.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Psspec.Controls;
using Psspec.Extensions;

namespace Psspec.Windows
{
    public partial class SplashWindow : DraleriaWindow
    {
        #region Constructors

        public SplashWindow() : base()
        {
            InitializeComponent();

            Show();
        }

        /// <summary>
        /// this() runs first, so the window is already shown before its owner is set.
        /// </summary>
        public SplashWindow(DependencyObject owner) : this()
        {
            Owner = owner.GetWindow();
        }

        #endregion Constructor

        #region Private Methods

        private void Load(object sender, DoWorkEventArgs e)
        {
            // The work is queued on the dispatcher, so the preloads run on the UI thread, not on
            // the worker thread.
            Dispatcher.BeginInvoke(new Action(() =>
                {
                    App.AM.PreLoad();
                    App.PM.Preload();

                    App.AM.IsApplicationLoaded = true;
                }
            ));
        }

        private void LoadCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var backgroundWorker = new BackgroundWorker();

            backgroundWorker.DoWork += new DoWorkEventHandler(Load);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LoadCompleted);

            backgroundWorker.RunWorkerAsync();
        }

        #endregion Private Methods
    }
}
