/*
 * Hosts the program's main control: it answers the help command by opening a help window and, when
 * either link is clicked, opens a fixed web search page in the system's default handler. The
 * handlers share no state and can run in any order.
 */
namespace Psspec.Controls
{
    using Psspec.Windows;
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Input;


    /// <summary>
    /// This class contains the maincontrol for Psspec program.
    /// </summary>
    public partial class SpecControl : Psspec.Controls.UserControl
    {

        #region Properties, Local Variables...
        /// <summary>
        /// The browse back command.
        /// </summary>
        public static readonly RoutedUICommand BrowseBack = new RoutedUICommand();
        /// <summary>
        /// The browse forward command.
        /// </summary>
        public static readonly RoutedUICommand BrowseForward = new RoutedUICommand();
        #endregion

        #region Constructors...
        /// <summary>
        /// Initializes a new instance of the <see cref="SpecControl"/> class.
        /// </summary>
        public SpecControl()
        {
            // Builds the element tree declared in the markup; it must run before any element named
            // there is used.
            InitializeComponent();
        }
        #endregion

        #region Events...

        /// <summary>
        /// This function is called when the help command is called 
        /// </summary>
        /// <param name="sender">System.Object.</param>
        /// <param name="e">System.Windows.Input.ExecutedRoutedEventArgs.</param>
        private void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The window is created with the value 1200 and its reference is dropped at once, so
            // any showing has to happen inside its constructor.
            new HelpWindow(1200);
            // Marking the command handled stops it from routing on to handlers on ancestor
            // elements.
            e.Handled = true;
        }          
        void DieselLink_Click(object sender, RoutedEventArgs e)
        {
            // UseShellExecute set to true lets the shell pass the URL to the default browser;
            // without it Process.Start treats the string as an executable path and throws on .NET
            // Core and later.
            Process.Start(
                new ProcessStartInfo
                {
                    FileName =
            "https://products-specpoint.mydeltek.com/products/all?groupby=sectionNumber%2520false%252CproductType%2520false&sortby=sectionNumber%252CproductType%252Ctype%252ClastUpdated%2520desc&ia=true&defaultFilter=true&df=%27Northwind+Power+Gensets+Co.%27%25%7C%25%27Northwind+Power+Gensets+Co.%27&sp=%27263213.13+-+DIESEL-ENGINE-DRIVEN+GENERATOR+SETS%27%25%7C%25%27DIESEL-ENGINE-DRIVEN+GENERATOR+SETS%27&ptp=263213.13%2520-%2520DIESEL-ENGINE-DRIVEN%2520GENERATOR%2520SETS%2525%257C%2525DIESEL-ENGINE-DRIVEN%2520GENERATOR%2520SETS",
                    UseShellExecute = true
                });
        }
        /// <summary>
        /// Works like the diesel handler and differs only in the values inside the query string.
        /// </summary>
        void GasLink_Click(object sender, RoutedEventArgs e)
        {
           Process.Start(
                new ProcessStartInfo
                {
                    FileName =
               "https://products-specpoint.mydeltek.com/products/all?groupby=sectionNumber%2520false%252CproductType%2520false&sortby=sectionNumber%252CproductType%252Ctype%252ClastUpdated%2520desc&ia=true&defaultFilter=true&df=%27Northwind+Power+Gensets+Co.%27%25%7C%25%27Northwind+Power+Gensets+Co.%27&sp=%27263213.16+-+GAS-ENGINE-DRIVEN+GENERATOR+SETS%27%25%7C%25%27GAS-ENGINE-DRIVEN+GENERATOR+SETS%27&ptp=263213.16%2520-%2520GAS-ENGINE-DRIVEN%2520GENERATOR%2520SETS%2525%257C%2525GAS-ENGINE-DRIVEN%2520GENERATOR%2520SETS",
                    UseShellExecute = true
                });
        }
        #endregion

    }
}
