using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using System.Windows;

using Psspec.Controls;
using Psspec.GlobalApp;
using Psspec.SizingApp;
using Psspec.SpecApp;
using Psspec.Windows;

namespace Psspec
{
    /// <summary>
    /// The program. It reads the command line, hands a second start's files to the running
    /// program, shows the splash window while the managers preload, then opens the main window.
    /// </summary>
    public partial class App : Application
    {
        #region Constants

        /// <summary>
        /// Sent by MainWindow when it restarts the program: the new program waits for the old one
        /// to exit before it starts.
        /// </summary>
        private const string WAIT_FOR_PROCESS_TO_EXIT_PARAMETER = "-waitForProcessToExit";

        private const string SINGLE_INSTANCE_NAME = "Psspec.SingleInstance";

        /// <summary>
        /// Milliseconds a second start waits for the running program to take its files.
        /// </summary>
        private const int HAND_OVER_TIMEOUT = 5000;

        #endregion Constants

        #region Data Members

        private static readonly List<string> _CommandLineArgs = new List<string>();

        /// <summary>
        /// Held for the life of the program, so a second start can tell that it runs.
        /// </summary>
        private Mutex _SingleInstanceMutex;

        #endregion Data Members

        #region Properties

        /// <summary>
        /// Application manager: user data, product lists, customers, log, updates.
        /// </summary>
        public static AppManager AM
        {
            get { return AppManager.Instance; }
        }

        /// <summary>
        /// Files named on the command line, without the program's own switches.
        /// </summary>
        public static List<string> CommandLineArgs
        {
            get { return _CommandLineArgs; }
        }

        /// <summary>
        /// File manager: opening, converting and saving files.
        /// </summary>
        public static FileManager FM
        {
            get { return FileManager.Instance; }
        }

        /// <summary>
        /// Project manager: the sizing projects, their steps and loads, the vault and the reports.
        /// </summary>
        public static ProjectManager PM
        {
            get { return ProjectManager.Instance; }
        }

        /// <summary>
        /// Specification manager.
        /// </summary>
        public static SpecificationManager SM
        {
            get { return SpecificationManager.Instance; }
        }

        /// <summary>
        /// Name shared by the program's mutex and hand-over pipe; one per user and session.
        /// </summary>
        private static string SingleInstanceName
        {
            get { return string.Format("{0}.{1}.{2}", SINGLE_INSTANCE_NAME, Environment.UserName, Process.GetCurrentProcess().SessionId); }
        }

        #endregion Properties

        #region Events

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            ReadCommandLine(e.Args);

            // A second start hands its files to the running program and ends.
            bool createdNew;
            _SingleInstanceMutex = new Mutex(true, SingleInstanceName, out createdNew);
            if (!createdNew)
            {
                HandOverCommandLine();
                Shutdown();
                return;
            }
            ListenForCommandLines();

            // Every DraleriaWindow, whatever its class, is drawn with the frame of App.xaml.
            FrameworkElement.StyleProperty.OverrideMetadata(typeof(DraleriaWindow), new FrameworkPropertyMetadata(FindResource("DraleriaWindowStyle")));

            // The managers are created on this thread, which owns them.
            var managers = new Manager[] { AM, PM, SM };

            AM.ApplicationLoaded += Application_Loaded;

            // The splash window preloads the managers and closes.
            new SplashWindow();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            if (_SingleInstanceMutex != null)
            {
                _SingleInstanceMutex.Dispose();
            }
            base.OnExit(e);
        }

        /// <summary>
        /// Opens the main window once the managers have preloaded.
        /// </summary>
        private void Application_Loaded(object sender, EventArgs e)
        {
            AM.ApplicationLoaded -= Application_Loaded;

            var mainWindow = new MainWindow();
            ShutdownMode = ShutdownMode.OnMainWindowClose;
            mainWindow.Show();
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Gives the files of a later start to the main window, which opens them; before the main
        /// window exists they join this start's own files.
        /// </summary>
        private void HandleCommandLine(List<string> args)
        {
            var handler = MainWindow as ICommandArgumentsHandler;
            if (handler == null)
            {
                CommandLineArgs.AddRange(args);
                return;
            }

            handler.HandleCommandLineArguments(args);

            if (MainWindow.WindowState == WindowState.Minimized)
            {
                MainWindow.WindowState = WindowState.Normal;
            }
            MainWindow.Activate();
        }

        /// <summary>
        /// Sends this start's files, with full paths, to the running program.
        /// </summary>
        private void HandOverCommandLine()
        {
            try
            {
                using (var client = new NamedPipeClientStream(".", SingleInstanceName, PipeDirection.Out))
                {
                    client.Connect(HAND_OVER_TIMEOUT);
                    using (var writer = new StreamWriter(client))
                    {
                        foreach (var arg in CommandLineArgs)
                        {
                            writer.WriteLine(Path.GetFullPath(arg));
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                AM.Log(new ExceptionLogEntry(exc));
            }
        }

        /// <summary>
        /// Receives the files of later starts on a background thread.
        /// </summary>
        private void ListenForCommandLines()
        {
            var listener = new Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        var args = new List<string>();
                        using (var server = new NamedPipeServerStream(SingleInstanceName, PipeDirection.In))
                        {
                            server.WaitForConnection();
                            using (var reader = new StreamReader(server))
                            {
                                string line;
                                while ((line = reader.ReadLine()) != null)
                                {
                                    args.Add(line);
                                }
                            }
                        }
                        Dispatcher.BeginInvoke(new Action(() => HandleCommandLine(args)));
                    }
                    catch (Exception exc)
                    {
                        AM.Log(new ExceptionLogEntry(exc));
                        return;
                    }
                }
            });
            listener.IsBackground = true;
            listener.Start();
        }

        /// <summary>
        /// Keeps the files and honours "-waitForProcessToExit &lt;process id&gt;".
        /// </summary>
        private static void ReadCommandLine(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                if (string.Equals(args[i], WAIT_FOR_PROCESS_TO_EXIT_PARAMETER, StringComparison.OrdinalIgnoreCase))
                {
                    int processId;
                    if (i + 1 < args.Length && int.TryParse(args[++i], out processId))
                    {
                        WaitForProcessToExit(processId);
                    }
                }
                else
                {
                    CommandLineArgs.Add(args[i]);
                }
            }
        }

        private static void WaitForProcessToExit(int processId)
        {
            try
            {
                using (var process = Process.GetProcessById(processId))
                {
                    process.WaitForExit();
                }
            }
            catch (ArgumentException)
            {
                // The process has already exited.
            }
        }

        #endregion Methods
    }
}
