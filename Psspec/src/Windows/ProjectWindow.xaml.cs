/*
 * Edits one generator-sizing project in a dialog, either a fresh one built from saved defaults or
 * a copy of an existing one, so the original stays available for comparison. Six cascading combo
 * boxes (genset type, voltage, role, fuel, temperature rise, exhaust certification group) are
 * filled from Provider queries filtered by every other current selection plus country, frequency,
 * UL2200 and the Active/Custom/Future/Obsolete flags. The queries run on BackgroundWorker threads,
 * and their results reach the combos through Dispatcher.BeginInvoke. ResettingCombos and temporary
 * handler detaching stop programmatic selection changes from starting new refreshes.
 * _OrderedCombosList records the order in which selections were made, so ResetProject can replay
 * the ones that are still offered. On accept, the copy is compared field by field with the
 * original, and Result is set only when something differs.
 */
#region Directives

using Psspec.Controls;
using Psspec.Converters;
using Psspec.Data;
using Psspec.Extensions;
using Psspec.GlobalApp;
using FennoRen;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using RadButton = Telerik.Windows.Controls.RadButton;
using RadComboBox = Telerik.Windows.Controls.RadComboBox;

#endregion Directives

namespace Psspec.Windows
{
	public partial class ProjectWindow : Controls.EditorWindow
	{
		/// <summary>
		/// Holds the note being typed or edited in the Notes tab. The metadata default instance is
		/// shared by every ProjectWindow, and the constructor's ResetNote replaces it with a fresh
		/// ProjectNote for each window.
		/// </summary>
		public static readonly DependencyProperty BindingNoteProperty =
			DependencyProperty.Register("BindingNote", typeof(ProjectNote), typeof(ProjectWindow),
			new UIPropertyMetadata(new ProjectNote()));
		/// <summary>
		/// Holds the note in the project's Notes list that BindingNote is editing. It is null when
		/// BindingNote is a new note, which makes SaveNote insert instead of replace.
		/// </summary>
		public static readonly DependencyProperty ReferencedNoteProperty =
			DependencyProperty.Register("ReferencedNote", typeof(ProjectNote), typeof(ProjectWindow),
			new UIPropertyMetadata(null));
		/// <summary>
		/// Read by CheckAnySelected: only while this is Tab.Basic does a combo's selection count
		/// after the combo has loaded.
		/// </summary>
		public static readonly DependencyProperty SelectedTabProperty =
			DependencyProperty.Register("SelectedTab", typeof(Tab), typeof(ProjectWindow),
			new UIPropertyMetadata(Tab.Basic));
		/// <summary>
		/// Handled by SetDefaultsCommand_Executed, which stores the current site values as defaults
		/// after they validate.
		/// </summary>
		public static readonly RoutedUICommand SetDefaultsCommand = new RoutedUICommand();

		public enum Tab
		{
			Customer,
			Notes,
			Basic,
			SiteConditions,
			Intermittent,
			Pressures,
			Advanced
		}
		/// <summary>
		/// Identifies the six cascading combos whose selection order is tracked in
		/// _OrderedCombosList and replayed by ResetProject.
		/// </summary>
		private enum CombosEnum
		{
			GensetType,
			FuelType,
			Voltage,
			TempRise,
			GensetRoleType,
			ExhaustCertificationGroup
		}
		#region Constants

		/// <summary>
		/// Id given to the locally built "Any" exhaust certification group. Every Provider query
		/// sends it as 0, and on accept the stored id is rewritten to 0, so the placeholder never
		/// filters the catalogue.
		/// </summary>
		const int AnyExhaustCertificationGroupId = 99;

		#endregion Constants

		#region Fields

		/// <summary>
		/// Combos in the order their selections were last made, most recent at the end. The
		/// constructor seeds a default order, and UpdateOrderedCombosList moves a combo to the end
		/// each time it is set.
		/// </summary>
		readonly List<CombosEnum> _OrderedCombosList = new List<CombosEnum>();

		#endregion Fields

		#region Constructors

		public ProjectWindow()
			: this(null, null)
		{
		}

		public ProjectWindow(DependencyObject owner)
			: this(owner, null)
		{
		}

		public ProjectWindow(Project project)
			: this(null, project)
		{
		}

