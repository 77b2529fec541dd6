#pragma warning disable 1591

namespace Psspec.Windows.Loads {
    
    
    /// <summary>
    /// ElevatorWindow
    /// </summary>
    public class ElevatorWindow : Psspec.Controls.LoadWindow, System.Windows.Markup.IComponentConnector {
        
        
        #line 60 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.ComboBox LoadNameComboBox;
        
        #line default
        #line hidden
        
        
        #line 65 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBox QuantityTextBox;
        
        #line default
        #line hidden
        
        
        #line 69 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBlock FrequencyTextBlock;
        
        #line default
        #line hidden
        
        
        #line 73 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal Telerik.Windows.Controls.RadComboBox FrequencyComboBox;
        
        #line default
        #line hidden
        
        
        #line 78 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBlock VoltageTextBlock;
        
        #line default
        #line hidden
        
        
        #line 82 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal Telerik.Windows.Controls.RadComboBox VoltageComboBox;
        
        #line default
        #line hidden
        
        
        #line 91 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.RadioButton NEMARadioButton;
        
        #line default
        #line hidden
        
        
        #line 92 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.RadioButton IECRadioButton;
        
        #line default
        #line hidden
        
        
        #line 106 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal Psspec.Controls.IconButton SaveButton;
        
        #line default
        #line hidden
        
        
        #line 131 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal Telerik.Windows.Controls.RadTabItem HPTab;
        
        #line default
        #line hidden
        
        
        #line 137 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBox HPTextBox;
        
        #line default
        #line hidden
        
        
        #line 153 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal Telerik.Windows.Controls.RadTabItem KWmTab;
        
        #line default
        #line hidden
        
        
        #line 159 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBox KWmTextBox;
        
        #line default
        #line hidden
        
        
        #line 170 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBox EfficiencyTextBox;
        
        #line default
        #line hidden
        
        
        #line 175 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBox RunningPowerFactorTextBox;
        
        #line default
        #line hidden
        
        
        #line 180 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBox StartingPowerFactorTextBox;
        
        #line default
        #line hidden
        
        
        #line 184 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBox LoadFactorTextBox;
        
        #line default
        #line hidden
        
        
        #line 196 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal Telerik.Windows.Controls.RadComboBox MotorCodeComboBox;
        
        #line default
        #line hidden
        
        
        #line 200 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal Telerik.Windows.Controls.RadComboBox SKVAPerHPComboBox;
        
        #line default
        #line hidden
        
        
        #line 205 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBox SKVAPerKWmTextBox;
        
        #line default
        #line hidden
        
        
        #line 209 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBox LockedRotorAmpsTextBox;
        
        #line default
        #line hidden
        
        
        #line 217 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal Telerik.Windows.Controls.RadComboBox RectifierComboBox;
        
        #line default
        #line hidden
        
        
        #line 220 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBox ThidTextBox;
        
        #line default
        #line hidden
        
        
        #line 248 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal Telerik.Windows.Controls.RadTabItem RegenKWTab;
        
        #line default
        #line hidden
        
        
        #line 254 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBox RegenKWTextBox;
        
        #line default
        #line hidden
        
        
        #line 266 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBox RegenKWPowerFactorTextBox;
        
        #line default
        #line hidden
        
        
        #line 274 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal Telerik.Windows.Controls.RadTabItem RegenKVATab;
        
        #line default
        #line hidden
        
        
        #line 280 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBox RegenKVATextBox;
        
        #line default
        #line hidden
        
        
        #line 292 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBox RegenKVAPowerFactorTextBox;
        
        #line default
        #line hidden
        
        
        #line 300 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal Telerik.Windows.Controls.RadTabItem RegenAmpsTab;
        
        #line default
        #line hidden
        
        
        #line 306 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBox RegenAmpsTextBox;
        
