/*
 * Edits a single-phase fire pump load in a dialog that lets the user enter power either as HP or
 * as kWm on separate tabs. The constructors hide the frequency and voltage pickers when a project
 * is attached, and they register which tab belongs to which priority property. Collection-view
 * filters limit the voltage list to active voltages of the chosen frequency, and the voltage-dip
 * list to dips no larger than the load's maximum. On accept, the window requires a motor standard,
 * then gathers the bindings to check, based on the selected tab, starting method and locked-rotor
 * entry type. The callback passed to Validate sets Result only when the edited load differs from
 * ReferencedLoad or SaveLoad is set; otherwise it calls Cancel.
 */
using Psspec.Controls;
using Psspec.Extensions;
using FennoRen;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Psspec.SizingApp;

namespace Psspec.Windows.Loads
{
    /// <summary>
    /// Interaction logic for SinglePhaseFirePumpWindow.xaml
    /// </summary>
    public partial class SinglePhaseFirePumpWindow : LoadWindow
    {
        public SinglePhaseFirePumpWindow() : this(null, null, null) { }
        public SinglePhaseFirePumpWindow(DependencyObject owner) : this(owner, null, null) { }
        public SinglePhaseFirePumpWindow(SinglePhaseFirePumpLoad load, Project project = null) : this(null, load, project) { }
        /// <summary>
        /// Every other constructor chains here, passing null for whatever it was not given.
        /// </summary>
        public SinglePhaseFirePumpWindow(DependencyObject owner, SinglePhaseFirePumpLoad load, Project project = null) : base(owner, load, project)
        {
            InitializeComponent();

            // A project counts as present whether it is passed in or reached through load.Project;
            // the chained assignment collapses all four frequency and voltage controls together.
            if (project != null || (load != null && load.Project != null))
            {// we are creating a new window for a project
                FrequencyTextBlock.Visibility
                    = FrequencyComboBox.Visibility
                    = VoltageTextBlock.Visibility
                    = VoltageComboBox.Visibility
                    = System.Windows.Visibility.Collapsed;
            }

            // This is a no-op that returns false while EditorWindowDataContext is still null.
            RefreshVoltageDipsView();

            // HP is tied to HPTab and KWm to KWmTab, and SetTab runs only after both pairs are
            // registered.
            SetTabPriorities(new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.HP, HPTab),
                new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KWm, KWmTab));
            SetTab();