		/// <summary>
		/// Both paths produce a Project in EditorWindowDataContext with TempRise and
		/// ExhaustCertificationGroup never null, using "Any" placeholders instead, and with the
		/// frequency list filled. Only after that are the combo order seeded, the note editor
		/// cleared and the Clear button state computed.
		/// </summary>
		public ProjectWindow(DependencyObject owner, Project project)
			: base(owner)
		{
			InitializeComponent();
			Project = project;
			// In diagnostics mode the catalogue visibility flags come from user preferences.
			// Otherwise only active items are listed. These four flags are passed to every
			// Provider query in this window.
			if (App.PM.IsDiagnosticsEnabled)
			{
				Active = App.AM.UserPreferences.ShowActiveGenApps;
				Custom = App.AM.UserPreferences.ShowCustomGenApps;
				Future = App.AM.UserPreferences.ShowFutureGenApps;
				Obsolete = App.AM.UserPreferences.ShowDeactivatedGenApps;
			}
			else
			{
				Active = true;
				Future =
					Obsolete =
					Custom = false;
			}
			// A null project means a new one. Project stays null, which Accept_Executed reads as
			// "always changed".
			if (project == null)
			{
				EditorWindowDataContext = App.PM.NewProject(true, false);
				// Saved defaults overwrite the new project's values. Selections are copied only
				// when the default is non-null, so a missing default keeps whatever NewProject
				// set.
				if (App.AM.SizingProjectDefaults != null)
				{
					SizingProjectDefaults defaults = App.AM.SizingProjectDefaults;
					((Project)EditorWindowDataContext).ExcitationRequired = defaults.ExcitationRequired;
					((Project)EditorWindowDataContext).UL2200 = defaults.UL2200;
					// A default voltage also fixes the frequency, for example a voltage whose
					// Frequency is 60 sets Frequency to 60. A bare default frequency is used only
					// when no voltage was saved.
					if (defaults.Voltage != null)
					{
						((Project)EditorWindowDataContext).Voltage = defaults.Voltage;
						((Project)EditorWindowDataContext).Frequency = defaults.Voltage.Frequency;
					}
					else if (defaults.Frequency.HasValue)
						((Project)EditorWindowDataContext).Frequency = defaults.Frequency.Value;
					if (defaults.GensetType != null)
						((Project)EditorWindowDataContext).GensetType = defaults.GensetType;
					if (defaults.GensetRoleType != null)
						((Project)EditorWindowDataContext).GensetRoleType = defaults.GensetRoleType;
					if (defaults.TempRise != null)
						((Project)EditorWindowDataContext).TempRise = defaults.TempRise;
					if (defaults.FuelType != null)
						((Project)EditorWindowDataContext).FuelType = defaults.FuelType;
					if (defaults.ExhaustCertificationGroup != null)
						((Project)EditorWindowDataContext).ExhaustCertificationGroup = defaults.ExhaustCertificationGroup;
					if (defaults.Country != null)
						((Project)EditorWindowDataContext).Country = defaults.Country;
					// A saved "Any" temperature rise (code X) is replaced by a new placeholder
					// object rather than the stored instance.
					if (defaults.TempRise?.TempRiseCode == TempRiseCode.X)
						((Project)EditorWindowDataContext).TempRise = new TempRise { TempRiseCode = TempRiseCode.X, Description = "Any" };
					// Same for a saved "Any" exhaust group: a fresh placeholder with id
					// AnyExhaustCertificationGroupId and description "Any".
					if (defaults.ExhaustCertificationGroup?.EngineExhaustCertificationGroupId == AnyExhaustCertificationGroupId)
						((Project)EditorWindowDataContext).ExhaustCertificationGroup = new EngineExhaustCertificationGroup
						{ EngineExhaustCertificationGroupId = AnyExhaustCertificationGroupId, Description = "Any" };
					// Group id 1 is shown as "Any EPA". Both the defaults object and the project's
					// group are relabelled, since they may be different instances.
					if (defaults.ExhaustCertificationGroup?.EngineExhaustCertificationGroupId == 1)
					{
						defaults.ExhaustCertificationGroup.Description = "Any EPA";
						((Project)EditorWindowDataContext).ExhaustCertificationGroup.Description = "Any EPA";
					}
					((Project)EditorWindowDataContext).Altitude = defaults.Altitude;
					((Project)EditorWindowDataContext).AmbientTemperature = defaults.AmbientTemperature;
					((Project)EditorWindowDataContext).LoadFactor = defaults.LoadFactor;
					((Project)EditorWindowDataContext).OverrideDefaultStaticPressure = defaults.OverrideDefaultStaticPressure;
					((Project)EditorWindowDataContext).StaticPressure = defaults.StaticPressure;
				}
				// A temperature rise or exhaust group still missing starts as "Any", as in an edit.
				if (((Project)EditorWindowDataContext).TempRise == null)
					((Project)EditorWindowDataContext).TempRise = new TempRise { TempRiseCode = TempRiseCode.X, Description = "Any" };
				// A missing exhaust group becomes the "Any" placeholder (id 99), so the combo
				// always has a value to show.
				if (((Project)EditorWindowDataContext).ExhaustCertificationGroup == null)
					((Project)EditorWindowDataContext).ExhaustCertificationGroup = new EngineExhaustCertificationGroup
					{ EngineExhaustCertificationGroupId = AnyExhaustCertificationGroupId, Description = "Any" };
				// SetFrequencies reads Country.RegionCode from the data context without a null
				// check, so the project must have a country at this point.
				SetFrequencies();
			}
			else
			{
				// An edited project without a country takes the application default. If none is
				// set yet, a UserProfileStartupWindow is created with this window as owner before
				// DefaultCountry is read again.
				if (project.Country == null)
				{
					if (App.AM.DefaultCountry == null)
						new UserProfileStartupWindow(this);
					project.Country = App.AM.DefaultCountry;
				}
				// A null group or one with id 0 (the value stored for "Any" on accept) is turned
				// back into the "Any" placeholder. This happens on the caller's project before it
				// is copied, so the original and the copy agree.
				if (project.ExhaustCertificationGroup == null || project.ExhaustCertificationGroup?.EngineExhaustCertificationGroupId == 0)
				{
					project.ExhaustCertificationGroup = new EngineExhaustCertificationGroup()
					{ EngineExhaustCertificationGroupId = AnyExhaustCertificationGroupId, Description = "Any" };
				}
				if (project.ExhaustCertificationGroup?.EngineExhaustCertificationGroupId == 1)
					project.ExhaustCertificationGroup.Description = "Any EPA";
				// All edits go to this copy. Project keeps the unedited instance, which
				// Accept_Executed compares against and which Cancel leaves untouched.
				EditorWindowDataContext = App.PM.Copy(project);
				SetFrequencies();
				var projectDataContext = (Project)EditorWindowDataContext;
				// Frequency is re-derived from the project's voltage, so an edited project is
				// expected to have a Voltage here.
				projectDataContext.Frequency = projectDataContext.Voltage.Frequency;
				if (projectDataContext.TempRise == null)
				{
					TempRise tempRise = new TempRise();
					tempRise.TempRiseCode = FennoRen.TempRiseCode.X;
					tempRise.Description = "Any";
					projectDataContext.TempRise = tempRise;
				}
				// A voltage flagged invalid is cleared, which leaves the voltage combo empty and
				// forces a new choice before the project can be accepted.
				if (projectDataContext.IsProjectVoltageInvalid)
				{
					projectDataContext.Voltage = null;
				}
				// A copy that already reports changes has its intermittent loads marked for
				// processing, the same call that Calculate_Click queues.
				if (projectDataContext.HasChanges)
					projectDataContext.MarkIntermittentLoadsForProcessing();
			}
			// Default selection order used by ResetProject until the user picks combos in another
			// order.
			_OrderedCombosList.Add(CombosEnum.GensetType);
			_OrderedCombosList.Add(CombosEnum.Voltage);
			_OrderedCombosList.Add(CombosEnum.GensetRoleType);
			_OrderedCombosList.Add(CombosEnum.FuelType);
			_OrderedCombosList.Add(CombosEnum.TempRise);
			_OrderedCombosList.Add(CombosEnum.ExhaustCertificationGroup);
			// ResetNote gives this window its own empty BindingNote in place of the shared
			// metadata default.
			ResetNote();
			ProjNameTextBox.Focus();
			CheckAnySelected();
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// One of the four catalogue visibility flags passed to every Provider call. It is set only
		/// in the constructor.
		/// </summary>
		public bool Active { get; set; }
		public ProjectNote BindingNote
		{
			get { return (ProjectNote)GetValue(BindingNoteProperty); }
			set { SetValue(BindingNoteProperty, value); }
		}
		public bool Custom { get; set; }
		public ObservableCollection<EngineExhaustCertificationGroup> ExhaustCertificationGroups { get; set; }
		public ObservableCollection<int> Frequencies { get; set; }
		public ObservableCollection<FuelType> FuelTypes { get; set; }
		public bool Future { get; set; }
		public ObservableCollection<GensetRoleType> GensetRoleTypes { get; set; }
		public ObservableCollection<GensetType> GensetTypes { get; set; }
		/// <summary>
		/// Set when the genset type combo changes. The IsEnabledChanged handlers for UL2200 and
		/// excitation read it to decide whether to clear those options, and
		/// ExcitationRequired_IsEnabledChanged resets it.
		/// </summary>
		public bool GensetTypeChanged { get; set; }
		/// <summary>
		/// Text of the inch-of-water box when it gained focus. LostFocusHandler compares against it
		/// to decide whether the Pascal box must be recomputed.
		/// </summary>
		public string InchH2oGotFocusValue { get; set; }
		/// <summary>
		/// Last visibility applied to ClearButton. CheckAnySelected touches the button only when
		/// this differs from the newly computed state.
		/// </summary>
		public bool IsClearAllVisible { get; set; }
		public bool Obsolete { get; set; }
		public string PascalGotFocusValue { get; set; }
		public ProjectNote ReferencedNote
		{
			get { return (ProjectNote)GetValue(ReferencedNoteProperty); }
			set { SetValue(ReferencedNoteProperty, value); }
		}
		/// <summary>
		/// Set to the accepted project only when Accept_Executed finds a difference from the
		/// original. It stays null when the window is cancelled or nothing changed.
		/// </summary>
		public Project Result { get; set; }
		public Tab SelectedTab
		{
			get { return (Tab)GetValue(SelectedTabProperty); }
			set { SetValue(SelectedTabProperty, value); }
		}
		public ObservableCollection<TempRise> TempRises { get; set; }
		public ObservableCollection<Voltage> Voltages { get; set; }
		
		string CelsiusGotFocusValue { get; set; }
		string FahrenheitGotFocusValue { get; set; }
		string FeetGotFocusValue { get; set; }
		
		/// <summary>
		/// True only when the voltage and role combos have both loaded and hold a selection.
		/// </summary>
		bool IsComboBoxesLoaded
		{
			get
			{
				return IsVoltageLoaded &&
				GensetRoleTypeComboBox.IsLoaded &&
				GensetRoleTypeComboBox.SelectedValue != null;
			}
		}
		bool IsCountryLoaded
		{
			get { return CountryComboBox.IsLoaded && CountryComboBox.SelectedValue != null; }
		}
		bool IsFrequencyLoaded
		{
			get { return FrequencyComboBox.IsLoaded; }
		}
		bool IsFrequencyLoadedAndSelected
		{
			get { return FrequencyComboBox.IsLoaded && FrequencyComboBox.SelectedValue != null; }
		}
		bool IsSupportingControlsLoaded
		{
			get
			{
				return IsComboBoxesLoaded &&
				UL2200CheckBox.IsLoaded;
			}
		}
		/// <summary>
		/// False while the checkbox is absent or not loaded, and also when it is in the
		/// indeterminate state (IsChecked null).
		/// </summary>
		bool IsUL2200Loaded
		{
			get
			{
				if (UL2200CheckBox == null)
					return false;
				if (!UL2200CheckBox.IsLoaded)
					return false;
				return UL2200CheckBox.IsChecked.HasValue;
			}
		}
		bool IsVoltageLoaded
		{
			get { return VoltageComboBox.IsLoaded && VoltageComboBox.SelectedValue != null; }
		}
		string MetersGotFocusValue { get; set; }
		/// <summary>
		/// The project passed to the constructor, or null for a new project. It is never reassigned
		/// and serves as the baseline for change detection.
		/// </summary>
		Project Project
		{
			get;
		}
		/// <summary>
		/// While true, the six combo SelectionChanged handlers do nothing. DeselectAll and
		/// Cancel_Executed set it so that clearing selections in code does not start background
		/// refreshes.
		/// </summary>
		bool ResettingCombos { get; set; }
		/// <summary>
		/// Selections captured by SaveCombos just before ResetProject clears them, so they can be
		/// restored afterwards when still offered.
		/// </summary>
		EngineExhaustCertificationGroup SavedExhaustCertificationGroup { get; set; }
		FuelType SavedFuelType { get; set; }
		GensetRoleType SavedGensetRoleType { get; set; }
		GensetType SavedGensetType { get; set; }
		TempRise SavedTempRise { get; set; }
		Voltage SavedVoltage { get; set; }
		/// <summary>
		/// Set by a voltage selection change. UL2200 handling reads it to tell a voltage change
		/// from a genset change, then clears it.
		/// </summary>
		public bool VoltageChanged { get; set; }

		#endregion Properties

		#region Events Handlers

		/// <summary>
		/// Focuses the current tab, gathers the bindings to validate and blocks single-phase
		/// voltages on projects with three-phase loads. It then compares the edited copy with the
		/// original. Result is set only when something differs; otherwise the window is cancelled.
		/// </summary>
		void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			// SelectedIndex is -1 when no tab is selected, so the first tab is focused instead.
			var selectedIndex = InsideTabControl.SelectedIndex;
			if (selectedIndex == -1)
				selectedIndex = 0;
			var tabItem = (Telerik.Windows.Controls.RadTabItem)InsideTabControl.Items[selectedIndex];
			tabItem.Focus();
			// The list is rebuilt on every accept. The percentage box joins it only when the
			// processing method is not Custom.
			Validations.Clear();
			Validations.Add(GetBindingExpression(ProjNameTextBox, TextBox.TextProperty));
			Validations.Add(GetBindingExpression(AltitudeFtTextBox, TextBox.TextProperty));
			Validations.Add(GetBindingExpression(AltitudeMtTextBox, TextBox.TextProperty));
			Validations.Add(GetBindingExpression(AmbientFahrenheitTextBox, TextBox.TextProperty));
			Validations.Add(GetBindingExpression(AmbientCelsiusTextBox, TextBox.TextProperty));
			Validations.Add(GetBindingExpression(ProductTypeComboBox, Selector.SelectedValueProperty));
			Validations.Add(GetBindingExpression(VoltageComboBox, Selector.SelectedValueProperty));
			Validations.Add(GetBindingExpression(GensetRoleTypeComboBox, Selector.SelectedValueProperty));
			Validations.Add(GetBindingExpression(FuelTypeComboBox, Selector.SelectedValueProperty));
			Validations.Add(GetBindingExpression(TempRisesComboBox, Selector.SelectedValueProperty));
			Validations.Add(GetBindingExpression(ExhaustCertificationGroupComboBox, Selector.SelectedValueProperty));
			Validations.Add(GetBindingExpression(StaticPressureInchH2oTextBox, TextBox.TextProperty));
			Validations.Add(GetBindingExpression(StaticPressurePascalTextBox, TextBox.TextProperty));
			if ((IntermittentLoadProcessingMethod)IntermittentLoadProcessingMethodComboBox.SelectedValue != IntermittentLoadProcessingMethod.Custom)
				Validations.Add(GetBindingExpression(IntermittentPercentageTextBox, TextBox.TextProperty));
			Voltage selectedVoltage = (Voltage)VoltageComboBox.SelectedValue;
			// A single-phase voltage (Phase 1) cannot serve a project with three-phase loads. The
			// voltage is cleared and its binding added, and the method returns before Validate, so
			// the dialog stays open.
			if (selectedVoltage != null && selectedVoltage.Phase == 1 && ((Project)EditorWindowDataContext).HasThreePhaseLoads)
			{
				Message.Show(this.GetWindow(), ProjectWindow_xaml.VoltageMismatch_Message,
				ProjectWindow_xaml.VoltageMismatch_Label, MessageBoxButton.OK, MessageBoxImage.Error);
				VoltageComboBox.SelectedValue = null;
				Validations.Add(GetBindingExpression(VoltageComboBox, Selector.SelectedValueProperty));
				e.Handled = false;
				return;
			}
			// Validate is handed the callback below. Inside it, the "Any" placeholders are turned
			// back into their stored forms before the comparison: TempRise X becomes null and
			// group id 99 becomes 0.
			Validate((obj) =>
			{
				Project proj = Project;
				bool newProject = true;
				if (proj != null)
					newProject = false;
				Project projectDataContext = (Project)EditorWindowDataContext;
				if (projectDataContext.TempRise?.TempRiseCode == TempRiseCode.X)
					projectDataContext.TempRise = null;
				if (projectDataContext.ExhaustCertificationGroup?.EngineExhaustCertificationGroupId == AnyExhaustCertificationGroupId)
					projectDataContext.ExhaustCertificationGroup.EngineExhaustCertificationGroupId = 0;
				// For a new project this is always true, so the comparison never reads the null
				// original. Reference-type fields count as equal when both are null, and otherwise
				// compare by Id, CompareTo or Equals. A different note count also counts as a
				// change.
				var changed = newProject ||
					!(Project.Altitude == projectDataContext.Altitude
					&& Project.AmbientTemperature == projectDataContext.AmbientTemperature
					&& (Project.Contact == null || projectDataContext.Contact == null
						? Project.Contact == projectDataContext.Contact
						: Project.Contact.Id == projectDataContext.Contact.Id)
					&& (Project.Country == null || projectDataContext.Country == null
						? Project.Country == projectDataContext.Country
						: Project.Country.CompareTo(projectDataContext.Country) == 0)
					&& (Project.Customer == null || projectDataContext.Customer == null
						? Project.Customer == projectDataContext.Customer
						: Project.Customer.Id == projectDataContext.Customer.Id)
					&& Project.ExcitationRequired == projectDataContext.ExcitationRequired
					&& Project.ExhaustPressure == projectDataContext.ExhaustPressure
					&& Project.Frequency == projectDataContext.Frequency
					&& (Project.FuelType == null || projectDataContext.FuelType == null
						? Project.FuelType == projectDataContext.FuelType
						: Project.FuelType.Equals(projectDataContext.FuelType))
					&& (Project.ExhaustCertificationGroup == null || projectDataContext.ExhaustCertificationGroup == null
						? Project.ExhaustCertificationGroup == projectDataContext.ExhaustCertificationGroup
						: Project.ExhaustCertificationGroup.Equals(projectDataContext.ExhaustCertificationGroup))
					&& (Project.GensetRoleType == null || projectDataContext.GensetRoleType == null
						? Project.GensetRoleType == projectDataContext.GensetRoleType
						: Project.GensetRoleType.Equals(projectDataContext.GensetRoleType))
					&& (Project.GensetType == null || projectDataContext.GensetType == null
						? Project.GensetType == projectDataContext.GensetType
						: Project.GensetType.Equals(projectDataContext.GensetType))
					&& Project.IntakeFilterRequired == projectDataContext.IntakeFilterRequired
					&& Project.IntermittentLoadProcessingMethod == projectDataContext.IntermittentLoadProcessingMethod
					&& Project.IntermittentLoadProcessingPercentage == projectDataContext.IntermittentLoadProcessingPercentage
					&& Project.IntakePressure == projectDataContext.IntakePressure
					&& Project.LoadFactor == projectDataContext.LoadFactor
					&& Project.Name == projectDataContext.Name
					&& Project.OverrideDefaultIntakeExhaustPressure == projectDataContext.OverrideDefaultIntakeExhaustPressure
					&& Project.OverrideDefaultStaticPressure == projectDataContext.OverrideDefaultStaticPressure
					&& Project.StaticPressure == projectDataContext.StaticPressure
					&& (Project.TempRise == null || projectDataContext.TempRise == null
						? Project.TempRise == projectDataContext.TempRise
						: Project.TempRise.Equals(projectDataContext.TempRise))
					&& Project.Thvd == projectDataContext.Thvd
					&& Project.UL2200 == projectDataContext.UL2200
					&& Project.UseVirtualCooling == projectDataContext.UseVirtualCooling
					&& (Project.Voltage == null || projectDataContext.Voltage == null
						? Project.Voltage == projectDataContext.Voltage
						: Project.Voltage.Equals(projectDataContext.Voltage)))
					|| projectDataContext.Notes.Count != Project.Notes.Count;
				// With equal counts, notes are compared pairwise by index. For example, a note
				// replaced by a disabled "removed" copy in DeleteNote_Click makes CompareTo
				// non-zero.
				if (!changed)
				{
					for (int i = 0; i < projectDataContext.Notes.Count; i++)
					{
						if (projectDataContext.Notes[i].CompareTo((Project as Project).Notes[i]) != 0)
						{
							changed = true;
							break;
						}
					}
				}
				// Intermittent counts live on loads rather than on the project. Steps are matched
				// by index, and within each step only loads implementing IIntermittentCapable are
				// paired in order.
				if (!changed)
				{
					for (int i = 0; i < projectDataContext.Steps.Count; i++)
					{
						var newProjectLoads = projectDataContext.Steps[i].Loads.FindAll(load => load is IIntermittentCapable);
						var currentProjectLoads = Project.Steps[i].Loads.FindAll(load => load is IIntermittentCapable);
						for (int j = 0; j < newProjectLoads.Count; j++)
						{
							IIntermittentCapable newLoad = (IIntermittentCapable)newProjectLoads[j], currentLoad = (IIntermittentCapable)currentProjectLoads[j];
							// The assignment keeps the comparison result in changed, so the first
							// differing IntermittentSelectedCount ends both loops.
							if (changed = newLoad.IntermittentSelectedCount != currentLoad.IntermittentSelectedCount)
								break;
						}
						if (changed)
							break;
					}
				}
				if (changed)
				{
					Result = (Project)obj;
					// Turning virtual cooling on, whether on a new project or by flipping it,
					// shows an information message when the user preference asks for it. Result is
					// already set either way.
					if(Result.UseVirtualCooling && (Project == null 
						|| Project.UseVirtualCooling != projectDataContext.UseVirtualCooling)
						&& App.AM.UserPreferences.ShowCustomerCoolingWarn)
					{
						Message.Show(this.GetWindow(), ProjectWindow_xaml.VC_Message, 
							ProjectWindow_xaml.VC_Label,MessageBoxButton.OK, MessageBoxImage.Information);
						return;
					}
				}
				else
					Cancel();
				return;
			});
		}
		/// <summary>
		/// Subscribes the cascade handlers. It must stay paired with RemoveAllSelectionChangedEvent
		/// so that each control has exactly one subscription per handler.
		/// </summary>
		private void AddAllSelectionChangedEvent()
		{
			ProductTypeComboBox.SelectionChanged += GensetTypeComboBox_SelectionChanged;
			FrequencyComboBox.SelectionChanged += FrequencyComboBox_SelectionChanged;
			ExhaustCertificationGroupComboBox.SelectionChanged += ExhaustCertificationGroupComboBox_SelectionChanged;
			VoltageComboBox.SelectionChanged += VoltageComboBox_SelectionChanged;
			TempRisesComboBox.SelectionChanged += TempRiseComboBox_SelectionChanged;
			GensetRoleTypeComboBox.SelectionChanged += RoleTypeComboBox_SelectionChanged;
			FuelTypeComboBox.SelectionChanged += FuelTypeComboBox_SelectionChanged;
			UL2200CheckBox.IsEnabledChanged += UL2200_IsEnabledChanged;
			ExcitationRequiredCheckBox.IsEnabledChanged += ExcitationRequired_IsEnabledChanged;
		}

