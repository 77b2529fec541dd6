#pragma warning disable 1591

namespace Psspec.Windows
{
    using Psspec.Controls;
    using Psspec.Windows.Loads;
    using FennoRen.Sizing;
    using FennoRen.Sizing.Loads;
    using Telerik.Windows;
    using Telerik.Windows.Controls;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for LoadsWindow.xaml
    /// </summary>
    public partial class LoadsWindow : EditorWindow
    {
        /// <summary>
        /// Adds a new battery charger load.
        /// </summary>
        public static readonly RoutedUICommand BatteryLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Adds a new capacitive load.
        /// </summary>
        public static readonly RoutedUICommand CapacitiveLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Adds a new elevator load.
        /// </summary>
        public static readonly RoutedUICommand ElevatorLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Adds a new induction furnace load.
        /// </summary>
        public static readonly RoutedUICommand InductionFurnaceLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Adds a new lighting load.
        /// </summary>
        public static readonly RoutedUICommand LightingLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Adds a new miscellaneous load.
        /// </summary>
        public static readonly RoutedUICommand MiscellaneousLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Adds a new office equipment load.
        /// </summary>
        public static readonly RoutedUICommand OfficeEquipmentLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Adds a new resistive load.
        /// </summary>
        public static readonly RoutedUICommand ResistiveLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Adds a new single phase air conditioner load.
        /// </summary>
        public static readonly RoutedUICommand SinglePhaseACLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Adds a new single phase fire pump load.
        /// </summary>
        public static readonly RoutedUICommand SinglePhaseFirePumpLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Adds a new single phase motor load.
        /// </summary>
        public static readonly RoutedUICommand SinglePhaseMotorLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Adds a new three phase air conditioner load.
        /// </summary>
        public static readonly RoutedUICommand ThreePhaseACLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Adds a new three phase fire pump load.
        /// </summary>
        public static readonly RoutedUICommand ThreePhaseFirePumpLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Adds a new three phase motor load.
        /// </summary>
        public static readonly RoutedUICommand ThreePhaseMotorLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Adds a new UPS load.
        /// </summary>
        public static readonly RoutedUICommand UpsLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Vault
        /// </summary>
        public static readonly RoutedUICommand VaultLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Adds a new welder load.
        /// </summary>
        public static readonly RoutedUICommand WelderLoadCommand = new RoutedUICommand();

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadsWindow" /> class.
        /// </summary>
        public LoadsWindow()
            : this(null, null)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadsWindow" /> class.
        /// </summary>
        /// <param name="step">The Step parent for these loads.</param>
        public LoadsWindow(Step step)
            : this(null, step)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadsWindow" /> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        public LoadsWindow(DependencyObject owner)
            : this(owner, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadsWindow" /> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="step">The Step parent for these loads.</param>
        public LoadsWindow(DependencyObject owner, Step step)
            : base(owner)
        {
            this.Step = step;
            // The data context must stay an ObservableCollection<Load>. Both the Loads property
            // and the Validate callbacks cast it to that type.
            this.EditorWindowDataContext = new ObservableCollection<Load>();
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the selected loads.
        /// </summary>
        /// <value>The load.</value>
        public ObservableCollection<Load> Loads
        {
            get
            {
                // This cast throws if the data context has been replaced with any other type.
                return (ObservableCollection<Load>)this.EditorWindowDataContext;
            }

            set
            {
                this.EditorWindowDataContext = value;
            }
        }

        /// <summary>
        /// Resulting loads from Loads Editor.
        /// </summary>
        public List<Load> Result { get; set; }

        /// <summary>
        /// Hides or shows 3 phase option.
        /// </summary>
        public Visibility ThreePhaseVisibility
        {
            get
            {
                // The three-phase tiles are hidden only when the step's project has a single-phase
                // voltage (Phase 1). Without a step, a project or a voltage, they are shown.
                if (this.Project == null || this.Project.Voltage == null || this.Project.Voltage.Phase != 1)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Gets or sets the vault visibility.
        /// </summary>
        /// <value>
        /// The vault visibility.
        /// </value>
        public Visibility VaultVisibility
        {
            get
            {
                // Without a Step, every vault search panel is hidden. This includes the nested
                // window opened by Loads_Executed, which is built with no step.
                if (this.Step == null)
                {
                    return Visibility.Hidden;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Gets the project.
        /// </summary>
        /// <value>The project.</value>
        private Project Project
        {
            get
            {
                if (this.Step == null)
                {
                    return null;
                }

                // Project is null whenever Step is null, and that null is passed on to every load
                // editor.
                return this.Step.Project;
            }
        }

        /// <summary>
        /// Gets or sets the step.
        /// </summary>
        /// <value>The step.</value>
        private Step Step { get; set; }

        /// <summary>
        /// Handles the Filter event of the AC1Filter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void AC1Filter_Filter(object sender, FilterEventArgs e)
        {
            // The check uses GetType() equality, so subclasses of the type are rejected along with
            // null items. Each tile shows loads of exactly one concrete type.
            e.Accepted = e.Item != null && (e.Item as Load).GetType() == typeof(SinglePhaseAirConditionerLoad);
        }

        /// <summary>
        /// Handles the SearchTextChanged event of the AC1FilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void AC1FilterBox_SearchTextChanged(object sender, EventArgs e)
        {
            // The event can fire before the box is loaded. Refreshing then would do nothing
            // useful, because Vault_Filter ignores an unloaded box anyway.
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("AC1VaultView");
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the AC1FilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void AC1FilterBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("AC1VaultView");
            }
        }

        /// <summary>
        /// Handles the Filter event of the AC1Vault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void AC1Vault_Filter(object sender, FilterEventArgs e)
        {
            // The exact-type check runs first. The name search is applied only to items of this
            // tile's type, so one tile's search never shows loads of another type.
            this.AC1Filter_Filter(sender, e);
            if (e.Accepted)
            {
                this.Vault_Filter(this.AC1FilterBox, e);
            }
        }

        /// <summary>
        /// Handles the Filter event of the AC3Filter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void AC3Filter_Filter(object sender, FilterEventArgs e)
        {
            e.Accepted = e.Item != null && (e.Item as Load).GetType() == typeof(ThreePhaseAirConditionerLoad);
        }

        /// <summary>
        /// Handles the SearchTextChanged event of the AC3FilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void AC3FilterBox_SearchTextChanged(object sender, EventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("AC3VaultView");
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the AC3FilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void AC3FilterBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("AC3VaultView");
            }
        }

        /// <summary>
        /// Handles the Filter event of the AC3Vault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void AC3Vault_Filter(object sender, FilterEventArgs e)
        {
            this.AC3Filter_Filter(sender, e);
            if (e.Accepted)
            {
                this.Vault_Filter(this.AC3FilterBox, e);
            }
        }

        /// <summary>
        /// Handles the <see cref="E:BatteryChargerExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void BatteryCharger_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Passing null as the load makes the editor start a new load rather than edit an
            // existing one.
            this.ShowLoadWindow(new BatteryChargerWindow(this, null, this.Project));
        }

        /// <summary>
        /// Handles the Filter event of the BatteryChargerFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void BatteryChargerFilter_Filter(object sender, FilterEventArgs e)
        {
            e.Accepted = e.Item != null && (e.Item as Load).GetType() == typeof(BatteryChargerLoad);
        }

        /// <summary>
        /// Handles the SearchTextChanged event of the BatteryChargerFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BatteryChargerFilterBox_SearchTextChanged(object sender, EventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("BatteryChargerVaultView");
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the BatteryChargerFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void BatteryChargerFilterBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("BatteryChargerVaultView");
            }
        }

        /// <summary>
        /// Handles the Filter event of the BatteryChargerVault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void BatteryChargerVault_Filter(object sender, FilterEventArgs e)
        {
            this.BatteryChargerFilter_Filter(sender, e);
            if (e.Accepted)
            {
                this.Vault_Filter(this.BatteryChargerFilterBox, e);
            }
        }

        /// <summary>
        /// Handles the <see cref="E:CapacitiveExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void Capacitive_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ShowLoadWindow(new CapacitiveWindow(this, null, this.Project));
        }

