using Psspec.Converters;
using Psspec.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Binding = System.Windows.Data.Binding;

namespace Psspec.Windows
{
    using System.Collections.ObjectModel;
    using GlobalApp;
    using FennoRen;

    /// <summary>
    /// Interaction logic for SizingProjectDefaultsWindow.xaml.
    /// </summary>
    public partial class SizingProjectDefaultsWindow
    {
        #region Fields

        /// <summary>
        /// The static pressure restored when the override is unchecked.
        /// </summary>
        private const double STATIC_PRESSURE_DEFAULT = 0;
        /// <summary>
        /// The id given to the synthetic "Any" exhaust group. It is sent to queries as 0.
        /// </summary>
        private const int AnyExhaustCertificationGroupId = 99;

        #endregion

        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SizingProjectDefaultsWindow" /> class.
        /// </summary>
        public SizingProjectDefaultsWindow()
            : this(null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SizingProjectDefaultsWindow" /> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        public SizingProjectDefaultsWindow(DependencyObject owner)
            : this(owner, null)
        {
        }

        private List<CombosEnum> _OrderedCombosList = new List<CombosEnum>();
        /// <summary>
        /// Initializes a new instance of the <see cref="SizingProjectDefaultsWindow" /> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="projectDefaults">The project defaults.</param>
        public SizingProjectDefaultsWindow(DependencyObject owner, SizingProjectDefaults projectDefaults)
            : base(owner)
        {
            this.InitializeComponent();

            this.ProjectDefaults = projectDefaults;

            // Get these from current user preferences
            if (App.PM.IsDiagnosticsEnabled == true)
            {
                this.Active = App.AM.UserPreferences.ShowActiveGenApps;
                this.Custom = App.AM.UserPreferences.ShowCustomGenApps;
                this.Future = App.AM.UserPreferences.ShowFutureGenApps;
                this.Obsolete = App.AM.UserPreferences.ShowDeactivatedGenApps;
            }
            else
            {
                this.Active = true;
                this.Future = this.Obsolete = this.Custom = false;
            }

            if (projectDefaults == null)
            {
                this.EditorWindowDataContext = new SizingProjectDefaults();
            }
            else
            {
                // The window edits the object returned by Copy. The instance passed in is kept in
                // ProjectDefaults so Accept can compare it against the edits.
                this.EditorWindowDataContext = App.AM.Copy(projectDefaults) as SizingProjectDefaults;
            }

            // With no country set, the site defaults are applied first, because the frequency
            // query below uses the country's region code.
            if (((SizingProjectDefaults)this.EditorWindowDataContext).Country == null)
            {
                ((SizingProjectDefaults)this.EditorWindowDataContext).SetSiteDefaults();
            }

            // Runs before the frequency is fixed, so the combo has its items when the frequency is
            // set.
            SetFrequencies();            

            // A stored voltage decides the frequency and overrides any stored frequency value.
            if (((SizingProjectDefaults)this.EditorWindowDataContext).Voltage != null)
            {
                ((SizingProjectDefaults)this.EditorWindowDataContext).Frequency = ((SizingProjectDefaults)this.EditorWindowDataContext).Voltage.Frequency;
            }

            // With neither a voltage nor a frequency, the frequency defaults to 60. FillProject
            // and the Refresh methods read Frequency.Value and need it set.
            if (!((SizingProjectDefaults)this.EditorWindowDataContext).Frequency.HasValue)
            {
                ((SizingProjectDefaults)this.EditorWindowDataContext).Frequency = 60;
            }

            // Initial replay order, used when no selection has been made yet in this window.
            _OrderedCombosList.Add(CombosEnum.GensetType);
            _OrderedCombosList.Add(CombosEnum.Voltage);
            _OrderedCombosList.Add(CombosEnum.GensetRoleType);
            _OrderedCombosList.Add(CombosEnum.FuelType);
            _OrderedCombosList.Add(CombosEnum.TempRise);
            _OrderedCombosList.Add(CombosEnum.ExhaustCertificationGroup);

            // The combo boxes are not loaded yet, so only the country and environment flags can
            // make Clear All visible here.
            CheckAnySelected();
        }       

        #endregion

        #region Properties        

        public bool Active { get; set; }

        public bool Custom { get; set; }

        public ObservableCollection<EngineExhaustCertificationGroup> ExhaustCertificationGroups { get; set; }

        public ObservableCollection<int> Frequencies { get; set; }

        public ObservableCollection<FuelType> FuelTypes { get; set; }

        public bool Future { get; set; }

        public ObservableCollection<GensetRoleType> GensetRoleTypes { get; set; }

        public ObservableCollection<GensetType> GensetTypes { get; set; }

        public bool IsClearAllVisible { get; set; }

        public bool IsEnvironmentDefaultChanged { get; set; }

        public bool IsSelectionDefaultChanged { get; set; }

        public bool Obsolete { get; set; }

        public SizingProjectDefaults Result { get; set; }

        public ObservableCollection<TempRise> TempRises { get; set; }

        public ObservableCollection<Voltage> Voltages { get; set; }

        private string CelsiusGotFocusValue
        { get; set; }

        private string FahrenheitGotFocusValue
        { get; set; }

        private string FeetGotFocusValue
        { get; set; }

        public string InchH2oGotFocusValue
        { get; set; }

        private bool IsComboBoxesLoaded
        {
            get { return IsVoltageLoaded && GensetRoleTypeComboBox.IsLoaded && GensetRoleTypeComboBox.SelectedValue != null; }
        }

        private bool IsCountryLoaded
        {
            get { return CountryComboBox.IsLoaded && CountryComboBox.SelectedValue != null; }
        }

        private bool IsFrequencyLoaded
        {
            get { return FrequencyComboBox.IsLoaded; }
        }

        private bool IsFrequencyLoadedAndSelected
        {
            get { return FrequencyComboBox.IsLoaded && FrequencyComboBox.SelectedValue != null; }
        }

        private bool IsUL2200Loaded
        {
            // False until the box is loaded and has a definite checked state. UL2200_Click uses
            // this to ignore the events raised during load.
            get { return UL2200CheckBox != null && UL2200CheckBox.IsLoaded ? UL2200CheckBox.IsChecked != null : false; }
        }

        private bool IsVoltageLoaded
        {
            get { return VoltageComboBox.IsLoaded && VoltageComboBox.SelectedValue != null; }
        }

        private string MetersGotFocusValue
        { get; set; }

        public string PascalGotFocusValue
        { get; set; }

        private SizingProjectDefaults ProjectDefaults
        { get; set; }

        private bool ResettingCombos
        { get; set; }

        private FennoRen.EngineExhaustCertificationGroup SavedExhaustCertificationGroup { get; set; }

        private FennoRen.FuelType SavedFuelType { get; set; }

        private FennoRen.GensetRoleType SavedGensetRoleType { get; set; }

        private FennoRen.GensetType SavedGensetType { get; set; }

        private FennoRen.TempRise SavedTempRise { get; set; }

        private FennoRen.Voltage SavedVoltage { get; set; }

        #endregion

        #region Methods        

        /// <summary>
        /// Accepts the executed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The ExecutedRoutedEventArgs instance containing the event data.</param>
        private void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Validations.Clear();
            // Both unit boxes of each pair are validated, because either one can hold the error
            // for the shared property.
            Validations.Add(GetBindingExpression(AltitudeFtTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(AltitudeMtTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(AmbientFahrenheitTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(AmbientCelsiusTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(StaticPressureInchH2oTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(StaticPressurePascalTextBox, TextBox.TextProperty));
            
            Validate((obj) =>
            {
                // With no original defaults, the result always counts as changed.
                bool hasChanged = ProjectDefaults != null
                    ? !Equals(ProjectDefaults.Frequency, ((SizingProjectDefaults)EditorWindowDataContext).Frequency)
                    || !Equals(ProjectDefaults.ExhaustCertificationGroup, ((SizingProjectDefaults)EditorWindowDataContext).ExhaustCertificationGroup)
                    || !Equals(ProjectDefaults.GensetRoleType, ((SizingProjectDefaults)EditorWindowDataContext).GensetRoleType)
                    || !Equals(ProjectDefaults.GensetType, ((SizingProjectDefaults)EditorWindowDataContext).GensetType)
                    || !Equals(ProjectDefaults.TempRise, ((SizingProjectDefaults)EditorWindowDataContext).TempRise)
                    || !Equals(ProjectDefaults.Voltage, ((SizingProjectDefaults)EditorWindowDataContext).Voltage)
                    || !Equals(ProjectDefaults.FuelType, ((SizingProjectDefaults)EditorWindowDataContext).FuelType)
                    || !Equals(ProjectDefaults.Country, ((SizingProjectDefaults)EditorWindowDataContext).Country)
                    || !Equals(ProjectDefaults.AmbientTemperature, ((SizingProjectDefaults)EditorWindowDataContext).AmbientTemperature)
                    || !Equals(ProjectDefaults.Altitude, ((SizingProjectDefaults)EditorWindowDataContext).Altitude)
                    || !Equals(ProjectDefaults.LoadFactor, ((SizingProjectDefaults)EditorWindowDataContext).LoadFactor)
                    || !Equals(ProjectDefaults.ExcitationRequired, ((SizingProjectDefaults)EditorWindowDataContext).ExcitationRequired)
                    || !Equals(ProjectDefaults.UL2200, ((SizingProjectDefaults)EditorWindowDataContext).UL2200)
                    || !Equals(ProjectDefaults.OverrideDefaultStaticPressure, ((SizingProjectDefaults)EditorWindowDataContext).OverrideDefaultStaticPressure)
                    || !Equals(ProjectDefaults.StaticPressure, ((SizingProjectDefaults)EditorWindowDataContext).StaticPressure)

                    : true;
                // When nothing changed, the window cancels, so Result stays unset and callers can
                // treat it as "no change".
                if (hasChanged == true)
                {
                    Result = ((SizingProjectDefaults)EditorWindowDataContext);
                    Close();
                }
                else
                {
                    Cancel();
                }
            });
        }
        
        /// <summary>
        /// Adds all selection changed events.
        /// </summary>
        private void AddAllSelectionChangedEvent()
        {
            ProductTypeComboBox.SelectionChanged += GensetTypeComboBox_SelectionChanged;
            FrequencyComboBox.SelectionChanged += FrequencyComboBox_SelectionChanged;
            ExhaustCertificationGroupComboBox.SelectionChanged += ExhaustCertificationGroupComboBox_SelectionChanged;
            VoltageComboBox.SelectionChanged += VoltageComboBox_SelectionChanged;
            TempRisesComboBox.SelectionChanged += TempRiseComboBox_SelectionChanged;
            GensetRoleTypeComboBox.SelectionChanged += RoleTypeComboBox_SelectionChanged;
            FuelTypeComboBox.SelectionChanged += FuelTypeComboBox_SelectionChanged;
        }
        
        /// <summary>
        /// Handles the BasicHelp_Executed event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The ExecutedRoutedEventArgs instance containing the event data.</param>
        private void BasicHelp_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(22);
        }

        /// <summary>
        /// Begins the work.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The EventArgs instance containing the event data.</param>
        private void BeginWork(object sender, EventArgs e)
        {
            // Paired with EndWork in every worker's completion. A worker that never completes
            // leaves the wait cursor on.
            WorkIndicator.IsBusy = true;
            Cursor = Cursors.Wait;
            Mouse.OverrideCursor = Cursors.Wait;
        }        
                
        /// <summary>
        /// Called when [cancel executed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void Cancel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Set before cancelling, so selection changes raised while the window closes start no
            // refresh.
            ResettingCombos = true;
            Cancel();
            e.Handled = true;
        }

        
        /// <summary>
        /// Handles the GotFocus event of the Celsius control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void Celsius_GotFocus(object sender, RoutedEventArgs e)
        {
            FocusManager.SetIsFocusScope(AmbientCelsiusTextBox, true);
            // Saved so LostFocusHandler can tell whether the user actually edited the text.
            CelsiusGotFocusValue = AmbientCelsiusTextBox.Text;
            e.Handled = true;
        }

        /// <summary>
        /// Handles the LostFocus event of the Celsius control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void Celsius_LostFocus(object sender, RoutedEventArgs e)
        {
            FocusManager.SetIsFocusScope(AmbientCelsiusTextBox, false);

            // Celsius is converted back to Fahrenheit, the unit the property holds.
            LostFocusHandler(CelsiusGotFocusValue, AmbientCelsiusTextBox, AmbientFahrenheitTextBox, 
                () => { return new FahrenheitToCelsiusConverter().ConvertBack(AmbientCelsiusTextBox.Text, typeof(string), 2, CultureInfo.CurrentCulture).ToString(); });
            CheckAnySelected();
            e.Handled = true;
        }
                
        /// <summary>
        /// Checks any selected.
        /// </summary>
        private void CheckAnySelected()
        {
            // True when any loaded combo has a selection or the country differs. Combos that are
            // not loaded yet count as empty.
            IsSelectionDefaultChanged = 
                (VoltageComboBox.IsLoaded && VoltageComboBox.SelectedValue != null) ||
                FuelTypeComboBox.IsLoaded && FuelTypeComboBox.SelectedValue != null ||
                TempRisesComboBox.IsLoaded && TempRisesComboBox.SelectedValue != null ||
                ExhaustCertificationGroupComboBox.IsLoaded && ExhaustCertificationGroupComboBox.SelectedValue != null ||
                GensetRoleTypeComboBox.IsLoaded && GensetRoleTypeComboBox.SelectedValue != null ||
                ProductTypeComboBox.IsLoaded && ProductTypeComboBox.SelectedValue != null ||
                ((SizingProjectDefaults)EditorWindowDataContext).IsCountryChanged;                

            IsEnvironmentDefaultChanged = ((SizingProjectDefaults)EditorWindowDataContext).IsEnvironmentChanged;

            bool visible = IsSelectionDefaultChanged || IsEnvironmentDefaultChanged;
            IsClearAllVisible = visible;
            // Hidden rather than collapsed, so the grid row keeps its height when the button
            // disappears.
            ClearButton.Visibility = visible ? Visibility.Visible : Visibility.Hidden;
        }

        /// <summary>
        /// Clears all defaults.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The RoutedEventArgs instance containing the event data.</param>
        private void ClearAll_Click(object sender, RoutedEventArgs e)
        {
            SizingProjectDefaults projectDefaults = (SizingProjectDefaults)EditorWindowDataContext;
            
            // With only site conditions changed, only the environment defaults are restored and
            // the selections are kept. In every other case, selections, flags and site defaults
            // are all cleared.
            if (IsSelectionDefaultChanged == false && IsEnvironmentDefaultChanged == true)
            {
                projectDefaults.SetEnvironmentDefaults();
                CheckAnySelected();
            }
            else
            {
                ResetProjectDefaults(true);
            }
        }

        /// <summary>
        /// Clears the item source.
        /// </summary>
        private void ClearAllItemsSource()
        {
            DeselectAll(true);
            VoltageComboBox.ItemsSource = null;
            FuelTypeComboBox.ItemsSource = null;
            ExhaustCertificationGroupComboBox.ItemsSource = null;
            TempRisesComboBox.ItemsSource = null;
            GensetRoleTypeComboBox.ItemsSource = null;
            ProductTypeComboBox.ItemsSource = null;
        }

        /// <summary>
        /// Handles the SelectionChanged event of the Country control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void CountryComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A change to a country in a different region clears UL2200. A change to a country in
            // the same region keeps it.
            if (IsCountryLoaded && e.RemovedItems.Count > 0 && ((Selector)sender).SelectedItem != null && ((FennoRen.Country)e.RemovedItems[0]).RegionCode != ((FennoRen.Country)((Selector)sender).SelectedItem).RegionCode)
            {
                ((SizingProjectDefaults)EditorWindowDataContext).UL2200 = false;
            }

            // Frequencies are refreshed before the reset, because the reset's queries read the
            // selected frequency.
            if (IsCountryLoaded && e.AddedItems.Count > 0)
            {
                RefreshFrequencies();
                ResetProjectDefaults();                
            }
        }

        /// <summary>
        /// Deselects all.
        /// </summary>
        private void DeselectAll(bool clearAll)
        {
            // Set while nulling the selections, so the resulting SelectionChanged events start no
            // refresh workers. It must be reset at the end, or every later selection would be
            // ignored.
            ResettingCombos = true;
            ((SizingProjectDefaults)EditorWindowDataContext).Voltage = null;
            ((SizingProjectDefaults)EditorWindowDataContext).FuelType = null;
            ((SizingProjectDefaults)EditorWindowDataContext).ExhaustCertificationGroup = null;
            ((SizingProjectDefaults)EditorWindowDataContext).TempRise = null;
            ((SizingProjectDefaults)EditorWindowDataContext).GensetRoleType = null;
            ((SizingProjectDefaults)EditorWindowDataContext).GensetType = null;
            // A full clear also resets the flags and sets the static pressure to 0.
            if (clearAll)
            {
                ((SizingProjectDefaults)EditorWindowDataContext).UL2200 = false;
                ((SizingProjectDefaults)EditorWindowDataContext).ExcitationRequired = false;
                ((SizingProjectDefaults)EditorWindowDataContext).OverrideDefaultStaticPressure = false;
                ((SizingProjectDefaults)EditorWindowDataContext).StaticPressure = 0.0;
            }
            ResettingCombos = false;
        }

        /// <summary>
        /// Does the refresh combos items.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void DoRefreshCombosItems(object sender, DoWorkEventArgs e)
        {
            // Called both from BackgroundWorkers, with the project in e.Argument, and
            // synchronously from the Set* methods. sender is null in the synchronous case.
            SizingProjectDefaults proj = (SizingProjectDefaults)e.Argument;

            // Disable any events while loading ItemSources
            RemoveAllSelectionChangedEvent();

            // Each Refresh call re-queries its list only when that combo has no selection or its
            // list was never built. The other selections act as filters, and the combo's own code
            // is passed as null.
            RefreshGensetTypes(proj);
            RefreshVoltages(proj);
            RefreshFuelTypes(proj);
            RefreshExhaustCertificationGroups(proj);
            RefreshTempRises(proj);
            RefreshGensetRoleTypes(proj);

            // Enable any events after loading ItemSources
            AddAllSelectionChangedEvent();
        }
        
        /// <summary>
        /// Ends the work.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The EventArgs instance containing the event data.</param>
        private void EndWork(object sender, EventArgs e)
        {
            WorkIndicator.IsBusy = false;
            Cursor = Cursors.Arrow;
            Mouse.OverrideCursor = Cursors.Arrow;
        }

        /// <summary>
        /// Handles the SelectionChanged event of the ExhaustCertificationGroupComboBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void ExhaustCertificationGroupComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Each selection starts a worker that re-queries the empty lists against the new
            // selection. The combo is moved to the end of the order only once that worker
            // completes.
            if (!ResettingCombos)
            {
                BeginWork(null, null);
                BackgroundWorker work = new BackgroundWorker();
                work.DoWork += new DoWorkEventHandler(DoRefreshCombosItems);
                work.RunWorkerCompleted += (sender1, e1) =>
                {
                    UpdateOrderedCombosList(CombosEnum.ExhaustCertificationGroup);
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        CheckAnySelected();
                    }));
                    EndWork(sender1, e);
                };
                work.RunWorkerAsync(EditorWindowDataContext);
            }
        }

        /// <summary>
        /// Handles the GotFocus event of the Fahrenheit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void Fahrenheit_GotFocus(object sender, RoutedEventArgs e)
        {
            FocusManager.SetIsFocusScope(AmbientFahrenheitTextBox, true);
            // Saved so LostFocusHandler can tell whether the user actually edited the text.
            FahrenheitGotFocusValue = AmbientFahrenheitTextBox.Text;
            e.Handled = true;
        }

        /// <summary>
        /// Handles the LostFocus event of the Fahrenheit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void Fahrenheit_LostFocus(object sender, RoutedEventArgs e)
        {
            FocusManager.SetIsFocusScope(AmbientFahrenheitTextBox, false);

            LostFocusHandler(FahrenheitGotFocusValue, AmbientFahrenheitTextBox, AmbientCelsiusTextBox,
                () => { return new FahrenheitToCelsiusConverter().Convert(AmbientFahrenheitTextBox.Text, typeof(string), 2, CultureInfo.CurrentCulture).ToString(); });
            CheckAnySelected();
            e.Handled = true;
        }

        /// <summary>
        /// Handles the GotFocus event of the Feet control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void Feet_GotFocus(object sender, RoutedEventArgs e)
        {
            FocusManager.SetIsFocusScope(AltitudeFtTextBox, true);
            // Saved so LostFocusHandler can tell whether the user actually edited the text.
            FeetGotFocusValue = AltitudeFtTextBox.Text;
            e.Handled = true;
        }

        /// <summary>
        /// Handles the LostFocus event of the Feet control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void Feet_LostFocus(object sender, RoutedEventArgs e)
        {
            FocusManager.SetIsFocusScope(AltitudeFtTextBox, false);

            LostFocusHandler(FeetGotFocusValue, AltitudeFtTextBox, AltitudeMtTextBox,
                () => { return new FeetToMetersConverter().Convert(AltitudeFtTextBox.Text, typeof(string), 2, CultureInfo.CurrentCulture).ToString(); });
            CheckAnySelected();
            e.Handled = true;
        }

        /// <summary>
        /// Handles the GotFocus event of the InchH2o control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void InchH2o_GotFocus(object sender, RoutedEventArgs e)
        {
            FocusManager.SetIsFocusScope(StaticPressureInchH2oTextBox, true);
            // Saved so LostFocusHandler can tell whether the user actually edited the text.
            InchH2oGotFocusValue = StaticPressureInchH2oTextBox.Text;
            e.Handled = true;
        }

        /// <summary>
        /// Handles the LostFocus event of the InchH2o control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void InchH2o_LostFocus(object sender, RoutedEventArgs e)
        {
            FocusManager.SetIsFocusScope(StaticPressureInchH2oTextBox, false);

            LostFocusHandler(InchH2oGotFocusValue, StaticPressureInchH2oTextBox, StaticPressurePascalTextBox,
                () => { return new InchH2oToPasalConverter().Convert(StaticPressureInchH2oTextBox.Text, typeof(string), 2, CultureInfo.CurrentCulture).ToString(); });
            // The pressure boxes do not call CheckAnySelected. Clear All visibility does not track
            // pressure edits.
            e.Handled = true;
        }

        /// <summary>
        /// Handles the GotFocus event of the Pascal control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void Pascal_GotFocus(object sender, RoutedEventArgs e)
        {
            FocusManager.SetIsFocusScope(StaticPressurePascalTextBox, true);
            // Saved so LostFocusHandler can tell whether the user actually edited the text.
            PascalGotFocusValue = StaticPressurePascalTextBox.Text;
            e.Handled = true;
        }

        /// <summary>
        /// Handles the LostFocus event of the Pascal control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void Pascal_LostFocus(object sender, RoutedEventArgs e)
        {
            FocusManager.SetIsFocusScope(StaticPressurePascalTextBox, false);

            // Pascals are converted back to inches of water, the unit the property holds.
            LostFocusHandler(PascalGotFocusValue, StaticPressurePascalTextBox, StaticPressureInchH2oTextBox,
                () => { return new InchH2oToPasalConverter().ConvertBack(StaticPressurePascalTextBox.Text, typeof(string), 2, CultureInfo.CurrentCulture).ToString(); });
            e.Handled = true;
        }

        /// <summary>
        /// Fills the project.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The EventArgs instance containing the event data.</param>
        private void FillProject(object sender, DoWorkEventArgs e)
        {
            // Runs on a BackgroundWorker thread. Every control access below is therefore queued
            // through Dispatcher.BeginInvoke.
            SizingProjectDefaults proj = (SizingProjectDefaults)e.Argument;

            // Frequency must have a value by now. The constructor forces it to the voltage's
            // frequency or to 60 before this runs, and .Value would throw otherwise.
            int frequency = proj.Frequency.Value;
            string regionCode = proj.Country != null ? proj.Country.RegionCode.ToString() : null;
            string gensetTypeCode = proj.GensetType != null ? proj.GensetType.GensetTypeCode.ToString() : null;
            string voltageCode = proj.Voltage != null ? proj.Voltage.VoltageCode.ToString() : null;
            string fuelTypeCode = proj.FuelType != null ? proj.FuelType.FuelTypeCode.ToString() : null;
            // A temperature rise of TempRiseCode.X is sent as null, the same as no selection, so
            // the "Any" entry never filters the query.
            string tempRiseCode = proj.TempRise != null ? proj.TempRise.TempRiseCode == FennoRen.TempRiseCode.X ? null : proj.TempRise.TempRiseCode.ToString() : null;
            string gensetRoleTypeCode = proj.GensetRoleType != null ? proj.GensetRoleType.GensetRoleTypeCode.ToString() : null;
            // A selection of the synthetic "Any" group (id AnyExhaustCertificationGroupId) is sent
            // as 0, the same value as no selection, so the query applies no exhaust filter. For
            // example, a group with id 99 sends 0, and a group with id 5 sends 5.
            int engineExhaustCertificationGroupId = proj.ExhaustCertificationGroup != null && proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId != AnyExhaustCertificationGroupId ? proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId : 0;
            bool? UL2200 = proj.UL2200;

            // Checks whether the stored combination of selections still forms a valid model under
            // the current visibility flags. If it does, each combo is shown with a list holding
            // only its selected item. If it does not, the defaults are reset.
            if (Data.Provider.IsValidModel(frequency, regionCode, gensetTypeCode, voltageCode, fuelTypeCode, tempRiseCode, gensetRoleTypeCode, engineExhaustCertificationGroupId, UL2200, Active, Custom, Future, Obsolete))
            {
                // Queued before the ItemsSource assignments, and the re-attach is queued after
                // them. Dispatcher operations at the same priority run in the order they were
                // queued, so the list swaps happen while the SelectionChanged handlers are
                // detached and start no refresh.
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Disable any events while loading ItemSources
                    RemoveAllSelectionChangedEvent();
                }));

                // GensetTypeCode
                if (proj.GensetType != null)
                {
                    // A combo with a stored selection gets a one-item list containing just that
                    // selection. Its Refresh method then skips it because both the selection and
                    // the list are non-null. It is re-queried only after the selection is cleared.
                    GensetTypes = new ObservableCollection<GensetType>();
                    GensetTypes.Add(proj.GensetType);
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        ProductTypeComboBox.ItemsSource = GensetTypes;
                    }));
                }
                else
                {
                    RefreshGensetTypes(proj);
                }

                // VoltageCode
                if (proj.Voltage != null)
                {
                    Voltages = new ObservableCollection<Voltage>();
                    Voltages.Add(proj.Voltage);
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        VoltageComboBox.ItemsSource = Voltages;
                    }));
                }
                else
                {
                    RefreshVoltages(proj);
                }

                // FuelTypeCode
                if (proj.FuelType != null)
                {
                    FuelTypes = new ObservableCollection<FuelType>();
                    FuelTypes.Add(proj.FuelType);
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        FuelTypeComboBox.ItemsSource = FuelTypes;
                    }));
                }
                else
                {
                    RefreshFuelTypes(proj);
                }

                // TempRiseCode
                if (proj.TempRise != null)
                {
                    TempRises = new ObservableCollection<TempRise>();
                    TempRises.Add(proj.TempRise);
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        TempRisesComboBox.ItemsSource = TempRises;
                    }));
                }
                else
                {
                    RefreshTempRises(proj);
                }
                
                // RoleTypeCode
                if (proj.GensetRoleType != null)
                {                    
                    GensetRoleTypes = new ObservableCollection<GensetRoleType>();
                    GensetRoleTypes.Add(proj.GensetRoleType);
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        GensetRoleTypeComboBox.ItemsSource = GensetRoleTypes;
                    }));
                }
                else
                {
                    RefreshGensetRoleTypes(proj);
                }

                // ExhaustCertificationGroup
                if (proj.ExhaustCertificationGroup != null)
                {                    
                    ExhaustCertificationGroups = new ObservableCollection<EngineExhaustCertificationGroup>();
                    ExhaustCertificationGroups.Add(proj.ExhaustCertificationGroup);
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        ExhaustCertificationGroupComboBox.ItemsSource = ExhaustCertificationGroups;
                    }));
                }
                else 
                {
                    RefreshExhaustCertificationGroups(proj);
                }
                
                // Enable any events after loading ItemSources
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    AddAllSelectionChangedEvent();
                    CheckAnySelected();
                }));
            }
            else
            {
                // Reset ProjectDefaults because it is not a valid model combination
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    ResetProjectDefaults();
                }));
            }
        }

        /// <summary>
        /// Handles the Loaded event of the Frequency control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void Frequency_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control is reloaded. Unsubscribing ensures the
            // initial fill runs only once.
            FrequencyComboBox.Loaded -= Frequency_Loaded;
            InitializeProjectDefaults();
        }

        /// <summary>
        /// Handles the FrequencyComboBox_SelectionChanged event of the Frequency control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void FrequencyComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reset SizingProjectDefaults because any Voltage is now invalid
            if (IsFrequencyLoaded && e.AddedItems.Count > 0)
            {
                ResetProjectDefaults();
            }

            // If frequency reset to empty, use first item in ItemsSource
            if (IsFrequencyLoaded && FrequencyComboBox.SelectedItem == null && e.RemovedItems.Count > 0 && FrequencyComboBox.Items.Count > 0)
            {
                FrequencyComboBox.SelectionChanged -= FrequencyComboBox_SelectionChanged;
                FrequencyComboBox.SelectedIndex = 0;
                FrequencyComboBox.SelectionChanged += FrequencyComboBox_SelectionChanged;
            }
        }
        
        /// <summary>
        /// Handles the SelectionChanged event of the FuelType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void FuelTypeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!ResettingCombos)
            {
                BeginWork(null, null);
                BackgroundWorker work = new BackgroundWorker();
                work.DoWork += new DoWorkEventHandler(DoRefreshCombosItems);
                work.RunWorkerCompleted += (sender1, e1) =>
                {
                    UpdateOrderedCombosList(CombosEnum.FuelType);
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        CheckAnySelected();
                    }));
                    EndWork(sender1, e);
                };
                work.RunWorkerAsync(EditorWindowDataContext);
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the ProductTypeComboBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void GensetTypeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!ResettingCombos)
            {
                BeginWork(null, null);
                BackgroundWorker work = new BackgroundWorker();
                work.DoWork += new DoWorkEventHandler(DoRefreshCombosItems);
                work.RunWorkerCompleted += (sender1, e1) =>
                {
                    UpdateOrderedCombosList(CombosEnum.GensetType);
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        CheckAnySelected();
                    }));
                    EndWork(sender, e);
                };
                work.RunWorkerAsync(EditorWindowDataContext);
            }
        }

        /// <summary>
        /// Gets the exhaust certifications completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RunWorkerCompletedEventArgs" /> instance containing the event data.</param>
        private void GetExhaustCertificationGroupsCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                ExhaustCertificationGroupComboBox.ItemsSource = ExhaustCertificationGroups;
            }));
            EndWork(sender, e);
        }

        /// <summary>
        /// Gets the fuel types completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RunWorkerCompletedEventArgs" /> instance containing the event data.</param>
        private void GetFuelTypesCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                FuelTypeComboBox.ItemsSource = FuelTypes;
            }));
            EndWork(sender, e);
        }

        /// <summary>
        /// Handles the Help_Executed event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The ExecutedRoutedEventArgs instance containing the event data.</param>
        private void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(980);
        }

        /// <summary>
        /// Handles the IsEnabledChanged event of the ExcitationRequired control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs" /> instance containing the event data.</param>
        private void ExcitationRequired_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Excitation Required now disabled, denying excitation required
            if (!ExcitationRequiredCheckBox.IsEnabled && ((SizingProjectDefaults)EditorWindowDataContext).ExcitationRequired && ProductTypeComboBox.SelectedItem != null)
            {
                ((SizingProjectDefaults)EditorWindowDataContext).ExcitationRequired = false;
            }
        }
        
        /// <summary>
        /// Initializes the project defaults.
        /// </summary>
        private void InitializeProjectDefaults()
        {
            BeginWork(null, null);
            BackgroundWorker work = new BackgroundWorker();
            work.DoWork += new DoWorkEventHandler(FillProject);
            work.RunWorkerCompleted += (sender, e) =>
            {
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    CheckAnySelected();
                }));
                EndWork(sender, e);
            };
            work.RunWorkerAsync(EditorWindowDataContext);
        }

        /// <summary>
        /// Keeps a pair of unit text boxes bound to one property in step. It acts only when the
        /// text really changed while the box had focus. gotFocusValue is the text saved by the
        /// matching GotFocus handler. conversion returns the text for the other box, computed from
        /// the edited box's current text.
        /// </summary>
        private void LostFocusHandler(string gotFocusValue, TextBox lostFocusTextBox, TextBox conversionTextBox, Func<string> conversion)
        {
            double gotFocus;
            double lostFocus;
            string lostFocusValue = lostFocusTextBox.Text;

            // When both the old and new text parse as numbers, they are compared as numbers, so
            // "100" and "100.0" count as unchanged and nothing is pushed. If either does not
            // parse, the raw strings are compared instead, so clearing the box or typing invalid
            // text still goes through binding validation.
            if (DoubleParser.TryParse(gotFocusValue, out gotFocus) && DoubleParser.TryParse(lostFocusValue, out lostFocus) ? lostFocus != gotFocus : gotFocusValue != lostFocusValue)
            {
                // Both boxes bind to the same source property, one of them through a converter.
                // The steps below must run in this order.
                BindingExpression lostFocusBindingExpression = GetBindingExpression(lostFocusTextBox, TextBox.TextProperty);
                BindingExpression conversionBindingExpression = GetBindingExpression(conversionTextBox, TextBox.TextProperty);
                // Push the typed value first, so the source holds the user's number before the
                // other box is rewritten.
                lostFocusBindingExpression.UpdateSource();
                // Fill the other box with the converted text, so the second unit shows the new
                // value even if its binding has not refreshed yet.
                conversionTextBox.Text = conversion();
                // Pushing the converted box writes the property again, back through its converter.
                // After the round trip the value can differ from what the user typed.
                conversionBindingExpression.UpdateSource();
                // Put back the exact text the user typed and push it again, so the source ends up
                // holding the typed unit's value and not the round-tripped one.
                lostFocusTextBox.Text = lostFocusValue;
                lostFocusBindingExpression.UpdateSource();
            }
        }

        /// <summary>
        /// Handles the GotFocus event of the Meters control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void Meters_GotFocus(object sender, RoutedEventArgs e)
        {
            FocusManager.SetIsFocusScope(AltitudeMtTextBox, true);
            // Saved so LostFocusHandler can tell whether the user actually edited the text.
            MetersGotFocusValue = AltitudeMtTextBox.Text;
            e.Handled = true;
        }

        /// <summary>
        /// Handles the LostFocus event of the Meters control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void Meters_LostFocus(object sender, RoutedEventArgs e)
        {
            FocusManager.SetIsFocusScope(AltitudeMtTextBox, false);

            // Meters are converted back to feet, the unit the property holds.
            LostFocusHandler(MetersGotFocusValue, AltitudeMtTextBox, AltitudeFtTextBox,
                () => { return new FeetToMetersConverter().ConvertBack(AltitudeMtTextBox.Text, typeof(string), 2, CultureInfo.CurrentCulture).ToString(); });
            CheckAnySelected();
            e.Handled = true;
        }
        
        /// <summary>
        /// Refreshes the exhaust certification groups.
        /// </summary>
        /// <param name="proj">The proj.</param>
        private void RefreshExhaustCertificationGroups(SizingProjectDefaults proj)
        {
            // Called on a worker thread. Only the ItemsSource assignment is marshalled to the UI
            // thread.
            if (proj.ExhaustCertificationGroup == null || ExhaustCertificationGroups == null)
            {
                int frequency = proj.Frequency.Value;
                string regionCode = proj.Country != null ? proj.Country.RegionCode.ToString() : null;
                string gensetTypeCode = proj.GensetType != null ? proj.GensetType.GensetTypeCode.ToString() : null;
                string voltageCode = proj.Voltage != null ? proj.Voltage.VoltageCode.ToString() : null;
                // The list is narrowed by the current fuel selection. The group's own id is passed
                // as well.
                string fuelTypeCode = proj.FuelType != null ? proj.FuelType.FuelTypeCode.ToString() : null;
                string tempRiseCode = proj.TempRise != null ? proj.TempRise.TempRiseCode == FennoRen.TempRiseCode.X ? null : proj.TempRise.TempRiseCode.ToString() : null;
                string gensetRoleTypeCode = proj.GensetRoleType != null ? proj.GensetRoleType.GensetRoleTypeCode.ToString() : null;
                int engineExhaustCertificationGroupId = proj.ExhaustCertificationGroup != null && proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId != AnyExhaustCertificationGroupId ? proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId : 0;

                List<FennoRen.EngineExhaustCertificationGroup> results = Data.Provider.GetExhaustCertificationGroups(frequency, regionCode, gensetTypeCode, voltageCode, fuelTypeCode, tempRiseCode, gensetRoleTypeCode, engineExhaustCertificationGroupId, proj.UL2200, Active, Custom, Future, Obsolete);

                FennoRen.EngineExhaustCertificationGroup anyExhaustCertificationGroup = new FennoRen.EngineExhaustCertificationGroup();
                anyExhaustCertificationGroup.Description = "Any";
                anyExhaustCertificationGroup.EngineExhaustCertificationGroupId = AnyExhaustCertificationGroupId;
                // An "Any" entry is always appended last. Selecting it is treated like no
                // selection when querying.
                results.Add(anyExhaustCertificationGroup);

                ExhaustCertificationGroups = new ObservableCollection<FennoRen.EngineExhaustCertificationGroup>(results);

                Dispatcher.BeginInvoke(new Action(() =>
                {
                    ExhaustCertificationGroupComboBox.ItemsSource = ExhaustCertificationGroups;
                }));
            }
        }
        
        /// <summary>
        /// Refreshes the frequencies.
        /// </summary>
        /// <returns>Always true.</returns>
        private bool RefreshFrequencies()
        {
            // With no country selected, a null region is passed.
            List<int> results = Data.Provider.GetFrequncies(CountryComboBox.SelectedItem == null ? null : (((FennoRen.Country)CountryComboBox.SelectedItem).RegionCode), UL2200CheckBox.IsChecked, Active, Custom, Future, Obsolete);
            Frequencies = new ObservableCollection<int>(results);
            if (Frequencies.Count > 0)
            {
                // The first frequency is forced only when nothing is selected or the selection is
                // missing from the new list. A still-valid frequency is kept, avoiding a reset.
                if (FrequencyComboBox.SelectedItem == null || !Frequencies.Contains((int)FrequencyComboBox.SelectedItem))
                {
                    FrequencyComboBox.ItemsSource = Frequencies;
                    // Detached so that forcing index 0 does not run ResetProjectDefaults from the
                    // frequency handler.
                    FrequencyComboBox.SelectionChanged -= FrequencyComboBox_SelectionChanged;
                    FrequencyComboBox.SelectedIndex = 0;
                    FrequencyComboBox.SelectionChanged += FrequencyComboBox_SelectionChanged;
                }
            }

            FrequencyComboBox.ItemsSource = Frequencies;
            return true;
        }

        /// <summary>
        /// Refreshes the fuel types.
        /// </summary>
        /// <param name="proj">The proj.</param>
        private void RefreshFuelTypes(SizingProjectDefaults proj)
        {
            if (proj.FuelType == null || FuelTypes == null)
            {
                int frequency = proj.Frequency.Value;
                string regionCode = proj.Country != null ? proj.Country.RegionCode.ToString() : null;
                string gensetTypeCode = proj.GensetType != null ? proj.GensetType.GensetTypeCode.ToString() : null;
                string voltageCode = proj.Voltage != null ? proj.Voltage.VoltageCode.ToString() : null;
                // The combo's own code is null, so the list offers every fuel compatible with the
                // other selections, not only the current one.
                string fuelTypeCode = null;
                string tempRiseCode = proj.TempRise != null ? proj.TempRise.TempRiseCode == FennoRen.TempRiseCode.X ? null : proj.TempRise.TempRiseCode.ToString() : null;
                string gensetRoleTypeCode = proj.GensetRoleType != null ? proj.GensetRoleType.GensetRoleTypeCode.ToString() : null;
                int engineExhaustCertificationGroupId = proj.ExhaustCertificationGroup != null && proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId != AnyExhaustCertificationGroupId ? proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId : 0;
                bool? UL2200 = proj.UL2200;

                List<FennoRen.FuelType> results;

                results = Data.Provider.GetFuelTypes(frequency, regionCode, gensetTypeCode, voltageCode, fuelTypeCode, tempRiseCode, gensetRoleTypeCode, engineExhaustCertificationGroupId, UL2200, Active, Custom, Future, Obsolete);

                FuelTypes = new ObservableCollection<FennoRen.FuelType>(results);

                Dispatcher.BeginInvoke(new Action(() =>
                {
                    FuelTypeComboBox.ItemsSource = FuelTypes;
                }));
            }
        }

        /// <summary>
        /// Refreshes the role types.
        /// </summary>
        /// <param name="proj">The proj.</param>
        private void RefreshGensetRoleTypes(SizingProjectDefaults proj)
        {
            if (proj.GensetRoleType == null || GensetRoleTypes == null)
            {
                int frequency = proj.Frequency.Value;
                string regionCode = proj.Country != null ? proj.Country.RegionCode.ToString() : null;
                string gensetTypeCode = proj.GensetType != null ? proj.GensetType.GensetTypeCode.ToString() : null;
                string voltageCode = proj.Voltage != null ? proj.Voltage.VoltageCode.ToString() : null;
                string fuelTypeCode = proj.FuelType != null ? proj.FuelType.FuelTypeCode.ToString() : null;
                string tempRiseCode = proj.TempRise != null ? proj.TempRise.TempRiseCode == FennoRen.TempRiseCode.X ? null : proj.TempRise.TempRiseCode.ToString() : null;
                // The role type's own code is null, so the list offers every role compatible with
                // the other selections.
                string gensetRoleTypeCode = null;
                int engineExhaustCertificationGroupId = proj.ExhaustCertificationGroup != null && proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId != AnyExhaustCertificationGroupId ? proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId : 0;
                bool? UL2200 = proj.UL2200;

                List<FennoRen.GensetRoleType> results = Data.Provider.GetGensetRoleTypes(frequency, regionCode, gensetTypeCode, voltageCode, fuelTypeCode, tempRiseCode, gensetRoleTypeCode, engineExhaustCertificationGroupId, UL2200, Active, Custom, Future, Obsolete);

                GensetRoleTypes = new ObservableCollection<FennoRen.GensetRoleType>(results);

                Dispatcher.BeginInvoke(new Action(() =>
                {
                    GensetRoleTypeComboBox.ItemsSource = GensetRoleTypes;
                }));
            }
        }

        /// <summary>
        /// Refreshes the types.
        /// </summary>
        /// <param name="proj">The proj.</param>
        private void RefreshGensetTypes(SizingProjectDefaults proj)
        {
            if (proj.GensetType == null || GensetTypes == null)
            {
                int frequency = proj.Frequency.Value;
                string regionCode = proj.Country != null ? proj.Country.RegionCode.ToString() : null;
                // The genset type's own code is null, so the list offers every type compatible
                // with the other selections.
                string gensetTypeCode = null;
                string voltageCode = proj.Voltage != null ? proj.Voltage.VoltageCode.ToString() : null;
                string fuelTypeCode = proj.FuelType != null ? proj.FuelType.FuelTypeCode.ToString() : null;
                string tempRiseCode = proj.TempRise != null ? proj.TempRise.TempRiseCode == FennoRen.TempRiseCode.X ? null : proj.TempRise.TempRiseCode.ToString() : null;
                string gensetRoleTypeCode = proj.GensetRoleType != null ? proj.GensetRoleType.GensetRoleTypeCode.ToString() : null;
                int engineExhaustCertificationGroupId = proj.ExhaustCertificationGroup != null && proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId != AnyExhaustCertificationGroupId ? proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId : 0;
                bool? UL2200 = proj.UL2200;

                List<FennoRen.GensetType> results = Data.Provider.GetGensetTypes(frequency, regionCode, gensetTypeCode, voltageCode, fuelTypeCode, tempRiseCode, gensetRoleTypeCode, engineExhaustCertificationGroupId, UL2200, Active, Custom, Future, Obsolete);

                GensetTypes = new ObservableCollection<FennoRen.GensetType>(results);

                Dispatcher.BeginInvoke(new Action(() =>
                {
                    ProductTypeComboBox.ItemsSource = GensetTypes;
                }));
            }
        }

        /// <summary>
        /// Refreshes the notes.
        /// </summary>
        /// <returns></returns>
        private bool RefreshNotes()
        {
            RefreshCollectionViewSource("NotesView");
            return true;
        }

        /// <summary>
        /// Refreshes the temp rises.
        /// </summary>
        /// <param name="proj">The proj.</param>
        private void RefreshTempRises(SizingProjectDefaults proj)
        {
            if (proj.TempRise == null || TempRises == null)
            {
                int frequency = proj.Frequency.Value;
                string regionCode = proj.Country != null ? proj.Country.RegionCode.ToString() : null;
                string gensetTypeCode = proj.GensetType != null ? proj.GensetType.GensetTypeCode.ToString() : null;
                string voltageCode = proj.Voltage != null ? proj.Voltage.VoltageCode.ToString() : null;
                string fuelTypeCode = proj.FuelType != null ? proj.FuelType.FuelTypeCode.ToString() : null;
                // The temperature rise's own code is null, so the list offers every rise
                // compatible with the other selections.
                string tempRiseCode = null;
                string gensetRoleTypeCode = proj.GensetRoleType != null ? proj.GensetRoleType.GensetRoleTypeCode.ToString() : null;
                int engineExhaustCertificationGroupId = proj.ExhaustCertificationGroup != null && proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId != AnyExhaustCertificationGroupId ? proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId : 0;
                bool? UL2200 = proj.UL2200;

                List<FennoRen.TempRise> results = Data.Provider.GetTempRises(frequency, regionCode, gensetTypeCode, voltageCode, fuelTypeCode, tempRiseCode, gensetRoleTypeCode, engineExhaustCertificationGroupId, UL2200, Active, Custom, Future, Obsolete);

                FennoRen.TempRise anyTempRise = new FennoRen.TempRise();
                anyTempRise.Description = "Any";
                anyTempRise.TempRiseCode = FennoRen.TempRiseCode.X;
                // An "Any" entry is always appended last. It maps to a null code in every query.
                results.Add(anyTempRise);

                TempRises = new ObservableCollection<FennoRen.TempRise>(results);

                Dispatcher.BeginInvoke(new Action(() =>
                {
                    TempRisesComboBox.ItemsSource = TempRises;
                }));
            }
        }

        /// <summary>
        /// Refreshes the Voltages.
        /// </summary>
        /// <param name="proj">The proj.</param>
        private void RefreshVoltages(SizingProjectDefaults proj)
        {
            if (proj.Voltage == null || Voltages == null)
            {
                int frequency = proj.Frequency.Value;
                string regionCode = proj.Country != null ? proj.Country.RegionCode.ToString() : null;
                string gensetTypeCode = proj.GensetType != null ? proj.GensetType.GensetTypeCode.ToString() : null;
                // The voltage's own code is null, so the list offers every voltage compatible with
                // the other selections.
                string voltageCode = null;
                string fuelTypeCode = proj.FuelType != null ? proj.FuelType.FuelTypeCode.ToString() : null;
                string tempRiseCode = proj.TempRise != null ? proj.TempRise.TempRiseCode == FennoRen.TempRiseCode.X ? null : proj.TempRise.TempRiseCode.ToString() : null;
                string gensetRoleTypeCode = proj.GensetRoleType != null ? proj.GensetRoleType.GensetRoleTypeCode.ToString() : null;
                int engineExhaustCertificationGroupId = proj.ExhaustCertificationGroup != null && proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId != AnyExhaustCertificationGroupId ? proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId : 0;
                bool? UL2200 = proj.UL2200;

                List<FennoRen.Voltage> results = Data.Provider.GetVoltages(frequency, regionCode, gensetTypeCode, voltageCode, fuelTypeCode, tempRiseCode, gensetRoleTypeCode, engineExhaustCertificationGroupId, UL2200, Active, Custom, Future, Obsolete);
                
                Voltages = new ObservableCollection<FennoRen.Voltage>(results);

                Dispatcher.BeginInvoke(new Action(() =>
                {
                    VoltageComboBox.ItemsSource = Voltages;
                }));
            }
        }

        /// <summary>
        /// Removes all selection changed event.
        /// </summary>
        private void RemoveAllSelectionChangedEvent()
        {
            ProductTypeComboBox.SelectionChanged -= GensetTypeComboBox_SelectionChanged;
            FrequencyComboBox.SelectionChanged -= FrequencyComboBox_SelectionChanged;
            ExhaustCertificationGroupComboBox.SelectionChanged -= ExhaustCertificationGroupComboBox_SelectionChanged;
            VoltageComboBox.SelectionChanged -= VoltageComboBox_SelectionChanged;
            TempRisesComboBox.SelectionChanged -= TempRiseComboBox_SelectionChanged;
            GensetRoleTypeComboBox.SelectionChanged -= RoleTypeComboBox_SelectionChanged;
            FuelTypeComboBox.SelectionChanged -= FuelTypeComboBox_SelectionChanged;
        }

        /// <summary>
        /// Resets the exhaust certification.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The RoutedEventArgs instance containing the event data.</param>
        private void ResetExhaustCertification_Click(object sender, RoutedEventArgs e)
        {
            ((SizingProjectDefaults)EditorWindowDataContext).ExhaustCertificationGroup = null;
        }

        /// <summary>
        /// Resets the fuel type.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The RoutedEventArgs instance containing the event data.</param>
        private void ResetFuelType_Click(object sender, RoutedEventArgs e)
        {
            ((SizingProjectDefaults)EditorWindowDataContext).FuelType = null;
        }

        /// <summary>
        /// Resets the genset type.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The RoutedEventArgs instance containing the event data.</param>
        private void ResetGensetType_Click(object sender, RoutedEventArgs e)
        {
            ((SizingProjectDefaults)EditorWindowDataContext).GensetType = null;
        }

        /// <summary>
        /// Resets the project defaults.
        /// </summary>
        private void ResetProjectDefaults(bool clearAll = false)
        {
            SizingProjectDefaults proj = (SizingProjectDefaults)EditorWindowDataContext;
            // Must run before DeselectAll, which nulls every selection on the same object.
            SaveCombos(proj);

            // A snapshot of the order in which the user picked combos. The live list is cleared
            // when the worker completes and is rebuilt by the Set* calls during the replay below.
            List<CombosEnum> savedOrderedCombosList = new List<CombosEnum>(_OrderedCombosList);

            // After deselecting, the worker re-queries every list with no selections applied,
            // giving the widest lists for the new country, frequency or UL2200 state.
            DeselectAll(clearAll);

            // Use country defaults
            if (clearAll)
            {
                // A full clear also resets the site conditions to the country defaults.
                proj.SetSiteDefaults();
            }

            // This worker fills the lists off the UI thread. The replay must wait for
            // RunWorkerCompleted, because it reads those lists.
            BeginWork(null, null);
            BackgroundWorker work = new BackgroundWorker();
            work.DoWork += new DoWorkEventHandler(DoRefreshCombosItems);
            work.RunWorkerCompleted += (sender, e) =>
            {
                // Cleared so that the replay rebuilds the order only from the selections that
                // survive.
                _OrderedCombosList.Clear();

                Dispatcher.BeginInvoke(new Action(() =>
                {
                    // On a full clear nothing is restored. Otherwise the saved selections are
                    // reapplied in the order they were first picked.
                    if (clearAll == false)
                    {
                        // Each restore narrows the lists synchronously before the next one is
                        // checked. A later selection that no longer fits the earlier ones is not
                        // in its list and is dropped. Changing the replay order can therefore
                        // change which selections survive.
                        foreach (CombosEnum ce in savedOrderedCombosList)
                        {
                            switch (ce)
                            {
                                case CombosEnum.FuelType:
                                    // Reset FuelType if still exists, otherwise no combos are set
                                    if (FuelTypes.Contains(SavedFuelType))
                                    {
                                        SetFuelType(SavedFuelType);
                                    }
                                    break;

                                case CombosEnum.ExhaustCertificationGroup:
                                    // Reset ExhaustCertificationGroup if still exists, otherwise no combos are set
                                    if (ExhaustCertificationGroups.Contains(SavedExhaustCertificationGroup))
                                    {
                                        SetExhaustCertificationGroup(SavedExhaustCertificationGroup);
                                    }
                                    break;

                                case CombosEnum.GensetRoleType:
                                    // Reset GensetRoleType if still exists, otherwise no combos are set
                                    if (GensetRoleTypes.Contains(SavedGensetRoleType))
                                    {
                                        SetGensetRoleType(SavedGensetRoleType);
                                    }
                                    break;

                                case CombosEnum.GensetType:
                                    // Reset GensetType if still exists, otherwise no combos are set
                                    if (GensetTypes.Contains(SavedGensetType))
                                    {
                                        SetGensetType(SavedGensetType);
                                    }
                                    break;

                                case CombosEnum.TempRise:
                                    // Reset TempRise if still exists, otherwise no combos are set
                                    if (TempRises.Contains(SavedTempRise))
                                    {
                                        SetTempRise(SavedTempRise);
                                    }
                                    break;

                                case CombosEnum.Voltage:
                                    // Reset Voltage if still exists, otherwise no combos are set
                                    if (Voltages.Contains(SavedVoltage))
                                    {
                                        SetVoltage(SavedVoltage);
                                    }
                                    break;
                            }
                        }
                    }
                    CheckAnySelected();
                }));
                EndWork(sender, e);
            };
            work.RunWorkerAsync(EditorWindowDataContext);
        }
        
        /// <summary>
        /// Resets the role type.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The RoutedEventArgs instance containing the event data.</param>
        private void ResetRoleType_Click(object sender, RoutedEventArgs e)
        {
            ((SizingProjectDefaults)EditorWindowDataContext).GensetRoleType = null;
        }

        /// <summary>
        /// Resets the temp rise.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The RoutedEventArgs instance containing the event data.</param>
        private void ResetTempRises_Click(object sender, RoutedEventArgs e)
        {
            ((SizingProjectDefaults)EditorWindowDataContext).TempRise = null;
        }

        /// <summary>
        /// Resets the voltage.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The RoutedEventArgs instance containing the event data.</param>
        private void ResetVoltage_Click(object sender, RoutedEventArgs e)
        {
            ((SizingProjectDefaults)EditorWindowDataContext).Voltage = null;
        }

        /// <summary>
        /// Handles the SelectionChanged event of the RoleType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void RoleTypeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!ResettingCombos)
            {
                BeginWork(null, null);
                BackgroundWorker work = new BackgroundWorker();
                work.DoWork += new DoWorkEventHandler(DoRefreshCombosItems);
                work.RunWorkerCompleted += (sender1, e1) =>
                {
                    UpdateOrderedCombosList(CombosEnum.GensetRoleType);
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        CheckAnySelected();
                    }));
                    EndWork(sender1, e1);
                };
                work.RunWorkerAsync(EditorWindowDataContext);
            }
        }

        /// <summary>
        /// Saves the current combo selections.
        /// </summary>
        private void SaveCombos(SizingProjectDefaults project)
        {
            SavedFuelType = project.FuelType;
            SavedExhaustCertificationGroup = project.ExhaustCertificationGroup;
            SavedGensetRoleType = project.GensetRoleType;
            SavedGensetType = project.GensetType;
            SavedTempRise = project.TempRise;
            SavedVoltage = project.Voltage;
        }

        /// <summary>
        /// Sets the exhaust certification group.
        /// </summary>
        /// <param name="savedExhaustCertificationGroup">The saved exhaust certification group.</param>
        private void SetExhaustCertificationGroup(FennoRen.EngineExhaustCertificationGroup savedExhaustCertificationGroup)
        {
            // The handler is detached so the assignment does not start an asynchronous refresh.
            // The lists are refreshed synchronously instead, which the replay in
            // ResetProjectDefaults depends on.
            ExhaustCertificationGroupComboBox.SelectionChanged -= ExhaustCertificationGroupComboBox_SelectionChanged;
            ((SizingProjectDefaults)EditorWindowDataContext).ExhaustCertificationGroup = savedExhaustCertificationGroup;

            // Since events are turned off, have to refresh them manually.
            DoRefreshCombosItems(null, new DoWorkEventArgs(EditorWindowDataContext));

            // Moves this combo to the end, keeping the replayed order.
            UpdateOrderedCombosList(CombosEnum.ExhaustCertificationGroup);
            ExhaustCertificationGroupComboBox.SelectionChanged += ExhaustCertificationGroupComboBox_SelectionChanged;
        }

        /// <summary>
        /// Sets the frequencies.
        /// </summary>
        private void SetFrequencies()
        {
            SizingProjectDefaults projectDefaults = (SizingProjectDefaults)EditorWindowDataContext;
            {
                List<int> results = Data.Provider.GetFrequncies(projectDefaults.Country != null ? projectDefaults.Country.RegionCode.ToString() : null, UL2200CheckBox.IsChecked, Active, Custom, Future, Obsolete);
                Frequencies = new ObservableCollection<int>(results);
                FrequencyComboBox.ItemsSource = Frequencies;
            }
        }

        /// <summary>
        /// Sets the fuel type.
        /// </summary>
        /// <param name="savedFuelType">Type of the saved fuel.</param>
        private void SetFuelType(FennoRen.FuelType savedFuelType)
        {
            // Same pattern as SetExhaustCertificationGroup: suppress the async handler, refresh
            // synchronously, then record the order.
            FuelTypeComboBox.SelectionChanged -= FuelTypeComboBox_SelectionChanged;
            ((SizingProjectDefaults)EditorWindowDataContext).FuelType = savedFuelType;

            // Since events are turned off, have to refresh them manually.
            DoRefreshCombosItems(null, new DoWorkEventArgs(EditorWindowDataContext));

            UpdateOrderedCombosList(CombosEnum.FuelType);
            FuelTypeComboBox.SelectionChanged += FuelTypeComboBox_SelectionChanged;
        }

        /// <summary>
        /// Sets the role type.
        /// </summary>
        /// <param name="savedGensetRoleType">Type of the saved role.</param>
        private void SetGensetRoleType(FennoRen.GensetRoleType savedGensetRoleType)
        {
            // Same pattern as SetExhaustCertificationGroup.
            GensetRoleTypeComboBox.SelectionChanged -= RoleTypeComboBox_SelectionChanged;
            ((SizingProjectDefaults)EditorWindowDataContext).GensetRoleType = savedGensetRoleType;

            // Since events are turned off, have to refresh them manually.
            DoRefreshCombosItems(null, new DoWorkEventArgs(EditorWindowDataContext));

            UpdateOrderedCombosList(CombosEnum.GensetRoleType);
            GensetRoleTypeComboBox.SelectionChanged += RoleTypeComboBox_SelectionChanged;
        }

        /// <summary>
        /// Sets the type.
        /// </summary>
        /// <param name="savedGensetType">Type of the saved type.</param>
        private void SetGensetType(FennoRen.GensetType savedGensetType)
        {
            // Same pattern as SetExhaustCertificationGroup.
            ProductTypeComboBox.SelectionChanged -= GensetTypeComboBox_SelectionChanged;
            ((SizingProjectDefaults)EditorWindowDataContext).GensetType = savedGensetType;

            // Since events are turned off, have to refresh them manually.
            DoRefreshCombosItems(null, new DoWorkEventArgs(EditorWindowDataContext));

            UpdateOrderedCombosList(CombosEnum.GensetType);
            ProductTypeComboBox.SelectionChanged += GensetTypeComboBox_SelectionChanged;
        }

        /// <summary>
        /// Sets the role type default temp rise.
        /// </summary>
        private void SetRoleTypeDefaultTempRise()
        {
            if (GensetRoleTypeComboBox.SelectedItem != null)
            {
                FennoRen.GensetRoleType gensetRoleType = (FennoRen.GensetRoleType)GensetRoleTypeComboBox.SelectedItem;
                foreach (var item in TempRisesComboBox.Items)
                {
                    if (item.Equals(gensetRoleType.DefaultTempRiseCode))
                    {
                        TempRisesComboBox.SelectedItem = item;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the temp rise.
        /// </summary>
        /// <param name="savedTempRise">The saved temp rise.</param>
        private void SetTempRise(FennoRen.TempRise savedTempRise)
        {
            // Same pattern as SetExhaustCertificationGroup.
            TempRisesComboBox.SelectionChanged -= TempRiseComboBox_SelectionChanged;
            ((SizingProjectDefaults)EditorWindowDataContext).TempRise = savedTempRise;

            // Since events are turned off, have to refresh them manually.
            DoRefreshCombosItems(null, new DoWorkEventArgs(EditorWindowDataContext));

            UpdateOrderedCombosList(CombosEnum.TempRise);
            TempRisesComboBox.SelectionChanged += TempRiseComboBox_SelectionChanged;
        }

        /// <summary>
        /// Sets the voltage.
        /// </summary>
        /// <param name="savedVoltage">The saved voltage.</param>
        private void SetVoltage(FennoRen.Voltage savedVoltage)
        {
            // Same pattern as SetExhaustCertificationGroup.
            VoltageComboBox.SelectionChanged -= VoltageComboBox_SelectionChanged;
            ((SizingProjectDefaults)EditorWindowDataContext).Voltage = savedVoltage;

            // Since events are turned off, have to refresh them manually.
            DoRefreshCombosItems(null, new DoWorkEventArgs(EditorWindowDataContext));

            UpdateOrderedCombosList(CombosEnum.Voltage);
            VoltageComboBox.SelectionChanged += VoltageComboBox_SelectionChanged;
        }

        /// <summary>
        /// Handles the SiteHelp_Executed event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The ExecutedRoutedEventArgs instance containing the event data.</param>
        private void SiteHelp_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(23);
        }

        /// <summary>
        /// Handles the SelectionChanged event of the TempRise control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void TempRiseComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!ResettingCombos)
            {
                BeginWork(null, null);
                BackgroundWorker work = new BackgroundWorker();
                work.DoWork += new DoWorkEventHandler(DoRefreshCombosItems);
                work.RunWorkerCompleted += (sender1, e1) =>
                {
                    UpdateOrderedCombosList(CombosEnum.TempRise);
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        CheckAnySelected();
                    }));
                    EndWork(sender1, e1);
                };
                work.RunWorkerAsync(EditorWindowDataContext);
            }
        }

        /// <summary>
        /// Handles the Checked event of the UL2200 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void UL2200_Click(object sender, RoutedEventArgs e)
        {
            // IsUL2200Loaded keeps the initial binding's Checked event from starting a refresh
            // during load.
            if (IsUL2200Loaded)
            {
                RefreshFrequencies();
                // If no frequency is available for this UL2200 state, every list is emptied rather
                // than re-queried.
                if (FrequencyComboBox.Items.Count > 0)
                {
                    ResetProjectDefaults();
                }
                else
                {
                    ClearAllItemsSource();
                }
            }
        }

        /// <summary>
        /// Handles the IsEnabledChanged event of the UL2200 control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs" /> instance containing the event data.</param>
        private void UL2200_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // UL2200 now disabled, denying UL2200
            if (!UL2200CheckBox.IsEnabled && ((SizingProjectDefaults)EditorWindowDataContext).UL2200)
            {
                // && binds tighter than ||. The flag is cleared when the selected voltage is not
                // UL2200, or whenever any product type is selected.
                if (VoltageComboBox.SelectedItem != null && !((FennoRen.Voltage)VoltageComboBox.SelectedItem).UL2200 || ProductTypeComboBox.SelectedItem != null)
                {
                    // Detached so that clearing the flag here does not also run a full reset
                    // through UL2200_Click. Only the frequencies are refreshed.
                    UL2200CheckBox.Unchecked -= UL2200_Click;
                    ((SizingProjectDefaults)EditorWindowDataContext).UL2200 = false;
                    RefreshFrequencies();
                    UL2200CheckBox.Unchecked += UL2200_Click;
                }
            }
        }

        /// <summary>
        /// Keeps each combo at most once, with the most recently chosen last. For example, the list
        /// [GensetType, Voltage] becomes [Voltage, GensetType] after GensetType is chosen again.
        /// </summary>
        private void UpdateOrderedCombosList(CombosEnum comboEnum)
        {
            if (_OrderedCombosList.Contains(comboEnum))
            {
                _OrderedCombosList.Remove(comboEnum);
            }

            _OrderedCombosList.Add(comboEnum);
        }

        /// <summary>
        /// Handles the SelectionChanged event of the VoltageComboBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void VoltageComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!ResettingCombos)
            {
                BeginWork(null, null);
                BackgroundWorker work = new BackgroundWorker();
                work.DoWork += new DoWorkEventHandler(DoRefreshCombosItems);
                work.RunWorkerCompleted += (sender1, e1) =>
                {
                    UpdateOrderedCombosList(CombosEnum.Voltage);
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        CheckAnySelected();
                    }));
                    EndWork(sender1, e);
                };
                work.RunWorkerAsync(EditorWindowDataContext);
            }
        }

        #endregion

        /// <summary>
        /// Unchecking the override puts the pressure back to the default of 0. Both boxes are
        /// rewritten and pushed, because each binds to the same property and could otherwise push
        /// stale text later.
        /// </summary>
        private void OverrideStaticPressureCheckBox_OnUnchecked(object sender, RoutedEventArgs e)
        {
            ((SizingProjectDefaults)EditorWindowDataContext).StaticPressure = STATIC_PRESSURE_DEFAULT;
            // Both expressions are taken before the text changes, because setting Text directly is
            // what the UpdateSource calls push.
            var inH2O = GetBindingExpression(StaticPressureInchH2oTextBox, TextBox.TextProperty);
            var pascal = GetBindingExpression(StaticPressurePascalTextBox, TextBox.TextProperty);
            StaticPressureInchH2oTextBox.Text = STATIC_PRESSURE_DEFAULT.ToString();
            inH2O.UpdateSource();
            StaticPressurePascalTextBox.Text = STATIC_PRESSURE_DEFAULT.ToString();
            pascal.UpdateSource();
        }

        public enum Tab
        {
            Customer,
            Notes,
            Basic,
            SiteConditions,
            Intermittent,
            Pressures
        }

        /// <summary>
        /// Names the combos recorded in _OrderedCombosList for the replay.
        /// </summary>
        private enum CombosEnum
        {
            GensetType,
            FuelType,
            Voltage,
            TempRise,
            GensetRoleType,
            ExhaustCertificationGroup
        }
    }
}
