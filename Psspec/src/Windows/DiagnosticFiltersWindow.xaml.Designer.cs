namespace Psspec.Windows
{
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal class DiagnosticFiltersWindow_xaml
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal DiagnosticFiltersWindow_xaml()
        {
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Psspec.Windows.DiagnosticFiltersWindow.xaml", typeof(DiagnosticFiltersWindow_xaml).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static string GetText(string key)
        {
            return ResourceManager.GetString(key, resourceCulture);
        }

        private static global::System.Drawing.Bitmap GetImage(string key)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(key, resourceCulture);
        }

        internal static global::System.Drawing.Bitmap Accept_Image_Small { get { return GetImage("Accept_Image_Small"); } }
        internal static string Accept_Label { get { return GetText("Accept_Label"); } }
        internal static global::System.Drawing.Bitmap Cancel_Image_Small { get { return GetImage("Cancel_Image_Small"); } }
        internal static string Cancel_Label { get { return GetText("Cancel_Label"); } }
        internal static global::System.Drawing.Bitmap ClearAll_Image_Small { get { return GetImage("ClearAll_Image_Small"); } }
        internal static string ClearAll_Label { get { return GetText("ClearAll_Label"); } }
        internal static string ClearCoolingPackageFilter_Label { get { return GetText("ClearCoolingPackageFilter_Label"); } }
        internal static string ClearCoolingPassedFilter_Label { get { return GetText("ClearCoolingPassedFilter_Label"); } }
        internal static string ClearEngineManufacturerFilter_Label { get { return GetText("ClearEngineManufacturerFilter_Label"); } }
        internal static string ClearEnginePassedFilter_Label { get { return GetText("ClearEnginePassedFilter_Label"); } }
        internal static string ClearExcitationRequiredFilter_Label { get { return GetText("ClearExcitationRequiredFilter_Label"); } }
        internal static string ClearExhaustCertificationFilter_Label { get { return GetText("ClearExhaustCertificationFilter_Label"); } }
        internal static string ClearFuelTypeFilter_Label { get { return GetText("ClearFuelTypeFilter_Label"); } }
        internal static string ClearGeneratorNumberTextBoxFilter_Label { get { return GetText("ClearGeneratorNumberTextBoxFilter_Label"); } }
        internal static string ClearGeneratorPassedFilter_Label { get { return GetText("ClearGeneratorPassedFilter_Label"); } }
        internal static string ClearSiteKwFilter_Label { get { return GetText("ClearSiteKwFilter_Label"); } }
        internal static string ClearTempRiseFilter_Label { get { return GetText("ClearTempRiseFilter_Label"); } }
        internal static string CoolingPackage_Label { get { return GetText("CoolingPackage_Label"); } }
        internal static string CoolingPassed_Label { get { return GetText("CoolingPassed_Label"); } }
        internal static string EngineManufacturer_Label { get { return GetText("EngineManufacturer_Label"); } }
        internal static string EnginePassed_Label { get { return GetText("EnginePassed_Label"); } }
        internal static string ExcitationRequired_Label { get { return GetText("ExcitationRequired_Label"); } }
        internal static string ExhaustCertification_Label { get { return GetText("ExhaustCertification_Label"); } }
        internal static string Filters_Label { get { return GetText("Filters_Label"); } }
        internal static string FuelType_Label { get { return GetText("FuelType_Label"); } }
        internal static string GeneratorNumber_Label { get { return GetText("GeneratorNumber_Label"); } }
        internal static string GeneratorPassed_Label { get { return GetText("GeneratorPassed_Label"); } }
        internal static string Help_Label { get { return GetText("Help_Label"); } }
        internal static global::System.Drawing.Bitmap HelpView_Image_Small { get { return GetImage("HelpView_Image_Small"); } }
        internal static string Model_Label { get { return GetText("Model_Label"); } }
        internal static string ModelTextBoxFilter_Label { get { return GetText("ModelTextBoxFilter_Label"); } }
        internal static string SiteKw_Label { get { return GetText("SiteKw_Label"); } }
        internal static string TempRise_Label { get { return GetText("TempRise_Label"); } }
        internal static string Unselect_ToolTip { get { return GetText("Unselect_ToolTip"); } }
        internal static string Window_Title { get { return GetText("Window_Title"); } }
    }
}
