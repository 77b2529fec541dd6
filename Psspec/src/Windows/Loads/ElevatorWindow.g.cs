#pragma warning disable 1591

namespace Psspec.Windows.Loads {
    
    
    /// <summary>
    /// ElevatorWindow
    /// </summary>
    public partial class ElevatorWindow : Psspec.Controls.LoadWindow, System.Windows.Markup.IComponentConnector {
        
        
        /// <summary>
        /// ElevatorWindow Constructor
        /// </summary>
        public ElevatorWindow() : 
                this(null, null, null) {
        }
        
        /// <summary>
        /// ElevatorWindow Constructor
        /// </summary>
        public ElevatorWindow(System.Windows.DependencyObject owner) : 
                this(owner, null, null) {
        }
        
        /// <summary>
        /// ElevatorWindow Constructor
        /// </summary>
        public ElevatorWindow(FennoRen.Sizing.Loads.ElevatorLoad load, FennoRen.Sizing.Project project = default(FennoRen.Sizing.Project)) : 
                this(null, load, project) {
        }
        
        /// <summary>
        /// ElevatorWindow Constructor
        /// </summary>
        public ElevatorWindow(System.Windows.DependencyObject owner, FennoRen.Sizing.Loads.ElevatorLoad load, FennoRen.Sizing.Project project = default(FennoRen.Sizing.Project)) : 
                base(owner, load, project) {
            this.InitializeComponent();
            if (((project != null) 
                        || ((load != null) 
                        && (load.Project != null)))) {
                this.FrequencyTextBlock.Visibility = System.Windows.Visibility.Collapsed;
                this.FrequencyComboBox.Visibility = System.Windows.Visibility.Collapsed;
                this.VoltageTextBlock.Visibility = System.Windows.Visibility.Collapsed;
                this.VoltageComboBox.Visibility = System.Windows.Visibility.Collapsed;
            }
            this.SetTabPriorities(new System.Collections.Generic.KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, Telerik.Windows.Controls.RadTabItem>(FennoRen.Sizing.Loads.PriorityProperty.HP, this.HPTab), new System.Collections.Generic.KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, Telerik.Windows.Controls.RadTabItem>(FennoRen.Sizing.Loads.PriorityProperty.KWm, this.KWmTab));
            this.SetTab();
            this.SetRegenerativeTabPriorities(new System.Collections.Generic.KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, Telerik.Windows.Controls.RadTabItem>(FennoRen.Sizing.Loads.PriorityProperty.KW, this.RegenKWTab), new System.Collections.Generic.KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, Telerik.Windows.Controls.RadTabItem>(FennoRen.Sizing.Loads.PriorityProperty.KVA, this.RegenKVATab), new System.Collections.Generic.KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, Telerik.Windows.Controls.RadTabItem>(FennoRen.Sizing.Loads.PriorityProperty.AMPS, this.RegenAmpsTab));
            this.SetRegenerativeTab();
            this.LoadNameComboBox.Focus();
        }
        
        private readonly System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, Telerik.Windows.Controls.RadTabItem>> _RegenerativeTabPriorities = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, Telerik.Windows.Controls.RadTabItem>>();
        
        protected void SetRegenerativeTab() {
            FennoRen.Sizing.Loads.ElevatorLoad load = ((FennoRen.Sizing.Loads.ElevatorLoad)(this.EditorWindowDataContext));
            foreach (System.Collections.Generic.KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, Telerik.Windows.Controls.RadTabItem> tab in this._RegenerativeTabPriorities) {
                tab.Value.IsSelected = (tab.Key == load.RegenPriorityProperty);
            }
        }
        
        protected void SetRegenerativeTabPriorities(params System.Collections.Generic.KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, Telerik.Windows.Controls.RadTabItem>[] tabs) {
            this._RegenerativeTabPriorities.AddRange(tabs);
        }
        
        protected override string DefaultName {
            get {
                return App_xaml.DefaultElevatorLoadName;
            }
        }
        
        protected override System.Type LoadType {
            get {
                return typeof(FennoRen.Sizing.Loads.ElevatorLoad);
            }
        }
        
