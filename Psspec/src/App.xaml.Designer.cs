//------------------------------------------------------------------------------
// Resource class of App.xaml; its strings are in App.xaml.resx.
//------------------------------------------------------------------------------

namespace Psspec {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class App_xaml {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal App_xaml() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.App.xaml", typeof(App_xaml).Assembly);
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
        
        /// <summary>
        ///   Looks up a localized string similar to psc.
        /// </summary>
        internal static string CustomersFileDefaultExtension {
            get {
                return ResourceManager.GetString("CustomersFileDefaultExtension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer files (*.psc)|*.psc|V3 customer files (*.xml)|*.xml|All files (*.*)|*.*.
        /// </summary>
        internal static string CustomersFileFilter {
            get {
                return ResourceManager.GetString("CustomersFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Battery Charger.
        /// </summary>
        internal static string DefaultBatteryChargerLoadName {
            get {
                return ResourceManager.GetString("DefaultBatteryChargerLoadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capacitive.
        /// </summary>
        internal static string DefaultCapacitiveLoadName {
            get {
                return ResourceManager.GetString("DefaultCapacitiveLoadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elevator.
        /// </summary>
        internal static string DefaultElevatorLoadName {
            get {
                return ResourceManager.GetString("DefaultElevatorLoadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Induction Furnace.
        /// </summary>
        internal static string DefaultInductionFurnaceLoadName {
            get {
                return ResourceManager.GetString("DefaultInductionFurnaceLoadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lighting.
        /// </summary>
        internal static string DefaultLightingLoadName {
            get {
                return ResourceManager.GetString("DefaultLightingLoadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Miscellaneous.
        /// </summary>
        internal static string DefaultMiscellaneousLoadName {
            get {
                return ResourceManager.GetString("DefaultMiscellaneousLoadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Office Equipment.
        /// </summary>
        internal static string DefaultOfficeEquipmentLoadName {
            get {
                return ResourceManager.GetString("DefaultOfficeEquipmentLoadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project {0}.
        /// </summary>
        internal static string DefaultProjectFormat {
            get {
                return ResourceManager.GetString("DefaultProjectFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project.
        /// </summary>
        internal static string DefaultProjectName {
            get {
                return ResourceManager.GetString("DefaultProjectName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resistive.
        /// </summary>
        internal static string DefaultResistiveLoadName {
            get {
                return ResourceManager.GetString("DefaultResistiveLoadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single Phase Air Conditioner.
        /// </summary>
        internal static string DefaultSinglePhaseAirConditionerLoadName {
            get {
                return ResourceManager.GetString("DefaultSinglePhaseAirConditionerLoadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single Phase Fire Pump.
        /// </summary>
        internal static string DefaultSinglePhaseFirePumpLoadName {
            get {
                return ResourceManager.GetString("DefaultSinglePhaseFirePumpLoadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single Phase Motor.
        /// </summary>
        internal static string DefaultSinglePhaseMotorLoadName {
            get {
                return ResourceManager.GetString("DefaultSinglePhaseMotorLoadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Step.
        /// </summary>
        internal static string DefaultStepName {
            get {
                return ResourceManager.GetString("DefaultStepName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Three Phase Air Conditioner.
        /// </summary>
        internal static string DefaultThreePhaseAirConditionerLoadName {
            get {
                return ResourceManager.GetString("DefaultThreePhaseAirConditionerLoadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Three Phase Fire Pump.
        /// </summary>
        internal static string DefaultThreePhaseFirePumpLoadName {
            get {
                return ResourceManager.GetString("DefaultThreePhaseFirePumpLoadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Three Phase Motor.
        /// </summary>
        internal static string DefaultThreePhaseMotorLoadName {
            get {
                return ResourceManager.GetString("DefaultThreePhaseMotorLoadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UPS.
        /// </summary>
        internal static string DefaultUPSLoadName {
            get {
                return ResourceManager.GetString("DefaultUPSLoadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Welder.
        /// </summary>
        internal static string DefaultWelderLoadName {
            get {
                return ResourceManager.GetString("DefaultWelderLoadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Customers.
        /// </summary>
        internal static string OpenCustomersFileTitle {
            get {
                return ResourceManager.GetString("OpenCustomersFileTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open {0}.
        /// </summary>
        internal static string OpenFileFailedMessageBox_Caption {
            get {
                return ResourceManager.GetString("OpenFileFailedMessageBox_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file could not be opened..
        /// </summary>
        internal static string OpenFileFailedMessageBox_Text {
            get {
                return ResourceManager.GetString("OpenFileFailedMessageBox_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Projects.
        /// </summary>
        internal static string OpenProjectsFileTitle {
            get {
                return ResourceManager.GetString("OpenProjectsFileTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to psp.
        /// </summary>
        internal static string ProjectsFileDefaultExtension {
            get {
                return ResourceManager.GetString("ProjectsFileDefaultExtension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project files (*.psp)|*.psp|V3 project files (*.xml)|*.xml|All files (*.*)|*.*.
        /// </summary>
        internal static string ProjectsFileFilter {
            get {
                return ResourceManager.GetString("ProjectsFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Customer.
        /// </summary>
        internal static string SaveCustomersFileTitle {
            get {
                return ResourceManager.GetString("SaveCustomersFileTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Project.
        /// </summary>
        internal static string SaveProjectsFileTitle {
            get {
                return ResourceManager.GetString("SaveProjectsFileTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a folder.
        /// </summary>
        internal static string SelectFolderText {
            get {
                return ResourceManager.GetString("SelectFolderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}%.
        /// </summary>
        internal static string VoltageDip_Description {
            get {
                return ResourceManager.GetString("VoltageDip_Description", resourceCulture);
            }
        }
    }
}
