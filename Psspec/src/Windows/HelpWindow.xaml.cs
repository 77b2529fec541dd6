using System;
using System.IO;
using System.Windows;
using System.Windows.Input;

using Psspec.Controls;
using Psspec.Extensions;

namespace Psspec.Windows
{
    /// <summary>
    /// Help topics named by a number that have a name of their own.
    /// </summary>
    public enum PSpecHelpTopics
    {
        /// <summary>
        /// Adding steps to a project.
        /// </summary>
        Steps = 345
    }

    /// <summary>
    /// Shows a page of the program's help: the pages are the files of the Help folder next to
    /// the program, named after the topic ("Help\345.htm", "Help\ProjectSite.htm"); without a
    /// topic the contents page "Help\index.htm" is shown. The window shows itself as it is made.
    /// </summary>
    public partial class HelpWindow : DraleriaWindow
    {
        #region Constants

        private const string HELP_DIRECTORY = "Help";
        private const string HELP_CONTENTS = "index";
        private const string HELP_PAGE_EXTENSION = ".htm";

        #endregion Constants

        #region Enumerations

        /// <summary>
        /// Help topics of the tabs of the project window.
        /// </summary>
        public enum HelpType
        {
            ProjectBasic,
            ProjectAdvanced,
            ProjectSite,
            ProjectPressure,
            ProjectIntermittent,
            ProjectNotes,
            ProjectCustomer
        }

        #endregion Enumerations

        #region Constructors

        /// <summary>
        /// Shows the contents page of the help.
        /// </summary>
        public HelpWindow() : this(HELP_CONTENTS)
        {
        }

        /// <summary>
        /// Shows the help topic with the given number.
        /// </summary>
        public HelpWindow(int topicId) : this(topicId.ToString())
        {
        }

        /// <summary>
        /// Shows the help topic of a tab of the project window.
        /// </summary>
        public HelpWindow(HelpType helpType) : this(helpType.ToString())
        {
        }

        private HelpWindow(string topic)
        {
            InitializeComponent();

            Owner = ((DependencyObject)null).GetWindow();

            var page = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, HELP_DIRECTORY, topic + HELP_PAGE_EXTENSION);
            if (File.Exists(page))
            {
                HelpBrowser.Navigate(new Uri(page));
            }
            else
            {
                HelpBrowser.Visibility = Visibility.Collapsed;
                NoHelpTextBlock.Text = string.Format("There is no help page for the topic {0} ({1}).", topic, page);
                NoHelpTextBlock.Visibility = Visibility.Visible;
            }

            Show();
        }

        #endregion Constructors

        #region Event Handlers

        private void Close_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }

        #endregion Event Handlers
    }
}