        private bool IsFrequencyLoaded {
            get {
                return ((this.FrequencyComboBox.IsLoaded == true) 
                            && (this.FrequencyComboBox.SelectedValue != null));
            }
        }
        
        protected override void Accept_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) {
            this.SaveButton.Focus();
            FennoRen.Sizing.Loads.ElevatorLoad load = ((FennoRen.Sizing.Loads.ElevatorLoad)(this.EditorWindowDataContext));
            FennoRen.Sizing.Loads.ElevatorLoad referencedload = ((FennoRen.Sizing.Loads.ElevatorLoad)(this.ReferencedLoad));
            if ((load.MotorStandard == FennoRen.Sizing.Loads.MotorStandard.UNDEFINED)) {
                Psspec.Controls.Message.Show(this, Psspec.Windows.Loads.ElevatorWindow_xaml.UnselectedMotorStandard_Message, Psspec.Controls.EditorWindow_xaml.ValidationErrorsMessageBoxHeader, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                e.Handled = true;
                return;
            }
            this.Validations.Clear();
            this.Validations.Add(this.GetBindingExpression(this.LoadNameComboBox, System.Windows.Controls.ComboBox.TextProperty));
            this.Validations.Add(this.GetBindingExpression(this.QuantityTextBox, System.Windows.Controls.TextBox.TextProperty));
            this.Validations.Add(this.GetBindingExpression(this.VoltageComboBox, System.Windows.Controls.Primitives.Selector.SelectedValueProperty));
            if (this.HPTab.IsSelected) {
                double loadHP = System.Math.Round(((load.HP != 0) 
                                ? load.HP
                                : -1), 2);
                double textBoxHP;
                if ((Psspec.Extensions.DoubleParser.TryParse(this.HPTextBox.Text, out textBoxHP) == false)) {
                    textBoxHP = 0;
                }
                if ((loadHP != textBoxHP)) {
                    this.Validations.Add(this.GetBindingExpression(this.HPTextBox, System.Windows.Controls.TextBox.TextProperty));
                }
            }
            if (this.KWmTab.IsSelected) {
                double loadKWm = System.Math.Round(((load.KWm != 0) 
                                ? load.KWm
                                : -1), 2);
                double textBoxKWm;
                if ((Psspec.Extensions.DoubleParser.TryParse(this.KWmTextBox.Text, out textBoxKWm) == false)) {
                    textBoxKWm = 0;
                }
                if ((loadKWm != textBoxKWm)) {
                    this.Validations.Add(this.GetBindingExpression(this.KWmTextBox, System.Windows.Controls.TextBox.TextProperty));
                }
            }
            this.Validations.Add(this.GetBindingExpression(this.EfficiencyTextBox, System.Windows.Controls.TextBox.TextProperty));
            this.Validations.Add(this.GetBindingExpression(this.RunningPowerFactorTextBox, System.Windows.Controls.TextBox.TextProperty));
            this.Validations.Add(this.GetBindingExpression(this.LoadFactorTextBox, System.Windows.Controls.TextBox.TextProperty));
            this.Validations.Add(this.GetBindingExpression(this.ThidTextBox, System.Windows.Controls.TextBox.TextProperty));
            if (this.RegenKWTab.IsSelected) {
                this.Validations.Add(this.GetBindingExpression(this.RegenKWTextBox, System.Windows.Controls.TextBox.TextProperty));
                this.Validations.Add(this.GetBindingExpression(this.RegenKWPowerFactorTextBox, System.Windows.Controls.TextBox.TextProperty));
            }
            if (this.RegenKVATab.IsSelected) {
                this.Validations.Add(this.GetBindingExpression(this.RegenKVATextBox, System.Windows.Controls.TextBox.TextProperty));
                this.Validations.Add(this.GetBindingExpression(this.RegenKVAPowerFactorTextBox, System.Windows.Controls.TextBox.TextProperty));
            }
            if (this.RegenAmpsTab.IsSelected) {
                this.Validations.Add(this.GetBindingExpression(this.RegenAmpsTextBox, System.Windows.Controls.TextBox.TextProperty));
                this.Validations.Add(this.GetBindingExpression(this.RegenAmpPowerFactorTextBox, System.Windows.Controls.TextBox.TextProperty));
            }
            if (((load.MotorStartingMethod != FennoRen.Sizing.Loads.ThreePhaseMotorStartingMethod.SolidStateStarter) 
                        && (load.MotorStartingMethod != FennoRen.Sizing.Loads.ThreePhaseMotorStartingMethod.VariableFrequencyDrive))) {
                switch (load.MotorLraEntryType) {
                    case FennoRen.Sizing.Loads.MotorLraEntryType.Calculated:
                        if ((load.MotorStandard == FennoRen.Sizing.Loads.MotorStandard.NEMA)) {
                            this.Validations.Add(this.GetBindingExpression(this.SKVAPerHPComboBox, System.Windows.Controls.Primitives.Selector.SelectedValueProperty));
                        }
                        else {
                            if ((load.MotorStandard == FennoRen.Sizing.Loads.MotorStandard.IEC)) {
                                this.Validations.Add(this.GetBindingExpression(this.SKVAPerKWmTextBox, System.Windows.Controls.TextBox.TextProperty));
                            }
                        }
                        break;
                    case FennoRen.Sizing.Loads.MotorLraEntryType.Direct:
                        this.Validations.Add(this.GetBindingExpression(this.LockedRotorAmpsTextBox, System.Windows.Controls.TextBox.TextProperty));
                        break;
                }
            }
            this.Validations.Add(this.GetBindingExpression(this.StartingPowerFactorTextBox, System.Windows.Controls.TextBox.TextProperty));
            this.Validate(((System.Action<object>)((obj) => {
                        bool saveResult = (this.ReferencedLoad == null);
                        if ((saveResult == false)) {
                            saveResult = (((((((((((((((((((((((referencedload.MotorStandard != load.MotorStandard) 
                                        || ((referencedload.Name != load.Name) 
                                        || ((referencedload.Quantity != load.Quantity) 
                                        || ((referencedload.VoltageDip != load.VoltageDip) 
                                        || ((referencedload.FrequencyDip != load.FrequencyDip) 
                                        || ((referencedload.Voltage.Name != load.Voltage.Name) 
                                        || ((referencedload.Voltage.Frequency != load.Voltage.Frequency) 
                                        || ((referencedload.HP != load.HP) 
                            || (referencedload.Efficiency != load.Efficiency))))))))))) 
                            || (referencedload.StartingPowerFactor != load.StartingPowerFactor)) 
                            || (referencedload.RunningPowerFactor != load.RunningPowerFactor)) 
                            || (referencedload.MotorLraEntryType != load.MotorLraEntryType)) 
                            || (referencedload.IsIntermittent != load.IsIntermittent)) 
                            || (referencedload.IsNonLinear != load.IsNonLinear)) 
                            || (referencedload.MotorStartingMethod != load.MotorStartingMethod)) 
                            || (referencedload.MotorLraEntryType != load.MotorLraEntryType)) 
                            || (referencedload.SkvaPerHP != load.SkvaPerHP)) 
                            || (referencedload.LoadFactor != load.LoadFactor)) 
                            || (referencedload.LockedRotorAmps != load.LockedRotorAmps)) 
                            || (referencedload.PriorityProperty != load.PriorityProperty)) 
                            || (referencedload.IsFiltered != load.IsFiltered)) 
                            || (referencedload.Thid != load.Thid)) 
                            || (referencedload.RegenPowerFactor != load.RegenPowerFactor)) 
                            || (referencedload.RegenPriorityProperty != load.RegenPriorityProperty)) 
                            || (referencedload.RegenKva != load.RegenKva)))));
                        }
                        if ((load.MotorStandard == FennoRen.Sizing.Loads.MotorStandard.NEMA)) {
                            if ((saveResult == false)) {
                                saveResult = (referencedload.NemaMotorCode != load.NemaMotorCode);
                            }
                        }
                        if ((load.MotorStartingMethod == FennoRen.Sizing.Loads.ThreePhaseMotorStartingMethod.SolidStateStarter)) {
                            saveResult = (saveResult 
                                        || (referencedload.SolidStateStarterPercent != load.SolidStateStarterPercent));
                        }
                        if ((load.MotorStartingMethod == FennoRen.Sizing.Loads.ThreePhaseMotorStartingMethod.VariableFrequencyDrive)) {
                            if ((saveResult == false)) {
                                saveResult = (referencedload.Rectifier != load.Rectifier);
                            }
                        }
                        App.PM.TextDictionaryAdd(new Psspec.SizingApp.TextDictionaryEntry(this.LoadNameComboBox.Text, typeof(FennoRen.Sizing.Loads.ElevatorLoad)));
                        if ((saveResult || this.SaveLoad)) {
                            this.Result = (obj as FennoRen.Sizing.Loads.ElevatorLoad);
                        }
                        else {
                            this.Cancel();
                        }
                    })));
            e.Handled = true;
        }
        
        protected override FennoRen.Sizing.Loads.Load GetNewLoad() {
            return App.PM.NewLoad<FennoRen.Sizing.Loads.ElevatorLoad>(null, null);
        }
        
        protected override void Help_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) {
            HelpWindow helpWindow = new HelpWindow(580);
        }
        