        #line default
        #line hidden
        
        
        #line 318 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
        internal System.Windows.Controls.TextBox RegenAmpPowerFactorTextBox;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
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
            this.SetTabPriorities(new System.Collections.Generic.KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, Telerik.Windows.Controls.RadTabItem>(FennoRen.Sizing.Loads.PriorityProperty.Power, this.HPTab), new System.Collections.Generic.KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, Telerik.Windows.Controls.RadTabItem>(FennoRen.Sizing.Loads.PriorityProperty.WorkingPower, this.KWmTab));
            this.SetTab();
            this.SetRegenerativeTabPriorities(new System.Collections.Generic.KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, Telerik.Windows.Controls.RadTabItem>(FennoRen.Sizing.Loads.PriorityProperty.RegenKw, this.RegenKWTab), new System.Collections.Generic.KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, Telerik.Windows.Controls.RadTabItem>(FennoRen.Sizing.Loads.PriorityProperty.RegenKva, this.RegenKVATab), new System.Collections.Generic.KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, Telerik.Windows.Controls.RadTabItem>(FennoRen.Sizing.Loads.PriorityProperty.RegenAmps, this.RegenAmpsTab));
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
            if ((load.MotorStandard == FennoRen.Sizing.Loads.MotorStandard.NotAssigned)) {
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
            if (((load.MotorStartingMethod != FennoRen.Sizing.Loads.ThreePhaseMotorStartingMethod.SolidStateStarterLimited) 
                        && (load.MotorStartingMethod != FennoRen.Sizing.Loads.ThreePhaseMotorStartingMethod.Rectifier))) {
                switch (load.MotorLraEntryType) {
                    case FennoRen.Sizing.Loads.MotorLraEntryType.SKVA:
                        if ((load.MotorStandard == FennoRen.Sizing.Loads.MotorStandard.Nema)) {
                            this.Validations.Add(this.GetBindingExpression(this.SKVAPerHPComboBox, System.Windows.Controls.Primitives.Selector.SelectedValueProperty));
                        }
                        else {
                            if ((load.MotorStandard == FennoRen.Sizing.Loads.MotorStandard.Iec)) {
                                this.Validations.Add(this.GetBindingExpression(this.SKVAPerKWmTextBox, System.Windows.Controls.TextBox.TextProperty));
                            }
                        }
                        break;
                    case FennoRen.Sizing.Loads.MotorLraEntryType.Lra:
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
                        if ((load.MotorStandard == FennoRen.Sizing.Loads.MotorStandard.Nema)) {
                            if ((saveResult == false)) {
                                saveResult = (referencedload.NemaMotorCode != load.NemaMotorCode);
                            }
                        }
                        if ((load.MotorStartingMethod == FennoRen.Sizing.Loads.ThreePhaseMotorStartingMethod.SolidStateStarterLimited)) {
                            saveResult = (saveResult 
                                        || (referencedload.SolidStateStarterPercent != load.SolidStateStarterPercent));
                        }
                        if ((load.MotorStartingMethod == FennoRen.Sizing.Loads.ThreePhaseMotorStartingMethod.Rectifier)) {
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
                    if ((motorStandard == FennoRen.Sizing.Loads.MotorStandard.Iec)) {
                        this.IECRadioButton.IsChecked = true;
                    }
                    else {
                        if (((motorStandard == FennoRen.Sizing.Loads.MotorStandard.Nema) 
                                    || (motorStandard == FennoRen.Sizing.Loads.MotorStandard.NotAssigned))) {
                            this.NEMARadioButton.IsChecked = true;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Psspec;component/windows/loads/elevatorwindow.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            
            #line 120 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
            ((System.Windows.Data.CollectionViewSource)(target)).Filter += new System.Windows.Data.FilterEventHandler(this.Voltages_Filter);
            
            #line default
            #line hidden
            return;
            case 2:
            
            #line 111 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this.Accept_Executed);
            
            #line default
            #line hidden
            return;
            case 3:
            
            #line 114 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this.Cancel_Executed);
            
            #line default
            #line hidden
            return;
            case 4:
            
            #line 117 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this.Help_Executed);
            
            #line default
            #line hidden
            return;
            case 5:
            this.LoadNameComboBox = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 6:
            this.QuantityTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 7:
            this.FrequencyTextBlock = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 8:
            this.FrequencyComboBox = ((Telerik.Windows.Controls.RadComboBox)(target));
            
            #line 73 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
            this.FrequencyComboBox.Loaded += new System.Windows.RoutedEventHandler(this.Frequencies_Loaded);
            
            #line default
            #line hidden
            
            #line 74 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
            this.FrequencyComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.Frequencies_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 9:
            this.VoltageTextBlock = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 10:
            this.VoltageComboBox = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 11:
            this.NEMARadioButton = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 12:
            this.IECRadioButton = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 13:
            this.SaveButton = ((Psspec.Controls.IconButton)(target));
            return;
            case 14:
            
            #line 134 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
            ((Telerik.Windows.Controls.TabControl.RadTabControlBase)(target)).SelectionChanged += new Telerik.Windows.Controls.RadSelectionChangedEventHandler(this.PowerTypes_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 15:
            this.HPTab = ((Telerik.Windows.Controls.RadTabItem)(target));
            return;
            case 16:
            this.HPTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 17:
            this.KWmTab = ((Telerik.Windows.Controls.RadTabItem)(target));
            return;
            case 18:
            this.KWmTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 19:
            this.EfficiencyTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 20:
            this.RunningPowerFactorTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 21:
            this.StartingPowerFactorTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 22:
            this.LoadFactorTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 23:
            this.MotorCodeComboBox = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 24:
            this.SKVAPerHPComboBox = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 25:
            this.SKVAPerKWmTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 26:
            this.LockedRotorAmpsTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 27:
            this.RectifierComboBox = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 28:
            this.ThidTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 29:
            
            #line 250 "..\..\..\..\..\Windows\Loads\ElevatorWindow.xaml"
            ((Telerik.Windows.Controls.TabControl.RadTabControlBase)(target)).SelectionChanged += new Telerik.Windows.Controls.RadSelectionChangedEventHandler(this.RegenerativePowerTypes_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 30:
            this.RegenKWTab = ((Telerik.Windows.Controls.RadTabItem)(target));
            return;
            case 31:
            this.RegenKWTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 32:
            this.RegenKWPowerFactorTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 33:
            this.RegenKVATab = ((Telerik.Windows.Controls.RadTabItem)(target));
            return;
            case 34:
            this.RegenKVATextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 35:
            this.RegenKVAPowerFactorTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 36:
            this.RegenAmpsTab = ((Telerik.Windows.Controls.RadTabItem)(target));
            return;
            case 37:
            this.RegenAmpsTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 38:
            this.RegenAmpPowerFactorTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
