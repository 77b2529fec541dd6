/*
 * Lets the user build a Filter over a project's best-fit gensets and writes it back to the project
 * only when it differs from the current one. The constructor gathers the distinct values of each
 * filterable field from Project.BestFitGensets into sorted collections for the combo boxes. Accept
 * reads every control into Filter and normalises the site kW range. If CompareTo reports a change,
 * it replaces Project.Filter and raises FiltersUpdated. Clear only resets the controls.
 */
using FennoRen;
using FennoRen.Extensions;
using FennoRen.Sizing;
using Psspec.Controls;
using Psspec.Extensions;
using Psspec.Resources;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Psspec.Windows
{
    /// <summary>
    /// Interaction logic for FiltersWindow.xaml
    /// </summary>
    public partial class FiltersWindow : EditorWindow
    {
        #region Properties

        /// <summary>
        /// Set only by Accept, and only when Project.Filter was replaced by a changed filter;
        /// otherwise it keeps its default of false.
        /// </summary>
        public bool FiltersUpdated { get; set; }
        public ObservableCollection<string> ExhaustCertifications { get; set; }
        public ObservableCollection<string> TempRises { get; set; }
        public ObservableCollection<string> CoolingPackages { get; set; }
        public ObservableCollection<double> SiteKws { get; set; }
        public ObservableCollection<bool> EnginePasseds { get; set; }
        public ObservableCollection<bool> GeneratorPasseds { get; set; }
        public ObservableCollection<bool> CoolingPasseds { get; set; }
        public ObservableCollection<string> EngineMakes { get; set; }
        public Filter Filter { get; set; }
        private Project Project { get; set; }
        /// <summary>
        /// Fixed at construction: true only when project.TempRise is null.
        /// </summary>
        public bool ShowTempRise { get; set; }
        #endregion

        #region Constructors

        public FiltersWindow()
        {
        }

        public FiltersWindow(DependencyObject owner, Project project) : base(owner)
        {
            InitializeComponent();

            Project = project;
            ShowTempRise = project.TempRise == null;

            // Each option list holds the distinct values of one field across all best-fit gensets,
            // sorted ascending. For example, site kW values 500, 250, 500 become 250, 500, and the
            // bool lists come out as false before true.
            ExhaustCertifications = new ObservableCollection<string>(

                    (from p in project.BestFitGensets
                    select p.Engine.ExhaustCertification)
                    .Distinct()
                    .OrderBy(o => o));

            TempRises = new ObservableCollection<string>(

                    (from p in project.BestFitGensets
                    select p.TempRise.Description)
                    .Distinct()
                    .OrderBy(o => o));

            CoolingPackages = new ObservableCollection<string>(

                    (from p in project.BestFitGensets
                    select p.CoolingPackage.Description)
                    .Distinct()
                    .OrderBy(o => o));

            SiteKws = new ObservableCollection<double>(

                    (from p in project.BestFitGensets
                    select p.ProjectGensetAssessment.GensetKW)
                    .Distinct()
                    .OrderBy(o => o));

            EnginePasseds = new ObservableCollection<bool>(

                    (from p in project.BestFitGensets
                    select p.ProjectGensetAssessment.EnginePassed)
                    .Distinct()
                    .OrderBy(o => o));

            GeneratorPasseds = new ObservableCollection<bool>(

                    (from p in project.BestFitGensets
                    select p.ProjectGensetAssessment.GeneratorPassed)
                    .Distinct()
                    .OrderBy(o => o));

            CoolingPasseds = new ObservableCollection<bool>(

                    (from p in project.BestFitGensets
                    select p.ProjectGensetAssessment.CoolingPassed)
                    .Distinct()
                    .OrderBy(o => o));

            EngineMakes = new ObservableCollection<string>(

                    (from p in project.BestFitGensets
                    select p.Engine.EngineMake)
                    .Distinct()
                    .OrderBy(o => o));

            // An applied filter is edited through its clone, so the window starts from the current
            // choices; otherwise editing starts from an empty Filter. Accept later compares the
            // result against Project.Filter.
            Filter = Project.Filter.IsFilterApplied
                ? (Filter) Project.Filter.Clone()
                : new Filter();

            // Binding to the window itself lets the XAML reach the option collections and Filter
            // declared above.
            DataContext = this;
        }

        #endregion

        #region Methods

        #region Commands

        /// <summary>
        /// An unselected combo box (SelectedIndex -1) or an empty text box means no constraint and
        /// maps to null. Selected values are taken from the control's Text, with numbers and
        /// booleans parsed by Convert.
        /// </summary>
        private void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Filter.Model = ModelTextBox.Text == string.Empty ? null : ModelTextBox.Text;
            Filter.ExhaustCertification = ExhaustCertificationComboBox.SelectedIndex == -1 ? null : ExhaustCertificationComboBox.Text;
            Filter.GeneratorNumber = GeneratorNumberTextBox.Text == string.Empty ? null : GeneratorNumberTextBox.Text;
            Filter.EngineMake = EngineManufacturerComboBox.SelectedIndex == -1 ? null : EngineManufacturerComboBox.Text;
            Filter.TempRise = TempRiseComboBox.SelectedIndex == -1 ? null : TempRiseComboBox.Text;
            Filter.CoolingPackage = CoolingPackageComboBox.SelectedIndex == -1 ? null : CoolingPackageComboBox.Text;
            Filter.SiteKwLower = SiteKwLowerComboBox.SelectedIndex == -1 ? (double?)null : Convert.ToDouble(SiteKwLowerComboBox.Text);
            Filter.SiteKwUpper = SiteKwUpperComboBox.SelectedIndex == -1 ? (double?)null : Convert.ToDouble(SiteKwUpperComboBox.Text);

            // The kW range is normalised before the comparison below, so a swapped or one-sided
            // range is judged in its final form.
            CheckSiteKwFilters();

            Filter.EnginePassed = EnginePassedComboBox.SelectedIndex == -1 ? (bool?)null : Convert.ToBoolean(EnginePassedComboBox.Text);
            Filter.GeneratorPassed = GeneratorPassedComboBox.SelectedIndex == -1 ? (bool?)null : Convert.ToBoolean(GeneratorPassedComboBox.Text);
            Filter.CoolingPassed = CoolingPassedComboBox.SelectedIndex == -1 ? (bool?)null : Convert.ToBoolean(CoolingPassedComboBox.Text);

            // Only a filter that CompareTo reports as different replaces the project's filter and
            // sets FiltersUpdated; an unchanged one leaves both alone.
            if (Filter.CompareTo(Project.Filter) != 0)
            {
                Project.Filter = Filter;

                FiltersUpdated = true;
            }

            // Marking the routed command handled stops it from being routed further before the
            // window closes.
            e.Handled = true;

            Close();
        }

        /// <summary>
        /// Makes the site kW bounds consistent. A reversed pair is swapped, e.g. lower 800 and
        /// upper 300 become 300 and 800. A single bound is copied to the other, e.g. lower 400 with
        /// no upper gives 400 to 400.
        /// </summary>
        private void CheckSiteKwFilters()
        {
            var kwLower = Filter.SiteKwLower;
            var kwUpper = Filter.SiteKwUpper;

            // A lifted comparison on nullable doubles is false when either side is null, so the
            // swap runs only when both bounds are set.
            if (kwLower > kwUpper && kwLower != null && kwUpper != null)
            {
                var kwHolder = Filter.SiteKwLower;

                Filter.SiteKwLower = Filter.SiteKwUpper;
                Filter.SiteKwUpper = kwHolder;
            }

            // After the swap at most one bound can be null; whichever is set is copied to the
            // other, and two nulls stay null.
            if (Filter.SiteKwLower != null && Filter.SiteKwUpper == null)
                Filter.SiteKwUpper = Filter.SiteKwLower;

            if (Filter.SiteKwUpper != null && Filter.SiteKwLower == null)
                Filter.SiteKwLower = Filter.SiteKwUpper;
        }

        private void Cancel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Cancel();

            e.Handled = true;

            Close();
        }

        private void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(1100);
        }

        /// <summary>
        /// Only the controls are reset; Filter and Project.Filter keep their values until Accept
        /// reads these controls back.
        /// </summary>
        private void ClearButton_OnClick(object sender, RoutedEventArgs e)
        {
            ModelTextBox.Text = string.Empty;
            ExhaustCertificationComboBox.Text = string.Empty;
            GeneratorNumberTextBox.Text = string.Empty;
            TempRiseComboBox.Text = string.Empty;
            CoolingPackageComboBox.Text = string.Empty;
            SiteKwLowerComboBox.Text = string.Empty;
            SiteKwUpperComboBox.Text = string.Empty;
            EnginePassedComboBox.Text = string.Empty;
            GeneratorPassedComboBox.Text = string.Empty;
            CoolingPassedComboBox.Text = string.Empty;
            EngineManufacturerComboBox.Text = string.Empty;
        }

        #endregion

        #endregion
    }
}
