/*
 * Edits a three-phase motor load in a WPF dialog. The constructors build the window, hide the
 * frequency and voltage pickers when a project is involved, and register the HP and kWm tabs.
 * Window_Loaded asks for a motor standard if none is checked. The frequency combo box drives a
 * filtered voltage view through RefreshVoltagesView and Voltages_Filter. Accept_Executed builds
 * the list of bindings to validate from the selected tab, starting method and LRA entry type, then
 * lets Validate decide whether to return the load as Result or cancel.
 */
using Psspec.Controls;
using Psspec.Extensions;
using Psspec.SizingApp;
using FennoRen;
using FennoRen.Extensions;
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

namespace Psspec.Windows.Loads
{
    public partial class ThreePhaseMotorWindow : LoadWindow
    {
        /// <summary>
        /// Creates the window with no owner, load or project; every constructor chains into the
        /// four-argument one.
        /// </summary>
        public ThreePhaseMotorWindow() :
                this(null, null, null)
        {
        }

        public ThreePhaseMotorWindow(DependencyObject owner) :
                this(owner, null, null)
        {
        }

        public ThreePhaseMotorWindow(ThreePhaseMotorLoad load, Project project = null) : 
                this(null, load, project)
        {
        }

        public ThreePhaseMotorWindow(DependencyObject owner, ThreePhaseMotorLoad load, Project project = null) : 
                base(owner, load, project)
        {
            // Must run before any named control below is used, because it creates those controls.
            InitializeComponent();

            // && binds tighter than ||, so this reads project != null || (load != null &&
            // load.Project != null).
            if (project != null || load != null && load.Project != null)
            {
                FrequencyTextBlock.Visibility = Visibility.Collapsed;
                FrequencyComboBox.Visibility = Visibility.Collapsed;
                VoltageTextBlock.Visibility = Visibility.Collapsed;
                VoltageComboBox.Visibility = Visibility.Collapsed;
            }

            // Maps each priority property to its tab; SetTab runs after this mapping is
            // registered.
            SetTabPriorities(new[]
                {
                    new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.HP, HPTab),
                    new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KWm, KWmTab)
                });

            SetTab();

