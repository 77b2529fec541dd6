/*
 * Edits a three-phase fire pump load in a dialog. The constructors build the window, hide the
 * frequency and voltage pickers when a project is involved, and map the HP and kWm tabs to
 * priorities. On Save, Accept_Executed requires a motor standard and collects the binding
 * expressions to validate, based on the selected tab, the starting method and how locked-rotor
 * amps are entered. It then passes a callback to base.Validate, which compares the edited load
 * with ReferencedLoad to choose between setting Result and cancelling. Frequency events and two
 * collection-view filters keep the voltage and voltage-dip lists in line with the selected
 * frequency and the load's maximum dip.
 */
using Psspec.Controls;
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
using Telerik.Windows.Controls;

namespace Psspec.Windows.Loads
{
    /// <summary>
    /// Interaction logic for ThreePhaseFirePumpWindow.xaml
    /// </summary>
    public partial class ThreePhaseFirePumpWindow : LoadWindow
    {
        /// <summary>
        /// Every constructor chains to the four-argument one, passing null for any owner, load or
        /// project it does not take.
        /// </summary>
        public ThreePhaseFirePumpWindow() : this(null, null, null) { }
        public ThreePhaseFirePumpWindow(System.Windows.DependencyObject owner) : this(owner, null, null) { }
        public ThreePhaseFirePumpWindow(ThreePhaseFirePumpLoad load, Project project = null) : this(null, load, project) { }
        public ThreePhaseFirePumpWindow(System.Windows.DependencyObject owner, ThreePhaseFirePumpLoad load, Project project = null)
            : base(owner, load, project)
        {
            InitializeComponent();

            // The pickers are hidden when a project is passed in or the load already belongs to
            // one, so the user cannot change frequency or voltage here.
            if (project != null || (load != null && load.Project != null))
            {
                FrequencyTextBlock.Visibility = System.Windows.Visibility.Collapsed;
                FrequencyComboBox.Visibility = System.Windows.Visibility.Collapsed;
                VoltageTextBlock.Visibility = System.Windows.Visibility.Collapsed;
                VoltageComboBox.Visibility = System.Windows.Visibility.Collapsed;
            }

            // This refresh only happens when a data context is already set; otherwise it returns
            // false and the dip list is left as built.
            RefreshVoltageDipsView();
            // Pairs each priority with its tab, so the HP tab stands for PriorityProperty.HP and
            // the kWm tab for PriorityProperty.KWm.
            SetTabPriorities(
                new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.HP, HPTab),
                new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KWm, KWmTab));
            SetTab();
            LoadNameComboBox.Focus();
        }

        protected override string DefaultName
        {
            get { return App_xaml.DefaultThreePhaseFirePumpLoadName; }
        }

        protected override System.Type LoadType
        {
            get { return typeof(ThreePhaseFirePumpLoad); }
        }

        /// <summary>
        /// True only after the frequency combo box has loaded and has a selection. Both
        /// voltage-refresh and filtering depend on this before they read SelectedValue.
        /// </summary>
        private bool IsFrequencyLoaded
        {
            get { return FrequencyComboBox.IsLoaded && FrequencyComboBox.SelectedValue != null; }
        }

        protected override void Accept_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Focus moves to the save button before any values are read, so the control that was
            // being edited loses focus first.
            SaveButton.Focus();

            var load = (ThreePhaseFirePumpLoad)EditorWindowDataContext;
            var referencedload = (ThreePhaseFirePumpLoad)ReferencedLoad;

            // With no motor standard chosen, a message is shown and the command is marked handled
            // without running any validation.
            if (load.MotorStandard == MotorStandard.UNDEFINED)
            {
                Controls.Message.Show(this,
                    ThreePhaseFirePumpWindow_xaml.UnselectedMotorStandard_Message,
                    EditorWindow_xaml.ValidationErrorsMessageBoxHeader,
                    MessageBoxButton.OK,
                    MessageBoxImage.Hand);
                e.Handled = true;
            }
            else
            {
                Validations.Clear();

                Validations.Add(GetBindingExpression(LoadNameComboBox, ComboBox.TextProperty));
                Validations.Add(GetBindingExpression(QuantityTextBox, TextBox.TextProperty));
                Validations.Add(GetBindingExpression(VoltageComboBox, ComboBox.SelectedValueProperty));

                if (HPTab.IsSelected)
                {
                    // A zero HP becomes -1, so it never matches the 0 that unparseable text falls
                    // back to. For example, HP 0 with text "abc" gives -1 versus 0, so the text
                    // box is validated. HP 25.004 with text "25" gives 25.0 versus 25, so it is
                    // not.
                    var hpLoadValue = Math.Round(load.HP != 0 ? load.HP : -1, 2);
                    double hpTextBoxValue;
                    if (!DoubleParser.TryParse(HPTextBox.Text, out hpTextBoxValue))
                    {
                        hpTextBoxValue = 0;
                    }

                    if (hpLoadValue != hpTextBoxValue)
                    {
                        Validations.Add(GetBindingExpression(HPTextBox, TextBox.TextProperty));
                    }
                }

                if (KWmTab.IsSelected)
                {
                    // Same rule as the HP tab: the kWm text box is validated only when its parsed
                    // text differs from the load's kWm rounded to two places, and a zero load
                    // value always counts as different.
                    var kwmLoadValue = Math.Round(load.KWm != 0 ? load.KWm : -1, 2);
                    double kwmTextBoxValue;
                    if (!DoubleParser.TryParse(KWmTextBox.Text, out kwmTextBoxValue))
                    {
                        kwmTextBoxValue = 0;
                    }

                    if (kwmLoadValue != kwmTextBoxValue)
                    {
                        Validations.Add(GetBindingExpression(KWmTextBox, TextBox.TextProperty));
                    }
                }

                Validations.Add(GetBindingExpression(EfficiencyTextBox, TextBox.TextProperty));
                Validations.Add(GetBindingExpression(RunningPowerFactorTextBox, TextBox.TextProperty));
                Validations.Add(GetBindingExpression(LoadFactorTextBox, TextBox.TextProperty));
                Validations.Add(GetBindingExpression(ThidTextBox, TextBox.TextProperty));

                // Locked-rotor inputs are only validated for starting methods other than
                // solid-state starter and variable frequency drive.
                if (load.MotorStartingMethod != ThreePhaseMotorStartingMethod.SolidStateStarter &&
                    load.MotorStartingMethod != ThreePhaseMotorStartingMethod.VariableFrequencyDrive)
                {
                    switch (load.MotorLraEntryType)
                    {
                        // For calculated entry, NEMA validates the kVA-per-HP combo box and IEC
                        // the kVA-per-kWm text box. Any other standard validates neither.
                        case MotorLraEntryType.Calculated:
                            if (load.MotorStandard == MotorStandard.NEMA)
                            {
                                Validations.Add(GetBindingExpression(SKVAPerHPComboBox, ComboBox.SelectedValueProperty));
                            }
                            else if (load.MotorStandard == MotorStandard.IEC)
                            {
                                Validations.Add(GetBindingExpression(SKVAPerKWmTextBox, TextBox.TextProperty));
                            }

                            break;
                        case MotorLraEntryType.Direct:
                            // Direct entry validates the typed locked-rotor amps instead.
                            Validations.Add(GetBindingExpression(LockedRotorAmpsTextBox, TextBox.TextProperty));
                            break;
                    }
                }

                Validations.Add(GetBindingExpression(StartingPowerFactorTextBox, TextBox.TextProperty));

                base.Validate(obj =>
                {
                    // When ReferencedLoad is null this whole expression is false, so the load
                    // counts as modified. The short-circuit also stops any referencedload member
                    // from being read.
                    var equalsReferencedLoadIfNotNull = ReferencedLoad != null
                        && referencedload.MotorStandard == load.MotorStandard
                        && referencedload.Name == load.Name
                        && referencedload.Quantity == load.Quantity
                        && referencedload.VoltageDip == load.VoltageDip
                        && referencedload.FrequencyDip == load.FrequencyDip
                        && string.Equals(referencedload.Voltage.Name, load.Voltage.Name)
                        && referencedload.Voltage.Frequency == load.Voltage.Frequency
                        && referencedload.HP == load.HP
                        && referencedload.Efficiency == load.Efficiency
                        && referencedload.StartingPowerFactor == load.StartingPowerFactor
                        && referencedload.RunningPowerFactor == load.RunningPowerFactor
                        && referencedload.MotorLraEntryType == load.MotorLraEntryType
                        && referencedload.IsIntermittent == load.IsIntermittent
                        && referencedload.IsNonLinear == load.IsNonLinear
                        && referencedload.MotorStartingMethod == load.MotorStartingMethod
                        && referencedload.MotorLraEntryType == load.MotorLraEntryType
                        && referencedload.SkvaPerHP == load.SkvaPerHP
                        && referencedload.LoadFactor == load.LoadFactor
                        && referencedload.LockedRotorAmps == load.LockedRotorAmps
                        && referencedload.PriorityProperty == load.PriorityProperty
                        && referencedload.IsFiltered == load.IsFiltered
                        && referencedload.Thid == load.Thid;

                    var isModified = !equalsReferencedLoadIfNotNull;

                    // NEMA motors also compare the motor code
                    if (load.MotorStandard == MotorStandard.NEMA)
                    {
                        // If ReferencedLoad is null, isModified is already true, and the
                        // short-circuit keeps referencedload from being dereferenced here and in
                        // the two checks below.
                        isModified = isModified || referencedload.NemaMotorCode != load.NemaMotorCode;
                    }

                    // Solid state starters also compare the starter percent
                    if (load.MotorStartingMethod == ThreePhaseMotorStartingMethod.SolidStateStarter)
                    {
                        isModified = isModified || referencedload.SolidStateStarterPercent != load.SolidStateStarterPercent;
                    }

                    // ASD starters also compare the rectifier
                    if (load.MotorStartingMethod == ThreePhaseMotorStartingMethod.VariableFrequencyDrive)
                    {
                        isModified = isModified || referencedload.Rectifier != load.Rectifier;
                    }

                    // The typed name is added to the text dictionary every time this callback
                    // runs, whether or not the load changed.
                    App.PM.TextDictionaryAdd(new TextDictionaryEntry(LoadNameComboBox.Text, typeof(ThreePhaseFirePumpLoad)));

                    // SaveLoad forces the edited object to become Result even when nothing differs
                    // from the referenced load; otherwise an unchanged load cancels the dialog.
                    if (isModified || SaveLoad)
                    {
                        Result = obj as ThreePhaseFirePumpLoad;
                    }
                    else
                    {
                        Cancel();
                    }
                });
                e.Handled = true;
            }
        }

        protected override Load GetNewLoad()
        {
            return App.PM.NewLoad<ThreePhaseFirePumpLoad>();
        }

        protected override void Help_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            new HelpWindow(684);
        }

        /// <summary>
        /// The handler unsubscribes itself, so the voltage view is refreshed only on the combo
        /// box's first Loaded event.
        /// </summary>
        private void Frequencies_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            ((RadComboBox)sender).Loaded -= Frequencies_Loaded;

            RefreshVoltagesView();

            e.Handled = true;
        }

        private void Frequencies_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The first voltage is selected only when the view was actually refreshed and a
            // frequency was newly selected. A selection that only removes items leaves the voltage
            // choice alone.
            if (RefreshVoltagesView() && e.AddedItems.Count > 0)
            {
                VoltageComboBox.SelectedIndex = 0;
            }

            e.Handled = true;
        }

        /// <summary>
        /// Returns whether the refresh ran, which it does only when a data context exists.
        /// </summary>
        private bool RefreshVoltageDipsView()
        {
            var result = EditorWindowDataContext != null;

            if (result)
            {
                RefreshCollectionViewSource("VoltageDipsView");
            }

            return result;
        }

        /// <summary>
        /// Returns whether the refresh ran. Frequencies_SelectionChanged uses this result to decide
        /// whether to reset the voltage selection.
        /// </summary>
        private bool RefreshVoltagesView()
        {
            var result = IsFrequencyLoaded;

            if (result)
            {
                RefreshCollectionViewSource("VoltagesView");
            }

            return result;
        }

        /// <summary>
        /// Items that are not VoltageDip, or any item seen while no data context exists, keep the
        /// default Accepted value.
        /// </summary>
        private void VoltageDips_Filter(object sender, FilterEventArgs e)
        {
            VoltageDip o;

            if ((o = e.Item as VoltageDip) != null && EditorWindowDataContext != null)
            {
                // Keeps dips at or below the load's MaxVoltageDip. For example, with a maximum of
                // 30, a dip of 35 is hidden and a dip of 30 is shown.
                e.Accepted = o.Value <= ((ThreePhaseFirePumpLoad)EditorWindowDataContext).MaxVoltageDip;
            }
        }

        private void Voltages_Filter(object sender, FilterEventArgs e)
        {
            Voltage o;

            if ((o = e.Item as Voltage) != null)
            {
                // Inactive voltages are always rejected. Before a frequency is selected, every
                // active voltage is shown whatever its frequency.
                e.Accepted = o.Active;

                if (e.Accepted && IsFrequencyLoaded)
                {
                    // With 60 selected, a 50 Hz voltage is rejected and a 60 Hz one is kept.
                    e.Accepted = o.Frequency == (int)FrequencyComboBox.SelectedValue;
                }
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // If either standard radio button is already checked, the standard is known and no
            // dialog is shown.
            if (NEMARadioButton.IsChecked == true || IECRadioButton.IsChecked == true)
            {
                return;
            }

            // Asks the user for a motor standard and checks the matching radio button from the
            // returned value.
            var standard = new MotorStandardWindow().SetOwner(this).ShowMotorStandardDialog().MotorStandard;

            switch (standard)
            {
                // UNDEFINED leaves both buttons unchecked, so Save will report the missing standard.
                case MotorStandard.UNDEFINED: break;
                case MotorStandard.IEC: IECRadioButton.IsChecked = true; break;
                case MotorStandard.NEMA:
                    NEMARadioButton.IsChecked = true; break;
            }
        }
    }
}
