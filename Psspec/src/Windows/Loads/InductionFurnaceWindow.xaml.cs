/*
 * Edits one induction furnace load in a dialog. The constructors set up the window and pair the
 * kW, kVA and Amps tabs with their priority properties. The frequency combo controls the voltage
 * list: Voltages_Filter keeps only active voltages at the selected frequency, and the
 * "VoltagesView" source is refreshed once the frequency combo has loaded and again on each
 * frequency change. On accept, the window collects the bindings of the shown inputs, validates
 * them, and then either returns the edited load as Result or cancels when nothing differs from the
 * referenced load.
 */
using Psspec.Controls;
using Psspec.SizingApp;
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


namespace Psspec.Windows.Loads
{
    public partial class InductionFurnaceWindow : LoadWindow
    {
        public InductionFurnaceWindow() : this(null, null, null)
        {
        }

        public InductionFurnaceWindow(DependencyObject owner) : this(owner, null, null)
        {
        }

        public InductionFurnaceWindow(InductionFurnaceLoad load, Project project = null) : this(null, load, project)
        {
        }

        public InductionFurnaceWindow(DependencyObject owner, InductionFurnaceLoad load, Project project = null) : base(owner, load, project)
        {
            InitializeComponent();
            // A passed project, or a project already set on the load, collapses the frequency and
            // voltage pickers; Accept_Executed still adds the voltage binding to Validations.
            if (project != null || (load != null && load.Project != null))
            {
                FrequencyTextBlock.Visibility = Visibility.Collapsed;
                FrequencyComboBox.Visibility = Visibility.Collapsed;
                VoltageTextBlock.Visibility = Visibility.Collapsed;
                VoltageComboBox.Visibility = Visibility.Collapsed;
            }

            // Each pair maps a PriorityProperty value to the tab that edits it.
            SetTabPriorities(new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KW, KWTab), new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KVA, KVATab), new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.AMPS, AmpsTab));
            SetTab();
            LoadNameComboBox.Focus();
        }

        #region cont

        protected override string DefaultName
        {
            get { return App_xaml.DefaultInductionFurnaceLoadName; }
        }
        protected override Type LoadType
        {
            get { return typeof(InductionFurnaceLoad); }
        }
        /// <summary>
        /// Requires both a loaded combo and a non-null selection, so the int cast in
        /// Voltages_Filter never sees a null SelectedValue.
        /// </summary>
        private bool IsFrequencyLoaded => FrequencyComboBox.IsLoaded && FrequencyComboBox.SelectedValue != null;
        #endregion

        protected override void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Moving focus first makes a text box bound with the default LostFocus trigger push
            // its pending text before the bindings are validated.
            SaveButton.Focus();
            Validations.Clear();
            Validations.Add(GetBindingExpression(LoadNameComboBox, ComboBox.TextProperty));
            Validations.Add(GetBindingExpression(QuantityTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(VoltageComboBox, Selector.SelectedValueProperty));
            Validations.Add(GetBindingExpression(ThidTextBox, TextBox.TextProperty));
            // Only the selected tab's value is validated, so a bad entry on an unselected tab does
            // not block saving.
            if (KWTab.IsSelected)
            {
                Validations.Add(GetBindingExpression(KWTextBox, TextBox.TextProperty));
            }
            if (KVATab.IsSelected)
            {
                Validations.Add(GetBindingExpression(KVATextBox, TextBox.TextProperty));
            }
            if (AmpsTab.IsSelected)
            {
                Validations.Add(GetBindingExpression(AmpsTextBox, TextBox.TextProperty));
            }

            Validations.Add(GetBindingExpression(StartingPowerFactorTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(RunningPowerFactorTextBox, TextBox.TextProperty));
            Validate(obj =>
            {
                // A load with no ReferencedLoad is new and always counts as changed; otherwise the
                // fields are compared one by one.
                var changed = ReferencedLoad == null;
                var sLoad = (InductionFurnaceLoad)EditorWindowDataContext;
                var rLoad = (InductionFurnaceLoad)ReferencedLoad;
                if (!changed)
                {
                    changed = rLoad.Name != sLoad.Name || rLoad.Quantity != sLoad.Quantity || rLoad.VoltageDip != sLoad.VoltageDip || rLoad.FrequencyDip != sLoad.FrequencyDip ||
                              rLoad.Voltage.Name != sLoad.Voltage.Name || rLoad.Voltage.Frequency != sLoad.Voltage.Frequency || rLoad.RunningKW != sLoad.RunningKW || rLoad.StartingPowerFactor != sLoad.StartingPowerFactor ||
                              rLoad.RunningPowerFactor != sLoad.RunningPowerFactor || rLoad.PriorityProperty != sLoad.PriorityProperty || rLoad.IsFiltered != sLoad.IsFiltered || rLoad.Rectifier != sLoad.Rectifier || rLoad.Thid != sLoad.Thid;
                }

                // The typed name is recorded whether the load ends up saved or cancelled.
                App.PM.TextDictionaryAdd(new TextDictionaryEntry(LoadNameComboBox.Text, typeof(InductionFurnaceLoad)));
                // An unchanged edit is still returned when SaveLoad is set; with SaveLoad false it
                // falls through to Cancel.
                if (changed || SaveLoad)
                {
                    Result = (InductionFurnaceLoad)obj;
                    return;
                }

                Cancel();
            });
            e.Handled = true;
        }

        protected override Load GetNewLoad()
        {
            return App.PM.NewLoad<InductionFurnaceLoad>(null, null);
        }

        protected override void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(590);
        }

        /// <summary>
        /// When a validation rule changes, the matching text box is checked again; the KVA, KW, RPF
        /// and SPF handlers below work the same way.
        /// </summary>
        private void AmpsValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(AmpsTextBox);
        }

        /// <summary>
        /// The handler detaches itself, so the first refresh runs only on the combo's first Loaded
        /// event.
        /// </summary>
        private void Frequencies_Loaded(object sender, RoutedEventArgs e)
        {
            ((RadComboBox)sender).Loaded -= Frequencies_Loaded;
            RefreshVoltagesView();

            e.Handled = true;
        }

        private void Frequencies_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The first voltage is selected only when the view was actually refreshed and a
            // frequency was added, so a selection that only removes items leaves the voltage
            // alone.
            if (RefreshVoltagesView() && e.AddedItems.Count > 0)
            {
                VoltageComboBox.SelectedIndex = 0;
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
        /// Until a frequency is available, the refresh is skipped and false is returned, which also
        /// stops the caller from resetting the voltage index.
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

        private void SpfValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(StartingPowerFactorTextBox);
        }

        /// <summary>
        /// Items that are not Voltage objects keep their default acceptance. Inactive voltages are
        /// always rejected, and before a frequency is ready every active voltage passes. With 60
        /// selected, an active 50 Hz voltage is filtered out.
        /// </summary>
        private void Voltages_Filter(object sender, FilterEventArgs e)
        {
            if (e.Item is Voltage voltage)
            {
                var accepted = voltage.Active;
                if (accepted && IsFrequencyLoaded)
                {
                    accepted = voltage.Frequency == (int)FrequencyComboBox.SelectedValue;
                }

                e.Accepted = accepted;
            }
        }
    }
}