        /// <summary>
        /// Handles the Filter event of the CapacitiveFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void CapacitiveFilter_Filter(object sender, FilterEventArgs e)
        {
            e.Accepted = e.Item != null && (e.Item as Load).GetType() == typeof(CapacitiveLoad);
        }

        /// <summary>
        /// Handles the SearchTextChanged event of the CapacitiveFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void CapacitiveFilterBox_SearchTextChanged(object sender, EventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("CapacitiveVaultView");
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the CapacitiveFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void CapacitiveFilterBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("CapacitiveVaultView");
            }
        }

        /// <summary>
        /// Handles the Filter event of the CapacitiveVault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void CapacitiveVault_Filter(object sender, FilterEventArgs e)
        {
            this.CapacitiveFilter_Filter(sender, e);
            if (e.Accepted)
            {
                this.Vault_Filter(this.CapacitiveFilterBox, e);
            }
        }

        /// <summary>
        /// Handles the <see cref="E:CancelExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void Cancel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Cancel();
        }

        /// <summary>
        /// Handles the <see cref="E:ElevatorExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void Elevator_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ShowLoadWindow(new ElevatorWindow(this, null, this.Project));
        }

        /// <summary>
        /// Handles the Filter event of the ElevatorFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void ElevatorFilter_Filter(object sender, FilterEventArgs e)
        {
            e.Accepted = e.Item != null && (e.Item as Load).GetType() == typeof(ElevatorLoad);
        }

        /// <summary>
        /// Handles the SearchTextChanged event of the ElevatorFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ElevatorFilterBox_SearchTextChanged(object sender, EventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("ElevatorVaultView");
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the ElevatorFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void ElevatorFilterBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("ElevatorVaultView");
            }
        }

        /// <summary>
        /// Handles the Filter event of the ElevatorVault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void ElevatorVault_Filter(object sender, FilterEventArgs e)
        {
            this.ElevatorFilter_Filter(sender, e);
            if (e.Accepted)
            {
                this.Vault_Filter(this.ElevatorFilterBox, e);
            }
        }

        /// <summary>
        /// Filters the box_ filter.
        /// </summary>
        /// <param name="load">The load.</param>
        /// <param name="loadType">Type of the load.</param>
        /// <returns>true if in collection</returns>
        private bool FilterBox_Filter(Load load, Type loadType)
        {
            // A null load passes this check. Any other load passes only when its runtime type is
            // exactly loadType.
            if (load != null && load.GetType() != loadType)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Handles the Filter event of the FP1Filter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void FP1Filter_Filter(object sender, FilterEventArgs e)
        {
            e.Accepted = e.Item != null && (e.Item as Load).GetType() == typeof(SinglePhaseFirePumpLoad);
        }

        /// <summary>
        /// Handles the SearchTextChanged event of the FP1FilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void FP1FilterBox_SearchTextChanged(object sender, EventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("FP1VaultView");
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the FP1FilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void FP1FilterBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("FP1VaultView");
            }
        }

        /// <summary>
        /// Handles the Filter event of the FP1Vault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void FP1Vault_Filter(object sender, FilterEventArgs e)
        {
            this.FP1Filter_Filter(sender, e);
            if (e.Accepted)
            {
                this.Vault_Filter(this.FP1FilterBox, e);
            }
        }

        /// <summary>
        /// Handles the Filter event of the FP3Filter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void FP3Filter_Filter(object sender, FilterEventArgs e)
        {
            e.Accepted = e.Item != null && (e.Item as Load).GetType() == typeof(ThreePhaseFirePumpLoad);
        }

        /// <summary>
        /// Handles the SearchTextChanged event of the FP3FilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void FP3FilterBox_SearchTextChanged(object sender, EventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("FP3VaultView");
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the FP3FilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void FP3FilterBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("FP3VaultView");
            }
        }

        /// <summary>
        /// Handles the Filter event of the FP3Vault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void FP3Vault_Filter(object sender, FilterEventArgs e)
        {
            this.FP3Filter_Filter(sender, e);
            if (e.Accepted)
            {
                this.Vault_Filter(this.FP3FilterBox, e);
            }
        }

        /// <summary>
        /// Handles the Help Command.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            HelpWindow help = new HelpWindow(550);
        }

        /// <summary>
        /// Handles the Filter event of the InductionFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void InductionFilter_Filter(object sender, FilterEventArgs e)
        {
            e.Accepted = e.Item != null && (e.Item as Load).GetType() == typeof(InductionFurnaceLoad);
        }

        /// <summary>
        /// Handles the SearchTextChanged event of the InductionFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void InductionFilterBox_SearchTextChanged(object sender, EventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("InductionVaultView");
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the InductionFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void InductionFilterBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("InductionVaultView");
            }
        }

        /// <summary>
        /// Handles the <see cref="E:InductionFurnaceExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void InductionFurnace_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ShowLoadWindow(new InductionFurnaceWindow(this, null, this.Project));
        }

        /// <summary>
        /// Handles the Filter event of the InductionVault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void InductionVault_Filter(object sender, FilterEventArgs e)
        {
            this.InductionFilter_Filter(sender, e);
            if (e.Accepted)
            {
                this.Vault_Filter(this.InductionFilterBox, e);
            }
        }

        /// <summary>
        /// Handles the <see cref="E:LightingExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void Lighting_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ShowLoadWindow(new LightingWindow(this, null, this.Project));
        }

        /// <summary>
        /// Handles the Filter event of the LightingFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void LightingFilter_Filter(object sender, FilterEventArgs e)
        {
            e.Accepted = e.Item != null && (e.Item as Load).GetType() == typeof(LightingLoad);
        }

        /// <summary>
        /// Handles the SearchTextChanged event of the LightingFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void LightingFilterBox_SearchTextChanged(object sender, EventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("LightingVaultView");
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the LightingFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void LightingFilterBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("LightingVaultView");
            }
        }

        /// <summary>
        /// Handles the Filter event of the LightingVault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void LightingVault_Filter(object sender, FilterEventArgs e)
        {
            this.LightingFilter_Filter(sender, e);
            if (e.Accepted)
            {
                this.Vault_Filter(this.LightingFilterBox, e);
            }
        }

        /// <summary>
        /// Handles the <see cref="E:LoadsExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void Loads_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            LoadsWindow editorWindow = new LoadsWindow(this);
            editorWindow.ShowDialog();
            // A null Result from the nested window means nothing was chosen there, so the
            // selection is left as it was.
            if (editorWindow.Result != null)
            {
                foreach (Load l in editorWindow.Result)
                {
                    // Each returned load goes through App.PM.Copy before it is added, rather than
                    // being added as the nested window returned it.
                    this.Loads.Add(App.PM.Copy(l));
                }

                // Result is set only inside the Validate callback. It becomes a snapshot list of
                // the whole selection, not just the loads added now.
                this.Validate((obj) =>
                {
                    this.Result = ((ObservableCollection<Load>)obj).ToList();
                });
            }
        }

        /// <summary>
        /// Handles the <see cref="E:MiscellaneousExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void Miscellaneous_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ShowLoadWindow(new MiscellaneousWindow(this, null, this.Project));
        }

        /// <summary>
        /// Handles the Filter event of the MiscellaneousFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void MiscellaneousFilter_Filter(object sender, FilterEventArgs e)
        {
            e.Accepted = e.Item != null && (e.Item as Load).GetType() == typeof(MiscellaneousLoad);
        }

        /// <summary>
        /// Handles the SearchTextChanged event of the MiscellaneousFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void MiscellaneousFilterBox_SearchTextChanged(object sender, EventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("MiscellaneousVaultView");
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the MiscellaneousFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void MiscellaneousFilterBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("MiscellaneousVaultView");
            }
        }

        /// <summary>
        /// Handles the Filter event of the MiscellaneousVault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void MiscellaneousVault_Filter(object sender, FilterEventArgs e)
        {
            this.MiscellaneousFilter_Filter(sender, e);
            if (e.Accepted)
            {
                this.Vault_Filter(this.MiscellaneousFilterBox, e);
            }
        }

        /// <summary>
        /// Handles the Filter event of the Motor1Filter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void Motor1Filter_Filter(object sender, FilterEventArgs e)
        {
            e.Accepted = e.Item != null && (e.Item as Load).GetType() == typeof(SinglePhaseMotorLoad);
        }

        /// <summary>
        /// Handles the SearchTextChanged event of the Motor1FilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Motor1FilterBox_SearchTextChanged(object sender, EventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("Motor1VaultView");
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the Motor1FilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void Motor1FilterBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("Motor1VaultView");
            }
        }

        /// <summary>
        /// Handles the Filter event of the Motor1Vault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void Motor1Vault_Filter(object sender, FilterEventArgs e)
        {
            this.Motor1Filter_Filter(sender, e);
            if (e.Accepted)
            {
                this.Vault_Filter(this.Motor1FilterBox, e);
            }
        }

        /// <summary>
        /// Handles the Filter event of the Motor3Filter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void Motor3Filter_Filter(object sender, FilterEventArgs e)
        {
            e.Accepted = e.Item != null && (e.Item as Load).GetType() == typeof(ThreePhaseMotorLoad);
        }

        /// <summary>
        /// Handles the SearchTextChanged event of the Motor3FilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Motor3FilterBox_SearchTextChanged(object sender, EventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("Motor3VaultView");
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the Motor3FilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void Motor3FilterBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("Motor3VaultView");
            }
        }

        /// <summary>
        /// Handles the Filter event of the Motor3Vault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void Motor3Vault_Filter(object sender, FilterEventArgs e)
        {
            this.Motor3Filter_Filter(sender, e);
            if (e.Accepted)
            {
                this.Vault_Filter(this.Motor3FilterBox, e);
            }
        }

        /// <summary>
        /// Handles the <see cref="E:OfficeEquipmentExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void OfficeEquipment_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ShowLoadWindow(new OfficeEquipmentWindow(this, null, this.Project));
        }

        /// <summary>
        /// Handles the Filter event of the OfficeEquipmentFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void OfficeEquipmentFilter_Filter(object sender, FilterEventArgs e)
        {
            e.Accepted = e.Item != null && (e.Item as Load).GetType() == typeof(OfficeEquipmentLoad);
        }

        /// <summary>
        /// Handles the SearchTextChanged event of the OfficeEquipmentFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OfficeEquipmentFilterBox_SearchTextChanged(object sender, EventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("OfficeEquipmentVaultView");
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the OfficeEquipmentFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void OfficeEquipmentFilterBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("OfficeEquipmentVaultView");
            }
        }

        /// <summary>
        /// Handles the Filter event of the OfficeEquipmentVault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void OfficeEquipmentVault_Filter(object sender, FilterEventArgs e)
        {
            this.OfficeEquipmentFilter_Filter(sender, e);
            if (e.Accepted)
            {
                this.Vault_Filter(this.OfficeEquipmentFilterBox, e);
            }
        }

        /// <summary>
        /// Matches the fluid content size to the state of the tile.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void RadTileView_TileStateChanged(object sender, RadRoutedEventArgs e)
        {
            // The fluid content follows the tile state: Maximized shows Large, Minimized shows
            // Small, and Restored shows Normal. Only the Large content holds the vault search.
            RadTileViewItem item = e.Source as RadTileViewItem;
            if (item != null)
            {
                RadFluidContentControl control = item.Content as RadFluidContentControl;
                if (control != null)
                {
                    switch (item.TileState)
                    {
                        case TileViewItemState.Maximized:
                            control.State = FluidContentControlState.Large;
                            break;
                        case TileViewItemState.Minimized:
                            control.State = FluidContentControlState.Small;
                            break;
                        case TileViewItemState.Restored:
                            control.State = FluidContentControlState.Normal;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the MouseLeftButtonDown event of the RadTileViewItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void RadTileViewItem_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // This repeats the state mapping on mouse-up so the content stays in step when a click
            // changes the tile state.
            RadTileViewItem item = e.Source as RadTileViewItem;
            if (item != null)
            {
                RadFluidContentControl control = item.Content as RadFluidContentControl;
                if (control != null)
                {
                    switch (item.TileState)
                    {
                        case TileViewItemState.Maximized:
                            control.State = FluidContentControlState.Large;
                            break;
                        case TileViewItemState.Minimized:
                            control.State = FluidContentControlState.Small;
                            break;
                        case TileViewItemState.Restored:
                            control.State = FluidContentControlState.Normal;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the <see cref="E:ResistiveExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void Resistive_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ShowLoadWindow(new ResistiveWindow(this, null, this.Project));
        }

        /// <summary>
        /// Handles the Filter event of the ResistiveFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void ResistiveFilter_Filter(object sender, FilterEventArgs e)
        {
            e.Accepted = e.Item != null && (e.Item as Load).GetType() == typeof(ResistiveLoad);
        }

        /// <summary>
        /// Handles the SearchTextChanged event of the ResistiveFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ResistiveFilterBox_SearchTextChanged(object sender, EventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("ResistiveVaultView");
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the ResistiveFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void ResistiveFilterBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("ResistiveVaultView");
            }
        }

        /// <summary>
        /// Handles the Filter event of the ResistiveVault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void ResistiveVault_Filter(object sender, FilterEventArgs e)
        {
            this.ResistiveFilter_Filter(sender, e);
            if (e.Accepted)
            {
                this.Vault_Filter(this.ResistiveFilterBox, e);
            }
        }

        /// <summary>
        /// Shows the load window.
        /// </summary>
        /// <param name="w">The w.</param>
        private void ShowLoadWindow(LoadWindow w)
        {
            w.ShowDialog();
            // A null Result means the editor produced no load, so nothing is added or saved.
            if (w.Result != null)
            {
                // The new load joins the selection whether or not it is also saved to the vault.
                this.Loads.Add(w.Result);

                // When saving is requested, the vault receives the same instance that was just
                // added to the selection, not a copy.
                if (w.SaveLoad)
                {
                    App.PM.VaultAdd(w.Result);
                }

                // Each addition revalidates the whole collection, and Result is refreshed only
                // when the callback runs.
                this.Validate((obj) =>
                {
                    this.Result = ((ObservableCollection<Load>)obj).ToList();
                });
            }
        }

        /// <summary>
        /// Handles the <see cref="E:SinglePhaseACExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void SinglePhaseAC_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ShowLoadWindow(new SinglePhaseAirConditionerWindow(this, null, this.Project));
        }

        /// <summary>
        /// Handles the <see cref="E:SinglePhaseFirePumpExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void SinglePhaseFirePump_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ShowLoadWindow(new SinglePhaseFirePumpWindow(this, null, this.Project));
        }

        /// <summary>
        /// Handles the <see cref="E:SinglePhaseMotorExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void SinglePhaseMotor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ShowLoadWindow(new SinglePhaseMotorWindow(this, null, this.Project));
        }

        /// <summary>
        /// Handles the <see cref="E:ThreePhaseACExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void ThreePhaseAC_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ShowLoadWindow(new ThreePhaseAirConditionerWindow(this, null, this.Project));
        }

        /// <summary>
        /// Handles the <see cref="E:ThreePhaseFirePumpExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void ThreePhaseFirePump_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ShowLoadWindow(new ThreePhaseFirePumpWindow(this, null, this.Project));
        }

        /// <summary>
        /// Handles the <see cref="E:ThreePhaseMotorExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void ThreePhaseMotor_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ShowLoadWindow(new ThreePhaseMotorWindow(this, null, this.Project));
        }

        /// <summary>
        /// Handles the <see cref="E:UpsExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void Ups_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ShowLoadWindow(new UpsWindow(this, null, this.Project));
        }

        /// <summary>
        /// Handles the Filter event of the UpsFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void UpsFilter_Filter(object sender, FilterEventArgs e)
        {
            e.Accepted = e.Item != null && (e.Item as Load).GetType() == typeof(UpsLoad);
        }

        /// <summary>
        /// Handles the SearchTextChanged event of the UpsFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void UpsFilterBox_SearchTextChanged(object sender, EventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("UpsVaultView");
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the UpsFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void UpsFilterBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("UpsVaultView");
            }
        }

        /// <summary>
        /// Handles the Filter event of the UpsVault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void UpsVault_Filter(object sender, FilterEventArgs e)
        {
            this.UpsFilter_Filter(sender, e);
            if (e.Accepted)
            {
                this.Vault_Filter(this.UpsFilterBox, e);
            }
        }

        /// <summary>
        /// Vaults the filter.
        /// </summary>
        /// <param name="filterBox">The filter box.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void Vault_Filter(RadAutoCompleteBox filterBox, FilterEventArgs e)
        {
            Load load = e.Item as Load;
            e.Accepted = true;

            // Only a loaded filter box can narrow the list. While the box is missing or not yet
            // loaded, every item that passed the type check stays visible.
            if (load != null && filterBox != null && filterBox.IsLoaded)
            {
                // The search text is trimmed and lower-cased. For example, "  Pump " becomes
                // "pump", which matches a load named "Fire Pump A".
                string searchText = filterBox.SearchText != null ? filterBox.SearchText.Trim().ToLower() : string.Empty;

                int selectedItems = 0;
                if (filterBox.SelectedItems != null)
                {
                    // A load that matches any chosen item is accepted at once, whatever the search
                    // text says. The counter is still needed so the final rule knows whether any
                    // chip was chosen.
                    foreach (var a in filterBox.SelectedItems)
                    {
                        selectedItems++;
                        // The chosen load's Name is matched against the load's Name. The match
                        // ignores case using the current culture, so two vault loads with the same
                        // name both match one chip.
                        if (string.Equals(load.Name, ((Load)a).Name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            return;
                        }
                    }
                }

                // The search is a plain substring match on the lower-cased name. It is checked
                // only after no chosen item matched.
                if (searchText.Length > 0 && load.Name.ToLower().Contains(searchText))
                {
                    return;
                }

                // This is reached only when nothing matched. The load stays visible only if the
                // box is empty, meaning no search text and no chosen items. Typing "xyz" with no
                // chips hides every load that does not contain "xyz".
                e.Accepted = searchText.Length == 0 && selectedItems == 0;
            }
        }

        /// <summary>
        /// Vaults the load.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void VaultLoad_Click(object sender, RoutedEventArgs e)
        {
            Load load = null;
            // The load stays null unless the sender's type is exactly RadButton. In that case,
            // null is what gets passed to App.PM.Copy.
            if (sender.GetType() == typeof(RadButton))
            {
                // The button's DataContext is the vault load from the item template that generated
                // it.
                load = (Load)((RadButton)sender).DataContext;
            }

            // The selection receives the result of App.PM.Copy, not the vault entry itself.
            this.Loads.Add(App.PM.Copy(load));

            // Result mirrors the full selection after every vault pick, as long as validation runs
            // the callback.
            this.Validate((obj) =>
            {
                this.Result = ((ObservableCollection<Load>)obj).ToList();
            });
        }

        /// <summary>
        /// Handles the <see cref="E:WelderExecuted" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void Welder_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ShowLoadWindow(new WelderWindow(this, null, this.Project));
        }

        /// <summary>
        /// Handles the Filter event of the WelderFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void WelderFilter_Filter(object sender, FilterEventArgs e)
        {
            e.Accepted = e.Item != null && (e.Item as Load).GetType() == typeof(WelderLoad);
        }

        /// <summary>
        /// Handles the SearchTextChanged event of the WelderFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void WelderFilterBox_SearchTextChanged(object sender, EventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("WelderVaultView");
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the WelderFilterBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void WelderFilterBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (((RadAutoCompleteBox)sender).IsLoaded)
            {
                RefreshCollectionViewSource("WelderVaultView");
            }
        }

        /// <summary>
        /// Handles the Filter event of the WelderVault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
        private void WelderVault_Filter(object sender, FilterEventArgs e)
        {
            this.WelderFilter_Filter(sender, e);
            if (e.Accepted)
            {
                this.Vault_Filter(this.WelderFilterBox, e);
            }
        }
    }
}