            LoadNameComboBox.Focus();
        }

        protected override string DefaultName => App_xaml.DefaultSinglePhaseFirePumpLoadName;
        /// <summary>
        /// Each RuleChanged handler re-runs validation on its own text box, so changing a rule at
        /// runtime updates the error shown without waiting for user input.
        /// </summary>
        private void HpValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(HPTextBox);
        }

        private void KWmValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(KWmTextBox);
        }

        protected override Type LoadType => typeof(SinglePhaseFirePumpLoad);

        /// <summary>
        /// This guards the (int) cast of SelectedValue in Voltages_Filter, which would fail on a
        /// null selection.
        /// </summary>
        private bool IsFrequencyLoaded => FrequencyComboBox.IsLoaded && FrequencyComboBox.SelectedValue != null;

        protected override void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Moving focus off the field being edited lets any binding that updates on lost focus
            // push its text to the load before the values below are read.
            SaveButton.Focus();

            var currentLoad = (SinglePhaseFirePumpLoad)EditorWindowDataContext;
            var referencedload = (SinglePhaseFirePumpLoad)ReferencedLoad;

            // An undefined motor standard stops the accept before Validations is touched, and
            // marking the event handled keeps it from going further.
            if (currentLoad.MotorStandard == MotorStandard.UNDEFINED)
            {
                Message.Show(this, Windows.Loads.SinglePhaseFirePumpWindow_xaml.UnselectedMotorStandard_Message,
                        EditorWindow_xaml.ValidationErrorsMessageBoxHeader, MessageBoxButton.OK,
                        MessageBoxImage.Hand);
                e.Handled = true;
                return;
            }

            // The list is rebuilt on every accept, so bindings from a previous attempt, such as
            // the other power tab, do not linger.
            Validations.Clear();

            // common load validations
            Validations.Add(GetBindingExpression(LoadNameComboBox, ComboBox.TextProperty));
            Validations.Add(GetBindingExpression(QuantityTextBox, TextBox.TextProperty));

            Validations.Add(GetBindingExpression(VoltageComboBox, Selector.SelectedValueProperty));

            if (HPTab.IsSelected)
            {
                // The HP box is validated only when its text differs from the stored HP rounded to
                // two places. A stored 0 becomes -1 so it never matches: with HP 0 and text "0",
                // -1 != 0 and the box is validated. Unparsable text counts as 0. With HP 5.004 and
                // text "5", both are 5.00 and the check is skipped.
                var currentLoadValue = Math.Round(currentLoad.HP != 0 ? currentLoad.HP : -1, 2);
                double valueInTextBox;
                if (!DoubleParser.TryParse(HPTextBox.Text, out valueInTextBox)) valueInTextBox = 0;

                if (currentLoadValue != valueInTextBox)
                    Validations.Add(GetBindingExpression(HPTextBox, TextBox.TextProperty));
            }

            if (KWmTab.IsSelected)
            {
                // Same rule as the HP tab: a stored kWm of 0 becomes -1, and unparsable text
                // becomes 0.
                var currentLoadValue = Math.Round(currentLoad.KWm != 0 ? currentLoad.KWm : -1, 2);
                double valueInTextBox;
                if (!DoubleParser.TryParse(KWmTextBox.Text, out valueInTextBox)) valueInTextBox = 0;

                if (currentLoadValue != valueInTextBox)
                    Validations.Add(GetBindingExpression(KWmTextBox, TextBox.TextProperty));
            }

            //Motor Inputs
            Validations.Add(GetBindingExpression(MotorDesignComboBox, Selector.SelectedValueProperty));
            Validations.Add(GetBindingExpression(EfficiencyTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(RunningPowerFactorTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(StartingPowerFactorTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(LoadFactorTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(ThidTextBox, TextBox.TextProperty));

            // Locked-rotor inputs are checked only when the starting method is not a variable
            // speed drive. Calculated entry checks the NEMA combo box or the IEC text box,
            // depending on the standard; Direct checks the amps box; any other entry type adds
            // nothing.
            if (currentLoad.MotorStartingMethod != SinglePhaseMotorStartingMethod.VariableSpeedDrive)
            {
                switch (currentLoad.MotorLraEntryType)
                {
                    case MotorLraEntryType.Calculated:
                        if (currentLoad.MotorStandard == MotorStandard.NEMA)
                            Validations.Add(GetBindingExpression(SKVAPerHPComboBox, Selector.SelectedValueProperty));
                        else if (currentLoad.MotorStandard == MotorStandard.IEC)
                            Validations.Add(GetBindingExpression(SKVAPerKWmTextBox, TextBox.TextProperty));
                        break;
                    case MotorLraEntryType.Direct:
                        Validations.Add(GetBindingExpression(LockedRotorAmpsTextBox, TextBox.TextProperty));
                        break;
                    default:
                        break;
                }
            }
    
            Validate(obj =>
            {
                // The typed name is added to the text dictionary, tagged with this load type,
                // before the save-or-cancel decision, so it is recorded even if the edit ends in
                // Cancel.
                App.PM.TextDictionaryAdd(new TextDictionaryEntry(LoadNameComboBox.Text,
                    typeof(SinglePhaseFirePumpLoad)));
                // When referencedload is null, the first group is true and the later conditions
                // are never evaluated, so they never dereference null. The rectifier is compared
                // only for variable speed drives, and SaveLoad forces a save even when nothing
                // changed.
                if ((referencedload == null
                || referencedload.MotorStandard != currentLoad.MotorStandard
                || referencedload.Name != currentLoad.Name
                || referencedload.Quantity != currentLoad.Quantity
                || referencedload.VoltageDip != currentLoad.VoltageDip
                || referencedload.FrequencyDip != currentLoad.FrequencyDip
                || referencedload.Voltage.Name != currentLoad.Voltage.Name
                || referencedload.Voltage.Frequency != currentLoad.Voltage.Frequency
                || referencedload.HP != currentLoad.HP
                || referencedload.Efficiency != currentLoad.Efficiency
                || referencedload.StartingPowerFactor != currentLoad.StartingPowerFactor
                || referencedload.RunningPowerFactor != currentLoad.RunningPowerFactor
                || referencedload.IsIntermittent != currentLoad.IsIntermittent
                || referencedload.IsNonLinear != currentLoad.IsNonLinear
                || referencedload.MotorStartingMethod != currentLoad.MotorStartingMethod
                || referencedload.NemaMotorCode != currentLoad.NemaMotorCode
                || referencedload.MotorLraEntryType != currentLoad.MotorLraEntryType
                || referencedload.SkvaPerHP != currentLoad.SkvaPerHP
                || referencedload.LoadFactor != currentLoad.LoadFactor
                || referencedload.LockedRotorAmps != currentLoad.LockedRotorAmps
                || referencedload.PriorityProperty != currentLoad.PriorityProperty
                || referencedload.IsFiltered != currentLoad.IsFiltered
                || referencedload.Thid != currentLoad.Thid)
                || (currentLoad.MotorStandard == MotorStandard.NEMA && referencedload.NemaMotorCode != currentLoad.NemaMotorCode)
                || (currentLoad.MotorStartingMethod == SinglePhaseMotorStartingMethod.VariableSpeedDrive &&
                    referencedload.Rectifier != currentLoad.Rectifier)
                || SaveLoad)
                {
                    Result = obj as SinglePhaseFirePumpLoad;
                }
                else
                {
                    Cancel();
                }
            });
            // The command is marked handled whether or not validation passed.
            e.Handled = true;
        }

        /// <summary>
        /// New loads come from App.PM.NewLoad rather than a direct constructor call.
        /// </summary>
        protected override Load GetNewLoad()
        {
            return App.PM.NewLoad<SinglePhaseFirePumpLoad>();
        }

        protected override void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(681);
        }

        private void EfficiencyValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(EfficiencyTextBox);
        }

        private void Frequencies_Loaded(object sender, RoutedEventArgs e)
        {
            ((RadComboBox)sender).Loaded -= this.Frequencies_Loaded;

            RefreshVoltagesView();

            e.Handled = true;
        }

        private void Frequencies_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The first voltage is selected only when the view actually refreshed and the change
            // added an item, so clearing the frequency leaves the voltage selection alone.
            if (RefreshVoltagesView() && e.AddedItems.Count > 0)
                VoltageComboBox.SelectedIndex = 0;

            e.Handled = true;
        }

        private void LoadFactorValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(LoadFactorTextBox);
        }
        private void LraValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(LockedRotorAmpsTextBox);
        }

        /// <summary>
        /// The return value reports whether the refresh happened; the constructor ignores it.
        /// </summary>
        private bool RefreshVoltageDipsView()
        {
            if (EditorWindowDataContext != null)
            {
                RefreshCollectionViewSource("VoltageDipsView");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false without refreshing until the frequency combo box is loaded and has a
        /// selection.
        /// </summary>
        private bool RefreshVoltagesView()
        {
            if (IsFrequencyLoaded)
            {
                RefreshCollectionViewSource("VoltagesView");
                return true;
            }
            return false;
        }

        private void RpfValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(RunningPowerFactorTextBox);
        }

        private void SkvaPerKWmValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(SKVAPerKWmTextBox);
        }

        private void SpfValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(StartingPowerFactorTextBox);
        }

        /// <summary>
        /// Items that are not a VoltageDip, or arrive while there is no data context, keep their
        /// default Accepted value.
        /// </summary>
        private void VoltageDips_Filter(object sender, FilterEventArgs e)
        {
            var item = e.Item as VoltageDip;

            if (item != null && EditorWindowDataContext != null)
            {
                var load = (SinglePhaseFirePumpLoad)EditorWindowDataContext;
                // A dip is shown when it is at most the load's MaxVoltageDip: with a maximum of
                // 20, a dip of 25 is hidden and a dip of 20 is shown.
                bool accepted = item.Value <= load.MaxVoltageDip; // Give temporary variable so that you see the logic statement value
                e.Accepted = accepted;
            }
        }

        /// <summary>
        /// Inactive voltages are always hidden. Before a frequency is selected, every active
        /// voltage is shown. With 60 selected, an active 50 Hz voltage is hidden.
        /// </summary>
        private void Voltages_Filter(object sender, FilterEventArgs e)
        {
            var item = e.Item as Voltage;

            if (item != null)
            {
                bool accepted = item.Active;
                if (accepted && IsFrequencyLoaded)
                    accepted = item.Frequency == (int)FrequencyComboBox.SelectedValue;

                e.Accepted = accepted;
            }
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The motor standard dialog opens only when neither radio button is checked, treating
            // null as unchecked.
            if (NEMARadioButton.IsChecked == null || !NEMARadioButton.IsChecked.Value)
                if (IECRadioButton.IsChecked == null || !IECRadioButton.IsChecked.Value)
                    switch (new MotorStandardWindow().SetOwner(this).ShowMotorStandardDialog().MotorStandard)
                    {
                        case MotorStandard.NEMA:
                        // An undefined answer from the dialog falls back to NEMA, so the window
                        // never stays without a standard through this path.
                        case MotorStandard.UNDEFINED:
                            NEMARadioButton.IsChecked = true;
                            break;
                        case MotorStandard.IEC:
                            IECRadioButton.IsChecked = true;
                            break;
                    }
        }
    }
}
