namespace Psspec.Windows
{
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal class DiagnosticPreHeatIntakeWindow_xaml
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal DiagnosticPreHeatIntakeWindow_xaml()
        {
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Psspec.Windows.DiagnosticPreHeatIntakeWindow.xaml", typeof(DiagnosticPreHeatIntakeWindow_xaml).Assembly);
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

        internal static string AirOnCoreTemp_Label { get { return GetText("AirOnCoreTemp_Label"); } }
        internal static string Cac_Label { get { return GetText("Cac_Label"); } }
        internal static string Cac_Virtual_Label { get { return GetText("Cac_Virtual_Label"); } }
        internal static global::System.Drawing.Bitmap Cancel_Image_Small { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Cancel_Image_Small", resourceCulture); } }
        internal static string Cancel_Label { get { return GetText("Cancel_Label"); } }
        internal static string CoolingName_Label { get { return GetText("CoolingName_Label"); } }
        internal static string CoolingType_Label { get { return GetText("CoolingType_Label"); } }
        internal static string Cp_Label { get { return GetText("Cp_Label"); } }
        internal static string CPElectricalDerate_Label { get { return GetText("CPElectricalDerate_Label"); } }
        internal static string CPMechanicalDerate_Label { get { return GetText("CPMechanicalDerate_Label"); } }
        internal static string Delta_Label { get { return GetText("Delta_Label"); } }
        internal static string DeratedAltTempElectrical_Label { get { return GetText("DeratedAltTempElectrical_Label"); } }
        internal static string DeratedElectrical_Label { get { return GetText("DeratedElectrical_Label"); } }
        internal static string DerateMechanical_Label { get { return GetText("DerateMechanical_Label"); } }
        internal static string Efficiency_Format { get { return GetText("Efficiency_Format"); } }
        internal static string Efficiency_Label { get { return GetText("Efficiency_Label"); } }
        internal static string Engine_Label { get { return GetText("Engine_Label"); } }
        internal static string EngineIntakeAirTemp_Label { get { return GetText("EngineIntakeAirTemp_Label"); } }
        internal static string EngineMechanical_Label { get { return GetText("EngineMechanical_Label"); } }
        internal static string EngineModel_Label { get { return GetText("EngineModel_Label"); } }
        internal static string Fahrenheit_Celsius_2Dec_Format { get { return GetText("Fahrenheit_Celsius_2Dec_Format"); } }
        internal static string Fahrenheit_Celsius_Format { get { return GetText("Fahrenheit_Celsius_Format"); } }
        internal static string Fahrenheit_Format { get { return GetText("Fahrenheit_Format"); } }
        internal static string FluidIn_Label { get { return GetText("FluidIn_Label"); } }
        internal static string FluidOut_Label { get { return GetText("FluidOut_Label"); } }
        internal static string Generator_Label { get { return GetText("Generator_Label"); } }
        internal static string GeneratorInletTemp_Label { get { return GetText("GeneratorInletTemp_Label"); } }
        internal static string Genset_Label { get { return GetText("Genset_Label"); } }
        internal static string Gkvar_Label { get { return GetText("Gkvar_Label"); } }
        internal static string Gkw_Label { get { return GetText("Gkw_Label"); } }
        internal static string HeatLoss_Label { get { return GetText("HeatLoss_Label"); } }
        internal static string HeatLossMechDerate_Label { get { return GetText("HeatLossMechDerate_Label"); } }
        internal static string JW_Label { get { return GetText("JW_Label"); } }
        internal static string Kva_Format { get { return GetText("Kva_Format"); } }
        internal static string Kvar_Format { get { return GetText("Kvar_Format"); } }
        internal static string Kw_Format { get { return GetText("Kw_Format"); } }
        internal static string Kwe_Format { get { return GetText("Kwe_Format"); } }
        internal static string Kwm_Format { get { return GetText("Kwm_Format"); } }
        internal static string MaxDelta_Label { get { return GetText("MaxDelta_Label"); } }
        internal static string MaxFluidOut_Label { get { return GetText("MaxFluidOut_Label"); } }
        internal static string MechanicalCapability_Label { get { return GetText("MechanicalCapability_Label"); } }
        internal static string MinDelta_Label { get { return GetText("MinDelta_Label"); } }
        internal static string NewfanCfm_Format { get { return GetText("NewfanCfm_Format"); } }
        internal static string NewfanCfm_Label { get { return GetText("NewfanCfm_Label"); } }
        internal static string PreHeatIntake_Label { get { return GetText("PreHeatIntake_Label"); } }
        internal static string PreHeatIntakeButton_Label { get { return GetText("PreHeatIntakeButton_Label"); } }
        internal static string RandomFunction101Error_Label { get { return GetText("RandomFunction101Error_Label"); } }
        internal static string RatedElectrical_Label { get { return GetText("RatedElectrical_Label"); } }
        internal static string TopTank_Label { get { return GetText("TopTank_Label"); } }
        internal static string Window_Title { get { return GetText("Window_Title"); } }
    }
}
