/*
 * Hosts the main tabbed window and coordinates startup, tab switching, a shared busy indicator,
 * and guarded shutdown or restart. Project files named on the command line are queued in a static
 * list until the application-loaded event fires. From then on, Application_Loaded and any later
 * HandleCommandLineArguments call pass that queue to the sizing project control on the dispatcher
 * and clear it. BeginWork and EndWork, raised by four managers, share one stack that acts as a
 * nesting counter, so the busy state clears only when all begun work has ended. Closing and
 * restarting are cancelled at first. An asynchronous change check then prompts for each changed
 * project, and it closes the window itself, relaunching the executable for a restart.
 */
using Infralution.Localization.Wpf;
using FennoRen;
using FennoRen.Customers;
using FennoRen.Resources;
using FennoRen.Sizing;
using MelvoNex;
using PsspecXml;
using Psspec.Controls;
using Psspec.V3.DataConverters;
using Psspec.Windows;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace Psspec
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : DraleriaWindow, ICommandArgumentsHandler, IComponentConnector
    {
        #region Constants

        private const string DIRECTORY_DELIMITER = @"\";

        private const string EXTENSION_DELIMITER = @".";

        /// <summary>
        /// Passed to the version check when automatic updating is on and the debug flag is off.
        /// </summary>
        private const string UPDATER_FULL_MODE_PARAMETER = "-mode full";

        private const string UPDATER_SILENT_MODE_PARAMETER = "-mode silent";

        #endregion Constants

        #region Data Members

        /// <summary>
        /// Paths of existing sizing project files taken from the command line, waiting to be passed
        /// to the project control. Adding, handing over and clearing all happen under a lock on
        /// this list. The hand-off clears the list, so a file is not passed twice.
        /// </summary>
        private static readonly List<string> _SizingFilesToHandle = new List<string>();

        private static readonly List<string> _SpecFilesToHandle = new List<string>();

        /// <summary>
        /// Stays true until Application_Loaded runs. While it is true, HandleCommandLineArguments
        /// only queues files and leaves the hand-off to Application_Loaded.
        /// </summary>
        private static bool _DelayOpening = true;

        /// <summary>
        /// Set by Application_Loaded so that Window_Loaded does not call it a second time when the
        /// application was already loaded.
        /// </summary>
        private bool _ApplicationLoadedRunOnce;

        /// <summary>
        /// Used only as a nesting counter for outstanding work. Its items are never read, only
        /// counted.
        /// </summary>
        private readonly Stack<object> _WorkStack = new Stack<object>();
        /// <summary>
        /// Controls when the startup window should appear.
        /// </summary>
        private bool _DoStartupTasks = true;

        #endregion Data Members

        #region Constructors

        /// <summary>
        /// Construct the main window.
        /// </summary>
        public MainWindow()
        {
            // If more than one instance of PSSPEC is launched, we need to focus on the
            // main window, and not the most recently opened one.
            Application.Current.MainWindow = this;

            InitializeComponent();

            // Initialize component must be called before the next line
            CultureManager.UICulture = System.Threading.Thread.CurrentThread.CurrentCulture;

            ((ICommandArgumentsHandler)this).HandleCommandLineArguments(App.CommandLineArgs);


            //Events
            SizingBestFitControl.OnBestFitCheck += BestFitCheck;

            // Every manager reports work through the same two handlers. Overlapping work from
            // different managers therefore keeps the busy indicator on until all of it has ended.
            App.AM.OnBeginWork += BeginWork;
            App.AM.OnEndWork += EndWork;
            App.PM.OnBeginWork += BeginWork;
            App.PM.OnEndWork += EndWork;
            App.SM.OnBeginWork += BeginWork;
            App.SM.OnEndWork += EndWork;
            App.FM.OnBeginWork += BeginWork;
            App.FM.OnEndWork += EndWork;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// The sizing project control receives the queued project files. Callers check this for
        /// null before handing files over.
        /// </summary>
        public ICommandArgumentsHandler ProjectCommandArgumentsHandler
        {
            get
            {
                return SizingProjectControl;
            }
        }

        #endregion Properties

        #region Operations

        /// <summary>
        /// Runs the same change check as closing. Window_Restarting then relaunches the executable
        /// unless the user cancels. The event arguments exist only to fill the handler's parameter.
        /// </summary>
        public void CloseWindowToRestart()
        {
            CancelEventArgs args = new CancelEventArgs();
            Window_Restarting(this, args);
        }

        void ICommandArgumentsHandler.HandleCommandLineArguments(List<string> args)
        {
            // Startup tasks such as the startup window are skipped whenever any argument is given,
            // even one that is not a project file.
            _DoStartupTasks = (args == null || args.Count <= 0);

            foreach (String file in args)
            {
                // Only existing files whose extension matches the project extension, compared
                // case-insensitively, are queued. Other arguments are ignored here.
                if (file != null && File.Exists(file) && string.Compare(Psspec.GlobalApp.FileManager.GetExtension(file), App_xaml.ProjectsFileDefaultExtension, true) == 0)
                {
                    lock (_SizingFilesToHandle)
                    {
                        _SizingFilesToHandle.Add(file);
                    }
                }
                }

                // Before the application has loaded, files stay queued for Application_Loaded.
                // Afterwards they are handed over on the dispatcher, and the queue is cleared
                // inside the same lock so each file is passed once.
                if (!_DelayOpening)
                {

                    Dispatcher.BeginInvoke(new Action(
                        () =>
                        {
                            if (ProjectCommandArgumentsHandler != null)
                            {
                                lock (_SizingFilesToHandle)
                                {
                                    ProjectCommandArgumentsHandler.HandleCommandLineArguments(_SizingFilesToHandle);
                                    _SizingFilesToHandle.Clear();
                                }
                            }
                        }));
                }
            }

            public void FocusToBestFit()
        {
            BestFitTab.IsSelected = true;
            BestFitTab.Focus();
        }

        public void FocusToBestFitReports()
        {
            BestFitReportTab.IsSelected = true;
            BestFitReportTab.Focus();
        }

        public void FocusToSizing()
        {
            ProjectViewTab.IsSelected = true;
            ProjectViewTab.Focus();
        }

        public void FocusToSpecification()
        {
            SpecViewTab.IsSelected = true;
            SpecViewTab.Focus();
        }
                
        #endregion Operations

        #region Events

        /// <summary>
        /// Runs once per window. It unsubscribes itself and records that it ran, then opens files,
        /// shows startup prompts and brings the window to the front.
        /// </summary>
        void Application_Loaded(object sender, EventArgs e)
        {
            _ApplicationLoadedRunOnce = true;
            App.AM.ApplicationLoaded -= new EventHandler(Application_Loaded);
            _DelayOpening = false;

            //Check for product updates.
            if (App.AM.UserPreferences.AutoUpdate && !App.AM.Debug)
            {
                //Update automatically.
                App.AM.CheckVersion(UPDATER_FULL_MODE_PARAMETER);
            }

            //Show the update reminder when it is due.
            int daysPassed = (DateTime.Now - App.AM.UserPreferences.LastChecked).Days;
            // For example, if LastChecked was ten days ago and DaysToCheck is seven, daysPassed is
            // 10 and the reminder appears. Choosing OK then starts a version check with no mode
            // argument.
            if (daysPassed >= App.AM.DaysToCheck)
            {
                Windows.UpdateReminderWindow urw = new Windows.UpdateReminderWindow(daysPassed);

                if (urw.ButtonClicked == Windows.UpdateReminderWindow.ButtonClickedType.OK)
                {
                    App.AM.CheckVersion();
                }
            }

            //Check to see if commandline args contain a file to open.
            if (App.CommandLineArgs.Count > 0)
            {
                // Only the last command-line argument is examined here. Project files among the
                // arguments are also opened through the queued list.
                string file = App.CommandLineArgs[App.CommandLineArgs.Count - 1];
                if (File.Exists(file))
                {
                    string ext = Path.GetExtension(file);
                    if (ext.StartsWith("."))
                    {
                        // Strips the leading dot before the comparison. An extension of ".abc"
                        // (length 4) becomes Substring(1, 3), which is "abc".
                        ext = ext.Substring(EXTENSION_DELIMITER.Length, ext.Length - 1);
                    }

                    if (string.Compare(ext, App_xaml.ProjectsFileDefaultExtension, true) == 0)
                    {
                        ProjectViewTab.IsSelected = true;
                        ProjectViewTab.Focus();
                    }
                    else if (string.Compare(ext, App_xaml.CustomersFileDefaultExtension, true) == 0)
                    {
                        ProjectViewTab.Focus();
                        // Customer files are read through the file manager with a converter bound
                        // to this window's dispatcher. When the read returns a result, its
                        // customers are added to the application's list.
                        App.FM.Open<Customer, PsspecV3Interop.Customer>(this, new CustomerConverter(Dispatcher), new[] { file },
                            (o, args) => { if (args.Result != null) App.AM.CustomersAdd((List<Customer>)args.Result); },
                            Customer.XmlSchemaSetCollectionReader, true);
                        CustomersWindow cvw = new CustomersWindow();
                    }
                }
            }

            //Do new project and open project and welcome window
            Dispatcher.BeginInvoke(new Action(
                                        () =>
                                        {
                                            //Show the user preferences window straight away if this is the first time PSSPEC is run on the machine
                                            if (App.AM.DefaultCountry == null)
                                            {
                                                new UserProfileStartupWindow(this);
                                            }

                                            if (App.AM.DataFileName != string.Empty)
                                            {
                                                Psspec.Controls.Message.Show(this, string.Format(MainWindow_xaml.AlternateData_Message, App.AM.DataFileName), MainWindow_xaml.AlternateData_Label,
                                                    MessageBoxButton.OK, MessageBoxImage.Information);
                                            }

                                            // Skipped when arguments were given. Only the three
                                            // listed buttons act; any other choice does nothing.
                                            if (App.AM.UserPreferences.StartupWindow && _DoStartupTasks)
                                            {
                                                StartupWindow sw = new StartupWindow(this);

                                                switch (sw.StartupButtonId)
                                                {
                                                    case StartupWindow.StartupButtonClickedId.NewSizing:
                                                        {
                                                            SizingProjectControl.New();
                                                            break;
                                                        }
                                                    case StartupWindow.StartupButtonClickedId.OpenSizing:
                                                        {
                                                            SizingProjectControl.Open();
                                                            break;
                                                        }
                                                    case StartupWindow.StartupButtonClickedId.NewSpec:
                                                        {
                                                            FocusToSpecification();
                                                            break;
                                                        }
                                                }
                                            }
                                        }));


            //Do any command line processing
            Dispatcher.BeginInvoke(new Action(
                                        () =>
                                        {
                                            // Queued after the startup dispatcher call, so the
                                            // command-line project files are handed over after the
                                            // startup prompts are dealt with.
                                            if (ProjectCommandArgumentsHandler != null)
                                            {
                                                lock (_SizingFilesToHandle)
                                                {
                                                    ProjectCommandArgumentsHandler.HandleCommandLineArguments(_SizingFilesToHandle);
                                                    _SizingFilesToHandle.Clear();
                                                }
                                            }
                                        }));

            //Enable and show
            this.IsEnabled = true;
            // The window is enabled and the indicator cleared directly, not through EndWork, so
            // the work stack count is left unchanged.
            WorkIndicator.IsBusy = false;

            if (!IsVisible)
            {
                this.Show();
            }

            if (this.WindowState == WindowState.Minimized)
            {
                this.WindowState = WindowState.Normal;
            }

            this.Activate();
            // Switching Topmost on and straight off raises the window above the others without
            // leaving it pinned on top.
            this.Topmost = true;
            this.Topmost = false;
            this.Focus();
        }

        /// <summary>
        /// The first outstanding piece of work turns on the indicator and the wait cursor; nested
        /// calls only push another item. For example, two BeginWork calls followed by one EndWork
        /// leave one item, so the wait cursor stays.
        /// </summary>
        void BeginWork(object sender, EventArgs e)
        {
            if (_WorkStack.Count == 0)
            {
                WorkIndicator.IsBusy = true;
                this.Cursor = Cursors.Wait;
                Mouse.OverrideCursor = Cursors.Wait;
            }

            _WorkStack.Push(new object());
        }

        /// <summary>
        /// The best-fit check is cancelled unless the Best Fit tab is the selected one.
        /// </summary>
        void BestFitCheck(object sender, BestFitCheckEventArgs e)
        {
            e.Cancel = !BestFitTab.IsSelected;
        }

        /// <summary>
        /// An EndWork with nothing outstanding does not pop, so the count never goes below zero.
        /// The indicator and the arrow cursor return once the count reaches zero.
        /// </summary>
        void EndWork(object sender, EventArgs e)
        {
            if (_WorkStack.Count > 0)
            {
                _WorkStack.Pop();
            }

            if (_WorkStack.Count == 0)
            {
                WorkIndicator.IsBusy = false;
                this.Cursor = Cursors.Arrow;
                Mouse.OverrideCursor = Cursors.Arrow;
            }
        }

        void Exit()
        {
            Close();
        }

        void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            HelpWindow hw = new HelpWindow();
        }

        void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Menu items are told apart by their Tag string. A tag not listed here leaves the
            // event unhandled.
            if(e.OriginalSource is RadMenuItem menu)
            {
                switch (menu.Tag)
                {
                    case "ProjectView":
                        {
                            ProjectViewTab.IsSelected = true;
                            ProjectViewTab.Focus();

                            e.Handled = true;
                            break;
                        }
                    case "BestFitView":
                        {
                            BestFitTab.IsSelected = true;
                            BestFitTab.Focus();

                            e.Handled = true;
                            break;
                        }
                    case "BestFitReportView":
                        {
                            BestFitReportTab.IsSelected = true;
                            BestFitReportTab.Focus();

                            e.Handled = true;
                            break;
                        }
                    case "SpecView":
                        {
                            SpecViewTab.IsSelected = true;
                            SpecViewTab.Focus();

                            e.Handled = true;
                            break;
                        }
                    case "ExitClick":
                        {
                            this.Exit();

                            e.Handled = true;
                            break;
                        }
                    case "PreferencesClick":
                        {
                            UserPreferencesWindow upw = new UserPreferencesWindow(this, App.AM.UserPreferences);
                            upw.ShowDialog();

                            if (upw.Result != null)
                            {
                                // The product data is read at start, so another data file takes
                                // effect only after a restart.
                                bool restart = upw.Result.AlternateData != App.AM.DataFileName;
                                // The restart comparison is made before the new preferences are
                                // stored, so it still compares against the data file currently in
                                // use.
                                App.AM.UserPreferences = upw.Result;

                                if (restart)
                                {
                                    CloseWindowToRestart();
                                }
                            }

                            e.Handled = true;
                            break;
                        }
                    case "ProfileClick":
                        {
                            UserProfileWindow upw = new UserProfileWindow(this, App.AM.UserProfile);
                            upw.ShowDialog();

                            if (upw.Result != null)
                            {
                                App.AM.UserProfile = upw.Result;
                            }

                            e.Handled = true;
                            break;
                        }
                    case "AboutClick":
                        {
                            new AboutWindow(this);

                            e.Handled = true;
                            break;
                        }
                }
            }
        }

        void Project_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            FocusToBestFit();

            e.Handled = true;
        }

        void Report_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            FocusToBestFitReports();

            e.Handled = true;
        }

        /// <summary>
        /// Receives the change check's result, a list of changed objects, and asks only about
        /// sizing projects. Yes saves that project, No leaves it unsaved and moves to the next, and
        /// Cancel stops the loop and keeps the window open. For example, answering Yes then Cancel
        /// for three changed projects saves the first and never asks about the third. It returns
        /// true when the window was closed and shutdown was requested.
        /// </summary>
        bool SaveProjectChanges(object sendr, RunWorkerCompletedEventArgs args)
        {
            List<PSSpecObject> hasChanges = (List<PSSpecObject>)args.Result;

            bool cancelled = false;

            foreach (PSSpecObject pso in hasChanges)
            {
                if (pso is FennoRen.Sizing.Project)
                {
                    FennoRen.Sizing.Project project = (FennoRen.Sizing.Project)pso;

                    MessageBoxResult btn = Psspec.Controls.Message.Show(this, MainWindow_xaml.ProjectChanged_Message,
                                                                        string.Format(MainWindow_xaml.ProjectChanged_Label, project.Name), MessageBoxButton.YesNoCancel, MessageBoxImage.Question);

                    if (btn == MessageBoxResult.Yes)
                    {
                        SizingProjectControl.Save(project, false);
                    }
                    else if (btn == MessageBoxResult.Cancel)
                    {
                        cancelled = true;
                        break;
                    }
                }
            }

            //if they didn't cancel close
            if (!cancelled)
            {
                // Window_Closing is detached first because it always cancels. If it stayed
                // attached, this Close would start another change check instead of closing.
                this.Closing -= Window_Closing;
                this.Close();
                Application.Current.Shutdown();
            }

            return !cancelled;
        }

        /// <summary>
        /// Runs before the tab changes. Marking the event handled when the selected project fails
        /// the validity check keeps the Best Fit tab from being entered.
        /// </summary>
        void Tab_PreviewSelectionChanged(object sender, RadSelectionChangedEventArgs e)
        {
            //If we are moving to design selection, assess the gensets.
            if (e.AddedItems != null && e.AddedItems.Contains(BestFitTab))
            {
                if (App.PM.IsProjectSelected)
                {
                    Project project = App.PM.CurrentSelectedProject;

                    if (!SizingProjectControl.CheckProjectValidity(project))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        void Tab_SelectionChanged(object sender, RadSelectionChangedEventArgs e)
        {
            // If we are moving to design selection, assess the gensets.
            if (BestFitTab.IsSelected)
            {
                this.SizingBestFitControl.AssessGensets();
            }

            //If we are switching to the report tab
            if (this.BestFitReportTab.IsSelected)
            {
                //Financial Analysis may have recomputed.
                App.PM.GenerateReports(null);
                // Reports are regenerated before the report control refreshes, so the control
                // shows the new results.
                this.SizingBestFitReportsControl.Refresh();
            }
        }

        /// <summary>
        /// The close is always cancelled here. The change check runs with a completion callback,
        /// and SaveProjectChanges closes the window and shuts the application down unless the user
        /// cancels.
        /// </summary>
        void Window_Closing(object sender, CancelEventArgs e)
        {
            //Check to see if save is needed
            List<PSSpecObject> objs = new List<PSSpecObject>();
            objs.AddRange(App.PM.Projects);

            App.FM.HasChanges(objs, (object sendr, RunWorkerCompletedEventArgs args) => { SaveProjectChanges(sendr, args); });

            //cancel out of this
            e.Cancel = true;
        }

        /// <summary>
        /// Detaches itself so it runs once, then waits for the application-loaded event. If the
        /// application already reports itself loaded and Application_Loaded has not run yet, it is
        /// called directly instead.
        /// </summary>
        void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= new RoutedEventHandler(Window_Loaded);
            App.AM.ApplicationLoaded += new EventHandler(Application_Loaded);

            if (App.AM.IsApplicationLoaded && !_ApplicationLoadedRunOnce)
            {
                Application_Loaded(null, null);
            }

        }

        void Window_Restarting(object sender, CancelEventArgs e)
        {
            //Check to see if save is needed
            List<PSSpecObject> objs = new List<PSSpecObject>();
            objs.AddRange(App.PM.Projects);

            App.FM.HasChanges(objs, (object sendr, RunWorkerCompletedEventArgs args) => {
                                                                                            if (SaveProjectChanges(sendr, args))
                                                                                            {
                                                                                                // Runs only when the save prompts were not
                                                                                                // cancelled. It starts the same executable again,
                                                                                                // passing this process's id with the
                                                                                                // -waitForProcessToExit argument.
                                                                                                Process.Start(Application.ResourceAssembly.Location, string.Format("-waitForProcessToExit {0}", Process.GetCurrentProcess().Id));
                                                                                            }
                                                                                        });

            //cancel out of this
            e.Cancel = true;
        }

        #endregion Events
    }
}
