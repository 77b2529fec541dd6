/*
 * Collects a list of loads, one editor dialog at a time. Each load command handler builds a
 * specific load editor owned by this window and passes it to ShowLoadWindow. ShowLoadWindow marks
 * the editor's destination as the vault, shows it modally, and appends any load it returns to
 * Loads. Loads is simply the window's EditorWindowDataContext cast to an observable collection.
 * After each addition, the callback given to Validate copies that collection into the Result list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Psspec.Controls;
using Psspec.Windows.Loads;
using FennoRen.Sizing.Loads;

namespace Psspec.Windows {
    public partial class VaultLoadWindow : EditorWindow {
        /*--------------------------------------------------------------------------*/
        #region Routed Commands

        public static readonly RoutedUICommand BatteryLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Each command is a separate static instance created without text or input gestures, so
        /// its object identity is what selects the handler it runs.
        /// </summary>
        public static readonly RoutedUICommand CapacitiveLoadCommand = new RoutedUICommand();

        public static readonly RoutedUICommand ElevatorLoadCommand = new RoutedUICommand();

        public static readonly RoutedUICommand InductionFurnaceLoadCommand = new RoutedUICommand();

        public static readonly RoutedUICommand LightingLoadCommand = new RoutedUICommand();

        public static readonly RoutedUICommand MiscellaneousLoadCommand = new RoutedUICommand();

        public static readonly RoutedUICommand OfficeEquipmentLoadCommand = new RoutedUICommand();

        public static readonly RoutedUICommand ResistiveLoadCommand = new RoutedUICommand();

        public static readonly RoutedUICommand SinglePhaseACLoadCommand = new RoutedUICommand();

        public static readonly RoutedUICommand SinglePhaseFirePumpLoadCommand = new RoutedUICommand();

        public static readonly RoutedUICommand SinglePhaseMotorLoadCommand = new RoutedUICommand();

        public static readonly RoutedUICommand ThreePhaseACLoadCommand = new RoutedUICommand();

        public static readonly RoutedUICommand ThreePhaseFirePumpLoadCommand = new RoutedUICommand();

        public static readonly RoutedUICommand ThreePhaseMotorLoadCommand = new RoutedUICommand();

        public static readonly RoutedUICommand UpsLoadCommand = new RoutedUICommand();

        public static readonly RoutedUICommand WelderLoadCommand = new RoutedUICommand();

        /*  Event Handlers  -----------------------------------------------------------*/

        private void BatteryCharger_Executed(object sender, ExecutedRoutedEventArgs e) {
            // Every load handler follows the same pattern: it constructs one editor type with this
            // window as owner and passes it to ShowLoadWindow, so only the editor class differs.
            ShowLoadWindow(new BatteryChargerWindow(this));
        }

        private void Capacitive_Executed(object sender, ExecutedRoutedEventArgs e) {
            ShowLoadWindow(new CapacitiveWindow(this));
        }

        private void Cancel_Executed(object sender, ExecutedRoutedEventArgs e) {
            Cancel();
        }

        private void Elevator_Executed(object sender, ExecutedRoutedEventArgs e) {
            ShowLoadWindow(new ElevatorWindow(this));
        }

        private void Help_Executed(object sender, ExecutedRoutedEventArgs e) {
            // The new HelpWindow is not kept; only constructing it matters here.
            new HelpWindow(550);
        }

        private void InductionFurnace_Executed(object sender, ExecutedRoutedEventArgs e) {
            ShowLoadWindow(new InductionFurnaceWindow(this));
        }

        private void Lighting_Executed(object sender, ExecutedRoutedEventArgs e) {
            ShowLoadWindow(new LightingWindow(this));
        }

        private void Miscellaneous_Executed(object sender, ExecutedRoutedEventArgs e) {
            ShowLoadWindow(new MiscellaneousWindow(this));
        }

        private void OfficeEquipment_Executed(object sender, ExecutedRoutedEventArgs e) {
            ShowLoadWindow(new OfficeEquipmentWindow(this));
        }

        private void Resistive_Executed(object sender, ExecutedRoutedEventArgs e) {
            ShowLoadWindow(new ResistiveWindow(this));
        }

        private void SinglePhaseAC_Executed(object sender, ExecutedRoutedEventArgs e) {
            ShowLoadWindow(new SinglePhaseAirConditionerWindow(this));
        }

        private void SinglePhaseFirePump_Executed(object sender, ExecutedRoutedEventArgs e) {
            ShowLoadWindow(new SinglePhaseFirePumpWindow(this));
        }

        private void SinglePhaseMotor_Executed(object sender, ExecutedRoutedEventArgs e) {
            ShowLoadWindow(new SinglePhaseMotorWindow(this));
        }

        private void ThreePhaseAC_Executed(object sender, ExecutedRoutedEventArgs e) {
            ShowLoadWindow(new ThreePhaseAirConditionerWindow(this));
        }

        private void ThreePhaseFirePump_Executed(object sender, ExecutedRoutedEventArgs e) {
            ShowLoadWindow(new ThreePhaseFirePumpWindow(this));
        }

        private void ThreePhaseMotor_Executed(object sender, ExecutedRoutedEventArgs e) {
            ShowLoadWindow(new ThreePhaseMotorWindow(this));
        }

        private void Ups_Executed(object sender, ExecutedRoutedEventArgs e) {
            ShowLoadWindow(new UpsWindow(this));
        }

        private void Welder_Executed(object sender, ExecutedRoutedEventArgs e) {
            ShowLoadWindow(new WelderWindow(this));
        }

        #endregion

        /*--------------------------------------------------------------------------*/
        #region Constructors

        public VaultLoadWindow() : this(null) { }

        public VaultLoadWindow(DependencyObject owner) : base(owner) {
            // The context is filled with an empty collection before InitializeComponent runs, so
            // anything that reads Loads during initialization already finds a list rather than
            // null.
            EditorWindowDataContext = new System.Collections.ObjectModel.ObservableCollection<Load>();

            InitializeComponent();
        }

        #endregion

        /*--------------------------------------------------------------------------*/
        #region Properties

        public System.Collections.ObjectModel.ObservableCollection<Load> Loads {
            // Loads has no backing field of its own. If the data context holds something other
            // than an ObservableCollection<Load>, the cast throws InvalidCastException, and a null
            // context yields null.
            get => (System.Collections.ObjectModel.ObservableCollection<Load>)EditorWindowDataContext;
            set => EditorWindowDataContext = value;
        }

        #endregion

        /*--------------------------------------------------------------------------*/
        #region Methods

        private void ShowLoadWindow(LoadWindow w) {
            // Destination is set before ShowDialog so the editor knows, while it is open, that its
            // load goes to the vault. ShowDialog blocks until the editor closes.
            w.Destination = LoadWindow.LoadDestination.Vault;
            w.ShowDialog();

            // A null Result means the editor produced no load, so nothing is added and this
            // window's Result keeps its earlier value.
            if (w.Result != null) {
                Loads.Add(w.Result);
                // The callback casts its argument to the load collection and snapshots it with
                // ToList. For example, after a second load is added, Result becomes a new two-item
                // list, and later additions to Loads do not change a list that was already
                // assigned.
                Validate(obj => Result = ((System.Collections.ObjectModel.ObservableCollection<Load>)obj).ToList());
            }
        }

        #endregion

        /*--------------------------------------------------------------------------*/
        #region Big Fields

        public List<Load> Result { get; set; }

        #endregion
    }
}
