/*
 * Edits a three-phase air conditioner load in a dialog built on LoadWindow. The constructor hides
 * the frequency and voltage pickers when a project is involved, maps the four sizing priorities to
 * their tabs and selects one. The voltage list is filtered by the selected frequency and refreshed
 * as that combo loads or changes. On Accept, the chosen motor standard is checked, the bindings to
 * validate are gathered, and the Validate callback compares the edited load with the referenced
 * one to decide between setting Result and cancelling. When the window loads, a motor standard is
 * forced through a dialog if neither standard is checked.
 */
using Psspec.Controls;
using Psspec.Extensions;
using FennoRen;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace Psspec.Windows.Loads
{
    /// <summary>
    /// Interaction logic for ThreePhaseAirConditionerWindow.xaml
    /// </summary>
    public partial class ThreePhaseAirConditionerWindow : LoadWindow
    {
        public ThreePhaseAirConditionerWindow() : this(null, null) { }
        public ThreePhaseAirConditionerWindow(DependencyObject owner) : this(owner, null) { }
        public ThreePhaseAirConditionerWindow(ThreePhaseAirConditionerLoad load, Project project = null) : this(null, load, project) { }
        /// <summary>
        /// Every overload ends here. A project passed in, or a load that already has one, hides the
        /// frequency and voltage rows, so those two values are not edited in this window.
        /// </summary>
        public ThreePhaseAirConditionerWindow(DependencyObject owner, ThreePhaseAirConditionerLoad load, Project project = null) : base(owner, load, project)
        {
            InitializeComponent();
            if (project != null || (load != null && load.Project != null))
            {
                FrequencyTextBlock.Visibility = Visibility.Collapsed;
                FrequencyComboBox.Visibility = Visibility.Collapsed;
                VoltageTextBlock.Visibility = Visibility.Collapsed;
                VoltageComboBox.Visibility = Visibility.Collapsed;
            }
            // Each priority is paired with its tab by the conditional chain, and anything not
            // matched falls to BTUsTab. SetTab below runs only after this mapping is registered.
            SetTabPriorities(new PriorityProperty[]
            {
                PriorityProperty.HP,
                PriorityProperty.KWm,
                PriorityProperty.TONS,
                PriorityProperty.BTUS
            }.Select(p => new System.Collections.Generic.KeyValuePair<PriorityProperty, RadTabItem>(p, p == PriorityProperty.HP ? HPTab :
                                                                                                        p == PriorityProperty.KWm ? KWmTab :
                                                                                                        p == PriorityProperty.TONS ? TonsTab :
                                                                                                        BTUsTab)).ToArray());
            SetTab();
            LoadNameComboBox.Focus();
        }

        protected override string DefaultName => App_xaml.DefaultThreePhaseAirConditionerLoadName;
        protected override Type LoadType => typeof(ThreePhaseAirConditionerLoad);
        /// <summary>
        /// True only once the combo is loaded and has a selection. This guards the int cast of
        /// SelectedValue in Voltages_Filter.
        /// </summary>
        private bool IsFrequencyLoaded => (FrequencyComboBox.IsLoaded && FrequencyComboBox.SelectedValue != null);

        protected override void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Moving focus to Save makes a box that writes when it loses focus push its text into
            // the load before the load is read below.
            SaveButton.Focus();
            var load = (ThreePhaseAirConditionerLoad)EditorWindowDataContext;
            var referencedload = (ThreePhaseAirConditionerLoad)ReferencedLoad;

            // With no standard chosen, Accept stops here with an error and marks the command
            // handled, so nothing is validated or saved.
            if (load.MotorStandard == MotorStandard.UNDEFINED)
            {
                Message.Show(this, ThreePhaseAirConditionerWindow_xaml.UnselectedMotorStandard_Message, EditorWindow_xaml.ValidationErrorsMessageBoxHeader, MessageBoxButton.OK, MessageBoxImage.Error);
                e.Handled = true;
                return;
            }

            // Only the bindings listed below are validated by Validate, which then pushes those
            // still holding an edit. The size boxes write when they lose focus and the choices at
            // once, so their look-ups show before Accept.
            Validations.Clear(); // from EditorWindow, will be updated via Validate method
            Validations.Add(GetBindingExpression(LoadNameComboBox, ComboBox.TextProperty));
            Validations.Add(GetBindingExpression(QuantityTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(VoltageComboBox, Selector.SelectedValueProperty));
            if (HPTab.IsSelected)
            {
                // A stored 0 is turned into -1, so empty or unparsable text (read as 0) still
                // differs and its binding gets validated. For example, HP 0 with an empty box
                // gives -1 vs 0, so the box is validated. HP 7.456 with the text "7.46" rounds to
                // 7.46, so it matches and is skipped. Only the selected tab's box is checked; the
                // same pattern follows for kWm, tons and BTUs.
                var currenthp = Math.Round(load.HP != 0 ? load.HP : -1, 2);
                if (!DoubleParser.TryParse(HPTextBox.Text, out double txtboxhp)) { txtboxhp = 0; }
                if (currenthp != txtboxhp) { Validations.Add(GetBindingExpression(HPTextBox, TextBox.TextProperty)); }
            }
            if (KWmTab.IsSelected)
            {
                var currentkwm = Math.Round(load.KWm != 0 ? load.KWm : -1, 2);
                if (!DoubleParser.TryParse(KWmTextBox.Text, out double txtboxkwm)) { txtboxkwm = 0; }
                if (currentkwm != txtboxkwm) { Validations.Add(GetBindingExpression(KWmTextBox, TextBox.TextProperty)); }
            }
            if (TonsTab.IsSelected)
            {
                var currenttons = Math.Round(load.Tons != 0 ? load.Tons : -1, 2);
                if (!DoubleParser.TryParse(TonsTextBox.Text, out double txtboxtons)) { txtboxtons = 0; }
                if (currenttons != txtboxtons) { Validations.Add(GetBindingExpression(TonsTextBox, TextBox.TextProperty)); }
            }
            if (BTUsTab.IsSelected)
            {
                var currentbtu = Math.Round(load.BTUs != 0 ? load.BTUs : -1, 2);
                if (!DoubleParser.TryParse(BTUsTextBox.Text, out double txtboxbtu)) { txtboxbtu = 0; }
                if (currentbtu != txtboxbtu) { Validations.Add(GetBindingExpression(BTUsTextBox, TextBox.TextProperty)); }
            }
            Validations.Add(GetBindingExpression(EfficiencyTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(RunningPowerFactorTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(LoadFactorTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(ThidTextBox, TextBox.TextProperty));
            // Solid-state and variable-frequency-drive starting take no locked-rotor entry, so none
            // of those boxes are validated for them.
            if (load.MotorStartingMethod != ThreePhaseMotorStartingMethod.SolidStateStarter && load.MotorStartingMethod != ThreePhaseMotorStartingMethod.VariableFrequencyDrive)
            {
                // Calculated entry validates the sKVA input of the chosen standard: the combo for
                // NEMA, the text box for IEC. Direct entry validates the locked-rotor amps box.
                // Any other entry type adds nothing.
                switch (load.MotorLraEntryType)
                {
                    case MotorLraEntryType.Calculated: // auto calculated
                        if (load.MotorStandard == MotorStandard.NEMA) { Validations.Add(GetBindingExpression(SKVAPerHPComboBox, Selector.SelectedValueProperty)); }
                        else if (load.MotorStandard == MotorStandard.IEC) { Validations.Add(GetBindingExpression(SKVAPerKWmTextBox, TextBox.TextProperty)); }
                        break;
                    case MotorLraEntryType.Direct: // user defined
                        Validations.Add(GetBindingExpression(LockedRotorAmpsTextBox, TextBox.TextProperty));
                        break;
                }
            }
            Validations.Add(GetBindingExpression(StartingPowerFactorTextBox, TextBox.TextProperty));
            // note that options checks are not included, since it could be stated that if all this is set, then it would have to be correct
            Validate(obj =>
            {
                // saveload is true for a new load (no referenced load) or when any listed field
                // differs. Because of the leading null test, the later comparisons never
                // dereference a null referencedload.
                var saveload = referencedload == null || referencedload.MotorStandard != load.MotorStandard || referencedload.Name != load.Name
                            || referencedload.Quantity != load.Quantity
                            || referencedload.VoltageDip != load.VoltageDip || referencedload.FrequencyDip != load.FrequencyDip
                            || referencedload.Voltage.Name != load.Voltage.Name || referencedload.Voltage.Frequency != load.Voltage.Frequency
                            || referencedload.HP != load.HP || referencedload.Efficiency != load.Efficiency || referencedload.StartingPowerFactor != load.StartingPowerFactor
                            || referencedload.RunningPowerFactor != load.RunningPowerFactor || referencedload.MotorLraEntryType != load.MotorLraEntryType
                            || referencedload.IsIntermittent != load.IsIntermittent || referencedload.IsNonLinear != load.IsNonLinear
                            || referencedload.MotorStartingMethod != load.MotorStartingMethod || referencedload.MotorLraEntryType != load.MotorLraEntryType
                            || referencedload.SkvaPerHP != load.SkvaPerHP || referencedload.LoadFactor != load.LoadFactor || referencedload.LockedRotorAmps != load.LockedRotorAmps
                            || referencedload.PriorityProperty != load.PriorityProperty || referencedload.IsFiltered != load.IsFiltered || referencedload.Thid != load.Thid;
                if (load.MotorStandard == MotorStandard.NEMA)
                {
                    // The NEMA code counts only for NEMA motors, and it is compared only when
                    // nothing else has changed yet.
                    if (!saveload) { saveload = referencedload.NemaMotorCode != load.NemaMotorCode; }
                }
                // The starter percent and the rectifier matter only for their own starting method.
                // The || short-circuit keeps referencedload from being read when saveload is
                // already true.
                if (load.MotorStartingMethod == ThreePhaseMotorStartingMethod.SolidStateStarter) { saveload = saveload || (referencedload.SolidStateStarterPercent != load.SolidStateStarterPercent); }
                if (load.MotorStartingMethod == ThreePhaseMotorStartingMethod.VariableFrequencyDrive) { saveload = saveload || referencedload.Rectifier != load.Rectifier; }

                // NOTE: using TextDictionaryEntry here is NOT optimal
                App.PM.TextDictionaryAdd(new Psspec.SizingApp.TextDictionaryEntry(LoadNameComboBox.Text, typeof(ThreePhaseAirConditionerLoad)));
                // An unchanged load still produces a Result when SaveLoad is set; otherwise the
                // dialog cancels rather than returning an identical copy.
                if (saveload || SaveLoad) { Result = obj as ThreePhaseAirConditionerLoad; }
                else { Cancel(); }
            });
            e.Handled = true;
        }

        /// <summary>
        /// A fresh load is created through the project manager with both arguments null.
        /// </summary>
        protected override Load GetNewLoad() => App.PM.NewLoad<ThreePhaseAirConditionerLoad>(null, null);

        protected override void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(683);
        }

        /// <summary>
        /// Each RuleChanged handler re-runs validation on its own box's text, so a changed rule is
        /// reflected without the user retyping.
        /// </summary>
        private void BtusValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(BTUsTextBox);
        }

        private void DoubleValidationRule_RuleChanged(object sender, EventArgs e)
        {
        }

        private void EfficiencyValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(EfficiencyTextBox);
        }

        /// <summary>
        /// The handler removes itself, so the voltage view refreshes only on the combo's first
        /// load, when a selection may already exist.
        /// </summary>
        private void Frequencies_Loaded(object sender, RoutedEventArgs e)
        {
            ((RadComboBox)sender).Loaded -= Frequencies_Loaded;
            RefreshVoltagesView();
            e.Handled = true;
        }

        private void Frequencies_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The voltage jumps to the first filtered entry only when the view actually refreshed
            // and an item was newly selected. A cleared selection leaves the voltage as it is.
            if (RefreshVoltagesView() && e.AddedItems.Count > 0) { VoltageComboBox.SelectedIndex = 0; }
            e.Handled = true;
        }

        private void HpValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(HPTextBox);
        }

        private void KWmValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(KWmTextBox);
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
        /// Returns whether a refresh happened. It is false while no frequency is available, which
        /// tells Frequencies_SelectionChanged not to reset the voltage.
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

        private void SKvaPerKWmValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(SKVAPerKWmTextBox);
        }

        private void SpfValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(StartingPowerFactorTextBox);
        }

        private void TonsValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(TonsTextBox);
        }

        /// <summary>
        /// Items that are not Voltage objects leave e.Accepted untouched. Inactive voltages are
        /// always rejected, and once a frequency is selected only voltages of that frequency pass;
        /// for example, with 60 selected, a 50 Hz voltage is hidden.
        /// </summary>
        private void Voltages_Filter(object sender, FilterEventArgs e)
        {
            var v = e.Item as Voltage;
            if (v != null)
            {
                var accepted = v.Active;
                if (accepted && IsFrequencyLoaded)
                {
                    accepted = v.Frequency == (int)FrequencyComboBox.SelectedValue;
                }
                e.Accepted = accepted;
            }
        }

        /// <summary>
        /// This runs after construction, so an existing load whose standard already checks a radio
        /// button skips the dialog.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // user should not be allowed to create a motor load without explicitly selecting standard
            if (!(NEMARadioButton.IsChecked.HasValue && NEMARadioButton.IsChecked.Value) && !(IECRadioButton.IsChecked.HasValue && IECRadioButton.IsChecked.Value))
            {
                // IEC checks IEC. NEMA, and also UNDEFINED, check NEMA, so the window never stays
                // without a standard after this dialog. Any other value leaves both buttons
                // unchecked, and the UNDEFINED test in Accept_Executed still applies.
                switch (new MotorStandardWindow().SetOwner(this).ShowMotorStandardDialog().MotorStandard)
                {
                    case MotorStandard.IEC:
                        IECRadioButton.IsChecked = true; break;
                    case MotorStandard.NEMA:
                    case MotorStandard.UNDEFINED:
                        NEMARadioButton.IsChecked = true; break;
                }
            }
        }
    }
}
