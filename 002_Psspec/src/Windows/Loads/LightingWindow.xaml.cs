using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace Psspec.Windows.Loads {
	/// <summary>
	/// LightingWindow.xaml에 대한 상호 작용 논리
	/// </summary>
	public class LightingWindow : Psspec.Controls.LoadWindow, System.Windows.Markup.IComponentConnector {
		internal System.Windows.Controls.ComboBox LoadNameComboBox;
		internal System.Windows.Controls.TextBox QuantityTextBox;
		internal System.Windows.Controls.TextBlock FrequencyTextBlock;
		internal Telerik.Windows.Controls.RadComboBox FrequencyComboBox;
		internal System.Windows.Controls.TextBlock VoltageTextBlock;
		internal Telerik.Windows.Controls.RadComboBox VoltageComboBox;
		internal Psspec.Controls.IconButton SaveButton;
		internal Telerik.Windows.Controls.RadTabItem KWTab;
		internal System.Windows.Controls.TextBox KWTextBox;
		internal Telerik.Windows.Controls.RadTabItem KVATab;
		internal System.Windows.Controls.TextBox KVATextBox;
		internal Telerik.Windows.Controls.RadTabItem AmpsTab;
		internal System.Windows.Controls.TextBox AmpsTextBox;
		internal System.Windows.Controls.TextBox RunningPowerFactorTextBox;
		internal System.Windows.Controls.TextBox RunningPowerFactorLedTextBox;
		internal System.Windows.Controls.TextBox StartingPowerFactorTextBox;
		internal System.Windows.Controls.TextBox StartingPowerFactorLedTextBox;
		internal System.Windows.Controls.TextBox ThidTextBox;
		private bool _contentLoaded;

		public LightingWindow()
			: this(null, null, null) {
		}

		public LightingWindow(DependencyObject owner)
			: this(owner, null, null) {
		}

		public LightingWindow(
			FennoRen.Sizing.Loads.LightingLoad load,
			FennoRen.Sizing.Project project = null)
			: this(null, load, project) {
		}

		public LightingWindow(
			DependencyObject owner,
			FennoRen.Sizing.Loads.LightingLoad load,
			FennoRen.Sizing.Project project = null)
			: base(owner, load, project) {
			InitializeComponent();
			if(project != null || (load != null && load.Project != null)) {
				FrequencyTextBlock.Visibility = Visibility.Collapsed;
				FrequencyComboBox.Visibility = Visibility.Collapsed;
				VoltageTextBlock.Visibility = Visibility.Collapsed;
				VoltageComboBox.Visibility = Visibility.Collapsed;
			}
			this.SetTabPriorities(
				new KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, RadTabItem>(FennoRen.Sizing.Loads.PriorityProperty.Kw, KWTab),
				new KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, RadTabItem>(FennoRen.Sizing.Loads.PriorityProperty.Kva, KVATab),
				new KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, RadTabItem>(FennoRen.Sizing.Loads.PriorityProperty.Amps, AmpsTab));
			SetTab();
			LoadNameComboBox.Focus();
		}

		protected override string DefaultName => App_xaml.DefaultLightingLoadName;

		protected override Type LoadType => typeof(FennoRen.Sizing.Loads.LightingLoad);

		private bool IsFrequencyLoaded {
			get {
				return FrequencyComboBox.IsLoaded && FrequencyComboBox.SelectedValue != null;
			}
		}

		#region eventhandlers

		/// <summary>
		/// On save button click, validate. Valid data is stored and window closes.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void Accept_Executed(object sender, ExecutedRoutedEventArgs e) {
			this.SaveButton.Focus();
			this.Validations.Clear();
			this.Validations.Add(GetBindingExpression(this.LoadNameComboBox, ComboBox.TextProperty));
			this.Validations.Add(GetBindingExpression(this.QuantityTextBox, TextBox.TextProperty));
			this.Validations.Add(GetBindingExpression(this.VoltageComboBox, Selector.SelectedValueProperty));
			this.Validations.Add(GetBindingExpression(this.ThidTextBox, TextBox.TextProperty));
			if(KWTab.IsSelected) {
				this.Validations.Add(GetBindingExpression(this.KWTextBox, TextBox.TextProperty));
			}
			if(KVATab.IsSelected) {
				this.Validations.Add(GetBindingExpression(this.KVATextBox, TextBox.TextProperty));
			}
			if(AmpsTab.IsSelected) {
				this.Validations.Add(GetBindingExpression(this.AmpsTextBox, TextBox.TextProperty));
			}
			if(((FennoRen.Sizing.Loads.LightingLoad)EditorWindowDataContext).IsLED) {
				this.Validations.Add(GetBindingExpression(this.RunningPowerFactorLedTextBox, TextBox.TextProperty));
				this.Validations.Add(GetBindingExpression(this.StartingPowerFactorLedTextBox, TextBox.TextProperty));
			}
			else {
				this.Validations.Add(GetBindingExpression(this.RunningPowerFactorTextBox, TextBox.TextProperty));
				this.Validations.Add(GetBindingExpression(this.StartingPowerFactorTextBox, TextBox.TextProperty));
			}
			this.Validate(obj => {
				bool isInserting = this.ReferencedLoad == null;
				var oldLoad = (FennoRen.Sizing.Loads.LightingLoad)this.EditorWindowDataContext;
				var newLoad = (FennoRen.Sizing.Loads.LightingLoad)this.ReferencedLoad;
				if(isInserting ||
					newLoad.Name != oldLoad.Name ||
					newLoad.Quantity != oldLoad.Quantity ||
					newLoad.VoltageDip != oldLoad.VoltageDip ||
					newLoad.FrequencyDip != oldLoad.FrequencyDip ||
					newLoad.Voltage.Name != oldLoad.Voltage.Name ||
					newLoad.Voltage.Frequency != oldLoad.Voltage.Frequency ||
					newLoad.RunningKva != oldLoad.RunningKva ||
					newLoad.LightingLoadType != oldLoad.LightingLoadType ||
					newLoad.StartingPowerFactor != oldLoad.StartingPowerFactor ||
					newLoad.RunningPowerFactor != oldLoad.RunningPowerFactor ||
					newLoad.PriorityProperty != oldLoad.PriorityProperty ||
					newLoad.Thid != oldLoad.Thid) {
					isInserting = true;
				}
				App.PM.TextDictionaryAdd(new Psspec.SizingApp.TextDictionaryEntry(this.LoadNameComboBox.Text, typeof(FennoRen.Sizing.Loads.LightingLoad)));
				if(isInserting || this.SaveLoad) {
					this.Result = (FennoRen.Sizing.Loads.LightingLoad)obj;
				}
				else {
					this.Cancel();
				}
			});
			e.Handled = true;
		}

		protected override FennoRen.Sizing.Loads.Load GetNewLoad() {
			return App.PM.NewLoad<FennoRen.Sizing.Loads.LightingLoad>(null, null);
		}

		protected override void Help_Executed(object sender, ExecutedRoutedEventArgs e) {
			new HelpWindow(620);
		}

		private void AmpsValidationRule_RuleChanged(object sender, EventArgs e) {
			this.ValidateTextBoxText(this.AmpsTextBox);
		}

		private void Frequencies_Loaded(object sender, RoutedEventArgs e) {
			((RadComboBox)sender).Loaded -= this.Frequencies_Loaded;
			RefreshVoltagesView();
			e.Handled = true;
		}

		private void Frequencies_SelectionChanged(object sender, SelectionChangedEventArgs e) {
			if(this.RefreshVoltagesView() && e.AddedItems.Count > 0) {
				this.VoltageComboBox.SelectedIndex = 0;
			}
			e.Handled = true;
		}

		private void LightType_SelectionChanged(object sender, SelectionChangedEventArgs e) {
			if(((FennoRen.Sizing.Loads.LightingLoad)EditorWindowDataContext).IsLED) {
				this.RunningPowerFactorTextBox.Visibility = Visibility.Collapsed;
				this.RunningPowerFactorLedTextBox.Visibility = Visibility.Visible;
				this.StartingPowerFactorTextBox.Visibility = Visibility.Collapsed;
				this.StartingPowerFactorLedTextBox.Visibility = Visibility.Visible;
			}
			else {
				this.RunningPowerFactorTextBox.Visibility = Visibility.Visible;
				this.RunningPowerFactorLedTextBox.Visibility = Visibility.Collapsed;
				this.StartingPowerFactorTextBox.Visibility = Visibility.Visible;
				this.StartingPowerFactorLedTextBox.Visibility = Visibility.Collapsed;
			}
		}

		private void KvaValidationRule_RuleChanged(object sender, EventArgs e) {
			this.ValidateTextBoxText(this.KVATextBox);
		}

		private void KwValidationRule_RuleChanged(object sender, EventArgs e) {
			this.ValidateTextBoxText(this.KWTextBox);
		}

		/// <summary>
		/// Reconfigures the voltage collection based on the first selected frequency.
		/// If no frequency is/can be selected, no filtering occurs.
		/// </summary>
		/// <returns>Whether the voltage combo box should be refreshed.</returns>
		private bool RefreshVoltagesView() {
			if(IsFrequencyLoaded) {
				this.RefreshCollectionViewSource("VoltagesView");
				return true;
			}
			return false;
		}

		private void RpfValidationRule_RuleChanged(object sender, EventArgs e) {
			if(((FennoRen.Sizing.Loads.LightingLoad)EditorWindowDataContext).IsLED) {
				this.ValidateTextBoxText(this.RunningPowerFactorLedTextBox);
			}
			else {
				this.ValidateTextBoxText(this.RunningPowerFactorTextBox);
			}
		}

		private void SpfValidationRule_RuleChanged(object sender, EventArgs e) {
			if(((FennoRen.Sizing.Loads.LightingLoad)EditorWindowDataContext).IsLED) {
				this.ValidateTextBoxText(this.StartingPowerFactorLedTextBox);
			}
			else {
				this.ValidateTextBoxText(this.StartingPowerFactorTextBox);
			}
		}

		private void Voltages_Filter(object sender, FilterEventArgs e) {
			var item = e.Item as FennoRen.Voltage;
			if(item != null) {
				var isActiveAndInFrequency = item.Active;
				if(isActiveAndInFrequency && this.IsFrequencyLoaded) {
					isActiveAndInFrequency = item.Frequency == (int)FrequencyComboBox.SelectedValue;
				}
				e.Accepted = isActiveAndInFrequency;
			}
		}

		#endregion eventhandlers

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent() {
			if(this._contentLoaded) {
				return;
			}
			this._contentLoaded = true;
			System.Uri resourceLocater = new System.Uri("/Psspec;component/windows/loads/lightingwindow.xaml", System.UriKind.Relative);

#line 5 "..\..\..\..\Windows\Loads\LightingWindow.xaml"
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
			switch(connectionId) {
				case 1:
					System.Windows.Data.CollectionViewSource CollectionView = ((System.Windows.Data.CollectionViewSource)(target));

#line 12 "..\..\..\..\Windows\Loads\LightingWindow.xaml"
					CollectionView.Filter += new System.Windows.Data.FilterEventHandler(this.Voltages_Filter);

#line default
#line hidden
					return;
				case 2:
					System.Windows.Input.CommandBinding CommandBindingAccept = ((System.Windows.Input.CommandBinding)(target));

#line 13 "..\..\..\..\Windows\Loads\LightingWindow.xaml"
					CommandBindingAccept.Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this.Accept_Executed);

#line default
#line hidden
					return;
				case 3:
					System.Windows.Input.CommandBinding CommandBindingCancel = ((System.Windows.Input.CommandBinding)(target));

#line 14 "..\..\..\..\Windows\Loads\LightingWindow.xaml"
					CommandBindingCancel.Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this.Cancel_Executed);

#line default
#line hidden
					return;
				case 4:
					System.Windows.Input.CommandBinding CommandBindingHelp = ((System.Windows.Input.CommandBinding)(target));

#line 15 "..\..\..\..\Windows\Loads\LightingWindow.xaml"
					CommandBindingHelp.Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this.Help_Executed);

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

