/*
 * Edits a welder load in a LoadWindow. The constructor hides the frequency and voltage controls
 * when a project is known, pairs the kW, kVA and amps tabs with their priority properties, and
 * focuses the name box. Voltage choices are filtered to active voltages of the selected frequency,
 * and the filter is reapplied when the frequency control loads or its selection changes. Accept
 * gathers the bindings of the visible inputs, runs validation with a callback that stores the name
 * in the text dictionary, then returns the load or cancels if nothing differs and SaveLoad is off.
 */
using Psspec.Controls;
using Psspec.SizingApp;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;

namespace Psspec.Windows.Loads
{
    public partial class WelderWindow : LoadWindow
    {
        //-------------------------------------------
        #region Constructors and Destructors
        //-------------------------------------------

        public WelderWindow() : this((DependencyObject)null, (WelderLoad)null, (Project)null) { }
        public WelderWindow(DependencyObject owner) : this(owner, (WelderLoad)null, (Project)null) { }
        public WelderWindow(WelderLoad load, Project project = null) : this((DependencyObject)null, load, project) { }
        /// <summary>
        /// Every other constructor forwards here with nulls for what it lacks.
        /// </summary>
        public WelderWindow(DependencyObject owner, WelderLoad load, Project project = null) : base(owner, load, project)
        {
            InitializeComponent();

            // A project counts as known when passed in or already set on the load.
            if (project != null || (load != null && load.Project != null))
            {
                FrequencyTextBlock.Visibility = Visibility.Collapsed;
                FrequencyComboBox.Visibility = Visibility.Collapsed;
                VoltageTextBlock.Visibility = Visibility.Collapsed;
                VoltageComboBox.Visibility = Visibility.Collapsed;
            }

            // The tab pairs are registered before SetTab runs.
            SetTabPriorities(new[]
            {
                new KeyValuePair<PriorityProperty, Telerik.Windows.Controls.RadTabItem>(PriorityProperty.KW, KWTab),
                new KeyValuePair<PriorityProperty, Telerik.Windows.Controls.RadTabItem>(PriorityProperty.KVA, KVATab),
                new KeyValuePair<PriorityProperty, Telerik.Windows.Controls.RadTabItem>(PriorityProperty.AMPS, AmpsTab)
            });

            SetTab();

            LoadNameComboBox.Focus();
        }

        //-------------------------------------------
        #endregion Constructors and Destructors
        //-------------------------------------------

        //-------------------------------------------
        #region Properties
        //-------------------------------------------

        protected override string DefaultName
        {
            get { return App_xaml.DefaultWelderLoadName; }
        }

        protected override Type LoadType
        {
            get { return typeof(WelderLoad); }
        }

        /// <summary>
        /// False until the frequency combo box is loaded and holds a selection; until then voltages
        /// are not filtered by frequency and no refresh happens.
        /// </summary>
        private bool IsFrequencyLoaded
        {
            get
            {
                return FrequencyComboBox.IsLoaded && FrequencyComboBox.SelectedValue != null;
            }
        }

        //-------------------------------------------
        #endregion Properties
        //-------------------------------------------

        //-------------------------------------------
        #region Methods
        //-------------------------------------------

        protected override void Accept_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Moving focus off the active text box makes WPF push its pending text to the source,
            // since TextBox.Text bindings update on lost focus by default.
            SaveButton.Focus();

            // The list is rebuilt per accept, and only the text box of the selected priority tab
            // joins it.
            Validations.Clear();
            Validations.Add(GetBindingExpression(LoadNameComboBox, System.Windows.Controls.ComboBox.TextProperty));
            Validations.Add(GetBindingExpression(QuantityTextBox, System.Windows.Controls.TextBox.TextProperty));
            Validations.Add(GetBindingExpression(VoltageComboBox, System.Windows.Controls.Primitives.Selector.SelectedValueProperty));

            if (KWTab.IsSelected)
            {
                Validations.Add(GetBindingExpression(KWTextBox, System.Windows.Controls.TextBox.TextProperty));
            }

            if (KVATab.IsSelected)
            {
                Validations.Add(GetBindingExpression(KVATextBox, System.Windows.Controls.TextBox.TextProperty));
            }

            if (AmpsTab.IsSelected)
            {
                Validations.Add(GetBindingExpression(AmpsTextBox, System.Windows.Controls.TextBox.TextProperty));
            }

