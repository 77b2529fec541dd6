/*
 * Shows a document path in a modal dialog and lets the user open it with the system's default
 * handler. Every constructor chains to the two-argument one, which builds the UI, sets the owner
 * and the path, then blocks in ShowDialog until the window closes. The Open command is enabled
 * only while the path names an existing file; running it launches the file and closes the dialog.
 */
#region Using Directives

using Psspec.Controls;
using Psspec.Extensions;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Input;

#endregion Using Directives

namespace Psspec.Windows
{
    public partial class DocumentWindow : DraleriaWindow
    {
        #region Public Constructors

        public DocumentWindow()
            : this(null, string.Empty)
        {
        }

        public DocumentWindow(DependencyObject owner)
            : this(owner, string.Empty)
        {
        }

        public DocumentWindow(string document)
            : this(null, document)
        {
        }

        public DocumentWindow(DependencyObject owner, string document)
        {
            InitializeComponent();

            Owner = owner.GetWindow();
            Document = document;
            // Owner and Document must be set before this call, because ShowDialog does not return
            // until the dialog closes.
            ShowDialog();
        }

        #endregion Public Constructors

        #region Public Fields

        public static readonly DependencyProperty DocumentProperty = DependencyProperty.Register("Document", typeof(string), typeof(DocumentWindow), new UIPropertyMetadata(string.Empty));

        #endregion Public Fields

        #region Public Properties

        public string Document
        {
            get { return (string)GetValue(DocumentProperty); }
            set { SetValue(DocumentProperty, value); }
        }

        #endregion Public Properties

        #region Event Handlers

        private void Close_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }

        private void Open_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // An empty path, as the constructors without a document pass, leaves Open disabled
            // because File.Exists returns false.
            e.CanExecute = File.Exists(Document);
        }

        private void Open_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Process.Start(Document);
            Close();
        }

        #endregion Event Handlers
    }
}
