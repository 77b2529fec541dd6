/*
 * Edits a battery charger load in a WPF window. Every constructor chains to the four-argument one,
 * which builds the XAML, hides the frequency and voltage pickers when a project is given or the
 * load already has one, maps kW, kVA and amps priorities to their tabs and calls SetTab. On
 * accept, focus moves so text bindings push their values, the relevant binding expressions are
 * validated, and the edited copy is compared field by field with the referenced load to decide
 * between returning it and cancelling. The voltage list is a filtered view keyed on the selected
 * frequency, refreshed when the frequency combo box loads and whenever its selection changes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Psspec.SizingApp;
using FennoRen;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;

namespace Psspec.Windows.Loads
{
    public partial class BatteryChargerWindow
    {
        public BatteryChargerWindow(): this(null, null, null)
        {
        }

        public BatteryChargerWindow(DependencyObject owner): this(owner, null, null)
        {
        }

        public BatteryChargerWindow(BatteryChargerLoad load, Project project = null): this(null, load, project)
        {
        }
        
        public BatteryChargerWindow(DependencyObject owner, BatteryChargerLoad load, Project project = null): base(owner, load, project)
        {
            InitializeComponent();

            // The pickers stay visible only when no project is given and the load is null or has
            // no project. For example, the parameterless constructor passes three nulls, so all
            // four controls remain shown.
            if (project != null || (load?.Project != null))
            {
                this.FrequencyTextBlock.Visibility = Visibility.Collapsed;
                this.FrequencyComboBox.Visibility = Visibility.Collapsed;
                this.VoltageTextBlock.Visibility = Visibility.Collapsed;
                this.VoltageComboBox.Visibility = Visibility.Collapsed;
            }
            
            // Maps each priority value to the tab that edits it. The accept handler likewise
            // validates only the text box on the selected tab.
            this.SetTabPriorities(
                new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KW, this.KWTab),
                new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KVA, this.KVATab),
                new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.AMPS, this.AmpsTab)
                );
            
            this.SetTab();

            this.NameComboBox.Focus();
        }
        
        protected override string DefaultName => App_xaml.DefaultBatteryChargerLoadName;
        protected override Type LoadType => typeof(BatteryChargerLoad);

        #region Properties

        /// <summary>
        /// This is false until the combo box has loaded and holds a selection. While false, the
        /// voltage filter skips its frequency check and RefreshVoltagesView does nothing.
        /// </summary>
        private bool IsFrequencyLoaded => this.FrequencyComboBox.IsLoaded && this.FrequencyComboBox.SelectedValue != null;

        #endregion
        
        #region Event Handlers

        protected override void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Moving focus causes text box bindings to update
            this.SaveButton.Focus();

            // Cleared first so expressions gathered on an earlier accept attempt do not pile up.
            this.Validations.Clear();

            this.Validations.Add(this.GetBindingExpression(this.NameComboBox, ComboBox.TextProperty));
            this.Validations.Add(this.GetBindingExpression(this.QuantityTextBox, TextBox.TextProperty));
            this.Validations.Add(this.GetBindingExpression(this.VoltageComboBox, Selector.SelectedValueProperty));
            this.Validations.Add(this.GetBindingExpression(this.ThidTextBox, TextBox.TextProperty));

            // Only the selected tab's value is validated, so a bad entry on a hidden tab does not
            // block saving.
            if (this.KWTab.IsSelected) this.Validations.Add(this.GetBindingExpression(this.KWTextBox, TextBox.TextProperty));
            if (this.KVATab.IsSelected) this.Validations.Add(this.GetBindingExpression(this.KVATextBox, TextBox.TextProperty));
            if (this.AmpsTab.IsSelected) this.Validations.Add(this.GetBindingExpression(this.AmpsTextBox, TextBox.TextProperty));

            this.Validations.Add(this.GetBindingExpression(this.StartingPowerFactorTextBox, TextBox.TextProperty));
            this.Validations.Add(this.GetBindingExpression(this.RunningPowerFactorTextBox, TextBox.TextProperty));

            this.Validate((obj) =>
            {
                // A null referenced load means a new load, which counts as changed. The
                // short-circuit below then keeps the null old load from being dereferenced.
                bool isChanged = this.ReferencedLoad == null;

                BatteryChargerLoad edit = (BatteryChargerLoad)this.EditorWindowDataContext;
                BatteryChargerLoad old = (BatteryChargerLoad)this.ReferencedLoad;

                isChanged = isChanged || ((old.Name != edit.Name) ||
                                (old.Quantity != edit.Quantity) ||
                                (old.VoltageDip != edit.VoltageDip) ||
                                (old.FrequencyDip != edit.FrequencyDip) ||
                                (old.Voltage.Name != edit.Voltage.Name) ||
                                (old.Voltage.Frequency != edit.Voltage.Frequency) ||
                                (old.RunningKva != edit.RunningKva) ||
                                (old.StartingPowerFactor != edit.StartingPowerFactor) ||
                                (old.RunningPowerFactor != edit.RunningPowerFactor) ||
                                (old.IsFiltered != edit.IsFiltered) ||
                                (old.Rectifier != edit.Rectifier) ||
                                (old.Thid != edit.Thid) ||
                                (old.PriorityProperty != edit.PriorityProperty));

                // Adds the typed name to the text dictionary under the battery charger type on
                // every validated accept, whether or not anything changed.
                App.PM.TextDictionaryAdd(new TextDictionaryEntry(this.NameComboBox.Text, typeof(BatteryChargerLoad)));

                // SaveLoad forces a result even when no compared field differs; otherwise the
                // window is cancelled.
                if (isChanged || (this.SaveLoad))
                {
                    this.Result = obj as BatteryChargerLoad;
                }
                else this.Cancel();
            });

            e.Handled = true;
        }

        protected override Load GetNewLoad() => App.PM.NewLoad<BatteryChargerLoad>(null, null);

        protected override void Help_Executed(object sender, ExecutedRoutedEventArgs e) => new HelpWindow(600);

        private void AmpsValidationRule_RuleChanged(object sender, EventArgs e) => this.ValidateTextBoxText(this.AmpsTextBox);
        
        private void Frequencies_Loaded(object sender, RoutedEventArgs e)
        {
            ((RadComboBox)sender).Loaded -= Frequencies_Loaded;

            this.RefreshVoltagesView();

            e.Handled = true;
        }

        private void Frequencies_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // When the view was refreshed and a frequency was newly picked, the first voltage of
            // the refreshed list is selected. Before the combo box loads, nothing is selected.
            if (this.RefreshVoltagesView() && e.AddedItems.Count > 0) this.VoltageComboBox.SelectedIndex = 0;
            e.Handled = true;
        }

        private void KvaValidationRule_RuleChanged(object sender, EventArgs e) => this.ValidateTextBoxText(this.KVATextBox);
        private void KwValidationRule_RuleChanged(object sender, EventArgs e) => this.ValidateTextBoxText(this.KWTextBox);

        private bool RefreshVoltagesView()
        {
            if (this.IsFrequencyLoaded)
            {
                this.RefreshCollectionViewSource("VoltagesView");
                return true;
            }
            return false;
        }

        private void RpfValidationRule_RuleChanged(object sender, EventArgs e) => this.ValidateTextBoxText(this.RunningPowerFactorTextBox);
        
        private void SpfValidationRule_RuleChanged(object sender, EventArgs e) => this.ValidateTextBoxText(this.StartingPowerFactorTextBox);

        private void Voltages_Filter(object sender, FilterEventArgs e)
        {
            // Items that are not Voltage objects leave Accepted as it was.
            if (e.Item is Voltage voltage)
            {
                bool accepted = voltage.Active;
                // Inactive voltages never pass. For an active voltage with Frequency 50, it passes
                // only while the selected frequency is 50. Before a frequency is loaded, every
                // active voltage passes.
                if (accepted && this.IsFrequencyLoaded) accepted = voltage.Frequency == (int)this.FrequencyComboBox.SelectedValue;
                e.Accepted = accepted;
            }
        }
        
        #endregion
    }
}
