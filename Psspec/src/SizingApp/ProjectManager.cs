/*
 * Holds the single shared manager for sizing projects: the project collection, the current
 * selection, the current copy, a vault of stored loads and a user text dictionary, each exposed as
 * a dependency property for binding. Most edits follow one pattern. BeginWork is called, a new
 * BackgroundWorker runs ArtificialWork or a serialize-then-deserialize copy off the UI thread, and
 * its completed handler queues the collection change on the Dispatcher, selects the result and
 * calls EndWork. Property-change handlers on the managed projects, the selected project and the
 * copied object feed RaiseLocalPropertyChanges through name maps filled in the constructor, so
 * derived properties such as HasProjects or IsStepCopied are announced again. The vault and the
 * text dictionary are read from files in the user directory by Preload and written back after
 * changes; vault writes go through one worker that keeps only the latest waiting request.
 */
using Encompass.INotify;
using Psspec;
using Psspec.Data;
using Psspec.Extensions;
using Psspec.V3.DataProviders;
using Psspec.Validators;
using FennoRen;
using FennoRen.Delegates;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using FennoRen.Utilities;
using MelvoNex;
using MelvoNex.Extensions;
using PsspecXml;
using PsspecXml.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Remoting;
using System.Threading.Tasks;
using System.Windows;

namespace Psspec.SizingApp
{
    /// <summary>
    /// Class for managing project data.
    /// </summary>
    public sealed class ProjectManager : GlobalApp.Manager
    {
        #region Field(s)

        /// <summary>
        /// Created on the first read of Instance and returned from then on. The constructor is
        /// private, so Instance is the only way to get a manager.
        /// </summary>
        private static ProjectManager _Instance;

        /// <summary>
        /// Two file names joined by '|'. IsDiagnosticsEnabled splits on that character and checks
        /// each name in the program's base folder.
        /// </summary>
        private const string DIAGNOSTICS_FILENAMES = "diagnostics.enabled|diagnostic.txt";

        /// <summary>
        /// Step between the exhaust pressures offered. Only values in the project's range that
        /// divide evenly by it are listed.
        /// </summary>
        private const int EXHAUST_PRESSURE_INTERVAL = 5;

        /// <summary>
        /// Step between the intake pressures offered, applied the same way as the exhaust interval.
        /// </summary>
        private const int INTAKE_PRESSURE_INTERVAL = 5;

        /// <summary>
        /// Step between the load factors offered, applied the same way as the exhaust interval.
        /// </summary>
        private const int LOAD_FACTOR_INTERVAL = 5;

        /// <summary>
        /// File name given to LoadsAccessor for the vault. The folder comes from
        /// PSSpecUserDirectory.
        /// </summary>
        private const string USER_LOADS_FILE = "UserLoads";

        /// <summary>
        /// File name given to TextDictionaryAccessor. OnTextDictionaryPropertyChanged also raises a
        /// change under this same string, whose text equals the TextDictionary property name.
        /// </summary>
        private const string USER_TEXT_DICTIONARY_FILE = "TextDictionary";

        /// <summary>
        /// Voltage dip marked as the default in VoltageDips. It lies inside the VOLTAGE_DIP_MIN to
        /// VOLTAGE_DIP_MAX range, so exactly one entry is built with the default flag.
        /// </summary>
        private const int VOLTAGE_DIP_DEFAULT = 30;

        /// <summary>
        /// Inclusive upper end, so VoltageDips holds the whole values 1 through 35, which is 35
        /// entries.
        /// </summary>
        private const int VOLTAGE_DIP_MAX = 35;

        /// <summary>
        /// Inclusive lower end of VoltageDips. NewLoad treats a dip of 0 as unset, and 0 lies below
        /// this range.
        /// </summary>
        private const int VOLTAGE_DIP_MIN = 1;

        /// <summary>
        /// Frequency dip marked as the default in FrequencyDips, flagged the same way as the
        /// voltage default.
        /// </summary>
        private const int FREQ_DIP_DEFAULT = 15;

        /// <summary>
        /// Inclusive upper end, so FrequencyDips holds 1 through 25, which is 25 entries.
        /// </summary>
        private const int FREQ_DIP_MAX = 25;

        /// <summary>
        /// Inclusive lower end of FrequencyDips.
        /// </summary>
        private const int FREQ_DIP_MIN = 1;

        /// <summary>
        /// Dependency property for the currently copied project, step, or load.
        /// </summary>
        public static readonly DependencyProperty CurrentCopiedProperty = DependencyProperty.Register("CurrentCopied", typeof(PSSpecObject), typeof(ProjectManager), new PropertyMetadata(null, OnCurrentCopiedPropertyChanged));

        /// <summary>
        /// Dependency property for the currently selected or active project, step, or load.
        /// </summary>
        public static readonly DependencyProperty CurrentSelectedProperty = DependencyProperty.Register("CurrentSelected", typeof(PSSpecObject), typeof(ProjectManager), new PropertyMetadata(null, OnCurrentSelectedPropertyChanged));

        /// <summary>
        /// Dependency property for the collection of projects being managed by this manager.
        /// </summary>
        public static readonly DependencyProperty ProjectsProperty = DependencyProperty.Register("Projects", typeof(ObservableCollection<Project>), typeof(ProjectManager), new PropertyMetadata(new ObservableCollection<Project>(), OnProjectsPropertyChanged));

        /// <summary>
        /// Collection of user text dictionary entries. Preload replaces it with what the file
        /// holds, and each replacement runs OnTextDictionaryPropertyChanged. Until then it is the
        /// empty collection from the metadata.
        /// </summary>
        public static readonly DependencyProperty TextDictionaryProperty = DependencyProperty.Register("TextDictionary", typeof(ObservableCollection<TextDictionaryEntry>), typeof(ProjectManager), new PropertyMetadata(new ObservableCollection<TextDictionaryEntry>(), OnTextDictionaryPropertyChanged));

        /// <summary>
        /// Dependency property for the collection of loads stored in the vault being managed by this manager.
        /// </summary>
        public static readonly DependencyProperty VaultProperty = DependencyProperty.Register("Vault", typeof(ObservableCollection<Load>), typeof(ProjectManager), new PropertyMetadata(new ObservableCollection<Load>()));

        /// <summary>
        /// Lock object for the slow path of Instance.
        /// </summary>
        private static readonly object _SyncRoot = new object();

        /// <summary>
        /// Makes the copy behind CurrentCopied off the UI thread. One worker is reused, so at most
        /// one copy runs at a time. A request made while it runs is stored in _PendingCopied.
        /// </summary>
        private readonly BackgroundWorker _CopyWorker = new BackgroundWorker();

        /// <summary>
        /// An item copied while an earlier copy was still running. The worker's completed handler
        /// starts its copy.
        /// </summary>
        private PSSpecObject _PendingCopied;
        /// <summary>
        /// Marks that _PendingCopied holds a request. A separate flag is needed because null is a
        /// valid value to copy, so the field alone can't tell "nothing waiting" from "waiting to
        /// copy null".
        /// </summary>
        private bool _IsCopyPending;

        /// <summary>
        /// Maps a property name raised by the copied load to manager properties to raise again. The
        /// constructor maps Name to CurrentCopiedLoadName.
        /// </summary>
        private readonly Dictionary<string, List<string>> _CurrentCopiedLoadDependencies = new Dictionary<string, List<string>>();

        /// <summary>
        /// Maps a property name raised by the copied project. The constructor maps Name to
        /// CurrentCopiedProjectName.
        /// </summary>
        private readonly Dictionary<string, List<string>> _CurrentCopiedProjectDependencies = new Dictionary<string, List<string>>();

        /// <summary>
        /// Maps a property name raised by the copied step. The constructor maps Name to
        /// CurrentCopiedStepName.
        /// </summary>
        private readonly Dictionary<string, List<string>> _CurrentCopiedStepDependencies = new Dictionary<string, List<string>>();

        /// <summary>
        /// Read by CurrentSelectedProjectPropertyChanged when the project that owns the selection
        /// raises a property change.
        /// </summary>
        private readonly Dictionary<string, List<string>> _CurrentSelectedProjectDependencies = new Dictionary<string, List<string>>();

        /// <summary>
        /// Maps property names raised by any managed project. The constructor fills it with
        /// IsProjectBestFitReportReady and IsProjectInvalid.
        /// </summary>
        private readonly Dictionary<string, List<string>> _ProjectDependencies = new Dictionary<string, List<string>>();

        /// <summary>
        /// Names raised again after every change to the Projects collection: HasProjects and
        /// SizableProjects.
        /// </summary>
        private readonly List<string> _ProjectsCollectionDependencies = new List<string>();

        /// <summary>
        /// Writes the vault file off the UI thread. SaveVault parks a request in _PendingVaultSave
        /// while this worker is busy.
        /// </summary>
        private readonly BackgroundWorker _SaveVaultWorker = new BackgroundWorker();

        /// <summary>
        /// The list to save once the running vault save ends, or null.
        /// </summary>
        private ObservableCollection<Load> _PendingVaultSave;

        /// <summary>
        /// Type-to-name map, built on the first read of DefaultNames and reused afterward.
        /// </summary>
        private Dictionary<Type, string> _DefaultNames;

        /// <summary>
        /// Cached only after a successful lookup. A null result is not kept, so the lookup is tried
        /// again on the next read.
        /// </summary>
        private Voltage _DefaultSinglePhaseVoltage;

        /// <summary>
        /// Cached the same way as the single-phase default.
        /// </summary>
        private Voltage _DefaultThreePhaseVoltage;

        /// <summary>
        /// Created on first use by the LoadsAccessor property.
        /// </summary>
        private GenericDataAccessor<List<Load>> _LoadsAccessor;

        /// <summary>
        /// Distinct single-phase frequencies. The list is rebuilt whenever it is null or empty.
        /// </summary>
        private List<int> _SinglePhasefrequencies;

        /// <summary>
        /// Created on first use by the TextDictionaryAccessor property.
        /// </summary>
        private GenericDataAccessor<List<TextDictionaryEntry>> _TextDictionaryAccessor;

        /// <summary>
        /// Distinct three-phase frequencies, rebuilt whenever the list is null or empty.
        /// </summary>
        private List<int> _ThreePhasefrequencies;

        /// <summary>
        /// Built on the first read of VoltageDips and kept afterward.
        /// </summary>
        private List<VoltageDip> _VoltageDips;

        /// <summary>
        /// Built on the first read of FrequencyDips and kept afterward.
        /// </summary>
        private List<VoltageDip> _FrequencyDips;

        /// <summary>
        /// Observable collection of validated projects for managing sizing projects.
        /// </summary>
        private ObservableCollection<Project> _SizableProjects;

        #endregion Field(s)

        #region Constructor(s)

        /// <summary>
        /// Constructs a singleton instance of this project manager.
        /// </summary>
        private ProjectManager()
        {
            // The collection is subscribed before it becomes the property value, and
            // OnProjectsPropertyChanged then subscribes it again. Each ListenFor method removes
            // the handler before adding it, so the collection ends up with a single subscription.
            ObservableCollection<Project> projects = new ObservableCollection<Project>();
            // A single collection that the SizableProjects getter empties and refills, so bindings
            // keep the same instance.
            _SizableProjects = new ObservableCollection<Project>();

            ListenForCollectionChangesOn(projects);
            SetValue(ProjectsProperty, projects);

            // Cancellation support lets the CurrentCopied setter call CancelAsync.
            // CopyWorker_DoWork does not read CancellationPending, so a running copy still
            // finishes, and the completed handler then starts the waiting request instead of
            // storing that result.
            _CopyWorker.WorkerSupportsCancellation = true;
            _CopyWorker.DoWork += CopyWorker_DoWork;
            _CopyWorker.RunWorkerCompleted += CopyWorker_RunWorkerCompleted;

            // The save worker only writes and never calls EndWork; on completion it starts the
            // save that was asked for while it ran.
            _SaveVaultWorker.WorkerSupportsCancellation = true;
            // Writes go through this one worker, so vault file writes never overlap. Requests made
            // meanwhile are held by SaveVault.
            _SaveVaultWorker.DoWork += SaveVaultWorker_DoWork;
            _SaveVaultWorker.RunWorkerCompleted += SaveVaultWorker_RunWorkerCompleted;

            // The LocalDependencies entries list, for each property name, the names tied to it.
            // CurrentSelected leads to the three typed selected properties. CurrentCopied leads to
            // the three typed copied properties, and each of those leads to its name text and its
            // IsXCopied flag.
            AddToDependencies(LocalDependencies, "CurrentSelected", new List<string>()
            {
                "CurrentSelectedProject",
                "CurrentSelectedStep",
                "CurrentSelectedLoad"
            });

            AddToDependencies(LocalDependencies, "CurrentCopied", new List<string>()
            {
                "CurrentCopiedProject",
                "CurrentCopiedStep",
                "CurrentCopiedLoad"
            });

            // A change of CurrentCopiedProject is tied to the text and flag bound to it, so a
            // label and a paste command both follow the copy.
            AddToDependencies(LocalDependencies, "CurrentCopiedProject", new List<string>()
            {
                "CurrentCopiedProjectName",
                "IsProjectCopied"
            });

            AddToDependencies(LocalDependencies, "CurrentCopiedStep", new List<string>()
            {
                "CurrentCopiedStepName",
                "IsStepCopied"
            });

            AddToDependencies(LocalDependencies, "CurrentCopiedLoad", new List<string>()
            {
                "CurrentCopiedLoadName",
                "IsLoadCopied"
            });

            // The Is...Selected flags are tied to the typed selected properties below. This one is
            // also chained on to IsProjectBestFitReportReady further down.
            AddToDependencies(LocalDependencies, "CurrentSelectedProject", new List<string>()
            {
                "IsProjectSelected"
            });

            // Changes to Projects are tied to HasProjects and SizableProjects. The same two names
            // are also raised on each collection change through ProjectsCollectionDependencies.
            AddToDependencies(LocalDependencies, "Projects", new List<string>()
            {
                "HasProjects",
                "SizableProjects"
            });

            AddToDependencies(LocalDependencies, "CurrentSelectedStep", new List<string>()
            {
                "IsStepSelected"
            });

            AddToDependencies(LocalDependencies, "CurrentSelectedLoad", new List<string>()
            {
                "IsLoadSelected"
            });

            // IsProjectBestFitReportReady depends on which project is selected as well as on that
            // project's own flag, so a selection change is tied to it.
            AddToDependencies(LocalDependencies, "IsProjectSelected", new List<string>()
            {
                "IsProjectBestFitReportReady"
            });

            // When a managed project raises IsProjectBestFitReportReady, the manager raises the
            // same name, and its getter reads the selected project.
            AddToDependencies(ProjectDependencies, "IsProjectBestFitReportReady", new List<string>()
            {
                "IsProjectBestFitReportReady"
            });

            // A project turning valid or invalid changes which projects SizableProjects lists, so
            // that name is raised as well.
            AddToDependencies(ProjectDependencies, "IsProjectInvalid", new List<string>
            {
                "SizableProjects"
            });

            // Renaming the copied object updates the bound name text. There are three maps because
            // each copied type has its own handler and its own name property.
            AddToDependencies(CurrentCopiedProjectDependencies, "Name", new List<string>()
            {
                "CurrentCopiedProjectName"
            });

            AddToDependencies(CurrentCopiedStepDependencies, "Name", new List<string>()
            {
                "CurrentCopiedStepName"
            });

            AddToDependencies(CurrentCopiedLoadDependencies, "Name", new List<string>()
            {
                "CurrentCopiedLoadName"
            });

            // These two are raised for every collection change, whatever its action, by
            // ProjectsCollectionChanged.
            AddToDependencies(ProjectsCollectionDependencies, "HasProjects");
            AddToDependencies(ProjectsCollectionDependencies, "SizableProjects");
        }