            LoadNameComboBox.Focus();
        }

        protected override string DefaultName => App_xaml.DefaultThreePhaseMotorLoadName;

        protected override Type LoadType => typeof(ThreePhaseMotorLoad);

        /// <summary>
        /// Guards Voltages_Filter, which casts SelectedValue to int and would throw on a null
        /// selection.
        /// </summary>
        private bool IsFrequencyLoaded => FrequencyComboBox.IsLoaded && FrequencyComboBox.SelectedValue != null;

        protected override void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Moving focus off the field being edited lets a text box whose binding updates on
            // lost focus push its pending text before the load is read.
            SaveButton.Focus();

            // When ReferencedLoad is null, referencedload is null too; the Validate callback below
            // relies on short-circuiting to avoid dereferencing it.
            var load = (ThreePhaseMotorLoad)EditorWindowDataContext;
            var referencedload = (ThreePhaseMotorLoad)ReferencedLoad;

            // validate motor standard
            if (load.MotorStandard == MotorStandard.UNDEFINED)
            {
                // Without a motor standard the LRA branch below has nothing to validate, so accept
                // stops here with the dialog still open.
                Message.Show(this, Psspec.Windows.Loads.ThreePhaseMotorWindow_xaml.UnselectedMotorStandard_Message, EditorWindow_xaml.ValidationErrorsMessageBoxHeader, MessageBoxButton.OK, MessageBoxImage.Hand);
                e.Handled = true;
                return;
            }

            // Cleared on each accept so bindings from an earlier attempt are not validated again.
            Validations.Clear();

            Validations.Add(GetBindingExpression(LoadNameComboBox, ComboBox.TextProperty));
            Validations.Add(GetBindingExpression(QuantityTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(VoltageComboBox, Selector.SelectedValueProperty));

            if (HPTab.IsSelected)
            {
                // A zero HP maps to -1, so it never equals a parsed value. For example, HP 0 with
                // empty text gives -1 against 0, and the field is validated. HP 10.004 rounds to
                // 10, so the text "10" matches and validation is skipped. Text that cannot be
                // parsed counts as 0.
                var currentValue = Math.Round(load.HP != 0 ? load.HP : -1, 2);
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
                // Same comparison as the HP tab, applied to kWm.
                var currentValue = Math.Round(load.KWm != 0 ? load.KWm : -1, 2);
                if (!DoubleParser.TryParse(KWmTextBox.Text, out double newValue))
                {
                    newValue = 0;
                }
                if (currentValue != newValue)
                {
                    Validations.Add(GetBindingExpression(KWmTextBox, TextBox.TextProperty));
                }
            }

            Validations.Add(GetBindingExpression(EfficiencyTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(RunningPowerFactorTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(LoadFactorTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(ThidTextBox, TextBox.TextProperty));

            // Solid-state and variable-frequency-drive starting do not use the locked-rotor entry,
            // so neither the sKVA nor the LRA field is validated for them.
            if (load.MotorStartingMethod != ThreePhaseMotorStartingMethod.SolidStateStarter && 
                load.MotorStartingMethod != ThreePhaseMotorStartingMethod.VariableFrequencyDrive)
            {
                // Calculated entry validates the sKVA-per-HP combo for NEMA or the sKVA-per-kWm
                // text for IEC. Direct entry validates the LRA text. Any other entry type adds
                // nothing.
                switch (load.MotorLraEntryType)
                {
                    case MotorLraEntryType.Calculated:
                        if (load.MotorStandard == MotorStandard.NEMA)
                        {
                            Validations.Add(GetBindingExpression(SKVAPerHPComboBox, Selector.SelectedValueProperty));
                        }
                        else
                            if (load.MotorStandard == MotorStandard.IEC)
                        {
                            Validations.Add(GetBindingExpression(SKVAPerKWmTextBox, TextBox.TextProperty));
                        }
                        break;

                    case MotorLraEntryType.Direct:
                        Validations.Add(GetBindingExpression(LockedRotorAmpsTextBox, TextBox.TextProperty));
                        break;
                }
            }

            // Starting power factor is validated whatever the starting method.
            Validations.Add(GetBindingExpression(StartingPowerFactorTextBox, TextBox.TextProperty));

            Validate(obj =>
            {
                // True when there is no reference load or any compared property differs from the
                // edited load.
                var saveLoad = ReferencedLoad == null ||
                        referencedload.MotorStandard != load.MotorStandard ||
                        referencedload.Name != load.Name ||
                        referencedload.Quantity != load.Quantity ||
                        referencedload.VoltageDip != load.VoltageDip ||
                        referencedload.FrequencyDip != load.FrequencyDip ||
                        referencedload.Voltage.Name != load.Voltage.Name ||
                        referencedload.Voltage.Frequency != load.Voltage.Frequency ||
                        referencedload.HP != load.HP ||
                        referencedload.Efficiency != load.Efficiency ||
                        referencedload.StartingPowerFactor != load.StartingPowerFactor ||
                        referencedload.RunningPowerFactor != load.RunningPowerFactor ||
                        referencedload.MotorLraEntryType != load.MotorLraEntryType ||
                        referencedload.IsIntermittent != load.IsIntermittent ||
                        referencedload.IsNonLinear != load.IsNonLinear ||
                        referencedload.MotorStartingMethod != load.MotorStartingMethod || 
                        referencedload.MotorLraEntryType != load.MotorLraEntryType || 
                        referencedload.SkvaPerHP != load.SkvaPerHP ||
                        referencedload.LoadFactor != load.LoadFactor ||
                        referencedload.LockedRotorAmps != load.LockedRotorAmps ||
                        referencedload.PriorityProperty != load.PriorityProperty ||
                        referencedload.IsFiltered != load.IsFiltered ||
                        referencedload.Thid != load.Thid;

                // These extra fields are compared only when the current standard or starting
                // method uses them. If saveLoad is already true because ReferencedLoad is null, ||
                // skips the null referencedload.
                if (load.MotorStandard == MotorStandard.NEMA)
                {
                    saveLoad = saveLoad || referencedload.NemaMotorCode != load.NemaMotorCode;
                }

                if (load.MotorStartingMethod == ThreePhaseMotorStartingMethod.SolidStateStarter)
                {
                    saveLoad = saveLoad || referencedload.SolidStateStarterPercent != load.SolidStateStarterPercent;
                }

                if (load.MotorStartingMethod == ThreePhaseMotorStartingMethod.VariableFrequencyDrive)
                {
                    saveLoad = saveLoad || referencedload.Rectifier != load.Rectifier;
                }

                // The typed name is recorded in the text dictionary whether or not the load is
                // saved.
                App.PM.TextDictionaryAdd(new TextDictionaryEntry(LoadNameComboBox.Text, typeof(ThreePhaseMotorLoad)));

                // The SaveLoad property can force a result even when nothing changed. Otherwise
                // the unchanged edit is cancelled. The as cast gives a null Result if obj is not a
                // ThreePhaseMotorLoad.
                if (saveLoad || SaveLoad)
                {
                    Result = obj as ThreePhaseMotorLoad;
                }
                else
                {
                    Cancel();
                }
            });

            e.Handled = true;
        }

        /// <summary>
        /// Supplies a fresh load from App.PM when the window has none to edit.
        /// </summary>
        protected override Load GetNewLoad() => 
                App.PM.NewLoad<ThreePhaseMotorLoad>();

        protected override void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(682);
        }

        private void EfficiencyValidationRule_RuleChanged(object sender, EventArgs e)
        {
            // Each RuleChanged handler re-runs validation on its own text box, so the error state
            // follows the changed rule without waiting for new input.
            ValidateTextBoxText(EfficiencyTextBox);
        }

        /// <summary>
        /// We need to force frequencies to be loaded before we try to refresh voltages view (done in Frequencies_SelectionChanged)
        /// </summary>
        private void Frequencies_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing makes the first refresh run only once, after the combo box has loaded
            // and can report a selection.
            FrequencyComboBox.Loaded -= Frequencies_Loaded;
            RefreshVoltagesView();
            e.Handled = true;
        }

        private void Frequencies_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // RefreshVoltagesView runs first. Only when it actually refreshed and a frequency was
            // added is the first filtered voltage selected, so the voltage matches the new
            // frequency.
            if (RefreshVoltagesView() && e.AddedItems.Count > 0)
            {
                VoltageComboBox.SelectedIndex = 0;
            }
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
        /// Returns false without refreshing while the frequency combo box is not loaded or has no
        /// selection.
        /// </summary>
        private bool RefreshVoltagesView()
        {
            if (IsFrequencyLoaded)
            {
                // Refreshing the view re-runs Voltages_Filter on every item.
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

        private void Voltages_Filter(object sender, FilterEventArgs e)
        {
            // Items that are not Voltage objects keep the view's default acceptance.
            if (e.Item is Voltage voltage)
            {
                // Inactive voltages are always rejected. Before a frequency is available, every
                // active voltage passes; afterwards, only those whose frequency equals the
                // selection pass.
                var accepted = voltage.Active;
                if (accepted && IsFrequencyLoaded)
                {
                    accepted = voltage.Frequency == (int)FrequencyComboBox.SelectedValue;
                }
                e.Accepted = accepted;
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // A null or false IsChecked counts as unchecked, so the prompt appears only when
            // neither standard is set.
            if ((!NEMARadioButton.IsChecked.HasValue || NEMARadioButton.IsChecked.Value == false) &&
                (!IECRadioButton.IsChecked.HasValue || IECRadioButton.IsChecked.Value == false))
            {
                // UNDEFINED from the dialog falls back to NEMA, so one of the two handled results
                // always leaves a radio button checked.
                switch (new MotorStandardWindow().SetOwner(this).ShowMotorStandardDialog().MotorStandard)
                {
                    case MotorStandard.IEC:
                        IECRadioButton.IsChecked = true;
                        break;

                    case MotorStandard.NEMA:
                    case MotorStandard.UNDEFINED:     //Fall thru
                        NEMARadioButton.IsChecked = true;
                        break;
                }
            }
        }
    }
}
