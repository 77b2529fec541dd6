/*
 * Lets the user edit a project's diagnostic filter in a dialog. The constructor fills each combo
 * box choice list with the distinct, sorted values found among the project's assessed gensets. It
 * then starts from a copy of the project's current filter when one is applied, or from a new
 * filter otherwise, and binds the window to itself. On accept, each control is read into that
 * working filter, with a blank text box or an unselected combo box meaning null, and the site kW
 * bounds are put in order. The project's filter is replaced, and FiltersUpdated set, only when the
 * result compares unequal to it.
 */
using Psspec.SizingApp;

namespace Psspec.Windows
{
	using Controls;
	using FennoRen.Sizing;
	using System;
	using System.Collections.ObjectModel;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
    using System.Windows.Controls.Primitives;

    /// <summary>
	/// Interaction logic for DiagnosticFiltersWindow.xaml
	/// </summary>
	public partial class DiagnosticFiltersWindow : EditorWindow
	{
		#region Instance Constructors

		/// <summary>
		/// Leaves every choice list and the filter null, since only the owner-and-project
		/// constructor fills them.
		/// </summary>
		public DiagnosticFiltersWindow()
		{ }

		/// <summary>
		/// Becomes true in Accept_Executed only when the accepted filter differs from the
		/// project's, so a caller can tell whether anything changed.
		/// </summary>
		public bool FiltersUpdated { get; set; }


		#endregion
		#region Properties

		/// <summary>
		/// Choice lists for the combo boxes, filled once in the constructor and not refreshed
		/// afterwards.
		/// </summary>
		public ObservableCollection<string> ExhaustCertifications { get; set; }
		public ObservableCollection<string> TempRises { get; set; }
		public ObservableCollection<string> FuelTypes { get; set; }
		public ObservableCollection<string> CoolingPackages { get; set; }
		public ObservableCollection<double> SiteKws { get; set; }
		public ObservableCollection<bool> EnginePasseds { get; set; }
		public ObservableCollection<bool> GeneratorPasseds { get; set; }
		public ObservableCollection<bool> CoolingPasseds { get; set; }
		public ObservableCollection<string> EngineMakes { get; set; }

		/// <summary>
		/// Working filter edited by this window; it is handed to the project only on accept, and
		/// only if it differs.
		/// </summary>
		public DiagnosticFilter DiagnosticFilter { get; set; }
		private Project Project { get; set; }
		
		/// <summary>
		/// Exposed through DataContext; the temp-rise filter is offered when the project has no
		/// temp rise of its own, and the fuel-type filter when the project fuel is NG.
		/// </summary>
		public bool ShowTempRise { get; set; }
		public bool ShowFuelType { get; set; }

		#endregion

		public DiagnosticFiltersWindow(System.Windows.DependencyObject owner, Project project) : base(owner)
		{
			InitializeComponent();
			Project = project;

			ShowTempRise = project.TempRise == null;
			ShowFuelType = project.FuelType.FuelTypeCode == FennoRen.FuelTypeCode.NG;

			// Each list holds the distinct, sorted values found among the assessed gensets. An
			// empty AssessedGensets gives empty lists.
			ExhaustCertifications =
				new ObservableCollection<string>(
					project.AssessedGensets.Select(p =>
					                              p.Engine.ExhaustCertification)
					       .Distinct()
					       .OrderBy(o => o));

			TempRises =
				new ObservableCollection<string>(
					project.AssessedGensets.Select(p =>
					                              p.TempRise.Description)
					       .Distinct()
					       .OrderBy(o => o));

			FuelTypes =
				new ObservableCollection<string>(
					project.AssessedGensets.Select(p =>
					                              p.FuelType.FuelTypeDescription)
					       .Distinct()
					       .OrderBy(o => o));

			CoolingPackages =
				new ObservableCollection<string>(
					project.AssessedGensets.Select(p =>
					                              p.CoolingPackage.Description)
					       .Distinct()
					       .OrderBy(o => o));

			SiteKws =
				new ObservableCollection<double>(
					project.AssessedGensets.Select(p => 
					                              p.ProjectGensetAssessment.GensetKW)
					       .Distinct()
					       .OrderBy(o => o));

			// For the bool lists, OrderBy puts false before true, and Distinct leaves at most two
			// items.
			EnginePasseds =
				new ObservableCollection<bool>(
					project.AssessedGensets.Select(p =>
					                              p.ProjectGensetAssessment.EnginePassed)
					       .Distinct()
					       .OrderBy(o => o));

			GeneratorPasseds =
				new ObservableCollection<bool>(
					project.AssessedGensets.Select(p =>
					                              p.ProjectGensetAssessment.GeneratorPassed)
					       .Distinct()
					       .OrderBy(o => o));

			CoolingPasseds =
				new ObservableCollection<bool>(
					project.AssessedGensets.Select(p =>
					                              p.ProjectGensetAssessment.CoolingPassed)
					       .Distinct()
					       .OrderBy(o => o));

			EngineMakes =
				new ObservableCollection<string>(
					project.AssessedGensets.Select(p =>
					                              p.Engine.EngineMake)
					       .Distinct()
					       .OrderBy(o => o));

			// Cloning keeps edits away from the project's own filter until accept, so Cancel
			// leaves it as it was.
			if (Project.DiagnosticFilter.IsFilterApplied)
				DiagnosticFilter = (DiagnosticFilter)Project.DiagnosticFilter.Clone();
			else
				DiagnosticFilter = new DiagnosticFilter();

			// Binding to itself lets the XAML reach the choice lists, the show flags and the
			// filter by name.
			DataContext = this;
		}

