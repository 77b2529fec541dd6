/*
 * Runs a dialog for creating or editing an office equipment load, with all constructors funnelling
 * into one that sets up the shared editor base, tabs and field visibility. The voltage list is a
 * filtered collection view that depends on the chosen frequency: the frequency combo box's Loaded
 * and SelectionChanged handlers refresh that view, and Voltages_Filter decides which voltages
 * pass. On accept, the bound fields are gathered and validated, and the edited load is compared
 * field by field with the load being edited to decide whether to return a result or cancel.
 * Rule-change handlers tie each validation rule to the text box it guards.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using FennoRen;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using Psspec.Extensions;
using Psspec.SizingApp;

namespace Psspec.Windows.Loads
{
    /// <summary>
    /// Interaction logic for OfficeEquipmentWindow.xaml
    /// </summary>
    public partial class OfficeEquipmentWindow
    {
        #region Constructors and destructor

        /// <summary>
        /// Every constructor chains to the four-argument one, so initialisation happens in one
        /// place and null owner, load or project are passed through unchanged.
        /// </summary>
        public OfficeEquipmentWindow() : this(null, null, null)
        {
        }

        public OfficeEquipmentWindow(DependencyObject owner) : this(owner, null, null)
        {
        }

        public OfficeEquipmentWindow(OfficeEquipmentLoad load, Project project = null) : this(null, load, project)
        {
        }

        public OfficeEquipmentWindow(DependencyObject owner, OfficeEquipmentLoad load, Project project = null) : base(owner, load, project)
        {
            InitializeComponent();

            // When the load belongs to a project, either given directly or through the load
            // itself, frequency and voltage are not edited here, so both selectors and their
            // labels are hidden but still keep their layout space.
            if (project != null || (load != null && load.Project != null))
            {
                FrequencyTextBlock.Visibility = Visibility.Hidden;
                FrequencyComboBox.Visibility = Visibility.Hidden;
                VoltageTextBlock.Visibility = Visibility.Hidden;
                VoltageComboBox.Visibility = Visibility.Hidden;
            }

            // Pairs each priority property with its tab so that SetTab, called next, can pick the
            // tab that matches the load's priority.
            SetTabPriorities(new KeyValuePair<PriorityProperty, Telerik.Windows.Controls.RadTabItem>(PriorityProperty.KW, KWTab),
                             new KeyValuePair<PriorityProperty, Telerik.Windows.Controls.RadTabItem>(PriorityProperty.KVA, KVATab),
                             new KeyValuePair<PriorityProperty, Telerik.Windows.Controls.RadTabItem>(PriorityProperty.AMPS, AmpsTab));

            SetTab();

            LoadNameComboBox.Focus();
        }

        #endregion

        #region Properties

        protected override string DefaultName => App_xaml.DefaultOfficeEquipmentLoadName;

        protected override System.Type LoadType => typeof(OfficeEquipmentLoad);

        /// <summary>
        /// Guards every read of SelectedValue, which is cast to int in Voltages_Filter and so must
        /// be set before the filter compares against it.
        /// </summary>
        private bool IsFrequencyLoaded => FrequencyComboBox.IsLoaded && FrequencyComboBox.SelectedValue != null;

        #endregion

        #region Window overrides

        protected override void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Moving focus to the save button first lets a text box that still has focus push its
            // pending value to its binding before validation.
            SaveButton.Focus();

            Validations.Clear();
            Validations.Add(GetBindingExpression(LoadNameComboBox, ComboBox.TextProperty));
            Validations.Add(GetBindingExpression(QuantityTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(VoltageComboBox, System.Windows.Controls.Primitives.Selector.SelectedValueProperty));
            Validations.Add(GetBindingExpression(ThidTextBox, TextBox.TextProperty));
                
            // Only the value field on the active tab is validated, so a stale or empty entry on a
            // hidden tab does not block saving.
            if (KWTab.IsSelected) Validations.Add(GetBindingExpression(KWTextBox, TextBox.TextProperty));
            if (KVATab.IsSelected) Validations.Add(GetBindingExpression(KVATextBox, TextBox.TextProperty));
            if (AmpsTab.IsSelected) Validations.Add(GetBindingExpression(AmpsTextBox, TextBox.TextProperty));

            Validations.Add(GetBindingExpression(StartingPowerFactorTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(RunningPowerFactorTextBox, TextBox.TextProperty));

            Validate(obj =>
            {
                // A new load, with nothing referenced, is always returned; an existing one is
                // returned only if a compared field differs or SaveLoad forces it.
                var saveLoad = ReferencedLoad == null;

                var thisLoad = (OfficeEquipmentLoad)EditorWindowDataContext;
                var referencedLoad = (OfficeEquipmentLoad)ReferencedLoad;

                if (saveLoad == false)
                    saveLoad = referencedLoad.Name != thisLoad.Name ||
                               referencedLoad.Quantity != thisLoad.Quantity ||
                               referencedLoad.VoltageDip != thisLoad.VoltageDip ||
                               referencedLoad.FrequencyDip != thisLoad.FrequencyDip ||
                               referencedLoad.Voltage.Name != thisLoad.Voltage.Name ||
                               referencedLoad.Voltage.Frequency != thisLoad.Voltage.Frequency ||
                               referencedLoad.RunningKva != thisLoad.RunningKva ||
                               referencedLoad.StartingPowerFactor != thisLoad.StartingPowerFactor ||
                               referencedLoad.RunningPowerFactor != thisLoad.RunningPowerFactor ||
                               referencedLoad.PriorityProperty != thisLoad.PriorityProperty ||
                               referencedLoad.Thid != thisLoad.Thid;

                // The typed name is added to the text dictionary whether or not the load is saved.
                App.PM.TextDictionaryAdd(new TextDictionaryEntry(LoadNameComboBox.Text, typeof(OfficeEquipmentLoad)));

                if (saveLoad || SaveLoad)
                    Result = (OfficeEquipmentLoad)obj;
                else
                    Cancel();
            });

            e.Handled = true;
        }

        protected override Load GetNewLoad() => App.PM.NewLoad<OfficeEquipmentLoad>(null, null);

        protected override void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(687);
        }

        #endregion

        #region UI event handlers

        private void AmpsValidationRule_RuleChanged(object sender, System.EventArgs e)
        {
            ValidateTextBoxText(AmpsTextBox);
        }

        private void Frequencies_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing makes this a one-time refresh on first load; after that, selection
            // changes drive the refresh.
            FrequencyComboBox.Loaded -= Frequencies_Loaded;

            RefreshVoltagesView();

            e.Handled = true;
        }

        private void Frequencies_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The first voltage is selected only when the view was actually refreshed and a
            // frequency was newly selected, not when the selection was cleared.
            if (RefreshVoltagesView())
                if (e.AddedItems.Count > 0)
                    VoltageComboBox.SelectedIndex = 0;

            e.Handled = true;
        }

        private void KvaValidationRule_RuleChanged(object sender, System.EventArgs e)
        {
            ValidateTextBoxText(KVATextBox);
        }

        private void KwValidationRule_RuleChanged(object sender, System.EventArgs e)
        {
            ValidateTextBoxText(KWTextBox);
        }

        /// <summary>
        /// Returns false without refreshing while no frequency is available, so callers know
        /// whether the voltage list changed.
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

        private void RpfValidationRule_RuleChanged(object sender, System.EventArgs e)
        {
            ValidateTextBoxText(RunningPowerFactorTextBox);
        }

        private void SpfValidationRule_RuleChanged(object sender, System.EventArgs e)
        {
            ValidateTextBoxText(StartingPowerFactorTextBox);
        }

        /// <summary>
        /// Items that are not Voltage objects leave e.Accepted untouched. For example, with 60
        /// selected, an active 60 voltage passes, an active 50 one is rejected, and an inactive 60
        /// one is rejected; with no frequency loaded, every active voltage passes.
        /// </summary>
        private void Voltages_Filter(object sender, FilterEventArgs e)
        {
            var voltage = e.Item as Voltage;

            if (voltage != null)
            {
                var accepted = voltage.Active;

                if (accepted && IsFrequencyLoaded)
                    accepted = voltage.Frequency == (int)FrequencyComboBox.SelectedValue;

                e.Accepted = accepted;
            }
        }

        #endregion
    }
}