            Validations.Add(GetBindingExpression(StartingPowerFactorTextBox, System.Windows.Controls.TextBox.TextProperty));
            Validations.Add(GetBindingExpression(RunningPowerFactorTextBox, System.Windows.Controls.TextBox.TextProperty));
            Validations.Add(GetBindingExpression(ThidTextBox, System.Windows.Controls.TextBox.TextProperty));

            Validate(obj =>
            {
                // A new load, with no ReferencedLoad, always counts as modified; an existing one
                // counts when any listed field differs, e.g. changing only Thid from 5 to 8.
                var isNew = ReferencedLoad == null;
                var load = (WelderLoad)EditorWindowDataContext;
                var referencedLoad = (WelderLoad)(object)ReferencedLoad;
                bool isModified = isNew || referencedLoad.Name != load.Name || referencedLoad.Quantity != load.Quantity ||
                    referencedLoad.VoltageDip != load.VoltageDip || referencedLoad.FrequencyDip != load.FrequencyDip ||
                    referencedLoad.Voltage.Name != load.Voltage.Name || referencedLoad.Voltage.Frequency != load.Voltage.Frequency ||
                    referencedLoad.Amps != load.Amps ||
                    referencedLoad.StartingPowerFactor != load.StartingPowerFactor ||
                    referencedLoad.RunningPowerFactor != load.RunningPowerFactor ||
                    referencedLoad.PriorityProperty != load.PriorityProperty ||
                    referencedLoad.Thid != load.Thid;

                // The typed name is stored for WelderLoad whether or not anything changed.
                App.PM.TextDictionaryAdd(new TextDictionaryEntry(LoadNameComboBox.Text, typeof(WelderLoad)));

                // SaveLoad forces a result for an unchanged load; otherwise an unchanged load
                // cancels the window.
                if (isModified || SaveLoad)
                {
                    this.Result = (WelderLoad)obj;
                }
                else
                {
                    this.Cancel();
                }
            });

            // Marks the routed command as handled so it stops routing.
            e.Handled = true;
        }

        protected override Load GetNewLoad()
        {
            return App.PM.NewLoad<WelderLoad>();
        }

        protected override void Help_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            new HelpWindow(790);
        }

        /// <summary>
        /// When a rule changes, the matching text box is checked again so its error state follows
        /// the new rule.
        /// </summary>
        private void AmpsValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(AmpsTextBox);
        }

        private void Frequencies_Loaded(object sender, RoutedEventArgs e)
        {
            // The handler removes itself, so it runs only on the first Loaded event.
            FrequencyComboBox.Loaded -= Frequencies_Loaded;

            RefreshVoltagesView();

            e.Handled = true;
        }

        private void Frequencies_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // After a refresh caused by a new selection, the first voltage of the filtered list is
            // selected, so the voltage follows the chosen frequency.
            bool isRefreshed = RefreshVoltagesView();

            if (isRefreshed)
            {
                if (e.AddedItems.Count > 0)
                {
                    VoltageComboBox.SelectedIndex = 0;
                }
            }

            e.Handled = true;
        }

        private void KvaValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(KVATextBox);
        }

        private void KwValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(KWTextBox);
        }

        /// <summary>
        /// Returns true only when the view was asked to refresh, which needs a loaded frequency
        /// selection.
        /// </summary>
        private bool RefreshVoltagesView()
        {
            if (IsFrequencyLoaded)
            {
                RefreshCollectionViewSource("VoltagesView");
                return true;
            }
            else
            {
                return false;
            }
        }

        private void RpfValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(RunningPowerFactorTextBox);
        }

        private void SpfValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(StartingPowerFactorTextBox);
        }

        /// <summary>
        /// Rejects inactive voltages and, once a frequency is selected, voltages of other
        /// frequencies, e.g. with 60 selected a voltage whose Frequency is 50 is hidden; items that
        /// are not Voltage keep the event's default acceptance.
        /// </summary>
        private void Voltages_Filter(object sender, FilterEventArgs e)
        {
            if (e.Item is FennoRen.Voltage voltage)
            {
                var isAccepted = voltage.Active;

                if (isAccepted)
                {
                    if (IsFrequencyLoaded)
                    {
                        // SelectedValue must hold an int here, or the cast throws.
                        isAccepted = voltage.Frequency == (int)FrequencyComboBox.SelectedValue;
                    }
                }

                e.Accepted = isAccepted;
            }
        }

        //-------------------------------------------
        #endregion Methods
        //-------------------------------------------
    }
}
