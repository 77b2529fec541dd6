/*
 * Drives a dialog for editing a MiscellaneousLoad held in EditorWindowDataContext. Its running and
 * starting tab sets each map a tab to a PriorityProperty value, and selected tabs and load
 * properties are kept in step in both directions. A PropertyChanged subscription on the load
 * reselects tabs, and picking a starting tab writes its key back to the load. On accept, only the
 * common fields and the fields on the selected tabs are validated. The load is then compared field
 * by field with ReferencedLoad, so a result is produced only when something differs or SaveLoad is
 * set. Voltage choices are filtered by the selected frequency.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using FennoRen;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using Telerik.Windows.Controls;


namespace Psspec.Windows.Loads
{
	/// <summary>
	/// Interaction logic for MiscellaneousWindow
	/// </summary>
	public partial class MiscellaneousWindow
	{
		#region Constructors

		/// <summary>
		/// Passes null for owner, load and project to the full constructor.
		/// </summary>
		public MiscellaneousWindow()
			: this(null, null, null)
		{ }

		public MiscellaneousWindow(DependencyObject owner)
			: this(owner, null, null)
		{ }

		public MiscellaneousWindow(MiscellaneousLoad load, Project project = null)
			: this(null, load, project)
		{ }

		/// <summary>
		/// Pairs of starting priority value and the tab that shows it, filled by
		/// SetStartTabPriorities and read both ways: SetStartTab goes from key to tab, and
		/// StartPowerTypes_SelectionChanged goes from tab to key.
		/// </summary>
		private readonly List<KeyValuePair<PriorityProperty, RadTabItem>> _StartTabPriorities = new List<KeyValuePair<PriorityProperty, RadTabItem>>();

		public MiscellaneousWindow(DependencyObject owner, MiscellaneousLoad load, Project project = null)
			: base(owner, load, project)
		{
			InitializeComponent();

			// A project given directly or through the load hides the frequency and voltage
			// pickers; with neither, they stay visible.
			if (project != null || (load != null && load.Project != null))
			{
				FrequencyTextBlock.Visibility =
				FrequencyComboBox.Visibility =
				VoltageTextBlock.Visibility =
				VoltageComboBox.Visibility = Visibility.Collapsed;
			}

			SetTabPriorities(new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KW, KWTab),
							 new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KVA, KVATab),
							 new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.AMPS, AmpsTab));

			SetTab();

			// The starting tabs must be registered before SetStartTab runs, because SetStartTab
			// walks _StartTabPriorities and would select nothing on an empty list.
			SetStartTabPriorities(new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KW, SKWTab),
								  new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.KVA, SKVATab),
								  new KeyValuePair<PriorityProperty, RadTabItem>(PriorityProperty.AMPS, SAmpsTab));

			SetStartTab();

			LoadNameComboBox.Focus();

			// Subscribing after the initial tab setup means only later changes to the priority
			// properties move the selection.
			ListenForStartPropertyChangesOn((MiscellaneousLoad)EditorWindowDataContext);
		}

		#endregion Constructors


		#region Properties

		protected override string DefaultName
		{
			get { return Psspec.App_xaml.DefaultMiscellaneousLoadName; }
		}

		protected override Type LoadType
		{
			get { return typeof(MiscellaneousLoad); }
		}

		private bool IsFrequencyLoaded
		{
			// False both before the combo box has loaded and when it has no selection, so the
			// frequency filter and the voltage refresh are skipped in either case.
			get { return FrequencyComboBox.IsLoaded && FrequencyComboBox.SelectedValue != null; }
		}

		#endregion Properties


		#region Methods

		protected override void Accept_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
		{
			SaveButton.Focus();

			// We have to put focus on the accept button because WPF triggers the lost focus on a comboBox text box after the Accept
			// button click executed handler is called.

			Validations.Clear();

			// These four fields are checked whichever tabs are selected.
			Validations.Add(GetBindingExpression(LoadNameComboBox, ComboBox.TextProperty));
			Validations.Add(GetBindingExpression(QuantityTextBox, TextBox.TextProperty));
			Validations.Add(GetBindingExpression(VoltageComboBox, Selector.SelectedValueProperty));
			Validations.Add(GetBindingExpression(ThidTextBox, TextBox.TextProperty));

			// Only the selected running tab's value and power factor boxes are added, so text on
			// the unselected running tabs is not checked.
			if (KWTab.IsSelected)
			{
				Validations.Add(GetBindingExpression(KWTextBox, TextBox.TextProperty));
				Validations.Add(GetBindingExpression(RunningKWPowerFactorTextBox, TextBox.TextProperty));
			}

			if (KVATab.IsSelected)
			{
				Validations.Add(GetBindingExpression(KVATextBox, TextBox.TextProperty));
				Validations.Add(GetBindingExpression(RunningKVAPowerFactorTextBox, TextBox.TextProperty));
			}

			if (AmpsTab.IsSelected)
			{
				Validations.Add(GetBindingExpression(AmpsTextBox, TextBox.TextProperty));
				Validations.Add(GetBindingExpression(RunningAmpPowerFactorTextBox, TextBox.TextProperty));
			}

			// The starting tabs follow the same rule: only the selected one's value and power
			// factor boxes are checked.
			if (SKWTab.IsSelected)
			{
				Validations.Add(GetBindingExpression(SKWTextBox, TextBox.TextProperty));
				Validations.Add(GetBindingExpression(StartingKWPowerFactorTextBox, TextBox.TextProperty));
			}

			if (SKVATab.IsSelected)
			{
				Validations.Add(GetBindingExpression(SKVATextBox, TextBox.TextProperty));
				Validations.Add(GetBindingExpression(StartingKVAPowerFactorTextBox, TextBox.TextProperty));
			}

			if (SAmpsTab.IsSelected)
			{
				Validations.Add(GetBindingExpression(SAmpsTextBox, TextBox.TextProperty));
				Validations.Add(GetBindingExpression(StartingAmpPowerFactorTextBox, TextBox.TextProperty));
			}

			Validate(obj =>
			{
				// With no referenced load the edit counts as new, so it is always treated as
				// changed.
				var dirty = ReferencedLoad == null;

				var nload = (MiscellaneousLoad)EditorWindowDataContext;
				var rload = (MiscellaneousLoad)ReferencedLoad;

				// Any single differing field marks the load dirty, e.g. Quantity 2 against 3 with
				// every other field equal.
				if (!dirty)
					dirty = rload.Name != nload.Name ||
							rload.Quantity != nload.Quantity ||
							rload.VoltageDip != nload.VoltageDip ||
							rload.FrequencyDip != nload.FrequencyDip ||
							rload.Voltage.Name != nload.Voltage.Name ||
							rload.Voltage.Frequency != nload.Voltage.Frequency ||
							rload.RunningKva != nload.RunningKva ||
							rload.StartingPowerFactor != nload.StartingPowerFactor ||
							rload.RunningPowerFactor != nload.RunningPowerFactor ||
							rload.IsIntermittent != nload.IsIntermittent ||
							rload.PriorityProperty != nload.PriorityProperty ||
							rload.SPriorityProperty != nload.SPriorityProperty ||
							rload.StartingKva != nload.StartingKva ||
							rload.Rectifier != nload.Rectifier ||
							rload.Thid != nload.Thid;

				// The typed name is recorded with the load type even when nothing changed and the
				// dialog cancels.
				Psspec.App.PM.TextDictionaryAdd(new SizingApp.TextDictionaryEntry(LoadNameComboBox.Text, typeof(MiscellaneousLoad)));

				// An unchanged load without SaveLoad cancels, so no Result is set.
				if (dirty || SaveLoad)
					Result = (MiscellaneousLoad)obj;
				else
					Cancel();
			});

			e.Handled = true;
		}

		protected override Load GetNewLoad()
		{
			return Psspec.App.PM.NewLoad<MiscellaneousLoad>();
		}

		protected override void Help_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
		{
			new HelpWindow(730);
		}

		protected void SetStartTab()
		{
			// Selects the tab whose key equals SPriorityProperty and deselects every other
			// registered tab; when no key matches, none is selected.
			var load = (MiscellaneousLoad)EditorWindowDataContext;

			foreach (var tabPriority in _StartTabPriorities)
				tabPriority.Value.IsSelected = tabPriority.Key == load.SPriorityProperty;
		}

		protected void SetStartTabPriorities(params KeyValuePair<PriorityProperty, RadTabItem>[] tabs)
		{
			// Appends, so pairs from repeated calls all stay in the list.
			_StartTabPriorities.AddRange(tabs);
		}

		private void AmpsValidationRule_RuleChanged(object sender, EventArgs e)
		{
			ValidateTextBoxText(AmpsTextBox);
		}

		private void Frequencies_Loaded(object sender, RoutedEventArgs e)
		{
			((RadComboBox)sender).Loaded -= Frequencies_Loaded;
			RefreshVoltagesView();
			e.Handled = true;
		}

		private void Frequencies_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// The voltage resets to the first entry only when the view was refreshed and a
			// frequency was added, not on a pure deselection.
			if (RefreshVoltagesView() && e.AddedItems.Count > 0)
				VoltageComboBox.SelectedIndex = 0; // set the default selected voltage to the first one in the list

			e.Handled = true;
		}

		private void IgnoreStartPropertyChangesOn(MiscellaneousLoad mload)
		{
			if (mload != null)
				mload.PropertyChanged -= LoadStartPropertyChanged;
		}

		private void KvaValidationRule_RuleChanged(object sender, EventArgs e)
		{
			ValidateTextBoxText(KVATextBox);
		}

		private void KwValidationRule_RuleChanged(object sender, EventArgs e)
		{
			ValidateTextBoxText(KWTextBox);
		}

		private void ListenForStartPropertyChangesOn(MiscellaneousLoad mload)
		{
			// Removing before adding keeps the handler from being attached twice to the same load.
			IgnoreStartPropertyChangesOn(mload);

			if (mload != null)
				mload.PropertyChanged += LoadStartPropertyChanged;
		}

		private void LoadStartPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The names are matched as literal strings, so they must change together with the
			// load's property names.
			if (e.PropertyName == "SPriorityProperty")
				SetStartTab();
			else if (e.PropertyName == "PriorityProperty")
				SetTab();
		}

		/// <summary>
		/// Returns true only when a frequency is loaded and the VoltagesView has been refreshed.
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

		private void RpfAmpValidationRule_RuleChanged(object sender, EventArgs e)
		{
			ValidateTextBoxText(RunningAmpPowerFactorTextBox);
		}

		private void RpfKvaValidationRule_RuleChanged(object sender, EventArgs e)
		{
			ValidateTextBoxText(RunningKVAPowerFactorTextBox);
		}

		private void RpfKwValidationRule_RuleChanged(object sender, EventArgs e)
		{
			ValidateTextBoxText(RunningKWPowerFactorTextBox);
		}

		private void SAmpsValidationRule_RuleChanged(object sender, EventArgs e)
		{
			ValidateTextBoxText(SAmpsTextBox);
		}

		private void SKvaValidationRule_RuleChanged(object sender, EventArgs e)
		{
			ValidateTextBoxText(SKVATextBox);
		}

		private void SKwValidationRule_RuleChanged(object sender, EventArgs e)
		{
			ValidateTextBoxText(SKWTextBox);
		}

		private void SpfAmpValidationRule_RuleChanged(object sender, EventArgs e)
		{
			ValidateTextBoxText(StartingAmpPowerFactorTextBox);
		}

		private void SpfKvaValidationRule_RuleChanged(object sender, EventArgs e)
		{
			ValidateTextBoxText(StartingKVAPowerFactorTextBox);
		}

		private void SpfKwValidationRule_RuleChanged(object sender, EventArgs e)
		{
			ValidateTextBoxText(StartingKWPowerFactorTextBox);
		}

		private void StartPowerTypes_SelectionChanged(object sender, RadSelectionChangedEventArgs e)
		{
			// Events from other sources, such as a nested selector, pass through untouched and
			// stay unhandled.
			if (e.OriginalSource is RadTabControl)
			{
				var rtc = (RadTabControl)e.OriginalSource;

				if (rtc.SelectedItem is RadTabItem)
				{
					var rti = (RadTabItem)rtc.SelectedItem;

					rti.Focus();

					// If the load raises PropertyChanged for SPriorityProperty,
					// LoadStartPropertyChanged calls SetStartTab, which reselects this same tab.
					foreach (var tabPriority in _StartTabPriorities)
						if (tabPriority.Value == rti)
							((MiscellaneousLoad)EditorWindowDataContext).SPriorityProperty = tabPriority.Key;

					// mark handled true so that any parent Selection Changed handler(s) will not try to handle the event

					e.Handled = true;
				}
			}
		}

		private void Voltages_Filter(object sender, FilterEventArgs e)
		{
			// Items that are not Voltage instances leave Accepted as it was.
			var voltage = e.Item as Voltage;

			if (voltage != null)
			{
				var include = voltage.Active;

				// Inactive voltages are always dropped; with no frequency loaded, every active
				// voltage passes. With 60 selected, an active voltage whose Frequency is 50 is
				// rejected.
				if (include && IsFrequencyLoaded)
					include = voltage.Frequency == (int)FrequencyComboBox.SelectedValue;

				e.Accepted = include;
			}
		}

		#endregion Methods

	}
}
