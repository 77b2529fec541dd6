/*
 * Edits a single-phase motor load in a dialog built on LoadWindow, covering a new load, an
 * existing one, or one inside a project. The constructor hides the frequency and voltage pickers
 * when a project is present, ties the HP and kWm tabs to their priority properties, and picks the
 * tab. Once the window loads, the user is asked for a motor standard if neither radio button is
 * checked. The frequency combo box drives a filter over the voltages view. Accept collects the
 * binding expressions that the current standard, LRA entry mode and starting method make relevant,
 * then validates them with a callback that compares the edited load against the referenced one to
 * set Result or cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Psspec.Controls;
using Psspec.Extensions;
using FennoRen;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using Telerik.Windows.Controls;

namespace Psspec.Windows.Loads
{
    /// <summary>
    /// Interaction logic for SinglePhaseMotorWindow.xaml
    /// </summary>
    public partial class SinglePhaseMotorWindow : LoadWindow
    {
        #region Constructors

        /// <summary>
        /// Constructor for a new load that has no owner.
        /// </summary>
        public SinglePhaseMotorWindow()
            : this(null, null, null)
        {
        }

        /// <summary>
        /// Constructor for a new load in a project context.
        /// </summary>
        /// <param name="owner">Owner of the window.</param>
        public SinglePhaseMotorWindow(DependencyObject owner)
            : this(owner, null, null)
        {
        }

        /// <summary>
        /// Constructor for an existing load that either has no owner or has an owner that is a Project.
        /// </summary>
        /// <param name="load">Existing load to edit.</param>
        /// <param name="project">Optional project for Voltages to be in a project context.</param>
        public SinglePhaseMotorWindow(SinglePhaseMotorLoad load, Project project = null)
            : this(null, load, project)
        {
        }

        /// <summary>
        /// Generalized constructor that would allow setting the owner to the existing load.
        /// </summary>
        /// <param name="owner">Owner of the window.</param>
        /// <param name="load">Existing load to edit.</param>
        /// <param name="project">Optional project for Voltages to be in a project context.</param>
        public SinglePhaseMotorWindow(DependencyObject owner, SinglePhaseMotorLoad load, Project project = null)
            : base(owner, load, project)
        {
            InitializeComponent();

            // A project passed in, or one already attached to the load, means frequency and
            // voltage are not chosen here, so both pickers and their labels are collapsed.
            if (project != null || (load != null && load.Project != null))
            {
                this.FrequencyTextBlock.Visibility =
                this.FrequencyComboBox.Visibility =
                this.VoltageTextBlock.Visibility =
                this.VoltageComboBox.Visibility = Visibility.Collapsed;
            }

            // Each pair links a priority property to the tab that edits it; SetTab is called only
            // after this mapping has been registered.
            this.SetTabPriorities(
                new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.HP, this.HPTab),
                new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KWm, this.KWmTab)
            );

            this.SetTab();

            this.LoadNameComboBox.Focus();
        }

        #endregion Constructors

        #region Bindings

        protected override string DefaultName
        {
            get { return App_xaml.DefaultSinglePhaseMotorLoadName; }
        }

        #endregion Bindings

        #region Events

        /// <summary>
        /// Each RuleChanged handler re-checks its text box's current text against the changed rule,
        /// so the error state reflects the new rule without waiting for the user to edit the field
        /// again.
        /// </summary>
        private void HpValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(this.HPTextBox);
        }

        private void KWmValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(this.KWmTextBox);
        }

        #endregion

        protected override Type LoadType
        {
            get
            {
                return typeof(SinglePhaseMotorLoad);
            }
        }

        /// <summary>
        /// Gets whether FrequencyComboBox is loaded and has a selected value.
        /// </summary>
        private bool IsFrequencyLoaded
        {
            get
            {
                // Both checks are needed: the frequency filter casts SelectedValue to int, which
                // would fail on null, and the value is only meaningful once the combo box is
                // loaded.
                return this.FrequencyComboBox.IsLoaded && this.FrequencyComboBox.SelectedValue != null;
            }
        }

        #region Methods

        /// <summary>
        /// Handles Executed event for Accept command.
        /// </summary>
        /// <param name="sender">Source of execute.</param>
        /// <param name="e">None.</param>
        protected override void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Moving focus to the Save button takes it off the field being edited, so a binding
            // that updates its source on lost focus pushes the typed text before the load is read.
            this.SaveButton.Focus();

            var load = (SinglePhaseMotorLoad)this.EditorWindowDataContext;
            var referencedload = (SinglePhaseMotorLoad)ReferencedLoad;

            // An undefined standard blocks acceptance before any validation list is built, and the
            // command is marked handled so it goes no further.
            if (load.MotorStandard == MotorStandard.UNDEFINED)
            {
                Message.Show(
                    this,
                    SinglePhaseMotorWindow_xaml.UnselectedMotorStandard_Message,
                    EditorWindow_xaml.ValidationErrorsMessageBoxHeader,
                    MessageBoxButton.OK,
                    MessageBoxImage.Error
                );
                e.Handled = true;
                return;
            }

            // The list is rebuilt on every Accept, so bindings gathered on an earlier attempt do
            // not pile up or carry over.
            this.Validations.Clear();

            this.Validations.Add(this.GetBindingExpression(LoadNameComboBox, ComboBox.TextProperty));
            this.Validations.Add(this.GetBindingExpression(QuantityTextBox, TextBox.TextProperty));
            this.Validations.Add(this.GetBindingExpression(VoltageComboBox, ComboBox.SelectedValueProperty));

            if (load.IsHpKwmCustom)
            // Force validation of catalog values, for when user change them to custom values.
            {
                if (HPTab.IsSelected)
                {
                    // A zero HP is mapped to -1, so it can never equal a parsed value; an empty or
                    // unparsable box becomes 0, and so does a typed "0", so both are still
                    // validated. For example, HP 1.234 rounds to 1.23 and the text "1.23" matches,
                    // so the binding is not added, while the text "1.5" differs and is added.
                    var initialHp = Math.Round(load.HP != 0 ? load.HP : -1, 2); // Not to have issues between two doubles
                    double hp;
                    if (!DoubleParser.TryParse(this.HPTextBox.Text, out hp))
                    {
                        hp = 0;
                    }
                    if (initialHp != hp)
                    {
                        this.Validations.Add(this.GetBindingExpression(HPTextBox, TextBox.TextProperty));
                    }
                }

                if (KWmTab.IsSelected)
                {
                    // Same comparison as for HP. A kWm of 0 becomes -1, so whatever the box holds
                    // is validated; a stored 3.456 rounds to 3.46 and matches the text "3.46".
                    var initialKwm = Math.Round(load.KWm != 0 ? load.KWm : -1, 2); // Not to have issues between two doubles
                    double kwm;
                    if (!DoubleParser.TryParse(this.KWmTextBox.Text, out kwm))
                    {
                        kwm = 0;
                    }
                    if (initialKwm != kwm)
                    {
                        this.Validations.Add(this.GetBindingExpression(KWmTextBox, TextBox.TextProperty));
                    }
                }
            }
            this.Validations.Add(this.GetBindingExpression(MotorDesignComboBox, ComboBox.SelectedValueProperty));
            this.Validations.Add(this.GetBindingExpression(EfficiencyTextBox, TextBox.TextProperty));
            this.Validations.Add(this.GetBindingExpression(RunningPowerFactorTextBox, TextBox.TextProperty));
            this.Validations.Add(this.GetBindingExpression(StartingPowerFactorTextBox, TextBox.TextProperty));
            this.Validations.Add(this.GetBindingExpression(LoadFactorTextBox, TextBox.TextProperty));
            this.Validations.Add(this.GetBindingExpression(ThidTextBox, TextBox.TextProperty));

            // A variable speed drive skips all locked-rotor inputs. Otherwise Calculated mode
            // validates the NEMA kVA-per-HP combo box or the IEC kVA-per-kWm text box according to
            // the standard, and Direct mode validates the locked rotor amps box.
            if (load.MotorStartingMethod != SinglePhaseMotorStartingMethod.VariableSpeedDrive)
            {
                switch (load.MotorLraEntryType)
                {
                    case MotorLraEntryType.Calculated:
                        if (load.MotorStandard == MotorStandard.NEMA)
                        {
                            this.Validations.Add(this.GetBindingExpression(
                                SKVAPerHPComboBox, ComboBox.SelectedValueProperty));
                        }
                        else if (load.MotorStandard == MotorStandard.IEC)
                        {
                            this.Validations.Add(this.GetBindingExpression(
                                SKVAPerKWmTextBox, TextBox.TextProperty));
                        }
                        break;

                    case MotorLraEntryType.Direct:
                        this.Validations.Add(this.GetBindingExpression(
                            LockedRotorAmpsTextBox, TextBox.TextProperty));
                        break;
                }
            }

            // The callback passed to Validate receives obj and decides whether the dialog returns
            // a result or cancels.
            Validate(obj =>
            {
                // With no referenced load, the load is new and counts as changed. Otherwise a
                // single differing field, voltage name and frequency included, marks it changed.
                var changed = this.ReferencedLoad == null ||
                    (
                        referencedload.MotorStandard != load.MotorStandard
                        || referencedload.Name != load.Name
                        || referencedload.Quantity != load.Quantity
                        || referencedload.VoltageDip != load.VoltageDip
                        || referencedload.FrequencyDip != load.FrequencyDip
                        || referencedload.Voltage.Name != load.Voltage.Name
                        || referencedload.Voltage.Frequency != load.Voltage.Frequency
                        || referencedload.HP != load.HP
                        || referencedload.Efficiency != load.Efficiency
                        || referencedload.StartingPowerFactor != load.StartingPowerFactor
                        || referencedload.RunningPowerFactor != load.RunningPowerFactor
                        || referencedload.IsIntermittent != load.IsIntermittent
                        || referencedload.IsNonLinear != load.IsNonLinear
                        || referencedload.MotorStartingMethod != load.MotorStartingMethod
                        || referencedload.NemaMotorCode != load.NemaMotorCode
                        || referencedload.MotorLraEntryType != load.MotorLraEntryType
                        || referencedload.SkvaPerHP != load.SkvaPerHP
                        || referencedload.LoadFactor != load.LoadFactor
                        || referencedload.LockedRotorAmps != load.LockedRotorAmps
                        || referencedload.PriorityProperty != load.PriorityProperty
                        || referencedload.IsFiltered != load.IsFiltered
                        || referencedload.Thid != load.Thid
                    );

                // Because each extra check is on the right of ||, referencedload is not read once
                // changed is already true, as it is when there is no referenced load.
                if (load.MotorStandard == MotorStandard.NEMA)
                {
                    changed = changed || referencedload.NemaMotorCode != load.NemaMotorCode;
                }
                // The rectifier setting only takes part in the comparison when the starting method
                // is a variable speed drive.
                if (load.MotorStartingMethod == SinglePhaseMotorStartingMethod.VariableSpeedDrive)
                {
                    changed = changed || referencedload.Rectifier != load.Rectifier;
                }

                // The typed name is recorded with the load type whether or not anything changed,
                // before the result or cancel decision.
                App.PM.TextDictionaryAdd(
                     new SizingApp.TextDictionaryEntry(LoadNameComboBox.Text, typeof(SinglePhaseMotorLoad))
                );

                // SaveLoad forces the edited object to be returned even when nothing differs from
                // the referenced load; otherwise an unchanged load cancels the dialog.
                if (changed || this.SaveLoad)
                {
                    this.Result = obj as SinglePhaseMotorLoad;
                }
                else
                {
                    this.Cancel();
                }
            });

            e.Handled = true;
        }

        /// <summary>
        /// Gets a new load of required type.
        /// </summary>
        /// <returns>An empty load.</returns>
        protected override Load GetNewLoad()
        {
            // Both arguments are passed as null to get a fresh SinglePhaseMotorLoad from App.PM.
            return App.PM.NewLoad<SinglePhaseMotorLoad>(null, null);
        }

        /// <summary>
        /// Handles Executed event for Help command.
        /// </summary>
        /// <param name="sender">Source of execute.</param>
        /// <param name="e">None.</param>
        protected override void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(679);
        }

        private void EfficiencyValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(this.EfficiencyTextBox);
        }

        /// <summary>
        /// The handler detaches itself so the voltages view is refreshed only on the first Loaded
        /// event of the frequency combo box.
        /// </summary>
        private void Frequencies_Loaded(object sender, RoutedEventArgs e)
        {
            ((RadComboBox)sender).Loaded -= this.Frequencies_Loaded;

            this.RefreshVoltagesView();

            e.Handled = true;
        }

        private void Frequencies_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The voltage selection is reset only when the view was actually refreshed and a
            // frequency was newly selected; the first voltage remaining after the filter is then
            // picked.
            if (this.RefreshVoltagesView())
            {
                if (e.AddedItems.Count > 0)
                {
                    this.VoltageComboBox.SelectedIndex = 0;
                }
            }

            e.Handled = true;
        }

        private void LoadFactorValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(this.LoadFactorTextBox);
        }

        private void LraValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(this.LockedRotorAmpsTextBox);
        }

        /// <summary>
        /// Returns true only after refreshing the "VoltagesView" source, which happens only when a
        /// frequency is loaded and selected; the caller uses this to decide whether to reset the
        /// voltage.
        /// </summary>
        private bool RefreshVoltagesView()
        {
            if (this.IsFrequencyLoaded)
            {
                RefreshCollectionViewSource("VoltagesView");
                return true;
            }
            return false;
        }

        private void RpfValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(this.RunningPowerFactorTextBox);
        }

        private void SkvaPerKWmValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(this.SKVAPerKWmTextBox);
        }

        private void SpfValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(this.StartingPowerFactorTextBox);
        }

        /// <summary>
        /// Items that are not Voltage objects leave e.Accepted as it was.
        /// </summary>
        private void Voltages_Filter(object sender, FilterEventArgs e)
        {
            var voltage = e.Item as Voltage;
            if (voltage != null)
            {
                // Only active voltages, and only same frequency as the selected one.
                bool accepted = voltage.Active;

                // Inactive voltages are rejected no matter the frequency, and with no frequency
                // selected every active voltage passes. For example, with 60 selected, an active
                // voltage at 50 is rejected and an active one at 60 is accepted.
                if (accepted && this.IsFrequencyLoaded)
                {
                    // SelectedValue must hold a boxed int, because it is unboxed directly.
                    accepted = voltage.Frequency == (int)this.FrequencyComboBox.SelectedValue;
                }
                e.Accepted = accepted;
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The standard is only asked for when neither radio button is checked, so an existing
            // load whose standard is already bound skips the dialog.
            if (this.NEMARadioButton.IsChecked != true && this.IECRadioButton.IsChecked != true)
            {
                var msw = new MotorStandardWindow();
                var motorStandard = msw.SetOwner(this).ShowMotorStandardDialog().MotorStandard;
                switch (motorStandard)
                {
                    case MotorStandard.IEC:
                        this.IECRadioButton.IsChecked = true;
                        break;

                    case MotorStandard.NEMA:
                    // An undefined answer from the dialog falls back to NEMA, so the window never
                    // stays with neither standard checked after this prompt.
                    case MotorStandard.UNDEFINED:
                        this.NEMARadioButton.IsChecked = true;
                        break;
                }
            }
        }

       #endregion Methods
    }
}
