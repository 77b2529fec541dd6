/*
 * Dialog for creating or editing a capacitive load. The base load window supplies the data
 * context, validation and result handling, and this class adds the capacitive fields, tabs and
 * filters. The constructor hides the frequency and voltage pickers whenever the load belongs to a
 * project, then maps the KW, KVA and amps tabs to their priority properties. On accept it rebuilds
 * the list of bindings to validate from the current tab, and the validation callback then decides
 * whether to return the edited load or cancel. Frequency combo box events and the voltages filter
 * keep the voltage list limited to active voltages of the selected frequency.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Telerik.Windows.Controls;

using FennoRen;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;

using Psspec.SizingApp;

namespace Psspec.Windows.Loads
{
    /// <summary>
    /// Interaction logic for CapacitiveWindow.xaml
    /// </summary>
    public partial class CapacitiveWindow : Psspec.Controls.LoadWindow
    {
        protected override string DefaultName => App_xaml.DefaultCapacitiveLoadName;

        #region Constructors

        /// <summary>
        /// Parameterless form, with no owner, no load and no project; every constructor ends in the
        /// one that takes owner, load and project.
        /// </summary>
        public CapacitiveWindow()
            : this(null, null, null)
        {
            // Chaining constructor 
        }

        public CapacitiveWindow(DependencyObject owner)
            : this(owner, null, null)
        {
            // Chaining constructor 
        }

        public CapacitiveWindow(CapacitiveLoad load, Project project = null)
            : this(null, load, project)
        {
            // Chaining constructor 
        }

        /// <summary>
        /// Every other constructor chains here; when neither the project argument nor the load's
        /// own project is set, the frequency and voltage pickers stay visible so the user can
        /// choose them.
        /// </summary>
        public CapacitiveWindow(DependencyObject owner, CapacitiveLoad load, Project project = null)
            : base(owner, load, project)
        {
            // Required to initialize variables
            InitializeComponent();

            // Hide Frequency
            if (project != null || (load != null && load.Project != null))
            {
                // Hidden, unlike Collapsed, keeps the space the labels and combo boxes occupy, so
                // the surrounding layout does not shift.
                FrequencyTextBlock.Visibility = Visibility.Hidden;
                this.FrequencyComboBox.Visibility = Visibility.Hidden;

                VoltageTextBlock.Visibility = Visibility.Hidden;
                this.VoltageComboBox.Visibility = Visibility.Hidden;
            }

            // Set tabs
            SetTabPriorities(new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KW, KWTab),
                             new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KVA, KVATab),
                             new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.AMPS, AmpsTab));
            SetTab();

            // Give focus to Load name combobox
            this.LoadNameComboBox.Focus();
        }

        #endregion

        /// <summary>
        /// This type is passed to the text dictionary in Accept_Executed, so names entered here are
        /// stored against CapacitiveLoad.
        /// </summary>
        protected override System.Type LoadType => typeof(CapacitiveLoad);

        #region Event Handlers

        /// <summary>
        /// The validation list is rebuilt on every accept because which power field counts depends
        /// on the tab selected at that moment; fields on unselected tabs are left out, so a bad
        /// value there does not block saving. With the KVA tab selected, for example, six bindings
        /// are checked: name, quantity, voltage, KVA and the two power factors.
        /// </summary>
        protected override void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // For TextBox.Text bindings using WPF's default LostFocus trigger, moving focus off
            // the edited box pushes its pending text to the source before validation reads it.
            this.SaveButton.Focus(); // Remove focus to force validation

            // Remove all Validations
            this.Validations.Clear();
            // Set General Validations
            this.Validations.Add(GetBindingExpression(LoadNameComboBox, ComboBox.TextProperty));
            this.Validations.Add(GetBindingExpression(QuantityTextBox, TextBox.TextProperty));
            // The voltage binding is validated even when the constructor has hidden the voltage
            // combo box.
            this.Validations.Add(GetBindingExpression(VoltageComboBox, RadComboBox.SelectedValueProperty));
            // Set KW Validations
            if (KWTab.IsSelected)
            {
                this.Validations.Add(GetBindingExpression(KWTextBox, TextBox.TextProperty));
            }
            // Set KVA Validations
            if (KVATab.IsSelected)
            {
                this.Validations.Add(GetBindingExpression(KVATextBox, TextBox.TextProperty));
            }
            // Set Amps Validations
            if (AmpsTab.IsSelected)
            {
                this.Validations.Add(GetBindingExpression(AmpsTextBox, TextBox.TextProperty));
            }
            // Set power factor Validations
            this.Validations.Add(GetBindingExpression(StartingPowerFactorTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(RunningPowerFactorTextBox, TextBox.TextProperty));


            // The decision about the outcome is made inside this callback passed to Validate;
            // e.Handled below is set whatever Validate does with it.
            this.Validate((obj) =>
            {
                // A window opened without a referenced load is creating a new one, so it always
                // counts as changed.
                bool areValuesChanged = this.ReferencedLoad == null;

                CapacitiveLoad LoadWindowDataContext = this.EditorWindowDataContext as CapacitiveLoad;
                CapacitiveLoad ReferencedLoad = this.ReferencedLoad as CapacitiveLoad;

                // Check if values changed
                if (!areValuesChanged && (ReferencedLoad.Name != LoadWindowDataContext.Name ||
                                            ReferencedLoad.Quantity != LoadWindowDataContext.Quantity ||
                                            ReferencedLoad.VoltageDip != LoadWindowDataContext.VoltageDip ||
                                            ReferencedLoad.FrequencyDip != LoadWindowDataContext.FrequencyDip ||
                                            ReferencedLoad.Voltage.Name != LoadWindowDataContext.Voltage.Name ||
                                            ReferencedLoad.Voltage.Frequency != LoadWindowDataContext.Voltage.Frequency ||
                                            ReferencedLoad.RunningKva != LoadWindowDataContext.RunningKva ||
                                            ReferencedLoad.StartingPowerFactor != LoadWindowDataContext.StartingPowerFactor ||
                                            ReferencedLoad.RunningPowerFactor != LoadWindowDataContext.RunningPowerFactor ||
                                            ReferencedLoad.PriorityProperty != LoadWindowDataContext.PriorityProperty ||
                                            ReferencedLoad.Thid != LoadWindowDataContext.Thid))
                {
                    // One differing field among those compared is enough, such as a quantity going
                    // from 1 to 2 or a different Thid; properties outside this list do not count
                    // as a change.
                    areValuesChanged = true;
                }

                // Add to dictionary
                App.PM.TextDictionaryAdd(new TextDictionaryEntry(LoadNameComboBox.Text, this.LoadType));

                // Set result if not canceled
                if (areValuesChanged || SaveLoad)
                {
                    // By this point the typed name has already been added to the text dictionary,
                    // whether or not anything changed; Result becomes null if obj is not a
                    // CapacitiveLoad.
                    this.Result = obj as CapacitiveLoad;
                }

                else
                {
                    // An edit with no differences and SaveLoad false ends as a cancel, so the
                    // caller gets no result for an unchanged load.
                    Cancel();
                }
            });

            // Marks the Accept command as handled so it does not route further.
            e.Handled = true;
        }

        protected override Load GetNewLoad()
        {
            // Creates the load through App.PM with both arguments null, not through a
            // CapacitiveLoad constructor.
            return App.PM.NewLoad<CapacitiveLoad>(null, null);
        }

        protected override void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(1110); // Opens load help window
        }

        /// <summary>
        /// Each RuleChanged handler revalidates only its own text box, so a change to one rule
        /// refreshes that field's error display without touching the others.
        /// </summary>
        private void AmpsValidationRule_RuleChanged(object sender, System.EventArgs e)
        {
            // Validate text box
            ValidateTextBoxText(this.AmpsTextBox);
        }

        /// <summary>
        /// The handler detaches itself first so only the first Loaded event refreshes; WPF can
        /// raise Loaded again when a control re-enters the visual tree. Until the combo box is
        /// loaded, IsFrequencyLoaded is false and the filter checks only Active, so this refresh is
        /// the first to apply the frequency condition.
        /// </summary>
        private void Frequencies_Loaded(object sender, RoutedEventArgs e)
        {
            // Remove Loaded event subscription
            this.FrequencyComboBox.Loaded -= Frequencies_Loaded;

            //Refresh voltages view
            RefreshVoltagesView();
            e.Handled = true;
        }

        /// <summary>
        /// A refresh returns false while the frequency box is not loaded or has no selection, and
        /// the voltage selection is then left alone; when it does refresh and a frequency was added
        /// rather than only removed, the first voltage in the filtered view is selected.
        /// </summary>
        private void Frequencies_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Refresh voltages view
            if (RefreshVoltagesView() && e.AddedItems.Count > 0)
            {
                // Select first voltage
                this.VoltageComboBox.SelectedIndex = 0;
            }
            e.Handled = true;
        }

        private void KvaValidationRule_RuleChanged(object sender, System.EventArgs e)
        {
            // Validate KVATextBox text
            ValidateTextBoxText(this.KVATextBox);
        }

        private void KwValidationRule_RuleChanged(object sender, System.EventArgs e)
        {
            // Validate KWTextBox text
            ValidateTextBoxText(this.KWTextBox);
        }

        /// <summary>
        /// Refresh voltages view
        /// </summary>
        /// <returns>True if refresh performed; otherwise, false</returns>
        private bool RefreshVoltagesView()
        {
            // Check looaded status
            if (this.IsFrequencyLoaded)
            {
                // Refresh voltages view
                RefreshCollectionViewSource("VoltagesView");
                // The refresh above reruns Voltages_Filter on every item in VoltagesView against
                // the current frequency.
                return true;
            }
            // Without a loaded frequency the view is left as it is, and callers skip selecting a
            // voltage.
            return false;
        }

        private void RpfValidationRule_RuleChanged(object sender, System.EventArgs e)
        {
            // Validate running power factor text box
            ValidateTextBoxText(this.RunningPowerFactorTextBox);
        }

        private void SpfValidationRule_RuleChanged(object sender, System.EventArgs e)
        {
            // Validate starting power factor text box
            ValidateTextBoxText(this.StartingPowerFactorTextBox);
        }

        /// <summary>
        /// Items that are not Voltage keep FilterEventArgs' default Accepted value of true. A
        /// voltage passes only if Active, and once a frequency is selected only if its Frequency
        /// equals the selected value: with 60 selected, an active voltage at 50 is rejected.
        /// SelectedValue is unboxed with (int), so it must hold an int.
        /// </summary>
        private void Voltages_Filter(object sender, FilterEventArgs e)
        {
            // Check if voltage is in the list
            if (e.Item is Voltage voltage)
            {
                // Verify active status
                e.Accepted = voltage.Active;
                // Check if frequency combo box loaded and is accepted
                if (e.Accepted && this.IsFrequencyLoaded)
                {
                    // Filter by Frequency
                    e.Accepted = voltage.Frequency == (int)this.FrequencyComboBox.SelectedValue;
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// True only when the frequency combo box is loaded and has a selection; the null check
        /// keeps the (int) unboxing in Voltages_Filter from throwing.
        /// </summary>
        private bool IsFrequencyLoaded
        {
            get { return this.FrequencyComboBox.IsLoaded && this.FrequencyComboBox.SelectedValue != null; }
        }

        #endregion
    }
}