        #endregion Constructor(s)

        #region Propert(ies)

        /// <summary>
        /// Singleton instance of this project manager.
        /// </summary>
        public static ProjectManager Instance
        {
            // Double-checked locking. The outer test skips the lock once the instance exists. The
            // inner test stops a thread that waited on the lock from building a second instance.
            get
            {
                if (_Instance == null)
                {
                    lock (_SyncRoot)
                    {
                        if (_Instance == null)
                        {
                            _Instance = new ProjectManager();
                        }
                    }
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Copies the specified the project, step, or load.
        /// </summary>
        public PSSpecObject CurrentCopied
        {
            get
            {
                // Returns the copy stored by the completed handler: a new object from a
                // serialize-then-deserialize round trip, not the object that was assigned.
                return (PSSpecObject)GetValue(CurrentCopiedProperty);
            }
            set
            {
                // A copy still running is signalled to stop. The worker can't start again until it
                // has completed, so its completed handler copies this value in the same unit of
                // work.
                if (_CopyWorker.IsBusy)
                {
                    _CopyWorker.CancelAsync();
                    _PendingCopied = value;
                    _IsCopyPending = true;
                    return;
                }

                // This BeginWork is balanced by the single EndWork in
                // CopyWorker_RunWorkerCompleted, which runs only after the last waiting request. A
                // waiting request doesn't call BeginWork again, so a burst of copies counts as one
                // unit of work.
                BeginWork();
                // The object is passed as the worker argument. CurrentCopied only changes when the
                // copy comes back, so reading the property right after setting it still gives the
                // previous copy.
                _CopyWorker.RunWorkerAsync(value);
            }
        }

        /// <summary>
        /// Copied load object.
        /// </summary>
        public Load CurrentCopiedLoad
        {
            get
            {
                // Only a copied Load is returned. A copied project or step gives null.
                if (CurrentCopied != null && CurrentCopied is Load)
                {
                    return (Load)CurrentCopied;
                }
                else
                {
                    return null;
                }
            }
        }

        public string CurrentCopiedLoadName
        {
            get
            {
                // Gives empty text rather than null when no load is copied, so a bound label shows
                // nothing.
                if (CurrentCopiedLoad == null)
                {
                    return string.Empty;
                }

                return CurrentCopiedLoad.Name;
            }
        }

        /// <summary>
        /// Copied project object.
        /// </summary>
        public Project CurrentCopiedProject
        {
            get
            {
                // Only a copied Project is returned. A copied step or load gives null here,
                // because the copy is not resolved to its parent.
                if (CurrentCopied != null && CurrentCopied is Project)
                {
                    return (Project)CurrentCopied;
                }
                else
                {
                    return null;
                }
            }
        }

        public string CurrentCopiedProjectName
        {
            get
            {
                // Gives empty text when no project is copied.
                if (CurrentCopiedProject == null)
                {
                    return string.Empty;
                }

                return CurrentCopiedProject.Name;
            }
        }

        /// <summary>
        /// Copied step object
        /// </summary>
        public Step CurrentCopiedStep
        {
            get
            {
                // Only a copied Step is returned.
                if (CurrentCopied != null && CurrentCopied is Step)
                {
                    return (Step)CurrentCopied;
                }
                else
                {
                    return null;
                }
            }
        }

        public string CurrentCopiedStepName
        {
            get
            {
                // Gives empty text when no step is copied.
                if (CurrentCopiedStep == null)
                {
                    return string.Empty;
                }

                return CurrentCopiedStep.Name;
            }
        }

        /// <summary>
        /// Gets the currently selected or active load, step, or project.
        /// </summary>
        public PSSpecObject CurrentSelected
        {
            get
            {
                // Reads the stored value. It may be a Project, a Step, a Load or null, and the
                // typed properties below sort these out.
                return (PSSpecObject)GetValue(CurrentSelectedProperty);
            }
            set
            {
                // SetValue runs OnCurrentSelectedPropertyChanged, which moves the project listener
                // and raises CurrentSelected together with its dependents.
                SetValue(CurrentSelectedProperty, value);
            }
        }

        /// <summary>
        /// Project, step, or load being added, edited, or stored into the vault.
        /// </summary>
        public Load CurrentSelectedLoad
        {
            get
            {
                // Only a selected Load is returned. CurrentSelectedStep and CurrentSelectedProject
                // also resolve the parents of a selected load.
                if (CurrentSelected != null && CurrentSelected is Load)
                {
                    return (Load)CurrentSelected;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Null is ignored, so this setter can't clear the selection; assign null to
                // CurrentSelected instead. A non-null value replaces the whole selection, whatever
                // type was selected before.
                if (value != null)
                {
                    CurrentSelected = value;
                }
            }
        }

        /// <summary>
        /// Project, step, or load being added, edited, or stored into the vault.
        /// </summary>
        public Project CurrentSelectedProject
        {
            get
            {
                if (CurrentSelected != null)
                {
                    // Resolves the owning project: the project itself when one is selected,
                    // otherwise the Project property of the selected step or load.
                    if (CurrentSelected is Project)
                    {
                        return (Project)CurrentSelected;
                    }
                    else if (CurrentSelected is Step)
                    {
                        return ((Step)CurrentSelected).Project;
                    }
                    else if (CurrentSelected is Load)
                    {
                        return ((Load)CurrentSelected).Project;
                    }
                }

                return null;
            }
            set
            {
                // Null is ignored here as in the other typed setters.
                if (value != null)
                {
                    CurrentSelected = value;
                }
            }
        }

        /// <summary>
        /// Project, step, or load being added, edited, or stored into the vault.
        /// </summary>
        public Step CurrentSelectedStep
        {
            get
            {
                if (CurrentSelected != null)
                {
                    // A selected load gives its parent Step, and a selected project gives null.
                    if (CurrentSelected is Step)
                    {
                        return (Step)CurrentSelected;
                    }
                    else if (CurrentSelected is Load)
                    {
                        return ((Load)CurrentSelected).Step;
                    }
                }

                return null;
            }
            set
            {
                // Null is ignored here as in the other typed setters.
                if (value != null)
                {
                    CurrentSelected = value;
                }
            }
        }

        /// <summary>
        /// Default load, project,
        /// and step names.
        /// </summary>
        public Dictionary<Type, string> DefaultNames
        {
            get
            {
                // Filled once with 18 types mapped to names read from App_xaml, and the same
                // dictionary is returned afterward. Dictionary.Add throws on a repeated key, so
                // each type appears once.
                if (_DefaultNames == null)
                {
                    _DefaultNames = new Dictionary<Type, string>();
                    _DefaultNames.Add(typeof(BatteryChargerLoad), App_xaml.DefaultBatteryChargerLoadName);
                    _DefaultNames.Add(typeof(CapacitiveLoad), App_xaml.DefaultCapacitiveLoadName);
                    _DefaultNames.Add(typeof(ElevatorLoad), App_xaml.DefaultElevatorLoadName);
                    _DefaultNames.Add(typeof(InductionFurnaceLoad), App_xaml.DefaultInductionFurnaceLoadName);
                    _DefaultNames.Add(typeof(LightingLoad), App_xaml.DefaultLightingLoadName);
                    _DefaultNames.Add(typeof(OfficeEquipmentLoad), App_xaml.DefaultOfficeEquipmentLoadName);
                    _DefaultNames.Add(typeof(Project), App_xaml.DefaultProjectName);
                    _DefaultNames.Add(typeof(ResistiveLoad), App_xaml.DefaultResistiveLoadName);
                    _DefaultNames.Add(typeof(MiscellaneousLoad), App_xaml.DefaultMiscellaneousLoadName);
                    _DefaultNames.Add(typeof(SinglePhaseAirConditionerLoad), App_xaml.DefaultSinglePhaseAirConditionerLoadName);
                    _DefaultNames.Add(typeof(SinglePhaseFirePumpLoad), App_xaml.DefaultSinglePhaseFirePumpLoadName);
                    _DefaultNames.Add(typeof(SinglePhaseMotorLoad), App_xaml.DefaultSinglePhaseMotorLoadName);
                    _DefaultNames.Add(typeof(Step), App_xaml.DefaultStepName);
                    _DefaultNames.Add(typeof(ThreePhaseAirConditionerLoad), App_xaml.DefaultThreePhaseAirConditionerLoadName);
                    _DefaultNames.Add(typeof(ThreePhaseFirePumpLoad), App_xaml.DefaultThreePhaseFirePumpLoadName);
                    _DefaultNames.Add(typeof(ThreePhaseMotorLoad), App_xaml.DefaultThreePhaseMotorLoadName);
                    _DefaultNames.Add(typeof(UpsLoad), App_xaml.DefaultUPSLoadName);
                    _DefaultNames.Add(typeof(WelderLoad), App_xaml.DefaultWelderLoadName);
                }

                return _DefaultNames;
            }
        }

        /// <summary>
        /// Default voltage available for single phase load selection and initial use in loads or projects.
        /// </summary>
        public Voltage DefaultSinglePhaseVoltage
        {
            get
            {
                // Find returns the first single-phase voltage with PhaseDefault set, or null when
                // none has it. Only a non-null result stays cached.
                if (_DefaultSinglePhaseVoltage == null)
                {
                    _DefaultSinglePhaseVoltage = SinglePhaseVoltages.Find(voltage => voltage.PhaseDefault);
                }
                return _DefaultSinglePhaseVoltage;
            }
        }

        /// <summary>
        /// Default voltage available for three phase load selection and initial use in loads or projects.
        /// </summary>
        public Voltage DefaultThreePhaseVoltage
        {
            get
            {
                if (_DefaultThreePhaseVoltage == null)
                {
                    // Same lookup over the three-phase voltages, cached the same way.
                    _DefaultThreePhaseVoltage = ThreePhaseVoltages.Find(voltage => voltage.PhaseDefault);
                }
                return _DefaultThreePhaseVoltage;
            }
        }

        /// <summary>
        /// Default voltage available for load selection and initial use in loads or projects.
        /// </summary>
        public Voltage DefaultVoltage
        {
            get
            {
                // Not cached. Each read searches the whole voltage list again for the first entry
                // with Default set, and gives null if there is none.
                return Voltages.Find(voltage => voltage.Default);
            }
        }

        /// <summary>
        /// Default voltage dip.
        /// </summary>
        public VoltageDip DefaultVoltageDip
        {
            get
            {
                // Finds the first entry with Default set. VoltageDips passes true only for the
                // value equal to VOLTAGE_DIP_DEFAULT.
                return VoltageDips.Find(vd => vd.Default);
            }
        }


        public VoltageDip DefaultFrequencyDip
        {
            get
            {
                // Finds the first flagged entry of FrequencyDips. Only the entry for
                // FREQ_DIP_DEFAULT is built with true.
                return FrequencyDips.Find(f => f.Default);
            }
        }

        /// <summary>
        /// List of <see cref="EngineExhaustCertificationGroup"/> objects that can be
        /// selected by the user.
        /// </summary>
        public List<EngineExhaustCertificationGroup> ExhaustCertificationGroups
        {
            get
            {
                return App.AM.ExhaustCertificateGroups;
            }
        }

        /// <summary>
        /// Selectable exhaust pressures to ensure user compliance.
        /// </summary>
        public IEnumerable<int> ExhaustPressures
        {
            get
            {
                // Enumerable.Range takes a start and a count. Here count holds the first value and
                // range the number of values, so both ends are included. For a range of 12 to 30
                // the values 12 through 30 are filtered to multiples of EXHAUST_PRESSURE_INTERVAL:
                // 15, 20, 25 and 30.
                int count = Project.ExhaustPressureMin;
                int range = Project.ExhaustPressureMax - Project.ExhaustPressureMin + 1;

                // The query is lazy, so it is evaluated again each time a binding enumerates it.
                return Enumerable.Range(count, range).Where(x => x % EXHAUST_PRESSURE_INTERVAL == 0);
            }
        }

        /// <summary>
        /// Selectable THVDs to ensure user compliance.
        /// </summary>
        public IEnumerable<int> Thvds
        {
            get
            {
                // Every whole value from ThvdMin to ThvdMax inclusive is offered, with no interval
                // filter. For example, 5 to 8 gives 5, 6, 7 and 8.
                int count = Project.ThvdMin;
                int range = Project.ThvdMax - Project.ThvdMin + 1;

                return Enumerable.Range(count, range);
            }
        }

        /// <summary>
        /// List of possible frequencies loaded from the database.
        /// </summary>
        public List<int> Frequencies
        {
            get
            {
                // Frequencies of all voltages with duplicates dropped. Unlike
                // SinglePhaseFrequencies, the list is rebuilt on every read.
                return Voltages.ConvertAll(v => v.Frequency).Distinct().ToList();
            }
        }

        /// <summary>
        /// List of <see cref="FuelType"/> objects that can be
        /// selected by the user.
        /// </summary>
        public List<FuelType> FuelTypes
        {
            get
            {
                return App.AM.FuelTypes;
            }
        }

        /// <summary>
        /// List of <see cref="GensetRoleType"/> objects that can be
        /// selected by the user.
        /// </summary>
        public List<GensetRoleType> GensetRoleTypes
        {
            get
            {
                return App.AM.GensetRoleTypes;
            }
        }

        /// <summary>
        /// List of <see cref="GensetType"/> objects that can be
        /// selected by the user.
        /// </summary>
        public List<GensetType> GensetTypes
        {
            get
            {
                return App.AM.GensetTypes;
            }
        }

        /// <summary>
        /// True if there are projects being managed.
        /// </summary>
        public bool HasProjects
        {
            get
            {
                // Reads through the Projects property, so it follows replacement of the whole
                // collection as well as adds and removes.
                return Projects.Count > 0;
            }
        }

        /// <summary>
        /// Selectable load factors to ensure user compliance.
        /// </summary>
        public IEnumerable<int> LoadFactors
        {
            get
            {
                // Same start-and-count pattern as ExhaustPressures, filtered to multiples of
                // LOAD_FACTOR_INTERVAL. For a range of 50 to 110 it offers 50, 55 and so on up to
                // 110.
                int count = Project.LoadFactorMin;
                int range = Project.LoadFactorMax - Project.LoadFactorMin + 1;

                return Enumerable.Range(count, range).Where(x => x % LOAD_FACTOR_INTERVAL == 0);
            }
        }

        /// <summary>
        /// Selectable intake pressures to ensure user compliance.
        /// </summary>
        public IEnumerable<int> IntakePressures
        {
            get
            {
                // Same pattern over the project's intake pressure range, filtered to multiples of
                // INTAKE_PRESSURE_INTERVAL.
                int count = Project.IntakePressureMin;
                int range = Project.IntakePressureMax - Project.IntakePressureMin + 1;

                return Enumerable.Range(count, range).Where(x => x % INTAKE_PRESSURE_INTERVAL == 0);
            }
        }

        /// <summary>
        /// List of <see cref="IntermittentLoadProcessingMethod"/> objects that
        /// can be selected by the user.
        /// </summary>
        public List<IntermittentLoadProcessingMethod> IntermittentLoadProcessingMethods
        {
            get
            {
                // Returns a new list of the enum's values on each read.
                return EnumUtilities.ToList<IntermittentLoadProcessingMethod>();
            }
        }

        /// <summary>
        /// True if diagnostics mode is enabled.
        /// </summary>
        public bool IsDiagnosticsEnabled
        {
            // The check runs on every read with no caching, so creating or deleting either file
            // takes effect at the next read.
            get
            {
                // On when one of DIAGNOSTICS_FILENAMES exists in the program's folder.
                return DIAGNOSTICS_FILENAMES.Split('|').Any(name => System.IO.File.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name)));
            }
        }

        /// <summary>
        /// True if a load is copied.
        /// </summary>
        public bool IsLoadCopied
        {
            get
            {
                return CurrentCopiedLoad != null;
            }
        }

        /// <summary>
        /// True if a load is selected.
        /// </summary>
        public bool IsLoadSelected
        {
            get
            {
                return CurrentSelectedLoad != null;
            }
        }

        public bool IsProjectBestFitReportReady
        {
            get
            {
                // False when nothing is selected. Otherwise it is the flag of the selected
                // project, or of the project that owns the selected step or load. That flag is
                // raised again through ProjectDependencies when the project raises it.
                if (IsProjectSelected)
                {
                    return CurrentSelectedProject.IsProjectBestFitReportReady;
                }

                return false;
            }
        }

        public bool IsProjectCopied
        {
            get
            {
                return CurrentCopiedProject != null;
            }
        }

        /// <summary>
        /// True if project is selected
        /// </summary>
        public bool IsProjectSelected
        {
            get
            {
                return CurrentSelectedProject != null;
            }
        }

        /// <summary>
        /// True if step is copied.
        /// </summary>
        public bool IsStepCopied
        {
            get
            {
                return CurrentCopiedStep != null;
            }
        }

        /// <summary>
        /// True if a step is selected.
        /// </summary>
        public bool IsStepSelected
        {
            get
            {
                return CurrentSelectedStep != null;
            }
        }

        /// <summary>
        /// Observable collection of projects for managing sizing projects.
        /// </summary>
        public ObservableCollection<Project> Projects
        {
            get
            {
                // Read-only wrapper. The collection itself is only replaced through SetValue,
                // which runs OnProjectsPropertyChanged.
                return (ObservableCollection<Project>)GetValue(ProjectsProperty);
            }
        }

        /// <summary>
        /// Observable collection of validated projects for managing sizing projects.
        /// </summary>
        public ObservableCollection<Project> SizableProjects
        {
            get
            {
                // Each read empties and refills the same collection from Projects, keeping the
                // projects whose IsProjectInvalid is false, in their order in Projects. A binding
                // refreshes when SizableProjects is raised, which happens through the Projects and
                // IsProjectInvalid dependencies.
                _SizableProjects.Clear();
                _SizableProjects.AddRange(Projects.Where(project => !project.IsProjectInvalid));

                return _SizableProjects;
            }
        }

        /// <summary>
        /// Rectifiers a UPS load can be given.
        /// </summary>
        public List<Rectifier> Rectifiers
        {
            get
            {
                // Returns a new list of the Rectifier enum values each time.
                return EnumUtilities.ToList<Rectifier>();
            }
        }

        /// <summary>
        /// List of available single phase
        /// frequencies loaded from the database.
        /// </summary>
        public List<int> SinglePhaseFrequencies
        {
            get
            {
                // Rebuilt when the cache is null or empty, so with no single-phase voltages it is
                // rebuilt on every read. Frequencies keep first-seen order: voltages at 60, 50 and
                // 60 give [60, 50].
                if (_SinglePhasefrequencies == null || _SinglePhasefrequencies.Count <= 0)
                {
                    _SinglePhasefrequencies = new List<int>();
                    SinglePhaseVoltages.ForEach(voltage =>
                    {
                        if (!_SinglePhasefrequencies.Contains(voltage.Frequency))
                        {
                            _SinglePhasefrequencies.Add(voltage.Frequency);
                        }
                    });
                }

                return _SinglePhasefrequencies;
            }
        }

        /// <summary>
        /// List of single phase voltages loaded from the database.
        /// </summary>
        public List<Voltage> SinglePhaseVoltages
        {
            get
            {
                // Phase 1 selects single phase, as Phase 3 does for ThreePhaseVoltages. A new list
                // is returned on each read.
                return Voltages.FindAll(v => v.Phase == 1);
            }
        }

        /// <summary>
        /// List of <see cref="TempRise"/> objects that can be
        /// selected by the user.
        /// </summary>
        public List<TempRise> TempRises
        {
            get
            {
                return App.AM.TempRises;
            }
        }

        public ObservableCollection<TextDictionaryEntry> TextDictionary
        {
            get
            {
                return (ObservableCollection<TextDictionaryEntry>)GetValue(TextDictionaryProperty);
            }
        }

        /// <summary>
        /// Descriptions of the load types a text dictionary entry can be for, as the entries
        /// show them; the text dictionary is filtered by them.
        /// </summary>
        public List<string> TextDictionaryDescriptions
        {
            get
            {
                // Each type comes from DefaultNames.Keys, so the indexer always finds it. The
                // result lines up, index by index, with TextDictionaryTypes.
                return TextDictionaryTypes.ConvertAll(type => DefaultNames[type]);
            }
        }

        /// <summary>
        /// Load types a text dictionary entry can be for.
        /// </summary>
        public List<Type> TextDictionaryTypes
        {
            get
            {
                // Keeps only the keys that derive from Load. IsSubclassOf is false for Load itself
                // and for types outside its hierarchy.
                return DefaultNames.Keys.Where(type => type.IsSubclassOf(typeof(Load))).ToList();
            }
        }

        /// <summary>
        /// List of available three phase
        /// frequencies loaded from the database.
        /// </summary>
        public List<int> ThreePhaseFrequencies
        {
            get
            {
                // Same rebuild rule and first-seen order as SinglePhaseFrequencies, over the
                // three-phase voltages.
                if (_ThreePhasefrequencies == null || _ThreePhasefrequencies.Count <= 0)
                {
                    _ThreePhasefrequencies = new List<int>();
                    ThreePhaseVoltages.ForEach(voltage =>
                    {
                        if (!_ThreePhasefrequencies.Contains(voltage.Frequency))
                        {
                            _ThreePhasefrequencies.Add(voltage.Frequency);
                        }
                    });
                }

                return _ThreePhasefrequencies;
            }
        }

        /// <summary>
        /// List of three phase voltages loaded from the database.
        /// </summary>
        public List<Voltage> ThreePhaseVoltages
        {
            get
            {
                // Phase 3 selects three phase. A new list is returned on each read.
                return Voltages.FindAll(v => v.Phase == 3);
            }
        }

        public ObservableCollection<Load> Vault
        {
            get
            {
                return (ObservableCollection<Load>)GetValue(VaultProperty);
            }
        }

        public List<VoltageDip> VoltageDips
        {
            get
            {
                if (_VoltageDips == null)
                {
                    _VoltageDips = new List<VoltageDip>();
                    // Builds the entries 1 through 35. The second argument is true only for 30,
                    // VOLTAGE_DIP_DEFAULT.
                    for (int i = VOLTAGE_DIP_MIN; i <= VOLTAGE_DIP_MAX; i++)
                    {
                        _VoltageDips.Add(new VoltageDip(i, i == VOLTAGE_DIP_DEFAULT));
                    }
                }

                return _VoltageDips;
            }
        }

        public List<VoltageDip> FrequencyDips
        {
            get
            {
                if (_FrequencyDips == null)
                {
                    _FrequencyDips = new List<VoltageDip>();
                    // Builds the entries 1 through 25, with 15 flagged, using VoltageDip as the
                    // entry type.
                    for (int i = FREQ_DIP_MIN; i <= FREQ_DIP_MAX; i++)
                    {
                        _FrequencyDips.Add(new VoltageDip(i, i == FREQ_DIP_DEFAULT));
                    }
                }

                return _FrequencyDips;
            }
        }

        /// <summary>
        /// List of available voltages loaded from the database.
        /// </summary>
        public List<Voltage> Voltages
        {
            get
            {
                // Every voltage, frequency and default voltage list in this class is derived from
                // this one list.
                return App.AM.Voltages;
            }
        }

        private Dictionary<string, List<string>> CurrentCopiedLoadDependencies
        {
            get
            {
                return _CurrentCopiedLoadDependencies;
            }
        }

        private Dictionary<string, List<string>> CurrentCopiedProjectDependencies
        {
            get
            {
                return _CurrentCopiedProjectDependencies;
            }
        }

        private Dictionary<string, List<string>> CurrentCopiedStepDependencies
        {
            get
            {
                return _CurrentCopiedStepDependencies;
            }
        }

        private Dictionary<string, List<string>> CurrentSelectedProjectDependencies
        {
            get
            {
                return _CurrentSelectedProjectDependencies;
            }
        }

        private GenericDataAccessor<List<Load>> LoadsAccessor
        {
            get
            {
                // Built on first use with a VaultProvider, the user folder, USER_LOADS_FILE and a
                // fixed tag. Later Get and Save calls go through this same accessor.
                if (_LoadsAccessor == null)
                {
                    _LoadsAccessor = new GenericDataAccessor<List<Load>>(new VaultProvider(), PSSpecUserDirectory, USER_LOADS_FILE, "PSSG");
                }
                return _LoadsAccessor;
            }
        }

        private Dictionary<string, List<string>> ProjectDependencies
        {
            get
            {
                return _ProjectDependencies;
            }
        }

        private List<string> ProjectsCollectionDependencies
        {
            get
            {
                return _ProjectsCollectionDependencies;
            }
        }

        private string PSSpecUserDirectory
        {
            get
            {
                return App.AM.PSSpecUserDirectory;
            }
        }

        private GenericDataAccessor<List<TextDictionaryEntry>> TextDictionaryAccessor
        {
            get
            {
                if (_TextDictionaryAccessor == null)
                {
                    // Built on first use with a TextDictionaryProvider, the user folder,
                    // USER_TEXT_DICTIONARY_FILE and the same fixed tag.
                    _TextDictionaryAccessor = new GenericDataAccessor<List<TextDictionaryEntry>>(new TextDictionaryProvider(), PSSpecUserDirectory, USER_TEXT_DICTIONARY_FILE, "PSSG");
                }
                return _TextDictionaryAccessor;
            }
        }

        #endregion Propert(ies)

        #region Method(s)

        /// <summary>
        /// Collapses the nodes of all projects being managed.
        /// </summary>
        public void CollapseAll()
        {
            // Calls each project's own CollapseAll in collection order. Without projects, nothing
            // happens.
            if (Projects != null)
            {
                foreach (Project project in Projects)
                {
                    project.CollapseAll();
                }
            }
        }

        /// <summary>
        /// Expands the nodes of all projects being managed.
        /// </summary>
        public void ExpandAll()
        {
            // Calls each project's own ExpandAll in collection order.
            if (Projects != null)
            {
                foreach (Project project in Projects)
                {
                    project.ExpandAll();
                }
            }
        }

        /// <summary>
        /// Moves the specified step to a position after the one specified.
        /// </summary>
        /// <param name="step">Step to be moved.</param>
        /// <param name="after">Position to be moved to.</param>
        public void MoveAfter(Step step, Step after)
        {
            // Runs only when the target is in its own StepList. The moved step may sit in the same
            // list or in another one. The worker measures the target's position, and the completed
            // handler makes the move on the UI thread.
            if (step != null && after != null && after.StepList != null && after.StepList.Contains(after))
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    // DoWork runs on a pool thread. ArtificialWork runs there before the position
                    // is taken.
                    ArtificialWork();
                    Step position = e.Argument as Step;
                    // This index serves a move into another list. Within the same list it is taken
                    // again after the moved step is removed, because the removal shifts later
                    // positions down by one.
                    e.Result = position.StepList.IndexOf(position) + 1;
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    // The index from the worker thread is used as is only when the step goes to a
                    // different list.
                    int index = (int)e.Result;

                    // Same list: a single dispatched action removes, measures again and inserts,
                    // and its one EndWork balances the BeginWork made before RunWorkerAsync.
                    // Example: steps [A,B,C,D], move A after C. The worker gave 3. After A is
                    // removed the list is [B,C,D] with C at 1, so index 2 puts A between C and D.
                    if (step.StepList == after.StepList)
                    {
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            step.Project.Steps.Remove(step);
                            index = after.StepList.IndexOf(after) + 1;
                            // When the target is last, index equals Count and the step is
                            // appended.
                            if (index >= after.StepList.Count)
                            {
                                after.StepList.Add(step);
                            }
                            else
                            {
                                after.StepList.Insert(index, step);
                            }
                            CurrentSelected = step;
                            EndWork();
                        }));

                        return;
                    }

