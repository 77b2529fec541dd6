namespace Psspec.Windows {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ProjectWindow_xaml {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ProjectWindow_xaml() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.Windows.ProjectWindow.xaml", typeof(ProjectWindow_xaml).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static global::System.Drawing.Bitmap Accept_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Accept_Image_Small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Accept_Label {
            get {
                return ResourceManager.GetString("Accept_Label", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Advanced_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Advanced_Image_Small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Advanced_Section_Label {
            get {
                return ResourceManager.GetString("Advanced_Section_Label", resourceCulture);
            }
        }
        
        internal static string Altitude_Label {
            get {
                return ResourceManager.GetString("Altitude_Label", resourceCulture);
            }
        }
        
        internal static string Basic_Section_Label {
            get {
                return ResourceManager.GetString("Basic_Section_Label", resourceCulture);
            }
        }
        
        internal static string Body_Label {
            get {
                return ResourceManager.GetString("Body_Label", resourceCulture);
            }
        }
        
        internal static string Calculate_Label {
            get {
                return ResourceManager.GetString("Calculate_Label", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Cancel_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Cancel_Image_Small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Cancel_Label {
            get {
                return ResourceManager.GetString("Cancel_Label", resourceCulture);
            }
        }
        
        internal static string Celcius_Label {
            get {
                return ResourceManager.GetString("Celcius_Label", resourceCulture);
            }
        }
        
        internal static string Celcius_Message {
            get {
                return ResourceManager.GetString("Celcius_Message", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Clear_Image {
            get {
                object obj = ResourceManager.GetObject("Clear_Image", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Clear_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("Clear_Image_Medium", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Clear_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Clear_Image_Small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ClearAll_Image_Small {
            get {
                object obj = ResourceManager.GetObject("ClearAll_Image_Small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ClearAll_Label {
            get {
                return ResourceManager.GetString("ClearAll_Label", resourceCulture);
            }
        }
        
        internal static string ClearCommonFilter_Label {
            get {
                return ResourceManager.GetString("ClearCommonFilter_Label", resourceCulture);
            }
        }
        
        internal static string ClearContact_Label {
            get {
                return ResourceManager.GetString("ClearContact_Label", resourceCulture);
            }
        }
        
        internal static string ClearCustomer_Label {
            get {
                return ResourceManager.GetString("ClearCustomer_Label", resourceCulture);
            }
        }
        
        internal static string ClearEmissionFilter_Label {
            get {
                return ResourceManager.GetString("ClearEmissionFilter_Label", resourceCulture);
            }
        }
        
        internal static string ClearExhaustCertification_Label {
            get {
                return ResourceManager.GetString("ClearExhaustCertification_Label", resourceCulture);
            }
        }
        
        internal static string ClearFuelTypeFilter_Label {
            get {
                return ResourceManager.GetString("ClearFuelTypeFilter_Label", resourceCulture);
            }
        }
        
        internal static string ClearGensetTypeFilter_Label {
            get {
                return ResourceManager.GetString("ClearGensetTypeFilter_Label", resourceCulture);
            }
        }
        
        internal static string ClearRoleTypeFilter_Label {
            get {
                return ResourceManager.GetString("ClearRoleTypeFilter_Label", resourceCulture);
            }
        }
        
        internal static string ClearTempRiseFilter_Label {
            get {
                return ResourceManager.GetString("ClearTempRiseFilter_Label", resourceCulture);
            }
        }
        
        internal static string ClearVoltageFilter_Label {
            get {
                return ResourceManager.GetString("ClearVoltageFilter_Label", resourceCulture);
            }
        }
        
        internal static string ContactName_Label {
            get {
                return ResourceManager.GetString("ContactName_Label", resourceCulture);
            }
        }
        
        internal static string Country_Label {
            get {
                return ResourceManager.GetString("Country_Label", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Customer_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Customer_Image_Small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Customer_Section_Label {
            get {
                return ResourceManager.GetString("Customer_Section_Label", resourceCulture);
            }
        }
        
        internal static string CustomerName_Label {
            get {
                return ResourceManager.GetString("CustomerName_Label", resourceCulture);
            }
        }
        
        internal static string Customers_Label {
            get {
                return ResourceManager.GetString("Customers_Label", resourceCulture);
            }
        }
        
        internal static string Date_Format {
            get {
                return ResourceManager.GetString("Date_Format", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Delete_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Delete_Image_Small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Edit_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Edit_Image_Small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Edit_Label {
            get {
                return ResourceManager.GetString("Edit_Label", resourceCulture);
            }
        }
        
        internal static string Empty_Label {
            get {
                return ResourceManager.GetString("Empty_Label", resourceCulture);
            }
        }
        
        internal static string Excitation_Label {
            get {
                return ResourceManager.GetString("Excitation_Label", resourceCulture);
            }
        }
        
        internal static string Exhaust_Label {
            get {
                return ResourceManager.GetString("Exhaust_Label", resourceCulture);
            }
        }
        
        internal static string ExhaustCertification_Label {
            get {
                return ResourceManager.GetString("ExhaustCertification_Label", resourceCulture);
            }
        }
        
        internal static string Fahrenheit_Label {
            get {
                return ResourceManager.GetString("Fahrenheit_Label", resourceCulture);
            }
        }
        
        internal static string Fahrenheit_Message {
            get {
                return ResourceManager.GetString("Fahrenheit_Message", resourceCulture);
            }
        }
        
        internal static string Feet_Label {
            get {
                return ResourceManager.GetString("Feet_Label", resourceCulture);
            }
        }
        
        internal static string Feet_Message {
            get {
                return ResourceManager.GetString("Feet_Message", resourceCulture);
            }
        }
        
        internal static string Frequency_Label {
            get {
                return ResourceManager.GetString("Frequency_Label", resourceCulture);
            }
        }
        
        internal static string Fuel_Label {
            get {
                return ResourceManager.GetString("Fuel_Label", resourceCulture);
            }
        }
        
        internal static string Help_Label {
            get {
                return ResourceManager.GetString("Help_Label", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap HelpView_Image_Small {
            get {
                object obj = ResourceManager.GetObject("HelpView_Image_Small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string InchesH2o_Message {
            get {
                return ResourceManager.GetString("InchesH2o_Message", resourceCulture);
            }
        }
        
        internal static string InchH2o_Label {
            get {
                return ResourceManager.GetString("InchH2o_Label", resourceCulture);
            }
        }
        
        internal static string Intake_Label {
            get {
                return ResourceManager.GetString("Intake_Label", resourceCulture);
            }
        }
        
        internal static string IntakeFilter_Label {
            get {
                return ResourceManager.GetString("IntakeFilter_Label", resourceCulture);
            }
        }
        
        internal static string Intermittent_Format {
            get {
                return ResourceManager.GetString("Intermittent_Format", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Intermittent_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Intermittent_Image_Small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Intermittent_Section_Label {
            get {
                return ResourceManager.GetString("Intermittent_Section_Label", resourceCulture);
            }
        }
        
        internal static string LoadFactor_Label {
            get {
                return ResourceManager.GetString("LoadFactor_Label", resourceCulture);
            }
        }
        
        internal static string Meter_Label {
            get {
                return ResourceManager.GetString("Meter_Label", resourceCulture);
            }
        }
        
        internal static string Meter_Message {
            get {
                return ResourceManager.GetString("Meter_Message", resourceCulture);
            }
        }
        
        internal static string Method_Label {
            get {
                return ResourceManager.GetString("Method_Label", resourceCulture);
            }
        }
        
        internal static string Name_Label {
            get {
                return ResourceManager.GetString("Name_Label", resourceCulture);
            }
        }
        
        internal static string Note_Removed_Message {
            get {
                return ResourceManager.GetString("Note_Removed_Message", resourceCulture);
            }
        }
        
        internal static string Notes_Section_Label {
            get {
                return ResourceManager.GetString("Notes_Section_Label", resourceCulture);
            }
        }
        
        internal static string Pasal_Label {
            get {
                return ResourceManager.GetString("Pasal_Label", resourceCulture);
            }
        }
        
        internal static string Pascal_Message {
            get {
                return ResourceManager.GetString("Pascal_Message", resourceCulture);
            }
        }
        
        internal static string Percentage_Label {
            get {
                return ResourceManager.GetString("Percentage_Label", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Pressure_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Pressure_Image_Small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PressureOverride_Label {
            get {
                return ResourceManager.GetString("PressureOverride_Label", resourceCulture);
            }
        }
        
        internal static string Pressures_Section_Label {
            get {
                return ResourceManager.GetString("Pressures_Section_Label", resourceCulture);
            }
        }
        
        internal static string Product_Label {
            get {
                return ResourceManager.GetString("Product_Label", resourceCulture);
            }
        }
        
        internal static string ProductType_Label {
            get {
                return ResourceManager.GetString("ProductType_Label", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Project_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Project_Image_Small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Remove_Label {
            get {
                return ResourceManager.GetString("Remove_Label", resourceCulture);
            }
        }
        
        internal static string RemoveConfirm_Label {
            get {
                return ResourceManager.GetString("RemoveConfirm_Label", resourceCulture);
            }
        }
        
        internal static string RemoveConfirm_Message {
            get {
                return ResourceManager.GetString("RemoveConfirm_Message", resourceCulture);
            }
        }
        
        internal static string RoleType_Label {
            get {
                return ResourceManager.GetString("RoleType_Label", resourceCulture);
            }
        }
        
        internal static string Save_Label {
            get {
                return ResourceManager.GetString("Save_Label", resourceCulture);
            }
        }
        
        internal static string Show_Label {
            get {
                return ResourceManager.GetString("Show_Label", resourceCulture);
            }
        }
        
        internal static string Site_Section_Label {
            get {
                return ResourceManager.GetString("Site_Section_Label", resourceCulture);
            }
        }
        
        internal static string SizingProjectDefaults_Label {
            get {
                return ResourceManager.GetString("SizingProjectDefaults_Label", resourceCulture);
            }
        }
        
        internal static string StaticPressure_Label {
            get {
                return ResourceManager.GetString("StaticPressure_Label", resourceCulture);
            }
        }
        
        internal static string StaticPressureOverride_Label {
            get {
                return ResourceManager.GetString("StaticPressureOverride_Label", resourceCulture);
            }
        }
        
        internal static string Subject_Label {
            get {
                return ResourceManager.GetString("Subject_Label", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Tempature_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Tempature_Image_Small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Temperature_Label {
            get {
                return ResourceManager.GetString("Temperature_Label", resourceCulture);
            }
        }
        
        internal static string TempRise_Label {
            get {
                return ResourceManager.GetString("TempRise_Label", resourceCulture);
            }
        }
        
        internal static string Thvd_Label {
            get {
                return ResourceManager.GetString("Thvd_Label", resourceCulture);
            }
        }
        
        internal static string Ul2200_Label {
            get {
                return ResourceManager.GetString("Ul2200_Label", resourceCulture);
            }
        }
        
        internal static string Unselect_ToolTip {
            get {
                return ResourceManager.GetString("Unselect_ToolTip", resourceCulture);
            }
        }
        
        internal static string VC_Label {
            get {
                return ResourceManager.GetString("VC_Label", resourceCulture);
            }
        }
        
        internal static string VC_Message {
            get {
                return ResourceManager.GetString("VC_Message", resourceCulture);
            }
        }
        
        internal static string VC_Warning {
            get {
                return ResourceManager.GetString("VC_Warning", resourceCulture);
            }
        }
        
        internal static string Voltage_Label {
            get {
                return ResourceManager.GetString("Voltage_Label", resourceCulture);
            }
        }
        
        internal static string VoltageMismatch_Label {
            get {
                return ResourceManager.GetString("VoltageMismatch_Label", resourceCulture);
            }
        }
        
        internal static string VoltageMismatch_Message {
            get {
                return ResourceManager.GetString("VoltageMismatch_Message", resourceCulture);
            }
        }
        
        internal static string Window_Title {
            get {
                return ResourceManager.GetString("Window_Title", resourceCulture);
            }
        }
    }
}
