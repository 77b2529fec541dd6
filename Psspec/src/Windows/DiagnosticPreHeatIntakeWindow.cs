/*
 * Shows a genset assessment when the engine intake air is pre-heated by preHeatIntake degrees at
 * ambient temperature ambTemp. The constructor sets the ambient on a copied project and recomputes
 * its corollary values, then runs ProjectGensetAssessment with the pre-heat on a copied GenApp. It
 * also derives two display temperatures before setting DataContext last.
 */
using Psspec.Extensions;
using FennoRen;
using FennoRen.Sizing;
using FennoRen.Sizing.CoolingPackages;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.Windows;
using System.Windows.Input;

namespace Psspec.Windows
{
    public partial class DiagnosticPreHeatIntakeWindow
    {
        public DiagnosticPreHeatIntakeWindow()
        {
        }

        // ***************************************************************************
        public DiagnosticPreHeatIntakeWindow(DependencyObject owner, Project project, GenApp genApp, double preHeatIntake, double ambTemp)
        {
            Project = App.PM.Copy(project);
            // The ambient must be set before SetCorollaryStepsValues and before the assessment
            // reads Project.
            Project.AmbientTemperature = ambTemp;
            PreHeatIntake = preHeatIntake;
            Project.SetCorollaryStepsValues();
            InitializeComponent();
            Owner = owner.GetWindow();
            GenApp = App.PM.Copy(genApp);
            // For example, an ambient of 40 with a pre-heat of 10 gives 50.
            EngineIntakeAirTemp = Project.AmbientTemperature + preHeatIntake;

            GenApp.ProjectGensetAssessment = new ProjectGensetAssessment(Project, preHeatIntake);
            GenApp.ProjectGensetAssessment.CheckGenset();

            // Packages of type V contribute 0, so for them AirOnCoreTemp equals the ambient. Other
            // types are cast to SimpleCoolingPackage to read EnginePreheat.
            var engPreHeatDegrees = (GenApp.CoolingPackage.CoolingPackageTypeCode != CoolingPackageTypeCode.V) ?
                ((SimpleCoolingPackage)GenApp.CoolingPackage).EnginePreheat : 0.0;

            AirOnCoreTemp = Project.AmbientTemperature + engPreHeatDegrees; 

            DataContext = this;
        }

        // ***************************************************************************
        public ObservableCollection<TempElevationData> ChartData { get; set; }
        public double AirOnCoreTemp { get; set; }
        public double EngineIntakeAirTemp { get; private set; }       
        public GenApp GenApp { get; set; }
        public Project Project { get; set; }
        public double PreHeatIntake { get; set; }
        // ***************************************************************************
        private void Cancel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            e.Handled = true;
            Close();
        }
    }
}