                    // Different lists: this second BeginWork, with the first, matches the two
                    // EndWork calls below. The removal is queued before the insert, and dispatcher
                    // actions at the same priority run in the order queued, so the step leaves its
                    // old project before it joins the new list.
                    BeginWork();
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        step.Project.Steps.Remove(step);
                        EndWork();
                    }));

                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // The worker's index is still valid here, because the removal ran on the
                        // other list and did not shift this one.
                        if (index >= after.StepList.Count)
                        {
                            after.StepList.Add(step);
                        }
                        else
                        {
                            after.StepList.Insert(index, step);
                        }
                        CurrentSelected = step;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(after);
            }
        }

        /// <summary>
        /// Moves the specified load to a position after the one specified.
        /// </summary>
        /// <param name="load">Load to be moved.</param>
        /// <param name="after">Position to be moved to.</param>
        public void MoveAfter(Load load, Load after)
        {
            // Same flow as the step overload, using each load's LoadList. Example in the same
            // list: [A,B], move B after A. Removing B gives [A], the new index 1 equals Count, and
            // B is appended, so the order stays [A,B].
            if (load != null && after != null && after.LoadList != null && after.LoadList.Contains(after))
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                    Load position = e.Argument as Load;
                    // Within the same list the position is measured again after the moved load
                    // leaves it.
                    e.Result = position.LoadList.IndexOf(position) + 1;
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    int index = (int)e.Result;

                    // Same list: measuring again after the removal keeps the target's position
                    // correct when the moved load sat before it.
                    if (load.LoadList == after.LoadList)
                    {
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            load.LoadList.Remove(load);
                            index = after.LoadList.IndexOf(after) + 1;
                            if (index >= after.LoadList.Count)
                            {
                                after.LoadList.Add(load);
                            }
                            else
                            {
                                after.LoadList.Insert(index, load);
                            }
                            CurrentSelected = load;
                            EndWork();
                        }));

                        return;
                    }

                    // Different lists: two dispatched actions each call EndWork, so a second
                    // BeginWork joins the one before RunWorkerAsync.
                    BeginWork();
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        load.LoadList.Remove(load);
                        EndWork();
                    }));

                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (index >= after.LoadList.Count)
                        {
                            after.LoadList.Add(load);
                        }
                        else
                        {
                            after.LoadList.Insert(index, load);
                        }
                        CurrentSelected = load;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(after);
            }
        }

        /// <summary>
        /// Moves the specified step to a position before the one specified.
        /// </summary>
        /// <param name="step">Step to be moved.</param>
        /// <param name="before">Position to be moved to.</param>
        public void MoveBefore(Step step, Step before)
        {
            // Inserts at the target's own index, which pushes the target down one place.
            if (step != null && before != null && before.StepList != null && before.StepList.Contains(before))
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                    Step position = e.Argument as Step;
                    // Within the same list it is taken again after the removal, which shifts the
                    // target down one place when the moved step sits earlier.
                    e.Result = position.StepList.IndexOf(position);
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    // Same list: the index is taken after the removal. Steps [A,B,C], move C
                    // before A: removing C gives [A,B], A is at 0, and the result is [C,A,B].
                    // Moving A before C: removing A gives [B,C], C is at 1, and the result is
                    // [B,A,C], while the worker's value 2 would have put A after C.
                    if (step.StepList == before.StepList)
                    {
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            step.Project.Steps.Remove(step);
                            before.StepList.Insert(before.StepList.IndexOf(before), step);
                            CurrentSelected = step;
                            EndWork();
                        }));

                        return;
                    }

                    BeginWork();
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        step.Project.Steps.Remove(step);
                        EndWork();
                    }));

                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // Another list: the removal ran on the other list, so the target's index
                        // from the worker still holds.
                        before.StepList.Insert((int)e.Result, step);
                        CurrentSelected = step;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(before);
            }
        }

        /// <summary>
        /// Load version of MoveBefore(Step). Removal goes through load.Step.Loads, and the index
        /// rules are the same: measured again in the same list, taken from the worker otherwise.
        /// </summary>
        public void MoveBefore(Load load, Load before)
        {
            if (load != null && before != null && before.LoadList != null && before.LoadList.Contains(before))
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                    Load position = e.Argument as Load;
                    e.Result = position.LoadList.IndexOf(position);
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    if (load.LoadList == before.LoadList)
                    {
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            load.Step.Loads.Remove(load);
                            before.LoadList.Insert(before.LoadList.IndexOf(before), load);
                            CurrentSelected = load;
                            EndWork();
                        }));

                        return;
                    }

                    BeginWork();
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        load.Step.Loads.Remove(load);
                        EndWork();
                    }));

                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        before.LoadList.Insert((int)e.Result, load);
                        CurrentSelected = load;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(before);
            }
        }

        /// <summary>
        /// Moves the selected step to the specified project.
        /// </summary>
        /// <param name="step">Step to be moved.</param>
        /// <param name="project">Project to be moved to.</param>
        public void MoveTo(Step step, Project project = null)
        {
            // Defaults to the selected project. Nothing happens when the step has no project or
            // already belongs to the target.
            if (project == null)
            {
                project = CurrentSelectedProject;
            }

            if (step != null && project != null && step.Project != null && project != step.Project)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    // The worker only runs ArtificialWork. The removal and the add are queued in
                    // that order, so the step leaves its old project first. This BeginWork and the
                    // one before RunWorkerAsync match the two EndWork calls.
                    BeginWork();
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        step.Project.Steps.Remove(step);
                        EndWork();
                    }));

                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        project.Steps.Add(step);
                        // Selecting the moved step makes its new project the selected project,
                        // because CurrentSelectedProject resolves through the step.
                        CurrentSelected = step;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Moves the selected load to the specified step.
        /// </summary>
        /// <param name="load">Load to be moved.</param>
        /// <param name="step">Step to be moved to.</param>
        public void MoveTo(Load load, Step step = null)
        {
            // Defaults to the selected step. The load may come from the vault or from a step. A
            // load already in the target step is removed and added again, so it ends up last.
            if (step == null)
            {
                step = CurrentSelectedStep;
            }

            if (load != null && step != null)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    BeginWork();
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // Loads in the vault are taken out of Vault; any other load leaves its own
                        // step's Loads.
                        if (Vault.Contains(load))
                        {
                            Vault.Remove(load);
                        }
                        else
                        {
                            load.Step.Loads.Remove(load);
                        }
                        // The load takes the target project's voltage, when that project has one,
                        // before it is added.
                        if (step.Project != null && step.Project.Voltage != null)
                        {
                            load.Voltage = step.Project.Voltage;
                        }
                        EndWork();
                    }));

                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        step.Loads.Add(load);
                        CurrentSelected = load;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Produces a new load with the specified voltage.
        /// </summary>
        /// <typeparam name="L">A supported load type.</typeparam>
        /// <param name="voltage">Voltage to use.</param>
        /// <param name="step"> Step to use.</param>
        public L NewLoad<L>(Voltage voltage = null, Step step = null) where L : Load
        {
            // Without a voltage argument, DefaultVoltage is used. It is null when no voltage has
            // Default set.
            if (voltage == null)
            {
                voltage = DefaultVoltage;
            }

            // L needs a public constructor that takes a single Voltage. GetConstructor returns
            // null otherwise, and the Invoke call then throws.
            L load = (L)typeof(L).GetConstructor(new Type[] { typeof(Voltage) }).Invoke(new object[] { voltage });
            // A dip of 0 counts as unset and takes the value of the flagged default entry. A
            // constructor that sets a non-zero dip keeps its own value.
            if (load.VoltageDip == 0)
            {
                load.VoltageDip = DefaultVoltageDip.Value;
            }
            if (load.FrequencyDip == 0)
            {
                load.FrequencyDip = DefaultFrequencyDip.Value;
            }
            load.SetDefaultName();

            // Each IRestoreActions object found by the load's SearchFor has RestoreActions called
            // on it, after the name is set.
            load.SearchFor<IRestoreActions>().ForEach(action => action.RestoreActions());

            // A StandardizedMotorLoad takes the default motor standard from the user preferences.
            if (load is StandardizedMotorLoad)
            {
                (load as StandardizedMotorLoad).MotorStandardBindable = App.AM.UserPreferences.DefaultMotorStandard;
            }

            // With a step given, Add places the load asynchronously, so the load is not in the
            // step yet when this method returns. Add also overwrites the load's voltage with the
            // project's voltage when the project has one.
            if (step != null)
            {
                Add(load, step);
            }

            return load;
        }

        /// <summary>
        /// Produces a new sizing project. By default, the project includes the first step and is not added to the collection of managed projects.
        /// </summary>
        /// <param name="addToProjects">True to include the project in the collection of managed projects.</param>
        public Project NewProject(bool includeFirstStep = true, bool addToProjects = false)
        {
            // If the user's default country hasn't been set then launch the user profile startup windows to allow the user to set it.
            if (App.AM.DefaultCountry == null)
            {
                // The window is only constructed here. DefaultCountry is read below after that
                // constructor returns, and may still be null.
                Psspec.Windows.UserProfileStartupWindow userProfileStartupWindow = new Psspec.Windows.UserProfileStartupWindow();
            }

            Project project = new Project();
            // Handlers are attached before the project is added anywhere, so its RequestGenApps
            // and RequestFreqValidity events reach Provider from the start.
            AddProjectEventHandlers(project);
            project.Country = App.AM.DefaultCountry;
            // The selections start empty and the frequency starts at 60. Add(List<Project>)
            // instead derives the frequency from the voltage for the projects it receives.
            project.Voltage = null;
            project.Frequency = 60;
            project.FuelType = null;
            project.ExhaustCertificationGroup = null;
            project.GensetRoleType = null;
            project.TempRise = null;
            project.GensetType = null;

            // Numbering starts at 1 and rises until no managed project has that name. With
            // projects already named by the format for 1 and 2, the loop tries 1 and 2 and settles
            // on 3.
            int c = 0;
            do { project.Name = string.Format(App_xaml.DefaultProjectFormat, ++c); }
            while (Projects.Exists(savedProject => savedProject.Name.Equals(project.Name)));

            if (includeFirstStep)
            {
                // The first step goes straight into Steps, synchronously. NewStep is called
                // without a project, so it does not go through Add.
                project.Steps.Add(NewStep());
            }

            if (addToProjects)
            {
                // Collapses all projects, then adds the new one synchronously. Unlike
                // Add(Project), the new project is not selected.
                App.PM.CollapseAll();
                Projects.Add(project);
            }

            return project;
        }

        /// <summary>
        /// Produces a new sizing project step. The step is added to the specified project if one is given.
        /// </summary>
        /// <param name="project"></param>
        public Step NewStep(Project project = null)
        {
            // With a project given, Add queues the step and selects it later, so the step is
            // returned before it is in the project.
            Step step = new Step();

            if (project != null)
            {
                Add(step, project);
            }

            return step;
        }

        public TextDictionaryEntry NewTextDictionaryEntry(Type type)
        {
            if (type == null)
            {
                // A null type falls back to BatteryChargerLoad. Either way the entry starts with
                // empty text.
                return new TextDictionaryEntry(string.Empty, typeof(BatteryChargerLoad));
            }
            else
            {
                return new TextDictionaryEntry(string.Empty, type);
            }
        }

        public void Preload()
        {
            // Reads both files and replaces the two collections. When an accessor returns null,
            // the current collection is kept, because the getters return it in that case.
            SetValue(VaultProperty, GetVault());
            SetValue(TextDictionaryProperty, GetTextDictionary());
        }

        /// <summary>
        /// Removes the project, step, or load from it's parent.
        /// </summary>
        /// <param name="obj">Project, step, or load to be removed.</param>
        public void Remove(PSSpecObject obj)
        {
            // Dispatches on the runtime type, testing Project first. Null or any other type does
            // nothing.
            if (obj != null)
            {
                if (obj is Project)
                {
                    Remove((Project)obj);
                }
                else if (obj is Step)
                {
                    Remove((Step)obj);
                }
                else if (obj is Load)
                {
                    Remove((Load)obj);
                }
            }
        }

        /// <summary>
        /// Removes the specified project from the collection of managed projects.
        /// </summary>
        /// <param name="project">Project to be removed.</param>
        public void Remove(Project project)
        {
            if (project != null)
            {
                // The handlers come off at once, before the project leaves the collection in the
                // queued action.
                RemoveProjectEventHandlers(project);

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    BeginWork();
                    // The project leaves Projects first. The second action then clears the
                    // selection when it was the project, or something the project's Contains
                    // reports as inside it. Its two EndWork calls match this BeginWork and the one
                    // before RunWorkerAsync.
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        Projects.Remove(project);
                        EndWork();
                    }));

                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (project == CurrentSelected || project.Contains(CurrentSelected))
                        {
                            CurrentSelected = null;
                        }
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
                // Runs on the calling thread right after the worker starts, before the queued
                // removal.
                App.FM.RemoveReference<Project>(project);
            }
        }

        /// <summary>
        /// Removes the specified step from it's parent project.
        /// </summary>
        /// <param name="step">Step to be removed.</param>
        public void Remove(Step step)
        {
            // Only a step that belongs to a project is removed.
            if (step != null && step.Project != null)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    BeginWork();
                    // The selection moves to the parent project first, and then the step leaves
                    // the project's Steps. Both actions read step.Project, and they run in the
                    // order queued.
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        CurrentSelected = step.Project;
                        EndWork();
                    }));

                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        step.Project.Steps.Remove(step);
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
                App.FM.RemoveReference<Step>(step);
            }
        }

        /// <summary>
        /// Removes the specified load from it's parent step.
        /// </summary>
        /// <param name="load">Load to be removed.</param>
        public void Remove(Load load)
        {
            // Only a load that sits in a step is removed.
            if (load != null && load.Step != null)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    BeginWork();
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // The selection moves to the parent step before the load leaves that
                        // step's Loads. Both actions read load.Step.
                        CurrentSelected = load.Step;
                        EndWork();
                    }));

                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        load.Step.Loads.Remove(load);
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
                App.FM.RemoveReference<Load>(load);
            }
        }

        /// <summary>
        /// Defaults to the selected project. A book that is not in BestFitReports leaves the list
        /// as it was, since removing a missing item from the collection changes nothing.
        /// </summary>
        public void Remove(ReportBook reportBook, Project project = null)
        {
            if (project == null)
            {
                project = CurrentSelectedProject;
            }

            if (project != null)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    // A single EndWork, matching the single BeginWork before RunWorkerAsync.
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        project.BestFitReports.Remove(reportBook);
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Updates the specified project with data from the new project.
        /// </summary>
        /// <param name="oldProject">Project to be updated.</param>
        /// <param name="newProject">Project to provide data.</param>
        /// <param name="onCompleted">Callback when the update is complete.</param>
        public void Update(Project oldProject, Project newProject, Action onCompleted = null)
        {
            // Runs only when newProject is not null and oldProject is in Projects. The request
            // handlers move from the old project to the new one at once, before the swap.
            if (newProject != null && Projects.Contains(oldProject))
            {
                if (oldProject != null)
                {
                    RemoveProjectEventHandlers(oldProject);
                }
                AddProjectEventHandlers(newProject);

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                    // The index is read on the UI thread. Dispatcher.Invoke blocks the worker
                    // until the read is done, and the old project arrives as the worker argument.
                    Dispatcher.Invoke(new Action(() =>
                    {
                        e.Result = Projects.IndexOf((Project)e.Argument);
                    }));
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // Replacing by index raises a Replace change, so ProjectsCollectionChanged
                        // stops watching the old project and starts watching the new one. The new
                        // project is then selected, and onCompleted runs before EndWork.
                        Projects[(int)e.Result] = newProject;
                        CurrentSelected = newProject;

                        if (onCompleted != null)
                        {
                            onCompleted();
                        }

                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(oldProject);
                // These run on the calling thread as soon as the worker starts, so the old
                // project's Filter is already on the new one by the time the queued swap runs.
                App.FM.UpdateReference<Project>(oldProject, newProject);
                newProject.Filter = oldProject.Filter;
            }
        }

        /// <summary>
        /// Updates the specified step with data from the new step.
        /// </summary>
        /// <param name="oldStep">Step to be updated.</param>
        /// <param name="newStep">Step to provide data.</param>
        public void Update(Step oldStep, Step newStep)
        {
            // oldStep must not be null, because its Project is read first. The swap happens in
            // that project's Steps, at the old step's index.
            if (newStep != null && oldStep.Project != null)
            {
                StepList steps = oldStep.Project.Steps;

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                    Dispatcher.Invoke(new Action(() =>
                    {
                        // Read on the UI thread; the worker waits for it.
                        e.Result = steps.IndexOf((Step)e.Argument);
                    }));
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // Replacing by index keeps the step's position. The new step is then
                        // selected.
                        steps[(int)e.Result] = newStep;
                        CurrentSelected = newStep;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(oldStep);
                App.FM.UpdateReference<Step>(oldStep, newStep);
            }
        }

        /// <summary>
        /// Updates the specified loads with data from the new load.
        /// </summary>
        /// <param name="oldLoad">Load to be updated.</param>
        /// <param name="newLoad">Load to provide data.</param>
        public void Update(Load oldLoad, Load newLoad)
        {
            // oldLoad must not be null, because its Step is read first. The new load takes the
            // project's voltage, when one is set, before it replaces the old load at the same
            // index of the step's Loads.
            if (newLoad != null && oldLoad.Step != null)
            {
                if (oldLoad.Step.Project != null && oldLoad.Step.Project.Voltage != null)
                {
                    newLoad.Voltage = oldLoad.Step.Project.Voltage;
                }

                LoadList loads = oldLoad.Step.Loads;

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                    Dispatcher.Invoke(new Action(() =>
                    {
                        e.Result = loads.IndexOf((Load)e.Argument);
                    }));
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // The load's position is kept, and the new load becomes the selection.
                        loads[(int)e.Result] = newLoad;
                        CurrentSelected = newLoad;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(oldLoad);
                App.FM.UpdateReference<Load>(oldLoad, newLoad);
            }
        }

        /// <summary>
        /// The copy is made on the worker thread through Copy&lt;Load&gt;. On the UI thread it then
        /// goes to the top of the vault, which is saved afterward.
        /// </summary>
        public void VaultCopyTo<L>(L load) where L : Load
        {
            if (load != null)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    e.Result = Copy<Load>(e.Argument as Load);
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        (e.Result as Load).LoadList = null;
                        Vault.Insert(0, e.Result as Load);
                        SaveVault(Vault);
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(load);
            }
        }

        /// <summary>
        /// The target must already be in the vault. The moved load may come from the vault or from
        /// a step.
        /// </summary>
        public void VaultMoveAfter(Load load, Load after)
        {
            if (load != null && after != null && Vault.Contains(after))
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                    Load position = e.Argument as Load;
                    // The index is read on the UI thread. It serves a load from a step; one moved
                    // within the vault takes it again once it has left its old slot.
                    Dispatcher.Invoke(new Action(() =>
                    {
                        // Read on the UI thread; the worker waits for it.
                        e.Result = Vault.IndexOf(position) + 1;
                    }));
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        int index = (int)e.Result;

                        // A load already in the vault is taken out and the position is measured
                        // again. Vault [A,B,C], move A after C: the worker gave 3, removing A
                        // gives [B,C], C is at 1, so the index is 2, which equals Count, and A is
                        // appended to give [B,C,A].
                        if (Vault.Contains(load))
                        {
                            Vault.Remove(load);
                            index = Vault.IndexOf(after) + 1;
                        }
                        else
                        {
                            load.Step.Loads.Remove(load);
                        }

                        // Cleared after the load has left its step, so the vault entry carries no
                        // list.
                        load.LoadList = null;

                        if (index >= Vault.Count)
                        {
                            Vault.Add(load);
                        }
                        else
                        {
                            Vault.Insert(index, load);
                        }
                        // Saved after every vault move. SaveVault holds the request if a write is
                        // still running.
                        SaveVault(Vault);
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(after);
            }
        }

        /// <summary>
        /// The target must already be in the vault. The load is placed at the target's index, which
        /// pushes the target down one.
        /// </summary>
        public void VaultMoveBefore(Load load, Load before)
        {
            if (load != null && before != null && Vault.Contains(before))
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                    Load position = e.Argument as Load;
                    Dispatcher.Invoke(new Action(() =>
                    {
                        // The target's own position; it is taken again once the moved load has left
                        // the vault.
                        e.Result = Vault.IndexOf(position);
                    }));
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        int index = (int)e.Result;
                        // Vault [A,B,C], move C before A: removing C gives [A,B], A is at 0, and
                        // the result is [C,A,B]. For a load that comes from a step, the worker's
                        // index is used as is.
                        if (Vault.Contains(load))
                        {
                            Vault.Remove(load);
                            index = Vault.IndexOf(before);
                        }
                        else
                        {
                            load.Step.Loads.Remove(load);
                        }

                        load.LoadList = null;

                        Vault.Insert(index, load);
                        SaveVault(Vault);
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(before);
            }
        }

        /// <summary>
        /// Puts a load at the top of the vault, taking it out of the vault or of its step first. A
        /// vault load already at the top stays there.
        /// </summary>
        public void VaultMoveTo(Load load)
        {
            if (load != null)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (Vault.Contains(load))
                        {
                            Vault.Remove(load);
                        }
                        else
                        {
                            load.Step.Loads.Remove(load);
                        }

                        load.LoadList = null;

                        Vault.Insert(0, load);
                        SaveVault(Vault);
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The removal and the save run on the UI thread. RemoveReference runs right away on the
        /// calling thread.
        /// </summary>
        public void VaultRemove(Load load)
        {
            if (load != null)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        Vault.Remove(load);
                        SaveVault(Vault);
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
                App.FM.RemoveReference<Load>(load);
            }
        }

        public void VaultRemoveAll()
        {
            // A snapshot taken on the calling thread. RemoveReference is called for the loads
            // present now, even if the vault changes before the worker completes.
            Load[] loads = Vault.ToArray();
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (sender, e) =>
            {
                ArtificialWork();
            };
            worker.RunWorkerCompleted += (sender, e) =>
            {
                BeginWork();
                // The three actions run in parallel. The save, queued on the UI thread where every
                // vault save starts, is given a new empty collection rather than the vault, so it
                // does not depend on whether the clear has run yet.
                Parallel.Invoke(() =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        Vault.Clear();
                        EndWork();
                    }));
                },
                () =>
                {
                    Dispatcher.BeginInvoke(new Action(() => SaveVault(new ObservableCollection<Load>())));
                },
                () =>
                {
                    // Runs on a thread chosen by Parallel.Invoke and goes over the snapshot, not
                    // over Vault.
                    foreach (Load load in loads)
                    {
                        App.FM.RemoveReference<Load>(load);
                    }
                });
            };
            BeginWork();
            worker.RunWorkerAsync();
        }

        public void VaultRemove(ObservableCollection<Load> loads)
        {
            // An empty collection returns before any worker starts.
            if (loads.Count <= 0)
            {
                return;
            }

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (sender, e) =>
            {
                ArtificialWork();
            };
            worker.RunWorkerCompleted += (sender, e) =>
            {
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Each listed load is removed from the vault, and then one save writes the
                    // result.
                    foreach (Load load in loads)
                    {
                        Vault.Remove(load);
                    }
                    SaveVault(Vault);
                    EndWork();
                }));
            };
            BeginWork();
            worker.RunWorkerAsync();

            // These run at once on the calling thread, for every listed load, whether or not it is
            // in the vault.
            foreach (Load load in loads)
            {
                App.FM.RemoveReference<Load>(load);
            }
        }

        public void VaultUpdate(Load oldLoad, Load newLoad)
        {
            // newLoad takes the old load's place at the same vault index, with its LoadList
            // cleared first. oldLoad must be in the vault for that index to point at a slot.
            if (newLoad != null && oldLoad != null)
            {
                newLoad.LoadList = null;

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                    Dispatcher.Invoke(new Action(() =>
                    {
                        // Read on the UI thread; the worker waits for it.
                        e.Result = Vault.IndexOf((Load)e.Argument);
                    }));
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        Vault[(int)e.Result] = newLoad;
                        SaveVault(Vault);
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(oldLoad);
                App.FM.UpdateReference<Load>(oldLoad, newLoad);
            }
        }

        /// <summary>
        /// Adds the specified project to the collection of projects being managed.
        /// </summary>
        /// <param name="project">Project to be added.</param>
        internal void Add(Project project)
        {
            if (project != null)
            {
                // Handlers are attached at once, and the add is queued. A project that is already
                // in Projects is not added again but is still selected.
                AddProjectEventHandlers(project);

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (!Projects.Contains(project))
                        {
                            // Adding raises CollectionChanged, and ProjectsCollectionChanged then
                            // starts watching the project's properties.
                            App.PM.CollapseAll();
                            Projects.Add(project);
                        }
                        CurrentSelected = project;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
            }
        }

        internal void Add(List<Project> projects)
        {
            // The first non-null project becomes the selection. Each project's Frequency is set
            // from its voltage, or to 0 when it has none, and its handlers are attached.
            if (projects != null && projects.Count > 0)
            {
                Project currentProject = null;
                foreach (Project project in projects)
                {
                    if (project != null)
                    {
                        if (currentProject == null)
                        {
                            currentProject = project;
                        }

                        project.Frequency = project.Voltage != null ? project.Voltage.Frequency : 0;
                        AddProjectEventHandlers(project);
                    }
                }

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // Every project already managed is removed from the caller's list, so only
                        // new ones are added; the caller's list is changed by this. Example: given
                        // [P1, P2] with P1 already managed, only P2 is added, yet P1, being first,
                        // is selected.
                        foreach (Project project in Projects)
                        {
                            projects.Remove(project);
                        }

                        App.PM.CollapseAll();
                        Projects.AddRange(projects);

                        if (currentProject != null)
                        {
                            CurrentSelected = currentProject;
                        }

                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Adds the specified step to the specified project.
        /// </summary>
        /// <param name="step">Step to be added.</param>
        /// <param name="project">Project to be added to.</param>
        internal void Add(Step step, Project project = null)
        {
            // Defaults to the selected project. A step that is already in the project is only
            // selected.
            if (project == null)
            {
                project = CurrentSelectedProject;
            }

            if (step != null && project != null)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (!project.Steps.Contains(step))
                        {
                            project.Steps.Add(step);
                        }
                        CurrentSelected = step;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
            }
        }

        internal void Add(List<Step> steps, Project project = null)
        {
            if (project == null)
            {
                project = CurrentSelectedProject;
            }

            // steps[0] is selected after the add, even when it was dropped because the project
            // already held it. The project, given or selected, is read inside the queued action.
            if (steps != null && steps.Count > 0)
            {
                Step currentStep = (steps.Count > 0) ? steps[0] : null;

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // Steps already in the project are removed from the caller's list, and the
                        // rest are appended in their given order.
                        foreach (Step step in project.Steps as StepList)
                        {
                            steps.Remove(step);
                        }

                        (project.Steps as StepList).AddRange(steps);

                        if (currentStep != null)
                        {
                            CurrentSelected = currentStep;
                        }

                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Adds the specified load to the specified step.
        /// </summary>
        /// <param name="load">Load to be added.</param>
        /// <param name="step">Step to be added to.</param>
        internal void Add(Load load, Step step = null)
        {
            // Defaults to the selected step. The load takes the project's voltage at once, before
            // the add is queued. A load that is already in the step is only selected.
            if (step == null)
            {
                step = CurrentSelectedStep;
            }

            if (load != null && step != null)
            {
                if (step.Project != null && step.Project.Voltage != null)
                {
                    load.Voltage = step.Project.Voltage;
                }

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (!step.Loads.Contains(load))
                        {
                            step.Loads.Add(load);
                        }
                        CurrentSelected = load;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
            }
        }

        internal void Add(List<Load> loads, Step step = null)
        {
            if (step == null)
            {
                step = CurrentSelectedStep;
            }

            // The first given load is selected after the add. Each non-null load takes the step's
            // project voltage up front, when there is one.
            if (loads != null && loads.Count > 0)
            {
                Load currentLoad = (loads.Count > 0) ? loads[0] : null;

                foreach (Load load in loads)
                {
                    if (load != null && step != null && step.Project != null && step.Project.Voltage != null)
                    {
                        load.Voltage = step.Project.Voltage;
                    }
                }

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // Loads already in the step are removed from the caller's list, and the
                        // rest are appended in order.
                        foreach (Load load in step.Loads)
                        {
                            loads.Remove(load);
                        }

                        step.Loads.AddRange(loads);

                        if (currentLoad != null)
                        {
                            CurrentSelected = currentLoad;
                        }

                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
            }
        }

        internal void Add(ReportBook reportBook, Project project = null)
        {
            // Defaults to the selected project.
            if (project == null)
            {
                project = CurrentSelectedProject;
            }

            if (project != null)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // Every existing book is deselected. A book already made for the same
                        // GenApp is moved to the front and reused, and the given book is used only
                        // when none matches. The chosen book is selected and inserted at index 0.
                        foreach (ReportBook other in project.BestFitReports)
                        {
                            other.IsSelected = false;
                        }

                        ReportBook newBook = project.BestFitReports.Find(rb => rb.GenApp == reportBook.GenApp);
                        if (newBook != null)
                        {
                            project.BestFitReports.Remove(newBook);
                        }
                        else
                        {
                            newBook = reportBook;
                        }
                        newBook.IsSelected = true;
                        project.BestFitReports.Insert(0, newBook);
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
            }
        }

        internal GenApp Copy(GenApp genApp)
        {
            // Returns a new GenApp made by serializing the input and deserializing the text back.
            return Serializer.DeserializeObject<GenApp>(Serializer.SerializeObject<GenApp>(genApp));
        }

        /// <summary>
        /// Produces a copy of the specified object.
        /// </summary>
        /// <param name="project">Project to be copied.</param>
        /// <returns>Copy of the specified object</returns>
        internal Project Copy(Project project)
        {
            // Same round trip for a project. CopyTo attaches the request handlers to the copy
            // after this returns.
            return Serializer.DeserializeObject<Project>(Serializer.SerializeObject<Project>(project));
        }

        /// <summary>
        /// Produces a copy of the specified object.
        /// </summary>
        /// <param name="step">Step to be copied.</param>
        /// <returns>Copy of the specified object.</returns>
        internal Step Copy(Step step)
        {
            // Same round trip for a step.
            return Serializer.DeserializeObject<Step>(Serializer.SerializeObject<Step>(step));
        }

        /// <summary>
        /// Produces a copy of the specified object.
        /// </summary>
        /// <typeparam name="L">A supported load type.</typeparam>
        /// <param name="load">Load to be copied.</param>
        /// <returns>Copy of the specified object.</returns>
        internal L Copy<L>(L load) where L : Load
        {
            // Null gives default(L), which is null for a reference type.
            if (load != null)
            {
                L copy = (L)Serializer.DeserializeObject<L>(Serializer.SerializeObject<L>(load));
                // When the original belongs to a project, the copy is put into a new Step inside a
                // new StepList made for that project, and takes the project's voltage when one is
                // set. The copy of a load without a project is returned without a step.
                if (load.Project != null)
                {
                    StepList steps = new StepList(load.Project);
                    Step step = new Step();
                    steps.Add(step);
                    if (load.Project.Voltage != null)
                    {
                        copy.Voltage = load.Project.Voltage;
                    }
                    step.Loads.Add(copy);
                }
                return copy;
            }
            return default(L);
        }

        internal TextDictionaryEntry Copy(TextDictionaryEntry alias)
        {
            // Same round trip for a text dictionary entry.
            return Serializer.DeserializeObject<TextDictionaryEntry>(Serializer.SerializeObject<TextDictionaryEntry>(alias));
        }

        internal ProjectNote Copy(ProjectNote projectNote)
        {
            // Same round trip for a project note.
            return Serializer.DeserializeObject<ProjectNote>(Serializer.SerializeObject<ProjectNote>(projectNote));
        }

        /// <summary>
        /// Copies the specified step to a position after the one specified.
        /// </summary>
        /// <param name="step">Original instance.</param>
        /// <param name="after">Position to copy to.</param>
        internal void CopyAfter(Step step, Step after)
        {
            // The target must be in its own StepList. The original is left in place, and a copy is
            // inserted after the target.
            if (step != null && after != null && after.StepList != null && after.StepList.Contains(after))
            {
                Step[] arguments = new Step[] { step, after };
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    Step[] arg = e.Argument as Step[];
                    // result holds the copy, the target and the index, in that order.
                    // Parallel.Invoke reads the index on the UI thread through Dispatcher.Invoke
                    // while the copy is made on another thread.
                    object[] result = new object[] { null, arg[1], 0 };
                    Parallel.Invoke(() =>
                    {
                        Dispatcher.Invoke(new Action(() =>
                        {
                            result[2] = arg[1].StepList.IndexOf(arg[1]) + 1;
                        }));
                    }, () =>
                    {
                        result[0] = Copy(arg[0]);
                    });
                    e.Result = result;
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    object[] result = e.Result as object[];
                    Step st = result[0] as Step;
                    Step af = result[1] as Step;
                    int index = (int)result[2];
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // An index past the end appends. Steps [A,B,C], copy A after C: the index
                        // is 3, which equals Count, so the copy is appended. The original doesn't
                        // move, so the index needs no second measurement.
                        if (index >= af.StepList.Count)
                        {
                            af.StepList.Add(st);
                        }
                        else
                        {
                            af.StepList.Insert(index, st);
                        }
                        CurrentSelected = st;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(arguments);
            }
        }

        /// <summary>
        ///  Copies the specified load to a position after the one specified.
        /// </summary>
        /// <param name="load">Original instance.</param>
        /// <param name="after">Position to copy to.</param>
        internal void CopyAfter(Load load, Load after)
        {
            // Load version of CopyAfter(Step). Copy<Load> also gives the copy a temporary step
            // when the original has a project.
            if (load != null && after != null && after.LoadList != null && after.LoadList.Contains(after))
            {
                Load[] arguments = new Load[] { load, after };
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    Load[] arg = e.Argument as Load[];
                    object[] result = new object[] { null, arg[1], 0 };
                    Parallel.Invoke(() =>
                    {
                        Dispatcher.Invoke(new Action(() =>
                        {
                            result[2] = arg[1].LoadList.IndexOf(arg[1]) + 1;
                        }));
                    },
                    () =>
                    {
                        result[0] = Copy<Load>(arg[0]);
                    });
                    e.Result = result;
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    object[] result = e.Result as object[];
                    Load ld = result[0] as Load;
                    Load af = result[1] as Load;
                    int index = (int)result[2];
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (index >= af.LoadList.Count)
                        {
                            af.LoadList.Add(ld);
                        }
                        else
                        {
                            af.LoadList.Insert(index, ld);
                        }
                        CurrentSelected = ld;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(arguments);
            }
        }

        /// <summary>
        /// Copies the specified step to a position before the one specified.
        /// </summary>
        /// <param name="step">Original instance.</param>
        /// <param name="before">Position to copy to.</param>
        internal void CopyBefore(Step step, Step before)
        {
            // The copy goes to the target's index, which pushes the target down one. Nothing is
            // removed, so the worker's index holds.
            if (step != null && before != null && before.StepList != null && before.StepList.Contains(before))
            {
                Step[] arguments = new Step[] { step, before };
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    Step[] arg = e.Argument as Step[];
                    object[] result = new object[] { null, arg[1], 0 };
                    Parallel.Invoke(() =>
                    {
                        Dispatcher.Invoke(new Action(() =>
                        {
                            result[2] = arg[1].StepList.IndexOf(arg[1]);
                        }));
                    }, () =>
                    {
                        result[0] = Copy(arg[0]);
                    });
                    e.Result = result;
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    object[] result = e.Result as object[];
                    Step st = result[0] as Step;
                    Step bf = result[1] as Step;
                    int index = (int)result[2];
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        bf.StepList.Insert(index, st);
                        CurrentSelected = st;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(arguments);
            }
        }

        /// <summary>
        /// Copies the specified load to a position before the one specified.
        /// </summary>
        /// <param name="load">Original instance.</param>
        /// <param name="before">Position to copy to.</param>
        internal void CopyBefore(Load load, Load before)
        {
            // Load version of CopyBefore(Step), with the same index rule.
            if (load != null && before != null && before.LoadList != null && before.LoadList.Contains(before))
            {
                Load[] arguments = new Load[] { load, before };
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    Load[] arg = e.Argument as Load[];
                    object[] result = new object[] { null, arg[1], 0 };
                    Parallel.Invoke(() =>
                    {
                        Dispatcher.Invoke(new Action(() =>
                        {
                            result[2] = arg[1].LoadList.IndexOf(arg[1]);
                        }));
                    },
                    () =>
                    {
                        result[0] = Copy<Load>(arg[0]);
                    });
                    e.Result = result;
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    object[] result = e.Result as object[];
                    Load ld = result[0] as Load;
                    Load bf = result[1] as Load;
                    int index = (int)result[2];
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        bf.LoadList.Insert(index, ld);
                        CurrentSelected = ld;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(arguments);
            }
        }

        /// <summary>
        /// Copies the specified project to the projects being managed.
        /// </summary>
        /// <param name="project">Project to be copied.</param>
        internal void CopyTo(Project project)
        {
            // The copy is made on the worker thread. On the UI thread its handlers are attached,
            // all projects are collapsed, and the copy joins Projects and is selected. Its Name
            // stays as copied, without the numbering NewProject applies.
            if (project != null)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    e.Result = Copy((Project)e.Argument);
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Project p = e.Result as Project;
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        AddProjectEventHandlers(p);
                        App.PM.CollapseAll();
                        Projects.Add(p);
                        CurrentSelected = p;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(project);
            }
        }

        /// <summary>
        /// Copies the specified step to the specified project.
        /// </summary>
        /// <param name="step">Step to be copied.</param>
        /// <param name="project">Project to be copied to.</param>
        internal void CopyTo(Step step, Project project = null)
        {
            // Defaults to the selected project. The copied step is appended and selected.
            if (project == null)
            {
                project = CurrentSelectedProject;
            }

            if (step != null && project != null)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    e.Result = Copy((Step)e.Argument);
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Step st = e.Result as Step;
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        project.Steps.Add(st);
                        CurrentSelected = st;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(step);
            }
        }

        /// <summary>
        /// Copies the specified load to the specified step.
        /// </summary>
        /// <typeparam name="L"></typeparam>
        /// <param name="load"></param>
        /// <param name="step"></param>
        internal void CopyTo<L>(L load, Step step = null) where L : Load
        {
            // Defaults to the selected step. The copy's voltage is set from the target project in
            // the completed handler, and the add follows on the UI thread.
            if (step == null)
            {
                step = CurrentSelectedStep;
            }

            if (load != null && step != null)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    e.Result = Copy<Load>(e.Argument as Load);
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Load ld = e.Result as Load;
                    if (step.Project != null && step.Project.Voltage != null)
                    {
                        ld.Voltage = step.Project.Voltage;
                    }
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        step.Loads.Add(ld);
                        CurrentSelected = ld;
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(load);
            }
        }

        internal void GenerateReports(Project project = null)
        {
            // Defaults to the selected project. Nothing happens when there is none.
            if (project == null)
            {
                project = CurrentSelectedProject;
            }

            if (project != null)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // Builds a ReportBook for each gen app in SelectedGensets that has no book
                        // yet, appends the new books to BestFitReports and selects the last.
                        // SelectedGensets is emptied either way.
                        ObservableCollection<ReportBook> books = project.BestFitReports;
                        ObservableCollection<GenApp> genApps = project.SelectedGensets;
                        List<GenApp> newGenApps = new List<GenApp>();

                        foreach (var genApp in genApps)
                        {
                            GenApp ga = genApp;
                            // A gen app that already has a book, matched by ==, is skipped, so a
                            // second run doesn't add another book for the same object.
                            if (!project.BestFitReports.Exists(rb => rb.GenApp == ga))
                            {
                                newGenApps.Add(ga);
                            }
                        }
                        genApps.Clear();

                        // Existing books are deselected only when something new is added, so a run
                        // with nothing new keeps the current selection.
                        if (newGenApps.Count > 0)
                        {
                            foreach (ReportBook other in books)
                            {
                                other.IsSelected = false;
                            }
                        }

                        List<ReportBook> foo = new List<ReportBook>();
                        foreach (GenApp gs in newGenApps)
                        {
                            // For fuel type code V the dual fuel pass is copied from the main
                            // assessment pass. project.FuelType must be set whenever there is a
                            // new gen app.
                            if (project.FuelType.FuelTypeCode == FuelTypeCode.V)
                            {
                                gs.ProjectGensetAssessment.DualFuelAssessmentPass = gs.ProjectGensetAssessment.AssessmentPass;
                            }

                            List<Telerik.Reporting.Report> reports = new List<Telerik.Reporting.Report>();
                            reports.Add(new PsspecReports.BestFitProjectMainPageReport(new PsspecReports.Views.BestFitProjectMainPageReportView(gs, App.AM.UserProfile)));

                            // The step details page is added only for a sizeable project, and only
                            // when the gen app doesn't skip voltage dip.
                            if (project.IsSizeable && !gs.SkipVoltageDip)
                            {
                                reports.Add(new PsspecReports.BestFitStepDetailsReport(new PsspecReports.Views.BestFitStepDetailsReportView(gs, App.AM.UserProfile)));
                            }

                            if (project.FuelType.FuelTypeCode == FuelTypeCode.V)
                            {
                                // The paired gen app must match on name, generator number, cooling
                                // package description and fan power, status, exhaust certification
                                // and temperature rise, and differ in engine name. SingleOrDefault
                                // gives null when none matches and throws when more than one does.
                                GenApp otherGenApp = project.BestFitDualGensets.SingleOrDefault(bfd => ((bfd.GenAppName == gs.GenAppName) && (bfd.Generator.GeneratorNumber == gs.Generator.GeneratorNumber) && (bfd.CoolingPackage.Description == gs.CoolingPackage.Description)
                                                                                                        && (bfd.CoolingPackage.FanPower.CompareTo(gs.CoolingPackage.FanPower) == 0) && (bfd.EntityStatus == gs.EntityStatus) && (bfd.Engine.ExhaustCertification == gs.Engine.ExhaustCertification)
                                                                                                        && (bfd.TempRise.Value == gs.TempRise.Value) && (bfd.Engine.Name != gs.Engine.Name)));
                                if (otherGenApp != null)
                                {
                                    // When a pair is found, it takes this gen app's assessment
                                    // results, and its pages follow this gen app's pages in the
                                    // same book.
                                    otherGenApp.ProjectGensetAssessment.DualFuelAssessmentPass = gs.ProjectGensetAssessment.AssessmentPass;
                                    otherGenApp.ProjectGensetAssessment.BestFit = gs.ProjectGensetAssessment.BestFit;
                                    reports.Add(new PsspecReports.BestFitProjectMainPageReport(new PsspecReports.Views.BestFitProjectMainPageReportView(otherGenApp, App.AM.UserProfile)));
                                    if (project.IsSizeable && !otherGenApp.SkipVoltageDip)
                                    {
                                        reports.Add(new PsspecReports.BestFitStepDetailsReport(new PsspecReports.Views.BestFitStepDetailsReportView(otherGenApp, App.AM.UserProfile)));
                                    }
                                }
                            }

                            // The heat load page is added only with virtual cooling, a specific
                            // engine manufacturer code and a gen app name that contains a specific
                            // text.
                            if (project.UseVirtualCooling && gs.Engine.EngineManufacturersCode == EngineManufacturersCode.DRALERIA && gs.GenAppName.Contains("V4000"))
                            {
                                reports.Add(new PsspecReports.HeatLoadDetailsReport(new PsspecReports.Views.HeatLoadDetailsReportView(gs, App.AM.UserProfile)));
                            }

                            PsspecReports.Views.ProjectNotesView projectNotesView = new PsspecReports.Views.ProjectNotesView(gs);

                            // The notes page is added only when the view reports notes.
                            if (projectNotesView.HasNotes)
                            {
                                reports.Add(new PsspecReports.ProjectNotesReport(projectNotesView));
                            }


                            // The book is kept in the project's list, so it is not disposed here.
                            ReportBook book = new ReportBook(project, gs);
                            // Each report becomes one InstanceReportSource in book order: main
                            // page, step details, paired pages, heat load, notes.
                            foreach (Telerik.Reporting.Report report in reports)
                            {
                                Telerik.Reporting.InstanceReportSource reportSource = new Telerik.Reporting.InstanceReportSource();
                                reportSource.ReportDocument = report;
                                book.ReportSources.Add(reportSource);
                            }

                            foo.Add(book);
                        }

                        if (foo.Count > 0)
                        {
                            // Only the last new book is selected.
                            foo[foo.Count - 1].IsSelected = true;
                        }
                        books.AddRange(foo);
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Prevents the specified object from being notified of collection changes.
        /// </summary>
        /// <param name="projects">Object to ignore.</param>
        internal void IgnoreCollectionChangesOn(ObservableCollection<Project> projects)
        {
            // Removing a handler that is not attached does nothing for a standard .NET event, so
            // the Ignore methods can be called on any collection or project.
            if (projects != null)
            {
                projects.CollectionChanged -= ProjectsCollectionChanged;
            }
        }

        /// <summary>
        /// Prevents the specified object from being notified of property changes.
        /// </summary>
        /// <param name="project">Object to ignore.</param>
        internal void IgnorePropertyChangesOn(Project project)
        {
            if (project != null)
            {
                project.PropertyChanged -= ProjectPropertyChanged;
            }
        }

        /// <summary>
        /// Prevents the specified object from being notified of property changes.
        /// </summary>
        /// <param name="project">Object to ignore.</param>
        internal void IgnorePropertyChangesOnCurrentCopied(Project project)
        {
            if (project != null)
            {
                project.PropertyChanged -= CurrentCopiedProjectPropertyChanged;
            }
        }

        /// <summary>
        /// Prevents the specified object from being notified of property changes.
        /// </summary>
        /// <param name="step">Object to ignore.</param>
        internal void IgnorePropertyChangesOnCurrentCopied(Step step)
        {
            if (step != null)
            {
                step.PropertyChanged -= CurrentCopiedStepPropertyChanged;
            }
        }

        /// <summary>
        /// Prevents the specified object from being notified of property changes.
        /// </summary>
        /// <param name="load">Object to ignore.</param>
        internal void IgnorePropertyChangesOnCurrentCopied(Load load)
        {
            if (load != null)
            {
                load.PropertyChanged -= CurrentCopiedLoadPropertyChanged;
            }
        }

        /// <summary>
        /// Prevents the specified object from being notified of property changes.
        /// </summary>
        /// <param name="project">Object to ignore.</param>
        internal void IgnorePropertyChangesOnCurrentSelected(Project project)
        {
            if (project != null)
            {
                project.PropertyChanged -= CurrentSelectedProjectPropertyChanged;
            }
        }

        /// <summary>
        /// Monitors the project collection for additions or removal of projects.
        /// </summary>
        /// <param name="projects">Collection to monitor.</param>
        internal void ListenForCollectionChangesOn(ObservableCollection<Project> projects)
        {
            // Removing before adding keeps a single subscription however often this runs for the
            // same collection.
            IgnoreCollectionChangesOn(projects);
            if (projects != null)
            {
                projects.CollectionChanged += ProjectsCollectionChanged;
            }
        }

        /// <summary>
        /// Monitors the specified project for property changes.
        /// </summary>
        /// <param name="project">Object to monitor.</param>
        internal void ListenForPropertyChangesOn(Project project)
        {
            // The same remove-then-add keeps one ProjectPropertyChanged subscription per project,
            // even when Add and Replace both reach it.
            IgnorePropertyChangesOn(project);
            if (project != null)
            {
                project.PropertyChanged += ProjectPropertyChanged;
            }
        }

        /// <summary>
        /// Monitors the specified object for property changes.
        /// </summary>
        /// <param name="project">Object to monitor.</param>
        internal void ListenForPropertyChangesOnCurrentCopied(Project project)
        {
            // Only one copied object is watched at a time. OnCurrentCopiedPropertyChanged unhooks
            // the old one before it calls this for the new one.
            IgnorePropertyChangesOnCurrentCopied(project);
            if (project != null)
            {
                project.PropertyChanged += CurrentCopiedProjectPropertyChanged;
            }
        }

        /// <summary>
        /// Monitors the specified object for property changes.
        /// </summary>
        /// <param name="step">Object to monitor.</param>
        internal void ListenForPropertyChangesOnCurrentCopied(Step step)
        {
            IgnorePropertyChangesOnCurrentCopied(step);
            if (step != null)
            {
                step.PropertyChanged += CurrentCopiedStepPropertyChanged;
            }
        }

        /// <summary>
        /// Monitors the specified object for property changes.
        /// </summary>
        /// <param name="load">Object to monitor.</param>
        internal void ListenForPropertyChangesOnCurrentCopied(Load load)
        {
            IgnorePropertyChangesOnCurrentCopied(load);
            if (load != null)
            {
                load.PropertyChanged += CurrentCopiedLoadPropertyChanged;
            }
        }

        /// <summary>
        /// Monitors the specified object for property changes.
        /// </summary>
        /// <param name="project">Object to monitor.</param>
        internal void ListenForPropertyChangesOnCurrentSelected(Project project)
        {
            // Remove-then-add, so selecting another item in the same project still leaves one
            // subscription.
            IgnorePropertyChangesOnCurrentSelected(project);
            if (project != null)
            {
                project.PropertyChanged += CurrentSelectedProjectPropertyChanged;
            }
        }

        internal void MarkAllProjectsChanged()
        {
            // Marks every managed project as changed.
            foreach (Project project in Projects)
            {
                project.HasChanges = true;
            }
        }

        internal void TextDictionaryAdd(TextDictionaryEntry entry)
        {
            // Duplicates are judged on Type and Name together. A null entry or a duplicate neither
            // adds nor saves. Each accepted add writes the whole list to the file at once, on the
            // calling thread.
            if (entry != null && !TextDictionary.Exists(item => (item.Type.Equals(entry.Type) && item.Name.Equals(entry.Name))))
            {
                TextDictionary.Add(entry);
                TextDictionaryAccessor.Save(TextDictionary.ToList());
            }
        }

        internal void TextDictionaryRemove(TextDictionaryEntry entry)
        {
            // Saves even when the entry was not in the list.
            TextDictionary.Remove(entry);
            TextDictionaryAccessor.Save(TextDictionary.ToList());
        }

        internal void TextDictionaryUpdate(TextDictionaryEntry oldEntry, TextDictionaryEntry newEntry)
        {
            // Replaces in place, so the entry keeps its position, then saves the whole list.
            if (newEntry != null && TextDictionary.Contains(oldEntry))
            {
                TextDictionary[TextDictionary.IndexOf(oldEntry)] = newEntry;
                TextDictionaryAccessor.Save(TextDictionary.ToList());
            }
        }

        internal void VaultAdd(Load load)
        {
            // The copy is made on the UI thread inside the dispatched action, whereas VaultCopyTo
            // copies on the worker thread. The copy, not the given load, goes to the top of the
            // vault.
            if (load != null)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        Load cp = Copy<Load>(load);
                        cp.LoadList = null;
                        Vault.Insert(0, cp);
                        SaveVault(Vault);
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
            }
        }

        internal void VaultAdd(List<Load> loads)
        {
            // The given loads themselves go into the vault, with LoadList cleared at once.
            // Inserting at 0, 1, 2 and so on keeps their order at the top: vault [X] plus [A,B]
            // gives [A,B,X].
            if (loads != null && loads.Count > 0)
            {
                Load currentLoad = null;
                foreach (Load load in loads)
                {
                    if (load != null)
                    {
                        load.LoadList = null;
                        if (currentLoad == null)
                        {
                            currentLoad = load;
                        }
                    }
                }

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    ArtificialWork();
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        int index = 0;
                        loads.ForEach(load => Vault.Insert(index++, load));
                        SaveVault(Vault);
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync();
            }
        }

        internal void VaultCopyAfter(Load load, Load after)
        {
            // The target must be in the vault. result holds the copy and the index; the target
            // stays where it is, since only a copy is added. Vault [A,B], copy A after B: the
            // index is 2, which equals Count, so the copy is appended.
            if (load != null && after != null && Vault.Contains(after))
            {
                Load[] arguments = new Load[] { load, after };
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    Load[] arg = e.Argument as Load[];
                    object[] result = new object[] { null, 0 };
                    Parallel.Invoke(() =>
                    {
                        Dispatcher.Invoke(new Action(() =>
                        {
                            result[1] = Vault.IndexOf(arg[1]) + 1;
                        }));
                    },
                    () =>
                    {
                        Load copy = Copy<Load>(arg[0]);
                        copy.LoadList = null;
                        result[0] = copy;
                    });
                    e.Result = result;
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    object[] result = e.Result as object[];
                    Load ld = result[0] as Load;
                    int index = (int)result[1];
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (index >= Vault.Count)
                        {
                            Vault.Add(ld);
                        }
                        else
                        {
                            Vault.Insert(index, ld);
                        }
                        SaveVault(Vault);
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(arguments);
            }
        }

        internal void VaultCopyBefore(Load load, Load before)
        {
            // The copy goes to the target's vault index, pushing the target down one. The index
            // and the copy are made in parallel, as in VaultCopyAfter.
            if (load != null && before != null && Vault.Contains(before))
            {
                Load[] arguments = new Load[] { load, before };
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    Load[] arg = e.Argument as Load[];
                    object[] result = new object[] { null, 0 };
                    Parallel.Invoke(() =>
                    {
                        Dispatcher.Invoke(new Action(() =>
                        {
                            result[1] = Vault.IndexOf(arg[1]);
                        }));
                    },
                    () =>
                    {
                        Load copy = Copy<Load>(arg[0]);
                        copy.LoadList = null;
                        result[0] = copy;
                    });
                    e.Result = result;
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    object[] result = e.Result as object[];
                    Load ld = result[0] as Load;
                    int index = (int)result[1];
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        Vault.Insert(index, ld);
                        SaveVault(Vault);
                        EndWork();
                    }));
                };
                BeginWork();
                worker.RunWorkerAsync(arguments);
            }
        }

        private static void OnCurrentCopiedPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            // Moves the property listener from the old copied object to the new one by type, so
            // only the current copy's Name changes reach the bound name text. It then raises
            // CurrentCopied for its dependents.
            ProjectManager manager = (ProjectManager)dependencyObject;

            if (e.OldValue is Project)
            {
                manager.IgnorePropertyChangesOnCurrentCopied((Project)e.OldValue);
            }
            else if (e.OldValue is Step)
            {
                manager.IgnorePropertyChangesOnCurrentCopied((Step)e.OldValue);
            }
            else if (e.OldValue is Load)
            {
                manager.IgnorePropertyChangesOnCurrentCopied((Load)e.OldValue);
            }

            if (e.NewValue is Project)
            {
                manager.ListenForPropertyChangesOnCurrentCopied((Project)e.NewValue);
            }
            else if (e.NewValue is Step)
            {
                manager.ListenForPropertyChangesOnCurrentCopied((Step)e.NewValue);
            }
            else if (e.NewValue is Load)
            {
                manager.ListenForPropertyChangesOnCurrentCopied((Load)e.NewValue);
            }

            manager.RaisePropertyChanged("CurrentCopied");
        }

        private static void OnCurrentSelectedPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            // Watches only the project that owns the selection, found through a step or load
            // parent. Selecting another item in the same project unhooks and hooks that same
            // project, which still leaves one subscription.
            ProjectManager manager = (ProjectManager)dependencyObject;
            Project oldProject = null;
            Project newProject = null;

            if (e.OldValue is Project)
            {
                oldProject = (Project)e.OldValue;
            }
            else if (e.OldValue is Step)
            {
                oldProject = ((Step)e.OldValue).Project;
            }
            else if (e.OldValue is Load)
            {
                oldProject = ((Load)e.OldValue).Project;
            }

            if (e.NewValue is Project)
            {
                newProject = (Project)e.NewValue;
            }
            else if (e.NewValue is Step)
            {
                newProject = ((Step)e.NewValue).Project;
            }
            else if (e.NewValue is Load)
            {
                newProject = ((Load)e.NewValue).Project;
            }

            manager.IgnorePropertyChangesOnCurrentSelected(oldProject);
            manager.ListenForPropertyChangesOnCurrentSelected(newProject);
            manager.RaisePropertyChanged("CurrentSelected");
        }

        private static void OnProjectsPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            // Moves the collection subscription and each project's property subscription from the
            // old collection to the new one.
            ProjectManager manager = (ProjectManager)dependencyObject;
            ObservableCollection<Project> oldValue = (ObservableCollection<Project>)e.OldValue;
            ObservableCollection<Project> newValue = (ObservableCollection<Project>)e.NewValue;

            manager.IgnoreCollectionChangesOn(oldValue);
            manager.ListenForCollectionChangesOn(newValue);

            foreach (Project project in oldValue)
            {
                manager.IgnorePropertyChangesOn(project);
            }

            foreach (Project project in newValue)
            {
                manager.ListenForPropertyChangesOn(project);
            }
        }

        private static void OnTextDictionaryPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            ProjectManager manager = (ProjectManager)dependencyObject;

            // Raises "TextDictionary", the property's own name, through the file-name constant
            // that holds the same text.
            manager.RaisePropertyChanged(USER_TEXT_DICTIONARY_FILE);
        }

        private void AddProjectEventHandlers(Project project)
        {
            // Removing first keeps one subscription per handler when this runs again for the same
            // project, as Update and Add do.
            RemoveProjectEventHandlers(project);
            project.RequestGenApps += Provider.GetGenApps;
            project.RequestFreqValidity += Provider.IsValidFrequency;
        }

        private void CopyWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread. The result is a new object from a serialize-then-deserialize
            // round trip of the argument.
            PSSpecObject obj = e.Argument as PSSpecObject;
            e.Result = Serializer.DeserializeObject<PSSpecObject>(Serializer.SerializeObject<PSSpecObject>(obj));
        }

        private void CopyWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A value copied while this copy ran replaces it.
            if (_IsCopyPending)
            {
                // The flag is cleared before the next copy starts, so a request made during that
                // copy queues again. Several quick assignments discard the first copy and copy
                // only the last value assigned.
                _IsCopyPending = false;
                _CopyWorker.RunWorkerAsync(_PendingCopied);
                return;
            }

            // No request is waiting, so the result is stored, which runs
            // OnCurrentCopiedPropertyChanged, and the unit of work begun in the setter ends.
            SetValue(CurrentCopiedProperty, e.Result);
            EndWork();
        }

        private void CurrentCopiedLoadPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Raises the manager's dependent names for the copied load's property, through
            // CurrentCopiedLoadDependencies.
            RaiseLocalPropertyChanges(e.PropertyName, CurrentCopiedLoadDependencies);
        }

        private void CurrentCopiedProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Same step for the copied project, through CurrentCopiedProjectDependencies.
            RaiseLocalPropertyChanges(e.PropertyName, CurrentCopiedProjectDependencies);
        }

        private void CurrentCopiedStepPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Same step for the copied step, through CurrentCopiedStepDependencies.
            RaiseLocalPropertyChanges(e.PropertyName, CurrentCopiedStepDependencies);
        }

        /// <summary>
        /// Raises the property changes that depend on the currently selected project.
        /// </summary>
        /// <param name="sender">Reference to the object that raised the event.</param>
        /// <param name="e">Reference to the property change event arguments.</param>
        private void CurrentSelectedProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseLocalPropertyChanges(e.PropertyName, CurrentSelectedProjectDependencies);
        }

        private ObservableCollection<TextDictionaryEntry> GetTextDictionary()
        {
            // A null read keeps the current collection. It is read through Dispatcher.Invoke
            // because a DependencyObject's values can only be read on its own thread.
            List<TextDictionaryEntry> readTextDictionary = TextDictionaryAccessor.Get();
            if (readTextDictionary != null)
            {
                ObservableCollection<TextDictionaryEntry> textDictionary = new ObservableCollection<TextDictionaryEntry>();
                textDictionary.AddRange(readTextDictionary);
                return textDictionary;
            }

            return Dispatcher.Invoke(() =>
            {
                return TextDictionary;
            });
        }

        private ObservableCollection<Load> GetVault()
        {
            // Each load read from the file passes through LoadValidator.RestoreValidData on the UI
            // thread before it goes into a new collection. A null read keeps the current Vault,
            // fetched on the UI thread.
            List<Load> readLoads = LoadsAccessor.Get();
            if (readLoads != null)
            {
                ObservableCollection<Load> vault = new ObservableCollection<Load>();
                LoadValidator validator = new LoadValidator();
                Dispatcher.Invoke(() =>
                {
                    readLoads.ForEach(load =>
                    {
                        validator.RestoreValidData(load);
                    });
                });
                vault.AddRange(readLoads);
                return vault;
            }

            return Dispatcher.Invoke(() =>
            {
                return Vault;
            });
        }

        /// <summary>
        /// Triggers a refresh of the project manager object.
        /// </summary>
        /// <param name="sender">Reference to the object that raised the event</param>
        /// <param name="e">Reference to the property change event arguments</param>
        private void ProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A property change on any managed project is mapped through ProjectDependencies.
            RaiseLocalPropertyChanges(e.PropertyName, ProjectDependencies);
        }

        /// <summary>
        /// Prevents the invocation list of the project manager object
        /// from filling up with old references.
        /// </summary>
        /// <param name="sender">Reference to the object that raised the event</param>
        /// <param name="e">Reference to the collection change event arguments</param>
        private void ProjectsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Add and Replace start watching the new projects, and Remove and Replace stop
            // watching the old ones. Other actions only raise the collection dependencies below.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (Project project in e.NewItems)
                    {
                        ListenForPropertyChangesOn(project);
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    foreach (Project project in e.OldItems)
                    {
                        IgnorePropertyChangesOn(project);
                    }
                    break;

                case NotifyCollectionChangedAction.Replace:
                    foreach (Project project in e.NewItems)
                    {
                        ListenForPropertyChangesOn(project);
                    }
                    foreach (Project project in e.OldItems)
                    {
                        IgnorePropertyChangesOn(project);
                    }
                    break;
            }

            // Runs for every action, so HasProjects and SizableProjects are raised on each change.
            RaiseLocalPropertyChanges(ProjectsCollectionDependencies);
        }

        private void RemoveProjectEventHandlers(Project project)
        {
            project.RequestGenApps -= Provider.GetGenApps;
            project.RequestFreqValidity -= Provider.IsValidFrequency;
        }

        /// <summary>
        /// Saves the list through the vault worker. While a save runs, the request waits for it, and
        /// only the latest list waiting is written.
        /// </summary>
        private void SaveVault(ObservableCollection<Load> loads)
        {
            // While a write runs, the request replaces any earlier waiting one. Three saves asked
            // for during one write lead to a single further write, of the last list given.
            if (_SaveVaultWorker.IsBusy)
            {
                _PendingVaultSave = loads;
            }
            else
            {
                _SaveVaultWorker.RunWorkerAsync(loads);
            }
        }

        private void SaveVaultWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The waiting list is taken and cleared before the next write starts, so a request
            // made during that write is kept for the one after it.
            var loads = _PendingVaultSave;
            _PendingVaultSave = null;
            if (loads != null)
            {
                _SaveVaultWorker.RunWorkerAsync(loads);
            }
        }

        private void SaveVaultWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread. ToList copies the collection's items into a new list for the
            // accessor.
            ObservableCollection<Load> loads = e.Argument as ObservableCollection<Load>;
            LoadsAccessor.Save(loads.ToList());
        }

        #endregion Method(s)
    }
}