#line 207 "..\..\..\..\Windows\Loads\LightingWindow.xaml"
					this.FrequencyComboBox.Loaded += new System.Windows.RoutedEventHandler(this.Frequencies_Loaded);

#line default
#line hidden

#line 208 "..\..\..\..\Windows\Loads\LightingWindow.xaml"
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
					this.SaveButton = ((Psspec.Controls.IconButton)(target));
					return;
				case 12:

#line 250 "..\..\..\..\Windows\Loads\LightingWindow.xaml"
					((Telerik.Windows.Controls.TabControl.RadTabControlBase)(target)).SelectionChanged += new Telerik.Windows.Controls.RadSelectionChangedEventHandler(this.PowerTypes_SelectionChanged);

#line default
#line hidden
					return;
				case 13:
					this.KWTab = ((Telerik.Windows.Controls.RadTabItem)(target));
					return;
				case 14:
					this.KWTextBox = ((System.Windows.Controls.TextBox)(target));
					return;
				case 15:
					this.KVATab = ((Telerik.Windows.Controls.RadTabItem)(target));
					return;
				case 16:
					this.KVATextBox = ((System.Windows.Controls.TextBox)(target));
					return;
				case 17:
					this.AmpsTab = ((Telerik.Windows.Controls.RadTabItem)(target));
					return;
				case 18:
					this.AmpsTextBox = ((System.Windows.Controls.TextBox)(target));
					return;
				case 19:

#line 312 "..\..\..\..\Windows\Loads\LightingWindow.xaml"
					((Telerik.Windows.Controls.RadComboBox)(target)).SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.LightType_SelectionChanged);

#line default
#line hidden
					return;
				case 20:
					this.RunningPowerFactorTextBox = ((System.Windows.Controls.TextBox)(target));
					return;
				case 21:
					this.RunningPowerFactorLedTextBox = ((System.Windows.Controls.TextBox)(target));
					return;
				case 22:
					this.StartingPowerFactorTextBox = ((System.Windows.Controls.TextBox)(target));
					return;
				case 23:
					this.StartingPowerFactorLedTextBox = ((System.Windows.Controls.TextBox)(target));
					return;
				case 24:
					this.ThidTextBox = ((System.Windows.Controls.TextBox)(target));
					return;
			}
			this._contentLoaded = true;
		}
	}
}
