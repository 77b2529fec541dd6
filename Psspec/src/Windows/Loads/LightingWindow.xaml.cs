/*
 * Edits a lighting load on top of LoadWindow. The constructor hides the frequency and voltage
 * pickers when a project is known, maps each priority property to its tab and sets focus on the
 * name box. On accept, only the bindings that apply to the selected tab and the light type are
 * validated, and a callback decides whether the edited load becomes the Result or the edit is
 * cancelled. The frequency selection drives the filtering of the voltage list through VoltagesView
 * and Voltages_Filter. The LED flag decides which pair of power factor boxes is shown and
 * validated.
 */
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
	public partial class LightingWindow : Psspec.Controls.LoadWindow, System.Windows.Markup.IComponentConnector {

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

		/// <summary>
		/// InitializeComponent must run first, because every later step uses named controls.
		/// </summary>
		public LightingWindow(
			DependencyObject owner,
			FennoRen.Sizing.Loads.LightingLoad load,
			FennoRen.Sizing.Project project = null)
			: base(owner, load, project) {
			InitializeComponent();
			// The pickers are collapsed when either the project argument or the load's own Project
			// is set. They stay visible only when both are null.
			if(project != null || (load != null && load.Project != null)) {
				FrequencyTextBlock.Visibility = Visibility.Collapsed;
				FrequencyComboBox.Visibility = Visibility.Collapsed;
				VoltageTextBlock.Visibility = Visibility.Collapsed;
				VoltageComboBox.Visibility = Visibility.Collapsed;
			}
			// Links each PriorityProperty value to the tab that edits it, before SetTab is called.
			this.SetTabPriorities(
				new KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, RadTabItem>(FennoRen.Sizing.Loads.PriorityProperty.KW, KWTab),
				new KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, RadTabItem>(FennoRen.Sizing.Loads.PriorityProperty.KVA, KVATab),
				new KeyValuePair<FennoRen.Sizing.Loads.PriorityProperty, RadTabItem>(FennoRen.Sizing.Loads.PriorityProperty.AMPS, AmpsTab));
			SetTab();
			LoadNameComboBox.Focus();
		}

		protected override string DefaultName => App_xaml.DefaultLightingLoadName;

		protected override Type LoadType => typeof(FennoRen.Sizing.Loads.LightingLoad);

		/// <summary>
		/// Requires both a loaded combo and a non-null selection. Voltages_Filter relies on this
		/// before it unboxes SelectedValue to int.
		/// </summary>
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
			// The list is rebuilt on every accept, so entries from an earlier attempt never carry
			// over.
			this.Validations.Clear();
			this.Validations.Add(GetBindingExpression(this.LoadNameComboBox, ComboBox.TextProperty));
			this.Validations.Add(GetBindingExpression(this.QuantityTextBox, TextBox.TextProperty));
			this.Validations.Add(GetBindingExpression(this.VoltageComboBox, Selector.SelectedValueProperty));
			this.Validations.Add(GetBindingExpression(this.ThidTextBox, TextBox.TextProperty));
			// Only the text box of the active tab is validated, so a bad value on a hidden tab
			// does not block saving.
			if(KWTab.IsSelected) {
				this.Validations.Add(GetBindingExpression(this.KWTextBox, TextBox.TextProperty));
			}
			if(KVATab.IsSelected) {
				this.Validations.Add(GetBindingExpression(this.KVATextBox, TextBox.TextProperty));
			}
			if(AmpsTab.IsSelected) {
				this.Validations.Add(GetBindingExpression(this.AmpsTextBox, TextBox.TextProperty));
			}
			// Picks the same pair of power factor boxes that LightType_SelectionChanged makes
			// visible.
			if(((FennoRen.Sizing.Loads.LightingLoad)EditorWindowDataContext).IsLED) {
				this.Validations.Add(GetBindingExpression(this.RunningPowerFactorLedTextBox, TextBox.TextProperty));
				this.Validations.Add(GetBindingExpression(this.StartingPowerFactorLedTextBox, TextBox.TextProperty));
			}
			else {
				this.Validations.Add(GetBindingExpression(this.RunningPowerFactorTextBox, TextBox.TextProperty));
				this.Validations.Add(GetBindingExpression(this.StartingPowerFactorTextBox, TextBox.TextProperty));
			}
			this.Validate(obj => {
				// A null ReferencedLoad means a new load. When editing, isInserting is reused as a
				// changed flag and set if any compared field differs. For example, changing
				// Quantity from 2 to 3 sets it.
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
				// The typed name is recorded for the LightingLoad type whatever the outcome below.
				App.PM.TextDictionaryAdd(new Psspec.SizingApp.TextDictionaryEntry(this.LoadNameComboBox.Text, typeof(FennoRen.Sizing.Loads.LightingLoad)));
				// The validated object becomes the Result when the load is new, changed, or
				// SaveLoad is set. An unchanged edit calls Cancel instead.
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
			// The voltage selection resets to the first entry only when the view was refreshed and
			// the change added a frequency, not when the selection was cleared.
			if(this.RefreshVoltagesView() && e.AddedItems.Count > 0) {
				this.VoltageComboBox.SelectedIndex = 0;
			}
			e.Handled = true;
		}

		private void LightType_SelectionChanged(object sender, SelectionChangedEventArgs e) {
			// Swaps the standard and LED power factor boxes so that only the pair matching IsLED
			// is visible.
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
			// With no usable frequency, the view is left as it is and false is returned.
			if(IsFrequencyLoaded) {
				this.RefreshCollectionViewSource("VoltagesView");
				return true;
			}
			return false;
		}

		private void RpfValidationRule_RuleChanged(object sender, EventArgs e) {
			// Revalidates whichever running power factor box is currently in use.
			if(((FennoRen.Sizing.Loads.LightingLoad)EditorWindowDataContext).IsLED) {
				this.ValidateTextBoxText(this.RunningPowerFactorLedTextBox);
			}
			else {
				this.ValidateTextBoxText(this.RunningPowerFactorTextBox);
			}
		}

		private void SpfValidationRule_RuleChanged(object sender, EventArgs e) {
			// Same choice as the running power factor handler, for the starting power factor
			// boxes.
			if(((FennoRen.Sizing.Loads.LightingLoad)EditorWindowDataContext).IsLED) {
				this.ValidateTextBoxText(this.StartingPowerFactorLedTextBox);
			}
			else {
				this.ValidateTextBoxText(this.StartingPowerFactorTextBox);
			}
		}

		private void Voltages_Filter(object sender, FilterEventArgs e) {
			var item = e.Item as FennoRen.Voltage;
			// Items that are not a Voltage are left at the event's default acceptance.
			if(item != null) {
				// Inactive voltages are always rejected. Active ones pass when no frequency is
				// selected. Otherwise the frequency must match: with 60 selected, an active
				// voltage of frequency 50 is hidden.
				var isActiveAndInFrequency = item.Active;
				if(isActiveAndInFrequency && this.IsFrequencyLoaded) {
					isActiveAndInFrequency = item.Frequency == (int)FrequencyComboBox.SelectedValue;
				}
				e.Accepted = isActiveAndInFrequency;
			}
		}

		#endregion eventhandlers

	}
}
