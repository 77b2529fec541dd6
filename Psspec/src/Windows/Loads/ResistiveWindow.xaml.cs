/*
 * Code-behind for the resistive load editor window. Every constructor chains to the four-argument
 * one, which hides the frequency and voltage pickers when a project is supplied or the load
 * already has one, pairs each priority property with its tab, and focuses the name box. Accept
 * gathers binding expressions for name, quantity, voltage and only the selected power tab, then
 * its Validate callback either sets Result or cancels. Loading or changing the frequency combo
 * refreshes the "VoltagesView" collection view, whose filter keeps active voltages of the selected
 * frequency.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using FennoRen;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using Telerik.Windows.Controls;

namespace Psspec.Windows.Loads
{
    public partial class ResistiveWindow
    {
        public ResistiveWindow() : this(null, null, null) { }

        public ResistiveWindow(DependencyObject owner) : this(owner, null) { }

        public ResistiveWindow(ResistiveLoad load, Project project = null) : this(null, load, project) { }

        public ResistiveWindow(DependencyObject owner, ResistiveLoad load, Project project = null)
            : base(owner, load, project)
        {
            InitializeComponent();
            // The null-conditional lets a null load pass; either source of a project collapses the
            // frequency and voltage controls.
            if (project != null || load?.Project != null)
            {
                FrequencyTextBlock.Visibility = Visibility.Collapsed;
                FrequencyComboBox.Visibility = Visibility.Collapsed;
                VoltageTextBlock.Visibility = Visibility.Collapsed;
                VoltageComboBox.Visibility = Visibility.Collapsed;
            }
            // Each priority property is registered with its tab before SetTab runs.
            SetTabPriorities(new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KW, KWTab),
                new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KVA, KVATab),
                new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.AMPS, AmpsTab));
            SetTab();
            LoadNameComboBox.Focus();
        }

        protected override string DefaultName => App_xaml.DefaultResistiveLoadName;

        protected override Type LoadType => typeof(ResistiveLoad);

        /// <summary>
        /// Requiring a non-null SelectedValue here is what makes the int cast in Voltages_Filter
        /// sound.
        /// </summary>
        private bool IsFrequencyLoaded =>
            FrequencyComboBox.IsLoaded && FrequencyComboBox.SelectedValue != null;

        protected override void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Moves focus off the input controls before their bindings are collected.
            SaveButton.Focus();
            Validations.Clear();
            Validations.Add(GetBindingExpression(LoadNameComboBox, System.Windows.Controls.ComboBox.TextProperty));
            Validations.Add(GetBindingExpression(QuantityTextBox, System.Windows.Controls.TextBox.TextProperty));
            Validations.Add(GetBindingExpression(VoltageComboBox, System.Windows.Controls.Primitives.Selector.SelectedValueProperty));
            // Only the visible power value is checked: with the KW tab selected, KWTextBox is
            // added and the KVA and Amps boxes are skipped.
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
            Validate(obj =>
            {
                // A new load has no ReferencedLoad, so it counts as changed, and the
                // short-circuiting || below then never dereferences the null referencedLoad.
                var changed = ReferencedLoad == null;
                var load = (ResistiveLoad)EditorWindowDataContext;
                var referencedLoad = (ResistiveLoad)ReferencedLoad;
                changed = changed || referencedLoad.Name != load.Name
                          || referencedLoad.Quantity != load.Quantity || referencedLoad.VoltageDip != load.VoltageDip
                          || referencedLoad.FrequencyDip != load.FrequencyDip || referencedLoad.Voltage.Name != load.Voltage.Name
                          || referencedLoad.Voltage.Frequency != load.Voltage.Frequency || referencedLoad.RunningKW != load.RunningKW
                          || referencedLoad.IsIntermittent != load.IsIntermittent || referencedLoad.PriorityProperty != load.PriorityProperty;
                // The typed name is recorded whether or not anything changed.
                App.PM.TextDictionaryAdd(new SizingApp.TextDictionaryEntry(LoadNameComboBox.Text, typeof(ResistiveLoad)));
                // An unchanged load with SaveLoad false closes through Cancel instead of producing
                // a Result.
                if (changed || SaveLoad)
                {
                    Result = (ResistiveLoad)obj;
                }
                else
                {
                    Cancel();
                }
            });
            e.Handled = true;
        }

        protected override Load GetNewLoad()
        {
            // New loads start with no voltage chosen.
            return App.PM.NewLoad<ResistiveLoad>((Voltage)null, null);
        }

        protected override void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(700);
        }

        private void AmpsValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(AmpsTextBox);
        }

        private void Frequencies_Loaded(object sender, RoutedEventArgs e)
        {
            ((RadComboBox)sender).Loaded -= Frequencies_Loaded;
            // The handler detaches itself first, so this refresh happens on the first load only.
            RefreshVoltagesView();
            e.Handled = true;
        }

        private void Frequencies_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // When the frequency changes after loading, the voltage resets to the first entry of
            // the newly filtered view; before loading nothing is selected.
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

        private bool RefreshVoltagesView()
        {
            if (IsFrequencyLoaded)
            {
                RefreshCollectionViewSource("VoltagesView");
                return true;
            }
            return false;
        }

        private void Voltages_Filter(object sender, FilterEventArgs e)
        {
            // Items that are not Voltage objects keep the default Accepted value.
            if(e.Item is Voltage voltage)
            {
                var accepted = voltage.Active;
                // Until a frequency is selected, every active voltage passes; e.g. with 60
                // selected, only active voltages whose Frequency is 60 remain.
                if(accepted && IsFrequencyLoaded)
                {
                    accepted = voltage.Frequency == (int)FrequencyComboBox.SelectedValue;
                }
                e.Accepted = accepted;
            }
        }
    }
}
