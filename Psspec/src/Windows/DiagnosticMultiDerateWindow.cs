/*
 * Shows the derate results for one genset across a range of ambient temperatures as a grid and a
 * chart, and exports the grid to CSV. The constructor works on copies of the project and GenApp
 * from App.PM.Copy. It runs a GensetMultipleDerateAssessment from ambientStart to ambientEnd by
 * TempIncrement and keeps its rows in GensetMultipleDerates. GetChartData then pivots those
 * dynamic rows into one series per temperature column. ExportButton_Click writes the grid through
 * a save dialog, then prepends a text heading to the saved file.
 */
using Ookii.Dialogs.Wpf;
using Psspec.Extensions;
using FennoRen;
using FennoRen.Sizing;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace Psspec.Windows
{
    /// <summary>
    /// One chart series: Temp is a dynamic member name taken from the derate rows, and Data holds
    /// one point per row for that member.
    /// </summary>
    public class TempElevationData : ViewModelBase
    {
        public string Temp { get; set; }
        public ObservableCollection<DataItem> Data { get; set; }
    }

    /// <summary>
    /// One chart point, filled by GetChartData from int.Parse results.
    /// </summary>
    public class DataItem
    {
        public int Elevation { get; set; }
        public int Value { get; set; }
    }

    public partial class DiagnosticMultiDerateWindow
    {
        public DiagnosticMultiDerateWindow()
        {
        }

        // ***************************************************************************
        public DiagnosticMultiDerateWindow(DependencyObject owner, Project project, GenApp genApp, double ambientStart, double ambientEnd, double TempIncrement)
        {
            InitializeComponent();
            Owner = owner.GetWindow();
            Project = App.PM.Copy(project);
            GenApp = App.PM.Copy(genApp);
            GenApp.GensetMultipleDerateAssessment = new GensetMultipleDerateAssessment(Project);
            // Must run before GensetMultipleDerates and GetChartData are read. GetChartData
            // indexes element 0, so an empty result makes this constructor throw.
            GenApp.GensetMultipleDerateAssessment.DerateGenset(ambientStart,ambientEnd,TempIncrement);
            GensetMultipleDerates = GenApp.GensetMultipleDerateAssessment.GensetMultipleDerates;
            ChartData = GetChartData();
            // Set last because these auto-properties raise no change notifications, so bindings
            // only see values that already exist when DataContext is assigned.
            DataContext = this;
        }

        public ObservableCollection<TempElevationData> ChartData { get; set; }

        // ***************************************************************************
        public List<MultipleDerates> GensetMultipleDerates { get; set; }
        public GenApp GenApp { get; set; }
        public Project Project { get; set; }
        // ***************************************************************************
        private void ExportButton_Click(object sender, RoutedEventArgs e)
        {
            // Configure save file dialog box
            var DefaultExtension = "csv";
            var dlg = new Microsoft.Win32.SaveFileDialog
            {
                DefaultExt = DefaultExtension,
                FileName = GenApp.GenAppName,
                Filter = "Excel files (*." + DefaultExtension + ")|*." + DefaultExtension + "|All files (*.*)|*.*",
                FilterIndex = 1,
            };

            // Show save file dialog box
            var result = dlg.ShowDialog();

            // Process save file dialog box results
            if (result != true)
            {
                return;
            }

            try
            {
                using (var stream = dlg.OpenFile())
                {
                    // The stream is disposed before the file is read back, so ReadAllText sees the
                    // complete export.
                    MultiDerateGridView
                        .Export(stream, new GridViewCsvExportOptions()
                        {
                            Format = ExportFormat.Csv,
                            ShowColumnHeaders = true,
                            ShowColumnFooters = true,
                            ShowGroupFooters = false,
                            UseSystemCultureSeparator = true,
                        });
                }

                // add Page Heading info to the file header
                var fileContents = File.ReadAllText(dlg.FileName);
                var pageHeader =
                    GenApp.GenAppName + "  " + GenApp.Generator.GeneratorNumber + "  " + GenApp.CoolingPackage.Name + "(" + GenApp.CoolingPackage.Description + ")" + "\n" +
                    GenApp.Engine.Name + "\n";
                // Rewrites the whole file with the heading at position 0. With GenAppName "A",
                // GeneratorNumber "G1" and cooling "C"/"D", the first line is "A  G1  C(D)",
                // followed by the engine name. UTF8Encoding(true) writes a byte order mark.
                File.WriteAllText(dlg.FileName, fileContents.Insert(0, pageHeader), new UTF8Encoding(true));
            }
            catch (Exception ex)
            {
                // Any failure in opening, exporting or rewriting the file lands here and is shown
                // in a message box, so the window stays open.
                MessageBox.Show(ex.Message, DiagnosticMultiDerateWindow_xaml.ExportError_Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void Cancel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            e.Handled = true;
            Close();
        }

        /// <summary>
        /// Treats the first dynamic member name of row 0 as the elevation column and every later
        /// name as a temperature series. For names [E, T1, T2] and three rows, the result is two
        /// series, "T1" and "T2", each with three points keyed by that row's E value.
        /// </summary>
        private ObservableCollection<TempElevationData> GetChartData()
        {
            var chartData = new ObservableCollection<TempElevationData>();
            var props = GensetMultipleDerates[0].GetDynamicMemberNames();

            // Starts at 1 to skip the elevation member.
            for(var p = 1; p < props.Count(); p++)
            {
                var t = props.ElementAt(p);
                var temp = new TempElevationData
                {
                    Temp = t,
                    Data = new ObservableCollection<DataItem>(),
                };

                foreach (var row in GensetMultipleDerates)
                {
                    // Each cell goes through ToString and int.Parse, so a fractional or
                    // non-numeric cell throws FormatException, which nothing here catches.
                    var elev = int.Parse(row[props.First()].ToString());
                    var val = int.Parse(row[t].ToString());
                    temp.Data.Add(new DataItem { Elevation = elev, Value = val });
                }
                chartData.Add(temp);
            }
            return chartData;
        }

    }
}
