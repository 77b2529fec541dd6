/*
 * Shows one window that lists the current project's assessed gensets, grouped by quantity into
 * tabs. From it the user can filter the list, run pre-heat intake and multiple-ambient derate
 * checks in modal dialogs, and export the grid to CSV. AssessedGensets is bound one way to the
 * project's gensets, and its getter applies the project's diagnostic filter on every read. Each
 * value change or filter update re-reads the tab control's ItemsSource binding. The ambient range,
 * increment and pre-heat inputs are plain properties: the text boxes' LostFocus handlers set them,
 * the expanders reset them, and the button handlers pass them to the dialogs. A static reference
 * makes a second construction focus the open window until it unloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using FennoRen;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using FennoRen.Sizing;
using Psspec.Controls;
using Psspec.Extensions;
using System.IO;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System.Windows.Data;

namespace Psspec.Windows
{
    /// <summary>
    /// Interaction logic for BestFitDiagnosticWindow.xaml
    /// </summary>
    public partial class BestFitDiagnosticWindow : DraleriaWindow
    {
        /// <summary>
        /// Defaults for the ambient sweep; the constructor, the LostFocus handlers and the
        /// multiple-derate expander fall back to them.
        /// </summary>
        private const double _TempIncrement = 5.0;
        private const double _AmbientStart = 25.0;
        private const double _AmbientEnd = 55.0;
        private const double _PreHeatIntake = 0.0;

        /// <summary>
        /// Inputs handed to the derate and pre-heat dialogs; code that changes them must also write
        /// the matching text boxes, as the expander handlers do.
        /// </summary>
        public double AmbientEnd { get; set; }
        public double AmbientStart { get; set; }
        public double TempIncrement { get; set; }
        public double PreHeatIntake { get; set; }
        public double PreHeatAmbientTemp { get; set; }

        // Store the instance of this singleton
        static BestFitDiagnosticWindow _OpenWindow = null;

        public BestFitDiagnosticWindow()
        {
            // When a window is already open, this instance is neither initialized nor shown; the
            // open one gets focus instead.
            if (BestFitDiagnosticWindow._OpenWindow == null)
            {
                // Must run before the refresh below, which uses GensetsTabControl.
                InitializeComponent();

                // Clearing the static reference on unload lets the next construction open a fresh
                // window.
                this.Unloaded += new RoutedEventHandler(BestFitDiagnostic_Unloaded);

                // OneWay, so the window follows the selected project's gensets but never writes
                // back to them.
                Binding myBinding = new Binding();
                myBinding.Source = App.PM;
                myBinding.Path = new PropertyPath("CurrentSelectedProject.AssessedGensets");
                myBinding.Mode = BindingMode.OneWay;

                // bind the property
                this.AmbientStart = _AmbientStart;
                this.AmbientEnd = _AmbientEnd;
                this.TempIncrement = _TempIncrement;
                this.PreHeatIntake = 0;
                // With no project selected, the pre-heat ambient starts at 0.
                this.PreHeatAmbientTemp = App.PM.CurrentSelectedProject?.AmbientTemperature ?? 0;

                // Setting the binding can fire OnAssessedGensetsPropertyChanged; the refresh below
                // runs regardless, so the tabs are filled and the first is selected even if no
                // change is raised.
                this.SetBinding(AssessedGensetsProperty, myBinding);

                RefreshAssessedGensetsTabControlItemsSource();

                this.Show();

                // Recorded only after Show, so later constructions focus a window that is already
                // on screen.
                BestFitDiagnosticWindow._OpenWindow = this;
                
                this.Focusable = true;
            }
            else
                BestFitDiagnosticWindow._OpenWindow.Focus();
        }

        #region "AssessedGensetsProperty -------------------------------------------------------------------------------"
        /// <summary>
        /// The default is an empty collection, so the getter has a value to read before the binding
        /// supplies one.
        /// </summary>
        public static readonly DependencyProperty AssessedGensetsProperty =
            DependencyProperty.Register("AssessedGensets", typeof(ObservableCollection<GenApp>),
                typeof(BestFitDiagnosticWindow), new UIPropertyMetadata(new ObservableCollection<GenApp>(),
                    new PropertyChangedCallback(OnAssessedGensetsPropertyChanged)));

        public ObservableCollection<GenApp> AssessedGensets
        {
            get
            {
                // With no project, or no applied filter, the stored collection is returned as it
                // is (with no project, an empty one replaces null). Otherwise a new collection is
                // built on each call, so adding to the result does not change the stored one.
                var gensets = (ObservableCollection<GenApp>)GetValue(AssessedGensetsProperty);
                if (App.PM.CurrentSelectedProject == null)
                {
                    return gensets ?? new ObservableCollection<GenApp>();
                }

                if (!App.PM.CurrentSelectedProject.DiagnosticFilter.IsFilterApplied)
                {
                    return gensets;
                }

                var filter = App.PM.CurrentSelectedProject.DiagnosticFilter;
                // Each filter field is skipped when null. Model and generator number match as
                // case-insensitive substrings ("abc" matches "XABCY"), the site kW range is
                // inclusive at both ends, and every other field needs an exact match. A genset
                // must pass every field that is set.
                return new ObservableCollection<GenApp>(gensets.Where(g =>
                    (filter.Model == null || g.GenAppName.ToUpper().Contains(filter.Model.ToUpper())) &&
                    (filter.ExhaustCertification == null ||
                     g.Engine.ExhaustCertification == filter.ExhaustCertification) &&
                    (filter.GeneratorNumber == null ||
                     g.Generator.GeneratorNumber.ToUpper().Contains(filter.GeneratorNumber.ToUpper())) &&
                    (filter.TempRise == null || g.TempRise.Description == filter.TempRise) &&
                    (filter.FuelType == null || g.FuelType.FuelTypeDescription == filter.FuelType) &&
                    (filter.CoolingPackage == null || g.CoolingPackage.Description == filter.CoolingPackage) &&
                    (filter.SiteKwLower == null ||
                     (g.ProjectGensetAssessment.GensetKW >= filter.SiteKwLower &&
                      g.ProjectGensetAssessment.GensetKW <= filter.SiteKwUpper)) &&
                    (filter.EnginePassed == null ||
                     g.ProjectGensetAssessment.EnginePassed == filter.EnginePassed) &&
                    (filter.GeneratorPassed == null ||
                     g.ProjectGensetAssessment.GeneratorPassed == filter.GeneratorPassed) &&
                    (filter.CoolingPassed == null ||
                     g.ProjectGensetAssessment.CoolingPassed == filter.CoolingPassed) &&
                    (filter.EngineMake == null || g.Engine.EngineMake == filter.EngineMake)));
            }
            set { SetValue(AssessedGensetsProperty, value); }
        }

        private static void OnAssessedGensetsPropertyChanged(DependencyObject dependencyObject,
            DependencyPropertyChangedEventArgs e)
        {
            // Static callback: cast back to the owning window and re-read the tab control's
            // binding.
            BestFitDiagnosticWindow analysisManagerSelector = (BestFitDiagnosticWindow) dependencyObject;
            analysisManagerSelector.RefreshAssessedGensetsTabControlItemsSource();
        }
        #endregion
        #region "CurrentSelectedStepProperty ---------------------------------------------------------------------------"
        public static readonly DependencyProperty CurrentSelectedStepProperty =
            DependencyProperty.Register("CurrentSelectedStep", typeof(Step),
                typeof(BestFitDiagnosticWindow), new UIPropertyMetadata((PropertyChangedCallback)null));

        public Step CurrentSelectedStep
        {
            get { return (Step) GetValue(CurrentSelectedStepProperty); }
            set { SetValue(CurrentSelectedStepProperty, value); }
        }
        #endregion

        /// <summary>
        /// Built afresh on every read, with one group per distinct Quantity, largest first:
        /// quantities {1, 2, 2, 3} give groups 3, 2, 1. Within a group, items sort by
        /// AssessmentPass descending, then ascending ModelKW, engine displacement, generator kW and
        /// cooling ambient rating. Each access to AssessedGensets reapplies the filter.
        /// </summary>
        public List<QuantityGroupedList<GenApp>> GroupedGensets
        {
            get
            {
                List<QuantityGroupedList<GenApp>> list = new List<QuantityGroupedList<GenApp>>();
                foreach (int q in this.AssessedGensets.Select(a => a.Quantity).Distinct().OrderByDescending(q => q))
                {
                    QuantityGroupedList<GenApp> genSet = new QuantityGroupedList<global::FennoRen.GenApp>(this.AssessedGensets
                        .Where(a => a.Quantity == q)
                        .OrderByDescending(a => a.ProjectGensetAssessment.AssessmentPass)
                        .ThenBy(a => a.ModelKW)
                        .ThenBy(a => a.Engine.Displacement)
                        .ThenBy(a => a.Generator.GeneratorKW)
                        .ThenBy(a => a.CoolingPackage.AmbientRating), q);
                    list.Add(genSet);
                }

                return list;
            }
        }

        private void BestFitDiagnostic_Unloaded(object sender, RoutedEventArgs e)
        {
            // Clearing the reference on unload lets the next construction open a fresh window.
            BestFitDiagnosticWindow._OpenWindow = null;
        }

        private void ProjectViewRadTabControl_SelectionChanged(object sender, RadSelectionChangedEventArgs e)
        {
            // Changing tabs clears the selected step, so it does not carry over to another tab.
            this.CurrentSelectedStep = null;
        }

        private void RefreshAssessedGensetsTabControlItemsSource()
        {
            // UpdateTarget pulls a fresh ItemsSource from the source. This is how a filter change
            // becomes visible, since the getter filters on read and editing the filter raises no
            // property change here.
            GensetsTabControl.GetBindingExpression(ItemsControl.ItemsSourceProperty).UpdateTarget();
            if (GensetsTabControl.Items.Count > 0)
            {
                // Each refresh moves the selection back to the first tab.
                GensetsTabControl.SelectedIndex = 0;
            }

        }

        private void DiagnosticFiltersButton_Click(object sender, RoutedEventArgs e)
        {

            // Without a selected project there is no filter to edit, so the click does nothing.
            if (App.PM.IsProjectSelected == false)
                return;

            Project diagnosticProject = App.PM.CurrentSelectedProject;
            DiagnosticFiltersWindow filtersWindow = new DiagnosticFiltersWindow(this, diagnosticProject);
            filtersWindow.ShowDialog();

            // ShowDialog is modal, so the filter is settled here; the tabs refresh only when the
            // dialog reports a change.
            if (filtersWindow.FiltersUpdated)
            {
                RefreshAssessedGensetsTabControlItemsSource();
            }
        }

        private void PreHeatIntakeButton_Click(object sender, RoutedEventArgs e)
        {
            // The genset comes from the clicked button's DataContext; any other DataContext yields
            // null, which is passed to the dialog.
            var genset = ((RadButton)sender).DataContext as GenApp;

            Project diagnosticProject = App.PM.CurrentSelectedProject;
            // A negative intake opens no dialog.
            if (this.PreHeatIntake >= 0)
            {
                DiagnosticPreHeatIntakeWindow preIntakeWindow = new DiagnosticPreHeatIntakeWindow(this, diagnosticProject, genset, this.PreHeatIntake, this.PreHeatAmbientTemp);
                preIntakeWindow.ShowDialog();
            }
        }

        private void PreHeatIntakeTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            double intakeTemp;
            // Text that does not parse resets the intake to 0 and writes 0 back into the box.
            if (DoubleParser.TryParse((sender as TextBox).Text, out intakeTemp))
            {
                this.PreHeatIntake = intakeTemp;
            }
            else
            {
                this.PreHeatIntake = 0;
                (sender as TextBox).Text = this.PreHeatIntake.ToString();
            }

        }

        private void PreHeatAmbTempTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            double ambTemp;
            if (DoubleParser.TryParse((sender as TextBox).Text, out ambTemp))
            {
                this.PreHeatAmbientTemp = ambTemp;
            }
            else
            {
                // On bad input the ambient falls back to the project's ambient temperature and is
                // shown in the box.
                this.PreHeatAmbientTemp = App.PM.CurrentSelectedProject.AmbientTemperature;
                (sender as TextBox).Text = this.PreHeatAmbientTemp.ToString();
            }

        }

        private void RadExpanderPreHeatIntake_OnExpanded(object sender, RadRoutedEventArgs e)
        {
            // Each expand starts from intake 0 and the project's ambient temperature, then pushes
            // both into the text boxes found by name; a box that is not found is skipped.
            this.PreHeatIntake = 0;
            this.PreHeatAmbientTemp = App.PM.CurrentSelectedProject.AmbientTemperature;

            var expander = sender as RadExpander;
            if (expander != null)
            {
                var ambTemp = expander.FindName("PreHeatAmbTempTextBox") as TextBox;
                if (ambTemp != null)
                {
                    ambTemp.Text = this.PreHeatAmbientTemp.ToString();
                }

                var preIntake = expander.FindName("PreHeatIntakeTextBox") as TextBox;
                if (preIntake != null)
                {
                    preIntake.Text = this.PreHeatIntake.ToString();
                }
            }

        }

        private void MultipleDerateButton_Click(object sender, RoutedEventArgs e)
        {
            var genset = ((RadButton)sender).DataContext as GenApp;

            Project diagnosticProject = App.PM.CurrentSelectedProject;
            
            // A reversed range is swapped before the dialog opens: start 55 and end 25 become 25
            // and 55.
            if (this.AmbientStart > this.AmbientEnd)
            {
                double ambSwap;
                ambSwap = this.AmbientStart;
                this.AmbientStart = this.AmbientEnd;
                this.AmbientEnd = ambSwap;
            }

            DiagnosticMultiDerateWindow multiDerateWindow = new DiagnosticMultiDerateWindow(this, diagnosticProject, genset, this.AmbientStart, this.AmbientEnd, this.TempIncrement);
            multiDerateWindow.ShowDialog();
            
        }

        private void AmbientStartTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            double ambStart;
            if (DoubleParser.TryParse((sender as TextBox).Text, out ambStart))
            {
                this.AmbientStart = ambStart;
            }
            else
            {
                // Unparseable input restores the default start and shows it in the box.
                this.AmbientStart = _AmbientStart;
                (sender as TextBox).Text = this.AmbientStart.ToString();
            }

        }

        private void AmbientEndTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            double ambEnd;
            if (DoubleParser.TryParse((sender as TextBox).Text, out ambEnd))
            {
                this.AmbientEnd = ambEnd;
            }
            else
            {
                // Unparseable input restores the default end and shows it in the box.
                this.AmbientEnd = _AmbientEnd;
                (sender as TextBox).Text = this.AmbientEnd.ToString();
            }

        }

        private void TempIncrementTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            double tempIncrement;
            if (DoubleParser.TryParse((sender as TextBox).Text, out tempIncrement))
            {
                this.TempIncrement = tempIncrement;
            }
            else
            {
                // Unparseable input restores the default increment and shows it in the box.
                this.TempIncrement = _TempIncrement;
                (sender as TextBox).Text = this.TempIncrement.ToString();
            }

        }

        private void RadExpanderMultipleDarates_OnExpanded(object sender, RadRoutedEventArgs e)
        {
            // Expanding resets the range and increment to their defaults. The text boxes bind
            // OneWay to plain properties with no change notification, so they are filled here by
            // name, as the pre-heat boxes are.
            this.AmbientStart = _AmbientStart;
            this.AmbientEnd = _AmbientEnd;
            this.TempIncrement = _TempIncrement;

            var expander = sender as RadExpander;
            if (expander != null)
            {
                ((TextBox)expander.FindName("AmbientStartTextBox")).Text = this.AmbientStart.ToString();
                ((TextBox)expander.FindName("AmbientEndTextBox")).Text = this.AmbientEnd.ToString();
                ((TextBox)expander.FindName("TempIncrementTextBox")).Text = this.TempIncrement.ToString();
            }
        }

        private void ExportButton_Click(object sender, RoutedEventArgs e)
        {
            string ext = "csv"; //default file extension

            // Suggests a .csv name built from the project name, with the CSV filter selected
            // first.
            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog
            {
                DefaultExt = ext,
                FileName = "Diagnostics_" + App.PM.CurrentSelectedProject.Name,
                Filter = "Excel files (*." + ext + ")|*." + ext + "|All files (*.*)|*.*",
                FilterIndex = 1
            };

            // Show save file dialog box
            var dialogResult = dlg.ShowDialog();

            // Process save file dialog box results
            if (dialogResult == true)
            {
                try
                {
                    string content;
                    // Export runs through the on-screen grid: visibility is switched to the export
                    // layout, the grid writes CSV, then the display layout is put back. The stream
                    // is disposed at the end of the block, so the file is complete before it is
                    // read back below.
                    using (var stream = dlg.OpenFile())
                    {
                        // Only the first RadGridView found under the tab control is exported.
                        var radGridView = GensetsTabControl.FindChildByType<RadGridView>();
                        // Hides every column from index 13 on, then shows a fixed set of positions
                        // and hides 0 and 3, so the exported layout depends on the grid's column
                        // order.
                        for (int i = 13; i < radGridView.Columns.Count; i++)
                        {
                            radGridView.Columns[i].IsVisible = false;
                        }
                        radGridView.Columns[23].IsVisible = true;
                        radGridView.Columns[22].IsVisible = true;
                        radGridView.Columns[12].IsVisible = true;
                        radGridView.Columns[11].IsVisible = true;
                        radGridView.Columns[10].IsVisible = true;
                        radGridView.Columns[6].IsVisible = true;
                        radGridView.Columns[5].IsVisible = true;
                        radGridView.Columns[3].IsVisible = false;
                        radGridView.Columns[0].IsVisible = false;

                        // Column headers are left out because a header line is written in
                        // afterwards; the field separator follows the system culture.
                        radGridView?.Export(stream, new GridViewCsvExportOptions
                        {
                            Format = ExportFormat.Csv,
                            ShowColumnFooters = false,
                            ShowColumnHeaders = false,
                            ShowGroupFooters = false,
                            UseSystemCultureSeparator = true
                        });

                        // Restores the display layout: the positions the Loaded handler hides are
                        // hidden again, column 0 returns, column 3 follows the temp-rise test, and
                        // column 12 follows the certification-group test.
                        for (int i = 13; i < radGridView.Columns.Count; i++)
                        {
                            radGridView.Columns[i].IsVisible = true;
                        }

                        radGridView.Columns[11].IsVisible = false;
                        radGridView.Columns[10].IsVisible = false;
                        radGridView.Columns[6].IsVisible = false;
                        radGridView.Columns[5].IsVisible = false;

                        radGridView.Columns[0].IsVisible = true;
                        var tempRise = App.PM.CurrentSelectedProject.TempRise;
                        // Temp Rise is shown only when the project has no temp rise or its code is
                        // X, so export and restore must apply the same test.
                        if (tempRise == null || tempRise.TempRiseCode == TempRiseCode.X)
                        {
                            radGridView.Columns[3].IsVisible = true;
                        }

                        var group = App.PM.CurrentSelectedProject.ExhaustCertificationGroup;
                        // Column 12 is hidden for any group whose id is not 0, 99 or 1. For
                        // example, id 5 hides it and id 99 leaves it shown.
                        if (group != null && group?.EngineExhaustCertificationGroupId != 0 && group.EngineExhaustCertificationGroupId != 99 &&
                            group.EngineExhaustCertificationGroupId != 1)
                        {
                            radGridView.Columns[12].IsVisible = false;
                        }
                    }
                    // The exported file is read back whole and rewritten with the header line in
                    // front; UTF8Encoding(true) writes a byte-order mark.
                    content = System.IO.File.ReadAllText(dlg.FileName);
                    //append add'l header info to the top of the content
                    string header = "Generator set Model, Generator, CP_Temp, CP Name, CP Type, Rated kW, Available kW, Applied Site kW, Voltage, Rating Type, Emission, V-Dips, F-Dips\n";
                    System.IO.File.WriteAllText(dlg.FileName, content.Insert(0, header), new UTF8Encoding(true));

                }
                catch (Exception ex)
                {
                    // Any failure while opening, exporting or rewriting the file is shown to the
                    // user instead of being thrown on.
                    System.Windows.MessageBox.Show(ex.Message,
                        DiagnosticMultiDerateWindow_xaml.ExportError_Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                }

            }
        }

        /// <summary>
        /// Sets the display layout when the grid loads. Positions 5, 6, 10 and 11 are hidden, and
        /// 12 is hidden under the certification-group test that the export restore repeats, so the
        /// two must change together.
        /// </summary>
        private void DiagnosticsGridView_OnLoaded(object sender, RoutedEventArgs e)
        {
            var grid = sender as RadGridView;
            
            grid.Columns[11].IsVisible = false;
            grid.Columns[10].IsVisible = false;
            grid.Columns[6].IsVisible = false;
            grid.Columns[5].IsVisible = false;

            var group = App.PM.CurrentSelectedProject.ExhaustCertificationGroup;
            if (group != null && group?.EngineExhaustCertificationGroupId != 0 && group.EngineExhaustCertificationGroupId != 99 &&
                group.EngineExhaustCertificationGroupId != 1)
            {
                grid.Columns[12].IsVisible = false;
            }
        }
    }
}