		private void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			// A blank text box or a combo box with no selected item becomes null, meaning that
			// criterion is not set.
			DiagnosticFilter.Model = this.ModelTextBox.Text == string.Empty ? null : this.ModelTextBox.Text;
			DiagnosticFilter.ExhaustCertification = ExhaustCertificationComboBox.SelectedIndex == -1 ? null : this.ExhaustCertificationComboBox.Text;
			DiagnosticFilter.GeneratorNumber = this.GeneratorNumberTextBox.Text == string.Empty ? null : this.GeneratorNumberTextBox.Text;
			DiagnosticFilter.EngineMake = EngineManufacturerComboBox.SelectedIndex == -1 ? null : this.EngineManufacturerComboBox.Text;
			DiagnosticFilter.TempRise = TempRiseComboBox.SelectedIndex == -1 ? null : this.TempRiseComboBox.Text;
			DiagnosticFilter.FuelType = FuelTypeComboBox.SelectedIndex == -1 ? null : this.FuelTypeComboBox.Text;
			DiagnosticFilter.CoolingPackage = CoolingPackageComboBox.SelectedIndex == -1 ? null : this.CoolingPackageComboBox.Text;

			DiagnosticFilter.SiteKwLower = SiteKwLowerComboBox.SelectedIndex == -1 ?  (double?)null : Convert.ToDouble(this.SiteKwLowerComboBox.Text);
			DiagnosticFilter.SiteKwUpper = SiteKwUpperComboBox.SelectedIndex == -1 ?  (double?)null : Convert.ToDouble(this.SiteKwUpperComboBox.Text);
			// Must run after both bounds are read, because it swaps or copies values between them.
			CheckSiteKwFilters();
			
			// Selected boolean text is parsed with Convert.ToBoolean, which accepts True or False
			// in any letter case.
			DiagnosticFilter.EnginePassed = EnginePassedComboBox.SelectedIndex == -1 ? (bool?)null : Convert.ToBoolean(this.EnginePassedComboBox.Text);
			DiagnosticFilter.GeneratorPassed = GeneratorPassedComboBox.SelectedIndex == -1 ? (bool?)null : Convert.ToBoolean(this.GeneratorPassedComboBox.Text);
			DiagnosticFilter.CoolingPassed = CoolingPassedComboBox.SelectedIndex == -1 ? (bool?)null : Convert.ToBoolean(this.CoolingPassedComboBox.Text);

			// Replacing only on a difference means an unchanged accept leaves FiltersUpdated
			// false.
			if (DiagnosticFilter.CompareTo(Project.DiagnosticFilter) != 0)
			{
				Project.DiagnosticFilter = DiagnosticFilter;
				FiltersUpdated = true;
			}

			e.Handled = true;
			Close();
		}

		/// <summary>
		/// Normalizes the site kW range in place. Reversed bounds are swapped, so lower 500 and
		/// upper 200 become 200 to 500. When only one bound is set, it is copied to the other, so
		/// lower 300 with no upper becomes 300 to 300.
		/// </summary>
		private void CheckSiteKwFilters()
		{
			var lower = DiagnosticFilter.SiteKwLower;
			var upper = DiagnosticFilter.SiteKwUpper;

			if (lower > upper && lower.HasValue && upper.HasValue)
			{
				var holder = DiagnosticFilter.SiteKwLower;
				DiagnosticFilter.SiteKwLower = DiagnosticFilter.SiteKwUpper;
				DiagnosticFilter.SiteKwUpper = holder;
			}

			// A single bound becomes a one-value range.
			if (DiagnosticFilter.SiteKwLower.HasValue && !DiagnosticFilter.SiteKwUpper.HasValue)
				DiagnosticFilter.SiteKwUpper = DiagnosticFilter.SiteKwLower;
			if (DiagnosticFilter.SiteKwUpper.HasValue && !DiagnosticFilter.SiteKwLower.HasValue)
				DiagnosticFilter.SiteKwLower = DiagnosticFilter.SiteKwUpper;
		}

		/// <summary>
		/// Does not touch the project's filter, so any edits made in the dialog are dropped.
		/// </summary>
		private void Cancel_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			Cancel();
			e.Handled = true;
			Close();
		}

		private void Help_Executed(object sender, ExecutedRoutedEventArgs e)
		{ new HelpWindow(1100);}

		/// <summary>
		/// Blanks the controls only and leaves DiagnosticFilter as it is. The cleared state reaches
		/// the project through Accept, where blank text becomes null.
		/// </summary>
		private void ClearButton_OnClick(object sender, RoutedEventArgs e)
		{
			ModelTextBox.Text = string.Empty;
			ExhaustCertificationComboBox.Text = string.Empty;
			GeneratorNumberTextBox.Text = string.Empty;
			TempRiseComboBox.Text = string.Empty;
			FuelTypeComboBox.Text = string.Empty;
			CoolingPackageComboBox.Text = string.Empty;
			SiteKwLowerComboBox.Text = string.Empty;
			SiteKwUpperComboBox.Text = string.Empty;
			EnginePassedComboBox.Text = string.Empty;
			GeneratorPassedComboBox.Text = string.Empty;
			CoolingPassedComboBox.Text = string.Empty;
			EngineManufacturerComboBox.Text = string.Empty;
		}
	}
}
