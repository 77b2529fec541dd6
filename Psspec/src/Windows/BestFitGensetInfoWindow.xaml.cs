/*
 * Shows a fixed-size dialog, centred on its owner, that is bound to a single GenApp and offers
 * help and close commands. Every constructor passes through to the two-argument one, supplying
 * null for whichever of owner or genset is left out. The genset becomes the DataContext that the
 * XAML bindings read.
 */
using System;
using System.Windows;
using System.Windows.Input;
using FennoRen;
using Psspec.Controls;
using Psspec.Extensions;

namespace Psspec.Windows
{
    /// <summary>
    /// Interaction logic for BestFitGensetInfoWindow.xaml
    /// </summary>
    public partial class BestFitGensetInfoWindow 
    {
        #region Constructors

        public BestFitGensetInfoWindow() : this(null, null) {}

        public BestFitGensetInfoWindow(DependencyObject owner) : this(owner, null) {}

        public BestFitGensetInfoWindow(GenApp gensetApp) : this(null, gensetApp) {}

        /// <summary>
        /// Window settings and DataContext are assigned before InitializeComponent, so the markup
        /// loads against the supplied genset.
        /// </summary>
        public BestFitGensetInfoWindow(DependencyObject owner, GenApp gensetApp)
        {
            Owner = owner.GetWindow();
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ResizeMode = ResizeMode.NoResize;
            DataContext = gensetApp;

            InitializeComponent();
        }

        #endregion

        #region Properties

        public GenApp GensetApp { get; set; }

        #endregion

        #region Methods

        #region Commands

        private void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(1100);
        }

        private void Close_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }

        #endregion

        #endregion
    }
}
