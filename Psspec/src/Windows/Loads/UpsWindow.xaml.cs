/*
 * Drives the dialog that creates or edits a UPS load on top of the shared LoadWindow base. The
 * constructor hides the frequency and voltage pickers when a project is involved, then pairs each
 * priority property with its tab before selecting a tab. On accept, it gathers the bindings for
 * the fields in use, validates them, and then compares the edited load with the referenced one to
 * decide between returning a result and cancelling. Choosing a frequency refreshes a filtered
 * voltage list, and each rule-changed handler revalidates its own text box.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Psspec.Controls;
using FennoRen;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using Telerik.Windows.Controls;

namespace Psspec.Windows.Loads
{
    /// <summary>
    /// Interaction logic for UpsWindow.xaml
    /// </summary>
    public partial class UpsWindow : LoadWindow
    {
        #region Public Constructors

        public UpsWindow() : this(null, null, null) { }

        public UpsWindow(DependencyObject owner) : this(owner, null, null) { }

        public UpsWindow(UpsLoad load, Project project = null) : this(null, load, project) { }

        public UpsWindow(DependencyObject owner, UpsLoad load, Project project = null) : base(owner, load, project)
        {
            InitializeComponent();

            // The pickers are hidden when a project is passed in or when the load already belongs
            // to one.
            if (project != null || load?.Project != null)
            {
                FrequencyTextBlock.Visibility = Visibility.Collapsed;
                FrequencyComboBox.Visibility = Visibility.Collapsed;
                VoltageTextBlock.Visibility = Visibility.Collapsed;
                VoltageComboBox.Visibility = Visibility.Collapsed;
            }

            // These pairs are handed to the base before SetTab is called on the next step.
            SetTabPriorities(new[]
            {
                new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KW, KWTab),
                new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KVA, KVATab),
                new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.AMPS, AmpsTab)
            });

            SetTab();

            LoadNameComboBox.Focus();
        }

        #endregion Public Constructors

        #region Protected Properties

        protected override string DefaultName
        {
            get
            {
                return App_xaml.DefaultUPSLoadName;
            }
        }

        protected override Type LoadType
        {
            get
            {
                return typeof(UpsLoad);
            }
        }

        #endregion Protected Properties

        #region Private Properties

        /// <summary>
        /// This is false until the combo box is in the loaded tree and something is selected, so
        /// both the refresh and the filter skip frequency work before then.
        /// </summary>
        private bool IsFrequencyLoaded
        {
            get
            {
                return FrequencyComboBox.IsLoaded && FrequencyComboBox.SelectedValue != null;
            }
        }

        #endregion Private Properties

        #region Protected Methods

        protected override void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Moving focus to the save button takes it away from the text box being edited, so a
            // binding that updates on lost focus pushes its pending text to the source before
            // validation reads it.
            SaveButton.Focus();
            // The list is cleared so bindings from an earlier accept attempt are not checked
            // twice.
            Validations.Clear();

            Validations.Add(GetBindingExpression(LoadNameComboBox, ComboBox.TextProperty));
            Validations.Add(GetBindingExpression(QuantityTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(VoltageComboBox, Selector.SelectedValueProperty));

            // Only the value box of the selected tab is checked. For example, with the KVA tab
            // selected, the kW and amps boxes are skipped even if they hold invalid text.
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
            Validations.Add(GetBindingExpression(EfficiencyTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(WalkInTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(BatteryRechargeTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(ThidTextBox, TextBox.TextProperty));

            // The callback receives the validated load as obj, and that object becomes Result.
            Validate((obj) =>
            {
                // A null ReferencedLoad means a brand-new load, which counts as edited. The ||
                // short-circuit then keeps oldUpsLoad from being dereferenced.
                var loadWasEdited = ReferencedLoad == null;
                var newUpsLoad = (UpsLoad)EditorWindowDataContext;
                var oldUpsLoad = (UpsLoad)ReferencedLoad;

                // The load counts as edited if any field in this list differs, including the
                // voltage's name and frequency. Fields that are not listed do not count.
                loadWasEdited = loadWasEdited || !(oldUpsLoad.Name == newUpsLoad.Name
                    && oldUpsLoad.Quantity == newUpsLoad.Quantity
                    && oldUpsLoad.VoltageDip == newUpsLoad.VoltageDip
                    && oldUpsLoad.FrequencyDip == newUpsLoad.FrequencyDip
                    && oldUpsLoad.Voltage.Name == newUpsLoad.Voltage.Name
                    && oldUpsLoad.Voltage.Frequency == newUpsLoad.Voltage.Frequency
                    && oldUpsLoad.Kva == newUpsLoad.Kva
                    && oldUpsLoad.StartingPowerFactor == newUpsLoad.StartingPowerFactor
                    && oldUpsLoad.RunningPowerFactor == newUpsLoad.RunningPowerFactor
                    && oldUpsLoad.EfficiencyPercentage == newUpsLoad.EfficiencyPercentage
                    && oldUpsLoad.WalkInPercentage == newUpsLoad.WalkInPercentage
                    && oldUpsLoad.BatteryRechargePercentage == newUpsLoad.BatteryRechargePercentage
                    && oldUpsLoad.PriorityProperty == newUpsLoad.PriorityProperty
                    && oldUpsLoad.Rectifier == newUpsLoad.Rectifier
                    && oldUpsLoad.Thid == newUpsLoad.Thid);

                // The typed name is recorded against the UpsLoad type whether or not anything
                // changed.
                App.PM.TextDictionaryAdd(new SizingApp.TextDictionaryEntry(LoadNameComboBox.Text, typeof(UpsLoad)));

                // SaveLoad forces a result even when no listed field changed. Otherwise the dialog
                // cancels.
                if (loadWasEdited || SaveLoad)
                {
                    Result = (UpsLoad)obj;
                }
                else
                {
                    Cancel();
                }
            });

            // Marking the command handled stops it from bubbling to another Accept handler.
            e.Handled = true;
        }

        protected override Load GetNewLoad()
        {
            // New loads come from App.PM rather than from a direct constructor call.
            return App.PM.NewLoad<UpsLoad>();
        }

        protected override void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(760);
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Each rule-changed handler reruns validation on its own box, so a changed rule is shown
        /// at once rather than on the next edit.
        /// </summary>
        private void AmpsValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(AmpsTextBox);
        }

        private void BatteryRechargePercentageValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(BatteryRechargeTextBox);
        }

        private void EfficiencyPercentageValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(EfficiencyTextBox);
        }

        /// <summary>
        /// The handler unsubscribes itself, so the voltage view is refreshed only on the first
        /// load.
        /// </summary>
        private void Frequencies_Loaded(object sender, RoutedEventArgs e)
        {
            ((RadComboBox)sender).Loaded -= Frequencies_Loaded;

            RefreshVoltagesView();

            e.Handled = true;
        }

        private void Frequencies_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A voltage is auto-selected only when the refresh ran and a frequency was actually
            // added. Clearing the selection leaves AddedItems empty, so VoltageComboBox keeps its
            // current index.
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
        /// Returns whether the view was refreshed, which lets Frequencies_SelectionChanged decide
        /// whether to reset the voltage selection.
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
        /// Items that are not Voltage keep their default acceptance. Inactive voltages are always
        /// rejected, and with no frequency loaded every active voltage passes. For example, if 60
        /// is selected, an active voltage with Frequency 50 is filtered out.
        /// </summary>
        private void Voltages_Filter(object sender, System.Windows.Data.FilterEventArgs e)
        {
            if (e.Item is Voltage voltage)
            {
                var accepted = voltage.Active;

                if (accepted && IsFrequencyLoaded)
                {
                    accepted = (voltage.Frequency == (int)FrequencyComboBox.SelectedValue);
                }

                e.Accepted = accepted;
            }
        }

        private void WalkInPercentageValidationRule_RuleChanged(object sender, EventArgs e)
        {
            ValidateTextBoxText(WalkInTextBox);
        }

        #endregion Private Methods
    }
}