		void AdvancedHelp_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			new HelpWindow(HelpWindow.HelpType.ProjectAdvanced);
		}

		void BasicHelp_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			new HelpWindow(HelpWindow.HelpType.ProjectBasic);
		}

		/// <summary>
		/// Turns on the busy indicator and a wait cursor for the whole application through
		/// Mouse.OverrideCursor. EndWork turns both back.
		/// </summary>
		void BeginWork(object sender, EventArgs e)
		{
			WorkIndicator.IsBusy = true;
			Cursor = Cursors.Wait;
			Mouse.OverrideCursor = Cursors.Wait;
		}
		void Calculate_Click(object sender, RoutedEventArgs e)
		{
			// Queued on the dispatcher instead of being run directly, so the marking happens after
			// the click has been processed.
			Dispatcher.BeginInvoke(new Action(() => ((Project)EditorWindowDataContext).MarkIntermittentLoadsForProcessing()));
			return;
		}
		void Cancel_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			// Set before Cancel so that combo selections changing while the window closes do not
			// start background refreshes.
			ResettingCombos = true;
			Project projectDataContext = (Project)EditorWindowDataContext;
			if (projectDataContext.TempRise?.TempRiseCode == TempRiseCode.X)
				projectDataContext.TempRise = null;
			Cancel();
			e.Handled = true;
		}
		void CancelNote_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			ResetNote();
		}
		void Celsius_GotFocus(object sender, RoutedEventArgs e)
		{
			FocusManager.SetIsFocusScope(AmbientCelsiusTextBox, true);
			CelsiusGotFocusValue = AmbientCelsiusTextBox.Text;
			e.Handled = true;
		}
		void Celsius_LostFocus(object sender, RoutedEventArgs e)
		{
			FocusManager.SetIsFocusScope(AmbientCelsiusTextBox, false);
			LostFocusHandler(CelsiusGotFocusValue, AmbientCelsiusTextBox, AmbientFahrenheitTextBox, () =>
			{
				return new FahrenheitToCelsiusConverter().ConvertBack(AmbientCelsiusTextBox.Text, typeof(string), 2, CultureInfo.CurrentCulture).ToString();
			});
			e.Handled = true;
		}
		/// <summary>
		/// Shows the Clear button when any of the six combos holds a value. On the Basic tab a
		/// combo counts only once it has loaded; on other tabs SelectedValue is read regardless.
		/// </summary>
		void CheckAnySelected()
		{
			var anySelected = ((SelectedTab != Tab.Basic || VoltageComboBox.IsLoaded) && VoltageComboBox.SelectedValue != null) ||
				((SelectedTab != Tab.Basic || FuelTypeComboBox.IsLoaded) && FuelTypeComboBox.SelectedValue != null) ||
				((SelectedTab != Tab.Basic || TempRisesComboBox.IsLoaded) && TempRisesComboBox.SelectedValue != null) ||
				((SelectedTab != Tab.Basic || ExhaustCertificationGroupComboBox.IsLoaded) && ExhaustCertificationGroupComboBox.SelectedValue != null) ||
				((SelectedTab != Tab.Basic || GensetRoleTypeComboBox.IsLoaded) && GensetRoleTypeComboBox.SelectedValue != null) ||
				((SelectedTab != Tab.Basic || ProductTypeComboBox.IsLoaded) && ProductTypeComboBox.SelectedValue != null);
			if (IsClearAllVisible != anySelected)
			{
				IsClearAllVisible = anySelected;
				ClearButton.Visibility = anySelected ? Visibility.Visible : Visibility.Hidden;
			}
		}

		/// <summary>
		/// Clears every cascade selection and resets the checkboxes and load factor, with nothing
		/// replayed afterwards.
		/// </summary>
		void ClearAll_Click(object sender, RoutedEventArgs e)
		{
			ResetProject(true);
		}
		/// <summary>
		/// Used when no frequency is available: selections are dropped and all six combos are left
		/// with no items.
		/// </summary>
		void ClearAllItemsSource()
		{
			DeselectAll(true);
			VoltageComboBox.ItemsSource = null;
			FuelTypeComboBox.ItemsSource = null;
			ExhaustCertificationGroupComboBox.ItemsSource = null;
			TempRisesComboBox.ItemsSource = null;
			GensetRoleTypeComboBox.ItemsSource = null;
			ProductTypeComboBox.ItemsSource = null;
		}
		/// <summary>
		/// Moving to a country with another RegionCode turns UL2200 off. Frequencies are then
		/// refetched for the new country, and the combos are re-queried with earlier selections
		/// replayed where still offered.
		/// </summary>
		void CountryComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (IsCountryLoaded)
			{
				if (e.RemovedItems.Count > 0)
				{
					if (((Country)((RadComboBox)sender).SelectedItem) != null)
					{
						if (((Country)e.RemovedItems[0]).RegionCode != ((Country)((RadComboBox)sender).SelectedItem).RegionCode)
						{
							((Project)EditorWindowDataContext).UL2200 = false;
						}
					}
				}
			}
			RefreshFrequencies();
			if (IsCountryLoaded)
				ResetProject();
		}
		void CustomerHelp_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			new HelpWindow(HelpWindow.HelpType.ProjectCustomer);
		}
		void Customers_Click(object sender, RoutedEventArgs e)
		{
			new CustomersWindow(this);
		}
		/// <summary>
		/// The note is not deleted. It is replaced in place by a disabled copy whose subject and
		/// content carry the removed message, and Notes_Filter then hides it. The list keeps its
		/// length and the note's history.
		/// </summary>
		void DeleteNote_Click(object sender, RoutedEventArgs e)
		{
			if (Message.Show(this.GetWindow(), ProjectWindow_xaml.RemoveConfirm_Message,
				ProjectWindow_xaml.RemoveConfirm_Label, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
			{
				var button = (RadButton)sender;
				ReferencedNote = (ProjectNote)button.DataContext;
				var projectNote = App.PM.Copy(ReferencedNote);
				projectNote.Subject = ProjectWindow_xaml.Note_Removed_Message;
				projectNote.Content = ProjectWindow_xaml.Note_Removed_Message;
				projectNote.IsEnabled = false;
				SaveNote(projectNote, ReferencedNote);
			}
		}
		/// <summary>
		/// Nulls the six cascade selections while ResettingCombos suppresses their handlers. With
		/// clearAll it also turns off UL2200, intake filter, excitation and virtual cooling, and
		/// restores the default load factor.
		/// </summary>
		void DeselectAll(bool clearAll)
		{
			ResettingCombos = true;
			((Project)EditorWindowDataContext).Voltage = null;
			((Project)EditorWindowDataContext).FuelType = null;
			((Project)EditorWindowDataContext).ExhaustCertificationGroup = null;
			((Project)EditorWindowDataContext).TempRise = null;
			((Project)EditorWindowDataContext).GensetRoleType = null;
			((Project)EditorWindowDataContext).GensetType = null;
			if (clearAll)
			{
				((Project)EditorWindowDataContext).UL2200 = false;
				((Project)EditorWindowDataContext).IntakeFilterRequired = false;
				((Project)EditorWindowDataContext).ExcitationRequired = false;
				((Project)EditorWindowDataContext).UseVirtualCooling = false;
				((Project)EditorWindowDataContext).LoadFactor = Project.LoadFactorDefault;
			}
			ResettingCombos = false;
		}
		/// <summary>
		/// Re-queries every cascade list with the project's current selections, running on a worker
		/// thread or synchronously from the SetX methods. Handlers are detached around the refresh
		/// so the new item lists cannot trigger more refreshes.
		/// </summary>
		void DoRefreshCombosItems(object sender, DoWorkEventArgs e)
		{
			var proj = ((Project)e.Argument);
			RemoveAllSelectionChangedEvent();
			RefreshGensetTypes(proj);
			RefreshVoltages(proj);
			RefreshFuelTypes(proj);
			RefreshExhaustCertificationGroups(proj);
			RefreshTempRises(proj);
			RefreshGensetRoleTypes(proj);
			AddAllSelectionChangedEvent();
		}
		/// <summary>
		/// Edits a copy of the clicked note in BindingNote. ReferencedNote keeps the list instance
		/// so SaveNote can replace it by position.
		/// </summary>
		void EditNote_Click(object sender, RoutedEventArgs e)
		{
			var button = (RadButton)sender;
			ReferencedNote = button.DataContext as ProjectNote;
			BindingNote = App.PM.Copy(ReferencedNote);
		}
		void EndWork(object sender, EventArgs e)
		{
			WorkIndicator.IsBusy = false;
			Cursor = Cursors.Arrow;
			Mouse.OverrideCursor = Cursors.Arrow;
		}
		/// <summary>
		/// Clears ExcitationRequired when the checkbox becomes disabled after a genset type change,
		/// provided a genset type is still selected. GensetTypeChanged is consumed here on every
		/// enabled-state change.
		/// </summary>
		void ExcitationRequired_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (!ExcitationRequiredCheckBox.IsEnabled && ((Project)EditorWindowDataContext).ExcitationRequired && GensetTypeChanged && ProductTypeComboBox.SelectedItem != null)
			{
				((Project)EditorWindowDataContext).ExcitationRequired = false;
			}
			GensetTypeChanged = false;
		}
		/// <summary>
		/// The six combo handlers follow one pattern: if no reset is in progress, refresh all lists
		/// in the background, then move this combo to the end of the order and update the Clear
		/// button.
		/// </summary>
		void ExhaustCertificationGroupComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (!ResettingCombos)
			{
				BeginWork(null, null);
				var bw = new BackgroundWorker();
				bw.DoWork += new DoWorkEventHandler(DoRefreshCombosItems);
				bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler((sender1, e1) =>
				{
					UpdateOrderedCombosList(CombosEnum.ExhaustCertificationGroup);
					Dispatcher.BeginInvoke(new Action(() => { CheckAnySelected(); }));
					EndWork(sender1, e);
				});
				bw.RunWorkerAsync(EditorWindowDataContext);
			}
		}
		void Fahrenheit_GotFocus(object sender, RoutedEventArgs e)
		{
			FocusManager.SetIsFocusScope(AmbientFahrenheitTextBox, true);
			FahrenheitGotFocusValue = AmbientFahrenheitTextBox.Text;
			e.Handled = true;
		}
		void Fahrenheit_LostFocus(object sender, RoutedEventArgs e)
		{
			FocusManager.SetIsFocusScope(AmbientFahrenheitTextBox, false);
			LostFocusHandler(FahrenheitGotFocusValue, AmbientFahrenheitTextBox, AmbientCelsiusTextBox, () =>
			{
				return new FahrenheitToCelsiusConverter().Convert(AmbientFahrenheitTextBox.Text, typeof(string), 2, CultureInfo.CurrentCulture).ToString();
			});
			e.Handled = true;
		}
		void Feet_GotFocus(object sender, RoutedEventArgs e)
		{
			FocusManager.SetIsFocusScope(AltitudeFtTextBox, true);
			FeetGotFocusValue = AltitudeFtTextBox.Text;
			e.Handled = true;
		}
		void Feet_LostFocus(object sender, RoutedEventArgs e)
		{
			FocusManager.SetIsFocusScope(AltitudeFtTextBox, false);
			LostFocusHandler(FeetGotFocusValue, AltitudeFtTextBox, AltitudeMtTextBox, () =>
			{
				return new FeetToMetersConverter().Convert(AltitudeFtTextBox.Text, typeof(string), 2, CultureInfo.CurrentCulture).ToString();
			});
			e.Handled = true;
		}
		/// <summary>
		/// Runs on a worker thread when the frequency combo first loads. It first asks Provider
		/// whether the whole current selection set is a valid model, with placeholders sent as null
		/// or 0. If it is not, ResetProject is queued instead.
		/// </summary>
		void FillProject(object sender, DoWorkEventArgs e)
		{
			var proj = ((Project)e.Argument);
			var freq = proj.Frequency;
			var countryCode = proj.Country != null ? proj.Country.RegionCode : null;
			var productType = proj.GensetType != null ? proj.GensetType.GensetTypeCode.ToString() : null;
			var voltageCode = proj.Voltage != null ? proj.Voltage.VoltageCode.ToString() : null;
			var fuelType = proj.FuelType != null ? proj.FuelType.FuelTypeCode.ToString() : null;
			var tempRise = proj.TempRise != null && proj.TempRise.TempRiseCode != TempRiseCode.X
				? proj.TempRise.TempRiseCode.ToString()
				: null;
			var gensetRoleType = proj.GensetRoleType != null ? proj.GensetRoleType.GensetRoleTypeCode.ToString() : null;
			var excertGroupId = proj.ExhaustCertificationGroup != null
				&& proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId != AnyExhaustCertificationGroupId
				? proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId
				: 0;
			var isValid = Provider.IsValidModel(freq, countryCode, productType, voltageCode, fuelType, tempRise, gensetRoleType,
				excertGroupId, proj.UL2200, Active, Custom, Future, Obsolete);
			if (isValid)
			{
				// Handler detach and attach are queued on the dispatcher, so they run in order
				// with the ItemsSource assignments queued between them.
				Dispatcher.BeginInvoke(new Action(() => { RemoveAllSelectionChangedEvent(); }));
				// A combo that already has a value gets a one-item list holding just that value.
				// The RefreshX methods skip any combo that has both a selection and a list, so
				// this list stays until the selection is cleared.
				if (proj.GensetType != null)
				{
					GensetTypes = new ObservableCollection<GensetType>();
					GensetTypes.Add(proj.GensetType);
					Dispatcher.BeginInvoke(new Action(() => { ProductTypeComboBox.ItemsSource = GensetTypes; }));
				}
				else
					RefreshGensetTypes(proj);
				if (proj.Voltage != null)
				{
					Voltages = new ObservableCollection<Voltage>();
					Voltages.Add(proj.Voltage);
					Dispatcher.BeginInvoke(new Action(() => { VoltageComboBox.ItemsSource = Voltages; }));
				}
				else
					RefreshVoltages(proj);
				if (proj.FuelType != null)
				{
					FuelTypes = new ObservableCollection<FuelType>();
					FuelTypes.Add(proj.FuelType);
					Dispatcher.BeginInvoke(new Action(() => { FuelTypeComboBox.ItemsSource = FuelTypes; }));
				}
				else
					RefreshFuelTypes(proj);
				if (proj.TempRise != null)
				{
					TempRises = new ObservableCollection<TempRise>();
					TempRises.Add(proj.TempRise);
					Dispatcher.BeginInvoke(new Action(() => { TempRisesComboBox.ItemsSource = TempRises; }));
				}
				else
					RefreshTempRises(proj);
				if (proj.GensetRoleType != null)
				{
					GensetRoleTypes = new ObservableCollection<GensetRoleType>();
					GensetRoleTypes.Add(proj.GensetRoleType);
					Dispatcher.BeginInvoke(new Action(() => { GensetRoleTypeComboBox.ItemsSource = GensetRoleTypes; }));
				}
				else
					RefreshGensetRoleTypes(proj);
				if (proj.ExhaustCertificationGroup != null)
				{
					ExhaustCertificationGroups = new ObservableCollection<EngineExhaustCertificationGroup>();
					ExhaustCertificationGroups.Add(proj.ExhaustCertificationGroup);
					Dispatcher.BeginInvoke(new Action(() => { ExhaustCertificationGroupComboBox.ItemsSource = ExhaustCertificationGroups; }));
				}
				else
					RefreshExhaustCertificationGroups(proj);
				Dispatcher.BeginInvoke(new Action(() => { AddAllSelectionChangedEvent(); }));
			}
			else
				Dispatcher.BeginInvoke(new Action(() => { ResetProject(); }));
		}
		/// <summary>
		/// Unsubscribes itself so that InitializeProject runs only on the first Loaded event.
		/// </summary>
		void Frequency_Loaded(object sender, RoutedEventArgs e)
		{
			((RadComboBox)sender).Loaded -= Frequency_Loaded;
			InitializeProject();
		}
		/// <summary>
		/// A newly selected frequency re-queries and replays the combos. When the selection was
		/// emptied while items remain, the first item is chosen with this handler detached, so that
		/// choice does not trigger another reset.
		/// </summary>
		void FrequencyComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (IsFrequencyLoaded)
			{
				if (e.AddedItems.Count > 0)
				{
					ResetProject();
				}
			}
			if (IsFrequencyLoaded && FrequencyComboBox.SelectedItem == null && e.RemovedItems.Count > 0)
			{
				if (FrequencyComboBox.Items.Count > 0)
				{
					FrequencyComboBox.SelectionChanged -= FrequencyComboBox_SelectionChanged;
					FrequencyComboBox.SelectedIndex = 0;
					FrequencyComboBox.SelectionChanged += FrequencyComboBox_SelectionChanged;
				}
			}
		}
		void FuelTypeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (!ResettingCombos)
			{
				BeginWork(null, null);
				var bw = new BackgroundWorker();
				bw.DoWork += new DoWorkEventHandler(DoRefreshCombosItems);
				bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler((sender1, e1) =>
				{
					UpdateOrderedCombosList(CombosEnum.FuelType);
					Dispatcher.BeginInvoke(new Action(() => { CheckAnySelected(); }));
					EndWork(sender1, e);
				});
				bw.RunWorkerAsync(EditorWindowDataContext);
			}
		}
		/// <summary>
		/// Besides the common refresh, a genset change clears the intake filter when no genset is
		/// left selected. It also applies the same UL2200 and excitation clearing as the
		/// IsEnabledChanged handlers, after the new lists are in place.
		/// </summary>
		void GensetTypeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (!ResettingCombos)
			{
				GensetTypeChanged = true;
				BeginWork(null, null);
				var bw = new BackgroundWorker();
				bw.DoWork += new DoWorkEventHandler(DoRefreshCombosItems);
				bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler((sender1, e1) =>
				{
					UpdateOrderedCombosList(CombosEnum.GensetType);
					if (((Project)EditorWindowDataContext).GensetType == null)
					{
						((Project)EditorWindowDataContext).IntakeFilterRequired = false;
					}
					Dispatcher.BeginInvoke(new Action(() => { CheckAnySelected(); }));
					EndWork(sender, e);
					if (!UL2200CheckBox.IsEnabled && ((Project)EditorWindowDataContext).UL2200)
					{
						if ((VoltageComboBox.SelectedItem != null && VoltageChanged && !((Voltage)VoltageComboBox.SelectedItem).UL2200)
							|| (ProductTypeComboBox.SelectedItem != null && GensetTypeChanged))
						{
							// Unchecked is detached while UL2200 is forced off, so UL2200_Click
							// does not start its own reset. Frequencies are refetched because they
							// depend on the UL2200 flag.
							UL2200CheckBox.Unchecked -= UL2200_Click;
							((Project)EditorWindowDataContext).UL2200 = false;
							RefreshFrequencies();
							UL2200CheckBox.Unchecked += UL2200_Click;
							VoltageChanged = false;
						}
					}
					if (!ExcitationRequiredCheckBox.IsEnabled && ((Project)EditorWindowDataContext).ExcitationRequired && GensetTypeChanged &&
						ProductTypeComboBox.SelectedItem != null)
					{
						((Project)EditorWindowDataContext).ExcitationRequired = false;
						GensetTypeChanged = false;
					}
				});
				bw.RunWorkerAsync(EditorWindowDataContext);
			}
		}
		void GetExhaustCertificationGroupsCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Dispatcher.BeginInvoke(new Action(() => { ExhaustCertificationGroupComboBox.ItemsSource = ExhaustCertificationGroups; }));
			EndWork(sender, e);
		}
		void GetFuelTypesCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Dispatcher.BeginInvoke(new Action(() => { FuelTypeComboBox.ItemsSource = FuelTypes; }));
			EndWork(sender, e);
		}
		void InchH2o_GotFocus(object sender, RoutedEventArgs e)
		{
			FocusManager.SetIsFocusScope(StaticPressureInchH2oTextBox, true);
			InchH2oGotFocusValue = StaticPressureInchH2oTextBox.Text;
			e.Handled = true;
		}
		void InchH2o_LostFocus(object sender, RoutedEventArgs e)
		{
			FocusManager.SetIsFocusScope(StaticPressureInchH2oTextBox, false);
			LostFocusHandler(InchH2oGotFocusValue, StaticPressureInchH2oTextBox, StaticPressurePascalTextBox, () =>
			{
				return new InchH2oToPasalConverter().Convert(StaticPressureInchH2oTextBox.Text, typeof(string), 2, CultureInfo.CurrentCulture).ToString();
			});
			e.Handled = true;
		}
		/// <summary>
		/// Fills the combos once from the loaded project on a worker thread through FillProject,
		/// then updates the Clear button and ends the busy state.
		/// </summary>
		void InitializeProject()
		{
			BeginWork(null, null);
			var bw = new BackgroundWorker();
			bw.DoWork += new DoWorkEventHandler(FillProject);
			bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler((sender, e1) =>
			{
				Dispatcher.BeginInvoke(new Action(() => { CheckAnySelected(); }));
				EndWork(sender, e1);
			});
			bw.RunWorkerAsync(EditorWindowDataContext);
		}
		void IntakeFilter_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (!IntakeFilterCheckBox.IsEnabled && ProductTypeComboBox.SelectedItem != null)
				IntakeFilterCheckBox.IsChecked = false;
		}
		void IntermittentHelp_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			new HelpWindow(HelpWindow.HelpType.ProjectIntermittent);
		}
		/// <summary>
		/// Syncs a unit pair, such as feet and metres, when focus leaves one box. Values that parse
		/// on both sides compare numerically, so "100" then "100.0" is no change; otherwise the raw
		/// texts are compared. On a change the edited box is pushed to its source, the paired box
		/// is set from the conversion and pushed, and then the typed text is written back and
		/// pushed again.
		/// </summary>
		void LostFocusHandler(string gotFocusValue, TextBox lostFocusTextBox, TextBox conversionTextBox, Func<string> conversion)
		{
			double gotFocusDouble = 0;
			double lostFocusDouble = 0;
			string lostFocusValue = lostFocusTextBox.Text;
			bool changed = false;
			if (DoubleParser.TryParse(gotFocusValue, out gotFocusDouble) && DoubleParser.TryParse(lostFocusValue, out lostFocusDouble))
				changed = lostFocusDouble != gotFocusDouble;
			else
				changed = gotFocusValue != lostFocusValue;
			if (changed)
			{
				var lostFocusBindingExpression = GetBindingExpression(lostFocusTextBox, TextBox.TextProperty);
				var conversionBindingExpression = GetBindingExpression(conversionTextBox, TextBox.TextProperty);
				lostFocusBindingExpression.UpdateSource();
				conversionTextBox.Text = conversion.Invoke();
				conversionBindingExpression.UpdateSource();
				// Restoring the typed text last means the user's entry is what ends up in the
				// source, even if the paired update altered this box.
				lostFocusTextBox.Text = lostFocusValue;
				lostFocusBindingExpression.UpdateSource();
			}
		}
		void Meters_GotFocus(object sender, RoutedEventArgs e)
		{
			FocusManager.SetIsFocusScope(AltitudeMtTextBox, true);
			MetersGotFocusValue = AltitudeMtTextBox.Text;
			e.Handled = true;
		}
		void Meters_LostFocus(object sender, RoutedEventArgs e)
		{
			FocusManager.SetIsFocusScope(AltitudeMtTextBox, false);
			LostFocusHandler(MetersGotFocusValue, AltitudeMtTextBox, AltitudeFtTextBox, () =>
			{
				return new FeetToMetersConverter().ConvertBack(AltitudeMtTextBox.Text, typeof(string), 2, CultureInfo.CurrentCulture).ToString();
			});
			e.Handled = true;
		}
		/// <summary>
		/// Saving a note needs non-blank text in both the subject and the body boxes.
		/// </summary>
		void Note_CanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = !string.IsNullOrWhiteSpace(SubjectTextBox.Text) && !string.IsNullOrWhiteSpace(BodyTextBox.Text);
			e.Handled = true;
		}
		/// <summary>
		/// Hides notes turned into disabled placeholders by DeleteNote_Click, and any null entries.
		/// </summary>
		void Notes_Filter(object sender, FilterEventArgs e)
		{
			var note = (ProjectNote)e.Item;
			e.Accepted = note != null && note.IsEnabled;
		}
		void NotesHelp_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			new HelpWindow(HelpWindow.HelpType.ProjectNotes);
		}
		void Pascal_GotFocus(object sender, RoutedEventArgs e)
		{
			FocusManager.SetIsFocusScope(StaticPressurePascalTextBox, true);
			PascalGotFocusValue = StaticPressurePascalTextBox.Text;
			e.Handled = true;
		}
		void Pascal_LostFocus(object sender, RoutedEventArgs e)
		{
			FocusManager.SetIsFocusScope(StaticPressurePascalTextBox, false);
			LostFocusHandler(PascalGotFocusValue, StaticPressurePascalTextBox, StaticPressureInchH2oTextBox, () =>
			{
				return new InchH2oToPasalConverter().ConvertBack(StaticPressurePascalTextBox.Text, typeof(string), 2, CultureInfo.CurrentCulture).ToString();
			});
			e.Handled = true;
		}
		void PressureHelp_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			new HelpWindow(HelpWindow.HelpType.ProjectPressure);
		}
		
		/// <summary>
		/// The six RefreshX methods share one shape: they query only when their own selection or
		/// list is missing, filter by all other selections and pass their own filter as null. They
		/// then queue the ItemsSource assignment on the dispatcher. Placeholders go out as null
		/// (TempRise X) or 0 (group 99).
		/// </summary>
		void RefreshExhaustCertificationGroups(Project proj)
		{
			if (proj.ExhaustCertificationGroup == null || ExhaustCertificationGroups == null)
			{
				int freq = proj.Frequency;
				var countryCode = proj.Country != null ? proj.Country.RegionCode : null;
				var gensetType = proj.GensetType != null ? proj.GensetType.GensetTypeCode.ToString() : null;
				var voltage = proj.Voltage != null ? proj.Voltage.VoltageCode.ToString() : null;
				var fuelType = proj.FuelType != null ? proj.FuelType.FuelTypeCode.ToString() : null;
				var tempRiseCode = proj.TempRise != null && proj.TempRise.TempRiseCode != TempRiseCode.X
					? proj.TempRise.TempRiseCode.ToString()
					: null;
				var gensetRoleType = proj.GensetRoleType != null ? proj.GensetRoleType.GensetRoleTypeCode.ToString() : null;
				var excertGroupId = proj.ExhaustCertificationGroup != null
						&& proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId != AnyExhaustCertificationGroupId
					? proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId
					: 0;
				var names = Provider.GetExhaustCertificationGroups(freq, countryCode, gensetType, voltage, fuelType, tempRiseCode,
					gensetRoleType, excertGroupId, proj.UL2200, Active, Custom, Future, Obsolete);
				// The "Any" group is appended locally after the query, so it is always the last
				// choice offered.
				var anyExhaustCertificationGroup = new EngineExhaustCertificationGroup();
				anyExhaustCertificationGroup.Description = "Any";
				anyExhaustCertificationGroup.EngineExhaustCertificationGroupId = AnyExhaustCertificationGroupId;
				names.Add(anyExhaustCertificationGroup);
				ExhaustCertificationGroups = new ObservableCollection<EngineExhaustCertificationGroup>(names);
				Dispatcher.BeginInvoke(new Action(() => { ExhaustCertificationGroupComboBox.ItemsSource = ExhaustCertificationGroups; }));
			}
		}
		/// <summary>
		/// Reads the country from the combo, so a country must be selected. If the current
		/// frequency is missing from the new list, the first entry is selected with the handler
		/// detached. Always returns true.
		/// </summary>
		bool RefreshFrequencies()
		{
			var names = Provider.GetFrequncies(((Country)CountryComboBox.SelectedItem).RegionCode, UL2200CheckBox.IsChecked, 
				Active, Custom, Future, Obsolete);
			Frequencies = new ObservableCollection<int>(names);
			if (Frequencies.Count > 0)
			{
				if (FrequencyComboBox.SelectedItem == null || !Frequencies.Contains((int)FrequencyComboBox.SelectedItem))
				{
					FrequencyComboBox.ItemsSource = Frequencies;
					FrequencyComboBox.SelectionChanged -= FrequencyComboBox_SelectionChanged;
					FrequencyComboBox.SelectedIndex = 0;
					FrequencyComboBox.SelectionChanged += FrequencyComboBox_SelectionChanged;
				}
			}
			FrequencyComboBox.ItemsSource = Frequencies;
			return true;
		}
		void RefreshFuelTypes(Project proj)
		{
			if (proj.FuelType == null || FuelTypes == null)
			{
				int freq = proj.Frequency;
				var countryCode = proj.Country != null ? proj.Country.RegionCode : null;
				var gensetType = proj.GensetType != null ? proj.GensetType.GensetTypeCode.ToString() : null;
				var voltage = proj.Voltage != null ? proj.Voltage.VoltageCode.ToString() : null;
				var tempRiseCode = proj.TempRise != null && proj.TempRise.TempRiseCode != TempRiseCode.X
					? proj.TempRise.TempRiseCode.ToString()
					: null;
				var gensetRoleType = proj.GensetRoleType != null ? proj.GensetRoleType.GensetRoleTypeCode.ToString() : null;
				var excertGroupId = proj.ExhaustCertificationGroup != null
						&& proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId != AnyExhaustCertificationGroupId
					? proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId
					: 0;
				// The fifth argument, the fuel filter, is null here, so the fuel list is not
				// narrowed by the current fuel.
				var names = Provider.GetFuelTypes(freq, countryCode, gensetType, voltage, null, tempRiseCode, gensetRoleType,
					excertGroupId, proj.UL2200, Active, Custom, Future, Obsolete);
				FuelTypes = new ObservableCollection<FuelType>(names);
				Dispatcher.BeginInvoke(new Action(() => { FuelTypeComboBox.ItemsSource = FuelTypes; }));
			}
		}
		void RefreshGensetRoleTypes(Project proj)
		{
			if (proj.GensetRoleType == null || GensetRoleTypes == null)
			{
				int freq = proj.Frequency;
				var countryCode = proj.Country != null ? proj.Country.RegionCode : null;
				var gensetType = proj.GensetType != null ? proj.GensetType.GensetTypeCode.ToString() : null;
				var voltage = proj.Voltage != null ? proj.Voltage.VoltageCode.ToString() : null;
				var fuelType = proj.FuelType != null ? proj.FuelType.FuelTypeCode.ToString() : null;
				var tempRiseCode = proj.TempRise != null && proj.TempRise.TempRiseCode != TempRiseCode.X
					? proj.TempRise.TempRiseCode.ToString()
					: null;
				var excertGroupId = proj.ExhaustCertificationGroup != null
						&& proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId != AnyExhaustCertificationGroupId
					? proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId
					: 0;
				// The role filter (seventh argument) is null so the current role does not restrict
				// the role list.
				var names = Provider.GetGensetRoleTypes(freq, countryCode, gensetType, voltage, fuelType, tempRiseCode, null,
					excertGroupId, proj.UL2200, Active, Custom, Future, Obsolete);
				GensetRoleTypes = new ObservableCollection<GensetRoleType>(names);
				Dispatcher.BeginInvoke(new Action(() => { GensetRoleTypeComboBox.ItemsSource = GensetRoleTypes; }));
			}
		}
		void RefreshGensetTypes(Project proj)
		{
			if (proj.GensetType == null || GensetTypes == null)
			{
				int freq = proj.Frequency;
				var countryCode = proj.Country != null ? proj.Country.RegionCode : null;
				// Genset type is not used as a filter when listing genset types.
				string gensetType = null;
				var voltage = proj.Voltage != null ? proj.Voltage.VoltageCode.ToString() : null;
				var fuelType = proj.FuelType != null ? proj.FuelType.FuelTypeCode.ToString() : null;
				var tempRiseCode = proj.TempRise != null && proj.TempRise.TempRiseCode != TempRiseCode.X
					? proj.TempRise.TempRiseCode.ToString()
					: null;
				var gensetRoleType = proj.GensetRoleType != null ? proj.GensetRoleType.GensetRoleTypeCode.ToString() : null;
				var excertGroupId = proj.ExhaustCertificationGroup != null
						&& proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId != AnyExhaustCertificationGroupId
					? proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId
					: 0;
				var names = Provider.GetGensetTypes(freq, countryCode, gensetType, voltage, fuelType, tempRiseCode, gensetRoleType,
					excertGroupId, proj.UL2200, Active, Custom, Future, Obsolete);
				GensetTypes = new ObservableCollection<GensetType>(names);
				Dispatcher.BeginInvoke(new Action(() => { ProductTypeComboBox.ItemsSource = GensetTypes; }));
			}
		}
		bool RefreshNotes()
		{
			RefreshCollectionViewSource("NotesView");
			return true;
		}
		void RefreshTempRises(Project proj)
		{
			if (proj.TempRise == null || TempRises == null)
			{
				int freq = proj.Frequency;
				var countryCode = proj.Country != null ? proj.Country.RegionCode : null;
				var gensetType = proj.GensetType != null ? proj.GensetType.GensetTypeCode.ToString() : null;
				var voltage = proj.Voltage != null ? proj.Voltage.VoltageCode.ToString() : null;
				var fuelType = proj.FuelType != null ? proj.FuelType.FuelTypeCode.ToString() : null;
				var gensetRoleType = proj.GensetRoleType != null ? proj.GensetRoleType.GensetRoleTypeCode.ToString() : null;
				var excertGroupId = proj.ExhaustCertificationGroup != null
						&& proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId != AnyExhaustCertificationGroupId
					? proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId
					: 0;
				var names = Provider.GetTempRises(freq, countryCode, gensetType, voltage, fuelType, null, gensetRoleType,
					excertGroupId, proj.UL2200, Active, Custom, Future, Obsolete);
				// "Any" is added locally and uses TempRiseCode.X. Every query sends it as null,
				// so it never narrows the catalogue.
				var anyTemperatureRise = new TempRise();
				anyTemperatureRise.Description = "Any";
				anyTemperatureRise.TempRiseCode = FennoRen.TempRiseCode.X;
				names.Add(anyTemperatureRise);
				TempRises = new ObservableCollection<TempRise>(names);
				Dispatcher.BeginInvoke(new Action(() => { TempRisesComboBox.ItemsSource = TempRises; }));
			}
		}
		void RefreshVoltages(Project proj)
		{
			if (proj.Voltage == null || Voltages == null)
			{
				int freq = proj.Frequency;
				var countryCode = proj.Country != null ? proj.Country.RegionCode : null;
				var gensetType = proj.GensetType != null ? proj.GensetType.GensetTypeCode.ToString() : null;
				// Voltage is not used as a filter when listing voltages.
				string voltage = null;
				var fuelType = proj.FuelType != null ? proj.FuelType.FuelTypeCode.ToString() : null;
				var tempRiseCode = proj.TempRise != null && proj.TempRise.TempRiseCode != TempRiseCode.X
					? proj.TempRise.TempRiseCode.ToString()
					: null;
				var gensetRoleType = proj.GensetRoleType != null ? proj.GensetRoleType.GensetRoleTypeCode.ToString() : null;
				var excertGroupId = proj.ExhaustCertificationGroup != null
						&& proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId != AnyExhaustCertificationGroupId
					? proj.ExhaustCertificationGroup.EngineExhaustCertificationGroupId
					: 0;
				var names = Provider.GetVoltages(freq, countryCode, gensetType, voltage, fuelType, tempRiseCode, gensetRoleType,
					excertGroupId, proj.UL2200, Active, Custom, Future, Obsolete);
				Voltages = new ObservableCollection<Voltage>(names);
				Dispatcher.BeginInvoke(new Action(() => { VoltageComboBox.ItemsSource = Voltages; }));
			}
		}
		void RemoveAllSelectionChangedEvent()
		{
			ProductTypeComboBox.SelectionChanged -= GensetTypeComboBox_SelectionChanged;
			FrequencyComboBox.SelectionChanged -= FrequencyComboBox_SelectionChanged;
			ExhaustCertificationGroupComboBox.SelectionChanged -= ExhaustCertificationGroupComboBox_SelectionChanged;
			VoltageComboBox.SelectionChanged -= VoltageComboBox_SelectionChanged;
			TempRisesComboBox.SelectionChanged -= TempRiseComboBox_SelectionChanged;
			GensetRoleTypeComboBox.SelectionChanged -= RoleTypeComboBox_SelectionChanged;
			FuelTypeComboBox.SelectionChanged -= FuelTypeComboBox_SelectionChanged;
			UL2200CheckBox.IsEnabledChanged -= UL2200_IsEnabledChanged;
			ExcitationRequiredCheckBox.IsEnabledChanged -= ExcitationRequired_IsEnabledChanged;
		}
		void ResetExhaustCertification_Click(object sender, RoutedEventArgs e)
		{
			((Project)EditorWindowDataContext).ExhaustCertificationGroup = null;
		}
		void ResetFuelType_Click(object sender, RoutedEventArgs e)
		{
			((Project)EditorWindowDataContext).FuelType = null;
		}
		void ResetGensetType_Click(object sender, RoutedEventArgs e)
		{
			((Project)EditorWindowDataContext).GensetType = null;
		}
		void ResetNote()
		{
			BindingNote = new ProjectNote();
			ReferencedNote = null;
		}
		/// <summary>
		/// Saves the six selections and their order, clears them and re-queries all lists with
		/// nothing selected. Then, on the UI thread, it replays the saved values in the order they
		/// were chosen, each only if the refreshed list still contains it. Each SetX re-queries
		/// synchronously, so later values are checked against lists already narrowed by earlier
		/// ones. With clearAll nothing is replayed.
		/// </summary>
		void ResetProject(bool clearAll = false)
		{
			SaveCombos((Project)EditorWindowDataContext);
			var savedOrderedCombosList = new List<CombosEnum>(_OrderedCombosList);
			DeselectAll(clearAll);
			BeginWork(null, null);
			var bw = new BackgroundWorker();
			bw.DoWork += new DoWorkEventHandler(DoRefreshCombosItems);
			bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler((sender, e) =>
			{
				// Cleared because each replayed SetX adds its combo back through
				// UpdateOrderedCombosList, rebuilding the order from what was actually restored.
				_OrderedCombosList.Clear();
				Dispatcher.BeginInvoke(new Action(() =>
				{
					if (!clearAll)
					{
						foreach (var comboEnum in savedOrderedCombosList)
						{
							switch (comboEnum)
							{
								case CombosEnum.FuelType:
									if (FuelTypes.Contains(SavedFuelType))
										SetFuelType(SavedFuelType);
									break;
								case CombosEnum.ExhaustCertificationGroup:
									if (ExhaustCertificationGroups.Contains(SavedExhaustCertificationGroup))
										SetExhaustCertificationGroup(SavedExhaustCertificationGroup);
									break;
								case CombosEnum.GensetRoleType:
									if (GensetRoleTypes.Contains(SavedGensetRoleType))
										SetGensetRoleType(SavedGensetRoleType);
									break;
								case CombosEnum.GensetType:
									if (GensetTypes.Contains(SavedGensetType))
										SetGensetType(SavedGensetType);
									break;
								case CombosEnum.TempRise:
									if (TempRises.Contains(SavedTempRise))
										SetTempRise(SavedTempRise);
									break;
								case CombosEnum.Voltage:
									if (Voltages.Contains(SavedVoltage))
										SetVoltage(SavedVoltage);
									break;
							}
						}
					}
					CheckAnySelected();
					if (((Project)EditorWindowDataContext).GensetType == null)
					{
						((Project)EditorWindowDataContext).IntakeFilterRequired = false;
					}
				}));
				EndWork(sender, e);
			});
			bw.RunWorkerAsync(EditorWindowDataContext);
		}
		void ResetRoleType_Click(object sender, RoutedEventArgs e)
		{
			((Project)EditorWindowDataContext).GensetRoleType = null;
		}
		void ResetTempRises_Click(object sender, RoutedEventArgs e)
		{
			((Project)EditorWindowDataContext).TempRise = null;
		}
		void ResetVoltage_Click(object sender, RoutedEventArgs e)
		{
			((Project)EditorWindowDataContext).Voltage = null;
		}
		void RoleTypeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (!ResettingCombos)
			{
				BeginWork(null, null);
				var bw = new BackgroundWorker();
				bw.DoWork += new DoWorkEventHandler(DoRefreshCombosItems);
				bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler((sender1, e1) =>
				{
					UpdateOrderedCombosList(CombosEnum.GensetRoleType);
					Dispatcher.BeginInvoke(new Action(() => { CheckAnySelected(); }));
					EndWork(sender1, e);
				});
				bw.RunWorkerAsync(EditorWindowDataContext);
			}
		}
		void SaveCombos(Project project)
		{
			SavedFuelType = project.FuelType;
			SavedExhaustCertificationGroup = project.ExhaustCertificationGroup;
			SavedGensetRoleType = project.GensetRoleType;
			SavedGensetType = project.GensetType;
			SavedTempRise = project.TempRise;
			SavedVoltage = project.Voltage;
		}
		/// <summary>
		/// Stamps author and time on the note. Without a profile name, the name comes from
		/// NotesNameWindow, and a null name there leaves the note unsaved and the editor untouched.
		/// Created and Creator are set only on the first save; Edited and Editor change on every
		/// save.
		/// </summary>
		void SaveNote(ProjectNote toSave, ProjectNote refProjectNote)
		{
			var fullName = App.AM.UserInfo.FullName;
			var now = DateTime.Now;
			if (string.IsNullOrWhiteSpace(fullName))
			{
				NotesNameWindow notesNameWindow = new NotesNameWindow(this);
				if (notesNameWindow.ProfileName != null)
					fullName = notesNameWindow.ProfileName;
				else
					return;
			}
			if (!toSave.Created.HasValue)
			{
				toSave.Created = now;
				toSave.Creator = fullName;
			}
			toSave.Edited = now;
			toSave.Editor = fullName;
			// An edited or removed note replaces the referenced one at the same index and links it
			// as PriorNote. New notes go to the top of the list.
			if (refProjectNote != null)
			{
				toSave.PriorNote = refProjectNote;
				var index = ((Project)EditorWindowDataContext).Notes.IndexOf(refProjectNote);
				((Project)EditorWindowDataContext).Notes[index] = toSave;
				RefreshNotes();
			}
			else
				((Project)EditorWindowDataContext).Notes.Insert(0, toSave);
			ResetNote();
		}
		void SaveNote_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			SaveNote(BindingNote, ReferencedNote);
		}
		/// <summary>
		/// Only the unit text boxes are validated, not the name or the combos, before the current
		/// project is offered as defaults in ProjectDefaultsConfirmWindow.
		/// </summary>
		void SetDefaultsCommand_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			Validations.Clear();
			Validations.Add(GetBindingExpression(AltitudeFtTextBox, TextBox.TextProperty));
			Validations.Add(GetBindingExpression(AltitudeMtTextBox, TextBox.TextProperty));
			Validations.Add(GetBindingExpression(AmbientFahrenheitTextBox, TextBox.TextProperty));
			Validations.Add(GetBindingExpression(AmbientCelsiusTextBox, TextBox.TextProperty));
			Validations.Add(GetBindingExpression(StaticPressureInchH2oTextBox, TextBox.TextProperty));
			Validations.Add(GetBindingExpression(StaticPressurePascalTextBox, TextBox.TextProperty));
			CheckForValidations((obj) =>
			{
				var win = new ProjectDefaultsConfirmWindow((Project)EditorWindowDataContext);
				win.ShowDialog();
				return;
			});
		}
		/// <summary>
		/// The SetX methods detach their combo's handler, assign the saved value and re-query all
		/// lists synchronously. They then move the combo to the end of the order and reattach, so
		/// ResetProject's replay starts no background work.
		/// </summary>
		void SetExhaustCertificationGroup(EngineExhaustCertificationGroup savedExhaustCertificationGroup)
		{
			ExhaustCertificationGroupComboBox.SelectionChanged -= ExhaustCertificationGroupComboBox_SelectionChanged;
			((Project)EditorWindowDataContext).ExhaustCertificationGroup = savedExhaustCertificationGroup;
			DoRefreshCombosItems(null, new DoWorkEventArgs(EditorWindowDataContext));
			UpdateOrderedCombosList(CombosEnum.ExhaustCertificationGroup);
			ExhaustCertificationGroupComboBox.SelectionChanged += ExhaustCertificationGroupComboBox_SelectionChanged;
		}
		/// <summary>
		/// Needs the data context's Country to be set. Unlike RefreshFrequencies, it fills the list
		/// without choosing a frequency.
		/// </summary>
		void SetFrequencies()
		{
			var names = Provider.GetFrequncies(((Project)EditorWindowDataContext).Country.RegionCode, UL2200CheckBox.IsChecked,
				Active, Custom, Future, Obsolete);
			Frequencies = new ObservableCollection<int>(names);
			FrequencyComboBox.ItemsSource = Frequencies;
		}
		void SetFuelType(FuelType savedFuelType)
		{
			FuelTypeComboBox.SelectionChanged -= FuelTypeComboBox_SelectionChanged;
			((Project)EditorWindowDataContext).FuelType = savedFuelType;
			DoRefreshCombosItems(null, new DoWorkEventArgs(EditorWindowDataContext));
			UpdateOrderedCombosList(CombosEnum.FuelType);
			FuelTypeComboBox.SelectionChanged += FuelTypeComboBox_SelectionChanged;
		}
		void SetGensetRoleType(GensetRoleType savedGensetRoleType)
		{
			GensetRoleTypeComboBox.SelectionChanged -= RoleTypeComboBox_SelectionChanged;
			((Project)EditorWindowDataContext).GensetRoleType = savedGensetRoleType;
			DoRefreshCombosItems(null, new DoWorkEventArgs(EditorWindowDataContext));
			UpdateOrderedCombosList(CombosEnum.GensetRoleType);
			GensetRoleTypeComboBox.SelectionChanged += RoleTypeComboBox_SelectionChanged;
		}
		void SetGensetType(GensetType savedGensetType)
		{
			ProductTypeComboBox.SelectionChanged -= GensetTypeComboBox_SelectionChanged;
			((Project)EditorWindowDataContext).GensetType = savedGensetType;
			DoRefreshCombosItems(null, new DoWorkEventArgs(EditorWindowDataContext));
			UpdateOrderedCombosList(CombosEnum.GensetType);
			ProductTypeComboBox.SelectionChanged += GensetTypeComboBox_SelectionChanged;
		}

		/// <summary>
		/// Selects the first temperature-rise item for which Equals with the selected role's
		/// DefaultTempRiseCode is true. Nothing changes when no role is selected or no item
		/// matches.
		/// </summary>
		void SetRoleTypeDefaultTempRise()
		{
			if (GensetRoleTypeComboBox.SelectedItem != null)
			{
				GensetRoleType grtSelectedItem = (GensetRoleType)GensetRoleTypeComboBox.SelectedItem;
				foreach (Object item in TempRisesComboBox.Items)
				{
					if (item.Equals(grtSelectedItem.DefaultTempRiseCode))
					{
						TempRisesComboBox.SelectedItem = item;
						break;
					}
				}
			}
		}
		void SetTempRise(TempRise savedTempRise)
		{
			TempRisesComboBox.SelectionChanged -= TempRiseComboBox_SelectionChanged;
			((Project)EditorWindowDataContext).TempRise = savedTempRise;
			DoRefreshCombosItems(null, new DoWorkEventArgs(EditorWindowDataContext));
			UpdateOrderedCombosList(CombosEnum.TempRise);
			TempRisesComboBox.SelectionChanged += TempRiseComboBox_SelectionChanged;
		}
		void SetVoltage(Voltage savedVoltage)
		{
			VoltageComboBox.SelectionChanged -= VoltageComboBox_SelectionChanged;
			((Project)EditorWindowDataContext).Voltage = savedVoltage;
			DoRefreshCombosItems(null, new DoWorkEventArgs(EditorWindowDataContext));
			UpdateOrderedCombosList(CombosEnum.Voltage);
			VoltageComboBox.SelectionChanged += VoltageComboBox_SelectionChanged;
		}
		void SiteHelp_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			new HelpWindow(HelpWindow.HelpType.ProjectSite);
		}
		void TempRiseComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (!ResettingCombos)
			{
				BeginWork(null, null);
				var bw = new BackgroundWorker();
				bw.DoWork += new DoWorkEventHandler(DoRefreshCombosItems);
				bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler((sender1, e1) =>
				{
					UpdateOrderedCombosList(CombosEnum.TempRise);
					Dispatcher.BeginInvoke(new Action(() => { CheckAnySelected(); }));
					EndWork(sender1, e);
				});
				bw.RunWorkerAsync(EditorWindowDataContext);
			}
		}
		/// <summary>
		/// Acts only once the checkbox is loaded and not indeterminate. The frequencies are
		/// refetched for the new UL2200 state. If any remain, the combos are reset with replay;
		/// otherwise every cascade list is emptied.
		/// </summary>
		void UL2200_Click(object sender, RoutedEventArgs e)
		{
			if(IsUL2200Loaded)
			{
				RefreshFrequencies();
				if (FrequencyComboBox.Items.Count > 0)
				{
					ResetProject();
				}
				else
				{
					ClearAllItemsSource();
				}
			}        
		}
		/// <summary>
		/// When the checkbox becomes disabled while UL2200 is on, UL2200 is cleared if the voltage
		/// was just changed to one lacking UL2200 or a genset type was just chosen. VoltageChanged
		/// is consumed on every enabled-state change.
		/// </summary>
		void UL2200_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (!UL2200CheckBox.IsEnabled && ((Project)EditorWindowDataContext).UL2200)
			{
				if ((VoltageComboBox.SelectedItem != null && VoltageChanged && !((Voltage)VoltageComboBox.SelectedItem).UL2200)
					|| (ProductTypeComboBox.SelectedItem != null && GensetTypeChanged))
				{
					UL2200CheckBox.Unchecked -= UL2200_Click;
					((Project)EditorWindowDataContext).UL2200 = false;
					RefreshFrequencies();
					UL2200CheckBox.Unchecked += UL2200_Click;
				}
			}
			VoltageChanged = false;
		}
		/// <summary>
		/// Moves the combo to the end. For example, the default order with Voltage set becomes
		/// GensetType, GensetRoleType, FuelType, TempRise, ExhaustCertificationGroup, Voltage.
		/// </summary>
		void UpdateOrderedCombosList(CombosEnum comboEnum)
		{
			if (_OrderedCombosList.Contains(comboEnum))
				_OrderedCombosList.Remove(comboEnum);
			_OrderedCombosList.Add(comboEnum);
		}
		/// <summary>
		/// Virtual cooling is turned off when its checkbox becomes disabled while a genset type is
		/// selected.
		/// </summary>
		void VirtualCooling_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (!VirtualCoolingCheckBox.IsEnabled && ((Project)EditorWindowDataContext).UseVirtualCooling && ProductTypeComboBox.SelectedItem != null)
			{
				((Project)EditorWindowDataContext).UseVirtualCooling = false;
			}
		}
		/// <summary>
		/// Records VoltageChanged before the refresh so the UL2200 handlers can tell that the
		/// voltage, not the genset, changed.
		/// </summary>
		void VoltageComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (!ResettingCombos)
			{
				VoltageChanged = true;
				BeginWork(null, null);
				var bw = new BackgroundWorker();
				bw.DoWork += new DoWorkEventHandler(DoRefreshCombosItems);
				bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler((sender1, e1) =>
				{
					UpdateOrderedCombosList(CombosEnum.Voltage);
					Dispatcher.BeginInvoke(new Action(() => { CheckAnySelected(); }));
					EndWork(sender1, e);
				});
				bw.RunWorkerAsync(EditorWindowDataContext);
			}
		}
		/// <summary>
		/// Checking the override writes "#" into both static-pressure boxes and pushes each to its
		/// source. Unchecking leaves the boxes as they are.
		/// </summary>
		void OverrideStaticPressureCheckBox_Click(object sender, RoutedEventArgs e)
		{
			var checkBox = sender as CheckBox;
			if (checkBox != null)
			{
				if (checkBox.IsChecked == true)
				{
					StaticPressureInchH2oTextBox.Text = "#";
					StaticPressurePascalTextBox.Text = "#";
					StaticPressureInchH2oTextBox.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
					StaticPressurePascalTextBox.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
				}
			}
		}
		#endregion Events Handlers
	}
}
