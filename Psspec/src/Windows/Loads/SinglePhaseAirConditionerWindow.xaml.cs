/*
 * An editor dialog for a single-phase air conditioner load. The constructors set up the window and
 * register the four rating tabs (HP, kWm, tons, BTUs) with their priority properties.
 * Window_Loaded asks for a motor standard when neither standard button is checked. The frequency
 * selection drives the voltage list through the VoltagesView filter. Accept_Executed gathers the
 * binding expressions to validate, and its callback compares the edited load with the referenced
 * load to decide whether to save or cancel.
 */
using Psspec.Extensions;
using Psspec.SizingApp;
using FennoRen;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace Psspec.Windows.Loads
{
    /// <summary>
    /// Interaction logic for SinglePhaseAirConditionerWindow.xaml
    /// </summary>
    public partial class SinglePhaseAirConditionerWindow : Controls.LoadWindow
    {
        /// <summary>
        /// The shorter constructors forward to the full one, passing null for any owner, load or
        /// project not given.
        /// </summary>
        public SinglePhaseAirConditionerWindow(): this(null, null, null) { }
        public SinglePhaseAirConditionerWindow(DependencyObject owner): this(owner, null, null) { }
        public SinglePhaseAirConditionerWindow(SinglePhaseAirConditionerLoad load, Project project = null): this (null, load, project) { }

        public SinglePhaseAirConditionerWindow(DependencyObject owner, SinglePhaseAirConditionerLoad load, Project project = null) : base(owner, load, project)
        {
            InitializeComponent();

            // The frequency and voltage selectors are hidden when a project is passed in or the
            // load already has one. Otherwise they stay visible.
            if (project != null || (load != null && load.Project != null))
            {
                FrequencyTextBlock.Visibility = Visibility.Collapsed;
                FrequencyComboBox.Visibility = Visibility.Collapsed;

                VoltageTextBlock.Visibility = Visibility.Collapsed;
                VoltageComboBox.Visibility = Visibility.Collapsed;
            }

            // Each priority property is paired with the tab that edits it. SetTab runs only after
            // this mapping has been registered.
            SetTabPriorities(
                new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.HP, HPTab),
                new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KWm, KWmTab),
                new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.TONS, TonsTab),
                new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.BTUS, BTUsTab));
            SetTab();

            LoadNameComboBox.Focus();
        }

        protected override string DefaultName => App_xaml.DefaultSinglePhaseAirConditionerLoadName;

        /// <summary>
        /// Each RuleChanged handler re-runs validation on its own text box, so a changed rule is
        /// applied to the text already entered.
        /// </summary>
        private void HpValidationRule_RuleChanged(object sender, EventArgs e) => ValidateTextBoxText(HPTextBox);

        private void KWmValidationRule_RuleChanged(object sender, EventArgs e) => ValidateTextBoxText(KWmTextBox);

        private void TonsValidationRule_RuleChanged(object sender, EventArgs e) => ValidateTextBoxText(TonsTextBox);

        private void BtusValidationRule_RuleChanged(object sender, EventArgs e) => ValidateTextBoxText(BtusTextBox);

        protected override Type LoadType => typeof(SinglePhaseAirConditionerLoad);

        /// <summary>
        /// True only when the frequency combo box is loaded and has a selection. It guards both the
        /// voltage refresh and the frequency part of the voltage filter.
        /// </summary>
        private bool IsFrequencyLoaded => FrequencyComboBox.IsLoaded && FrequencyComboBox.SelectedValue != null;

        protected override void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Moving focus to the save button takes it away from the field being edited. A TextBox
            // binding that updates on lost focus then writes its pending text into the load before
            // the load is read below.
            SaveButton.Focus();

            // The data context is the load being edited; ReferencedLoad is the load it is compared
            // against. The casts give ma and la for the edited load and ram for the referenced
            // one, and ram is null when no load is referenced.
            Load load = (Load)EditorWindowDataContext;
            Load referencedload = (Load)ReferencedLoad;

            var la = load as SinglePhaseAirConditionerLoad;
            var ma = (SinglePhaseAirConditionerLoad)load;
            var ram = (SinglePhaseAirConditionerLoad)referencedload;

            // An undefined standard is rejected before any validation is built, because the
            // locked-rotor branch below picks its field by standard.
            if (la.MotorStandard == MotorStandard.UNDEFINED)
            {
                Controls.Message.Show(this,
                    SinglePhaseAirConditionerWindow_xaml.UnselectedMotorStandard_Message,
                    Controls.EditorWindow_xaml.ValidationErrorsMessageBoxHeader,
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
                e.Handled = true;
                return;
            }

            // The list is cleared first so that bindings from an earlier accept attempt are not
            // validated again.
            Validations.Clear();
            Validations.Add(GetBindingExpression(LoadNameComboBox, ComboBox.TextProperty));
            Validations.Add(GetBindingExpression(QuantityTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(VoltageComboBox, ComboBox.SelectedValueProperty));
            if (HPTab.IsSelected)
            {
                // Only the selected tab's rating is checked. A stored zero becomes -1, so an empty
                // or unparsable box (read as 0) still differs from it and gets validated. Example:
                // HP 0 and an empty box give -1 against 0, so the binding is added. HP 5.004 and
                // text "5" both give 5, so the binding is skipped.
                double currentValue = Math.Round((ma.HP != 0) ? ma.HP : -1, 2);
                if (!DoubleParser.TryParse(HPTextBox.Text, out double newValue))
                {
                    newValue = 0;
                }
                if (currentValue != newValue)
                {
                    Validations.Add(GetBindingExpression(HPTextBox, TextBox.TextProperty));
                }
            }
            if (KWmTab.IsSelected)
            {
                double currentValue = Math.Round((ma.KWm != 0) ? ma.KWm : -1, 2);
                if (!DoubleParser.TryParse(KWmTextBox.Text, out double newValue))
                {
                    newValue = 0;
                }
                if (currentValue != newValue)
                {
                    Validations.Add(GetBindingExpression(KWmTextBox, TextBox.TextProperty));
                }
            }
            if (TonsTab.IsSelected)
            {
                double currentValue = Math.Round((la.Tons != 0) ? la.Tons : -1, 2);
                if (!DoubleParser.TryParse(TonsTextBox.Text, out double newValue))
                {
                    newValue = 0;
                }
                if (currentValue != newValue)
                {
                    Validations.Add(GetBindingExpression(TonsTextBox, TextBox.TextProperty));
                }
            }
            if (BTUsTab.IsSelected)
            {
                double currentValue = Math.Round((la.BTUs != 0) ? la.BTUs : -1, 2);
                if (!DoubleParser.TryParse(BtusTextBox.Text, out double newValue))
                {
                    newValue = 0;
                }
                if (currentValue != newValue)
                {
                    Validations.Add(GetBindingExpression(BtusTextBox, TextBox.TextProperty));
                }
            }
            Validations.Add(GetBindingExpression(MotorDesignComboBox, ComboBox.SelectedValueProperty));
            Validations.Add(GetBindingExpression(EfficiencyTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(RunningPowerFactorTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(StartingPowerFactorTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(LoadFactorTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(ThidTextBox, TextBox.TextProperty));
            // Locked-rotor inputs are validated only when the starting method is not a variable
            // speed drive. Calculated entry checks the SKVA per HP combo box for NEMA or the SKVA
            // per kWm box for IEC. Direct entry checks the locked rotor amps box.
            if (la.MotorStartingMethod != SinglePhaseMotorStartingMethod.VariableSpeedDrive)
            {
                switch (la.MotorLraEntryType)
                {
                    case MotorLraEntryType.Calculated:
                        if (la.MotorStandard == MotorStandard.NEMA)
                        {
                            Validations.Add(GetBindingExpression(SKVAPerHPComboBox, ComboBox.SelectedValueProperty));
                        }
                        else if (la.MotorStandard == MotorStandard.IEC)
                        {
                            Validations.Add(GetBindingExpression(SKVAPerKWmTextBox, TextBox.TextProperty));
                        }
                        break;
                    case MotorLraEntryType.Direct:
                        Validations.Add(GetBindingExpression(LockedRotorAmpsTextBox, TextBox.TextProperty));
                        break;
                }
            }

            // The callback runs with the validated object. When ReferencedLoad is null, the first
            // test is already true, and short-circuiting means ram is never dereferenced.
            Validate(obj =>
            {
                // If a load is not being referenced, save the load
                bool isChanged = (ReferencedLoad == null) ||
                    (ram.MotorStandard != ma.MotorStandard) ||
                    (ram.Name != ma.Name) ||
                    (ram.Quantity != ma.Quantity) ||
                    (ram.VoltageDip != ma.VoltageDip) ||
                    (ram.FrequencyDip != ma.FrequencyDip) ||
                    (ram.Voltage.Name != ma.Voltage.Name) ||
                    (ram.Voltage.Frequency != ma.Voltage.Frequency) ||
                    (ram.HP != ma.HP) ||
                    (ram.Efficiency != ma.Efficiency) ||
                    (ram.StartingPowerFactor != ma.StartingPowerFactor) ||
                    (ram.RunningPowerFactor != ma.RunningPowerFactor) ||
                    (ram.IsIntermittent != ma.IsIntermittent) ||
                    (ram.IsNonLinear != ma.IsNonLinear) ||
                    (ram.MotorStartingMethod != ma.MotorStartingMethod) ||
                    (ram.NemaMotorCode != ma.NemaMotorCode) ||
                    (ram.MotorLraEntryType != ma.MotorLraEntryType) ||
                    (ram.SkvaPerHP != ma.SkvaPerHP) ||
                    (ram.LoadFactor != ma.LoadFactor) ||
                    (ram.LockedRotorAmps != ma.LockedRotorAmps) ||
                    (ram.PriorityProperty != ma.PriorityProperty) ||
                    (ram.IsFiltered != ma.IsFiltered) ||
                    (ram.Thid != ma.Thid);

                // Under NEMA the motor code takes part in the comparison. Under a variable speed
                // drive the rectifier is added as well.
                if (ma.MotorStandard == MotorStandard.NEMA)
                {
                    isChanged = isChanged || (ram.NemaMotorCode != ma.NemaMotorCode);
                }
                if (ma.MotorStartingMethod == SinglePhaseMotorStartingMethod.VariableSpeedDrive)
                {
                    isChanged = isChanged || (ram.Rectifier != ma.Rectifier);
                }

                // The entered name is added to the text dictionary for this load type whether the
                // load is then saved or cancelled.
                App.PM.TextDictionaryAdd(new TextDictionaryEntry(LoadNameComboBox.Text, typeof(SinglePhaseAirConditionerLoad)));

                // SaveLoad forces a save even when no compared property differs. Otherwise an
                // unchanged load cancels the dialog instead of returning a result.
                if (isChanged || SaveLoad)
                {
                    // Save load
                    Result = obj as SinglePhaseAirConditionerLoad;
                }
                else
                {
                    // Cancel
                    Cancel();
                }
            });
            // The command is marked handled after Validate has been called, including when
            // validation fails.
            e.Handled = true;
        }

        protected override Load GetNewLoad() => App.PM.NewLoad<SinglePhaseAirConditionerLoad>();

        protected override void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(680);
        }

        private void EfficiencyValidationRule_RuleChanged(object sender, EventArgs e) => ValidateTextBoxText(EfficiencyTextBox);

        /// <summary>
        /// The handler unsubscribes itself, so it refreshes the voltage view only on the first
        /// Loaded event.
        /// </summary>
        private void Frequencies_Loaded(object sender, RoutedEventArgs e)
        {
            RadComboBox rcb = (RadComboBox)sender;
            rcb.Loaded -= Frequencies_Loaded;
            RefreshVoltagesView();
            e.Handled = true;
        }

        /// <summary>
        /// The first voltage is selected only when the view was actually refreshed and an item was
        /// added to the selection. A cleared selection keeps the current voltage.
        /// </summary>
        private void Frequencies_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (RefreshVoltagesView() && e.AddedItems.Count > 0)
            {
                // Index 0 is the first voltage that passed the filter for the newly selected
                // frequency.
                VoltageComboBox.SelectedIndex = 0;
            }
            e.Handled = true;
        }

        private void LoadFactorValidationRule_RuleChanged(object sender, EventArgs e) => ValidateTextBoxText(LoadFactorTextBox);

        private void LraValidationRule_RuleChanged(object sender, EventArgs e) => ValidateTextBoxText(LockedRotorAmpsTextBox);

        /// <summary>
        /// Returns whether a refresh happened. It returns false until the frequency combo box is
        /// loaded and has a selected value, which leaves the view as it was.
        /// </summary>
        private bool RefreshVoltagesView()
        {
            if(IsFrequencyLoaded)
            {
                RefreshCollectionViewSource("VoltagesView");
                return true;
            }

            return false;
        }
        private void RpfValidationRule_RuleChanged(object sender, EventArgs e) => ValidateTextBoxText(RunningPowerFactorTextBox);

        private void SkvaPerKWmValidationRule_RuleChanged(object sender, EventArgs e) => ValidateTextBoxText(SKVAPerKWmTextBox);

        private void SpfValidationRule_RuleChanged(object sender, EventArgs e) => ValidateTextBoxText(StartingPowerFactorTextBox);

        /// <summary>
        /// Items that are not Voltage objects are not touched here. A Voltage passes only when it
        /// is active, and, once a frequency is selected, only when its frequency matches. Example:
        /// with a 60 frequency selected, an active 50 voltage is rejected.
        /// </summary>
        private void Voltages_Filter(object sender, FilterEventArgs e)
        {
            var voltage = e.Item as Voltage;
            if (voltage != null)
            {
                bool isFilteredIn = voltage.Active;
                if(isFilteredIn && IsFrequencyLoaded)
                {
                    // SelectedValue is unboxed as an int to compare it with the voltage's
                    // frequency.
                    isFilteredIn = (voltage.Frequency == (int)FrequencyComboBox.SelectedValue);
                }
                e.Accepted = isFilteredIn;
            }
        }

        /// <summary>
        /// When neither radio button is checked (false or null), the motor standard dialog is
        /// shown. IEC checks the IEC button, and NEMA or UNDEFINED checks the NEMA button, so
        /// cancelling the choice ends up as NEMA.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (!(NEMARadioButton.IsChecked.HasValue && NEMARadioButton.IsChecked.Value) &&
                !(IECRadioButton.IsChecked.HasValue && IECRadioButton.IsChecked.Value))
            {
                switch (new MotorStandardWindow().SetOwner(this).ShowMotorStandardDialog().MotorStandard)
                {
                    case MotorStandard.IEC:
                        IECRadioButton.IsChecked = true;
                        break;
                    case MotorStandard.NEMA:
                    case MotorStandard.UNDEFINED:
                        NEMARadioButton.IsChecked = true;
                        break;
                }
            }
        }
    }
}