        private void EfficiencyValidationRule_RuleChanged(object sender, System.EventArgs e) {
            this.ValidateTextBoxText(this.EfficiencyTextBox);
        }
        
        private void Frequencies_Loaded(object sender, System.Windows.RoutedEventArgs e) {
            ((Telerik.Windows.Controls.RadComboBox)(sender)).Loaded -= this.Frequencies_Loaded;
            this.RefreshVoltagesView();
            e.Handled = true;
        }
        
        private void Frequencies_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            if (this.RefreshVoltagesView()) {
                if ((e.AddedItems.Count > 0)) {
                    this.VoltageComboBox.SelectedIndex = 0;
                }
            }
            e.Handled = true;
        }
        
        private void HpValidationRule_RuleChanged(object sender, System.EventArgs e) {
            this.ValidateTextBoxText(this.HPTextBox);
        }
        
        private void KWmValidationRule_RuleChanged(object sender, System.EventArgs e) {
            this.ValidateTextBoxText(this.KWmTextBox);
        }
        
        private void LoadFactorValidationRule_RuleChanged(object sender, System.EventArgs e) {
            this.ValidateTextBoxText(this.LoadFactorTextBox);
        }
        
        private void LraValidationRule_RuleChanged(object sender, System.EventArgs e) {
            this.ValidateTextBoxText(this.LockedRotorAmpsTextBox);
        }
        
        private bool RefreshVoltagesView() {
            if (this.IsFrequencyLoaded) {
                this.RefreshCollectionViewSource("VoltagesView");
                return true;
            }
            return false;
        }
        
        private void RegenerativePowerTypes_SelectionChanged(object sender, Telerik.Windows.Controls.RadSelectionChangedEventArgs e) {
            if ((e.OriginalSource is Telerik.Windows.Controls.RadTabControl)) {
                Telerik.Windows.Controls.RadTabControl tabControl = ((Telerik.Windows.Controls.RadTabControl)(e.OriginalSource));
                if ((tabControl.SelectedItem is Telerik.Windows.Controls.RadTabItem)) {
                    Telerik.Windows.Controls.RadTabItem tab = ((Telerik.Windows.Controls.RadTabItem)(tabControl.SelectedItem));
                    tab.Focus();
                    foreach (System.Collections.Generic.KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, Telerik.Windows.Controls.RadTabItem> t in this._RegenerativeTabPriorities) {
                        if ((t.Value == tab)) {
                            ((FennoRen.Sizing.Loads.ElevatorLoad)(this.EditorWindowDataContext)).RegenPriorityProperty = t.Key;
                        }
                    }
                    e.Handled = true;
                }
            }
        }
        
        private void RegenAmpsValidationRule_RuleChanged(object sender, System.EventArgs e) {
            this.ValidateTextBoxText(this.RegenAmpsTextBox);
        }
        
        private void RegenKvaValidationRule_RuleChanged(object sender, System.EventArgs e) {
            this.ValidateTextBoxText(this.RegenKVATextBox);
        }
        
        private void RegenKwValidationRule_RuleChanged(object sender, System.EventArgs e) {
            this.ValidateTextBoxText(this.RegenKWTextBox);
        }
        
        private void RegenPfAmpValidationRule_RuleChanged(object sender, System.EventArgs e) {
            this.ValidateTextBoxText(this.RegenAmpPowerFactorTextBox);
        }
        
        private void RegenPfKvaValidationRule_RuleChanged(object sender, System.EventArgs e) {
            this.ValidateTextBoxText(this.RegenKVAPowerFactorTextBox);
        }
        
        private void RegenPfKwValidationRule_RuleChanged(object sender, System.EventArgs e) {
            this.ValidateTextBoxText(this.RegenKWPowerFactorTextBox);
        }
        
        private void RegenPowerTypes_SelectionChanged(object sender, Telerik.Windows.Controls.RadSelectionChangedEventArgs e) {
            if ((e.OriginalSource is Telerik.Windows.Controls.RadTabControl)) {
                Telerik.Windows.Controls.RadTabControl tabControl = ((Telerik.Windows.Controls.RadTabControl)(e.OriginalSource));
                if ((tabControl.SelectedItem is Telerik.Windows.Controls.RadTabItem)) {
                    Telerik.Windows.Controls.RadTabItem tab = ((Telerik.Windows.Controls.RadTabItem)(tabControl.SelectedItem));
                    tab.Focus();
                    foreach (System.Collections.Generic.KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, Telerik.Windows.Controls.RadTabItem> t in this._RegenerativeTabPriorities) {
                        if ((t.Value == tab)) {
                            ((FennoRen.Sizing.Loads.ElevatorLoad)(this.EditorWindowDataContext)).RegenPriorityProperty = t.Key;
                        }
                    }
                    e.Handled = true;
                }
            }
        }
        
        private void RpfValidationRule_RuleChanged(object sender, System.EventArgs e) {
            this.ValidateTextBoxText(this.RunningPowerFactorTextBox);
        }
        
        private void SkvaPerKWmValidationRule_RuleChanged(object sender, System.EventArgs e) {
            this.ValidateTextBoxText(this.SKVAPerKWmTextBox);
        }
        
        private void SpfValidationRule_RuleChanged(object sender, System.EventArgs e) {
            this.ValidateTextBoxText(this.StartingPowerFactorTextBox);
        }
        
        private void Voltages_Filter(object sender, System.Windows.Data.FilterEventArgs e) {
            FennoRen.Voltage voltage = (e.Item as FennoRen.Voltage);
            if ((voltage != null)) {
                bool accepted = voltage.Active;
                if ((accepted && this.IsFrequencyLoaded)) {
                    accepted = (voltage.Frequency == ((int)(this.FrequencyComboBox.SelectedValue)));
                }
                e.Accepted = accepted;
            }
        }
        
        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e) {
            if (((this.NEMARadioButton.IsChecked.HasValue == false) 
                        || (this.NEMARadioButton.IsChecked.Value == false))) {
                if (((this.IECRadioButton.IsChecked.HasValue == false) 
                            || (this.IECRadioButton.IsChecked.Value == false))) {
                    FennoRen.Sizing.Loads.MotorStandard motorStandard = new MotorStandardWindow().SetOwner(this).ShowMotorStandardDialog().MotorStandard;
                    if ((motorStandard == FennoRen.Sizing.Loads.MotorStandard.IEC)) {
                        this.IECRadioButton.IsChecked = true;
                    }
                    else {
                        if (((motorStandard == FennoRen.Sizing.Loads.MotorStandard.NEMA) 
                                    || (motorStandard == FennoRen.Sizing.Loads.MotorStandard.UNDEFINED))) {
                            this.NEMARadioButton.IsChecked = true;
                        }
                    }
                }
            }
        }
        
    }
}

#pragma warning restore 1591
