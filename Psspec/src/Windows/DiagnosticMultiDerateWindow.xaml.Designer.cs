namespace Psspec.Windows
{
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal class DiagnosticMultiDerateWindow_xaml
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal DiagnosticMultiDerateWindow_xaml()
        {
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Psspec.Windows.DiagnosticMultiDerateWindow.xaml", typeof(DiagnosticMultiDerateWindow_xaml).Assembly);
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

        internal static global::System.Drawing.Bitmap Cancel_Image_Small { get { return GetImage("Cancel_Image_Small"); } }
        internal static string Cancel_Label { get { return GetText("Cancel_Label"); } }
        internal static string Engine_Label { get { return GetText("Engine_Label"); } }
        internal static string Exhaust_Label { get { return GetText("Exhaust_Label"); } }
        internal static string ExhaustCertification_Label { get { return GetText("ExhaustCertification_Label"); } }
        internal static string ExhaustPressure_Label { get { return GetText("ExhaustPressure_Label"); } }
        internal static string Export_Label { get { return GetText("Export_Label"); } }
        internal static string ExportError_Title { get { return GetText("ExportError_Title"); } }
        internal static string Frequency_Label { get { return GetText("Frequency_Label"); } }
        internal static string Fuel_Label { get { return GetText("Fuel_Label"); } }
        internal static string GenApp_Label { get { return GetText("GenApp_Label"); } }
        internal static string Intake_Label { get { return GetText("Intake_Label"); } }
        internal static string IntakePressure_Label { get { return GetText("IntakePressure_Label"); } }
        internal static string Product_Label { get { return GetText("Product_Label"); } }
        internal static string RolType_Label { get { return GetText("RolType_Label"); } }
        internal static global::System.Drawing.Bitmap Save_Image_Small { get { return GetImage("Save_Image_Small"); } }
        internal static string StaticPressure_Label { get { return GetText("StaticPressure_Label"); } }
        internal static string TempRise_Label { get { return GetText("TempRise_Label"); } }
        internal static string Voltage_Label { get { return GetText("Voltage_Label"); } }
        internal static string Window_Title { get { return GetText("Window_Title"); } }
        internal static string xAxis_Label { get { return GetText("xAxis_Label"); } }
        internal static string yAxis_Label { get { return GetText("yAxis_Label"); } }
    }
}
