namespace Psspec.Windows {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    
    
    ///     <summary>
    ///       A strongly-typed resource class, for looking up localized strings, etc.
    ///     </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class LoadsWindow_xaml {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LoadsWindow_xaml() {
        }
        
        ///     <summary>
        ///       Returns the cached ResourceManager instance used by this class.
        ///     </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.Windows.LoadsWindow.xaml", typeof(LoadsWindow_xaml).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        ///     <summary>
        ///       Overrides the current thread's CurrentUICulture property for all
        ///       resource lookups using this strongly typed resource class.
        ///     </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string AC1_Label {
            get {
                return ResourceManager.GetString("AC1_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string AC3_Label {
            get {
                return ResourceManager.GetString("AC3_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string BatteryCharger_Label {
            get {
                return ResourceManager.GetString("BatteryCharger_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BatteryChargerLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("BatteryChargerLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BatteryChargerLoad_Image_Small {
            get {
                object obj = ResourceManager.GetObject("BatteryChargerLoad_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cancel_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Cancel_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string Cancel_Label {
            get {
                return ResourceManager.GetString("Cancel_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string Capacitive_Label {
            get {
                return ResourceManager.GetString("Capacitive_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap CapacitiveLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("CapacitiveLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap CapacitiveLoad_Image_Small {
            get {
                object obj = ResourceManager.GetObject("CapacitiveLoad_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string Close_Label {
            get {
                return ResourceManager.GetString("Close_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap DownArrow_Image_Small {
            get {
                object obj = ResourceManager.GetObject("DownArrow_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string Elevator_Label {
            get {
                return ResourceManager.GetString("Elevator_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ElevatorLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("ElevatorLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ElevatorLoad_Image_Small {
            get {
                object obj = ResourceManager.GetObject("ElevatorLoad_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string Filter_Label {
            get {
                return ResourceManager.GetString("Filter_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string FP1_Label {
            get {
                return ResourceManager.GetString("FP1_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string FP3_Label {
            get {
                return ResourceManager.GetString("FP3_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string Help_Label {
            get {
                return ResourceManager.GetString("Help_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap HelpView_Image_Small {
            get {
                object obj = ResourceManager.GetObject("HelpView_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string InductionFurnace_Label {
            get {
                return ResourceManager.GetString("InductionFurnace_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap InductionFurnaceLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("InductionFurnaceLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap InductionFurnaceLoad_Image_Small {
            get {
                object obj = ResourceManager.GetObject("InductionFurnaceLoad_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string Lighting_Label {
            get {
                return ResourceManager.GetString("Lighting_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LightingLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("LightingLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LightingLoad_Image_Small {
            get {
                object obj = ResourceManager.GetObject("LightingLoad_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string Miscellaneous_Label {
            get {
                return ResourceManager.GetString("Miscellaneous_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap MiscellaneousLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("MiscellaneousLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap MiscellaneousLoad_Image_Small {
            get {
                object obj = ResourceManager.GetObject("MiscellaneousLoad_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string Motor1_Label {
            get {
                return ResourceManager.GetString("Motor1_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string Motor3_Label {
            get {
                return ResourceManager.GetString("Motor3_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string New_Label {
            get {
                return ResourceManager.GetString("New_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string OfficeEquipment_Label {
            get {
                return ResourceManager.GetString("OfficeEquipment_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap OfficeEquipmentLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("OfficeEquipmentLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap OfficeEquipmentLoad_Image_Small {
            get {
                object obj = ResourceManager.GetObject("OfficeEquipmentLoad_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string Resistive_Label {
            get {
                return ResourceManager.GetString("Resistive_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ResistiveLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("ResistiveLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ResistiveLoad_Image_Small {
            get {
                object obj = ResourceManager.GetObject("ResistiveLoad_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SinglePhaseACLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("SinglePhaseACLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SinglePhaseACLoad_Image_Small {
            get {
                object obj = ResourceManager.GetObject("SinglePhaseACLoad_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SinglePhaseFirePumpLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("SinglePhaseFirePumpLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SinglePhaseFirePumpLoad_Image_Small {
            get {
                object obj = ResourceManager.GetObject("SinglePhaseFirePumpLoad_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SinglePhaseMotorLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("SinglePhaseMotorLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SinglePhaseMotorLoad_Image_Small {
            get {
                object obj = ResourceManager.GetObject("SinglePhaseMotorLoad_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ThreePhaseACLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("ThreePhaseACLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ThreePhaseACLoad_Image_Small {
            get {
                object obj = ResourceManager.GetObject("ThreePhaseACLoad_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ThreePhaseFirePumpLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("ThreePhaseFirePumpLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ThreePhaseFirePumpLoad_Image_Small {
            get {
                object obj = ResourceManager.GetObject("ThreePhaseFirePumpLoad_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ThreePhaseMotorLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("ThreePhaseMotorLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ThreePhaseMotorLoad_Image_Small {
            get {
                object obj = ResourceManager.GetObject("ThreePhaseMotorLoad_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap UpArrow_Image_Small {
            get {
                object obj = ResourceManager.GetObject("UpArrow_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string Ups_Label {
            get {
                return ResourceManager.GetString("Ups_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap UPSLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("UPSLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap UPSLoad_Image_Small {
            get {
                object obj = ResourceManager.GetObject("UPSLoad_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string Vault_Label {
            get {
                return ResourceManager.GetString("Vault_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string Welder_Label {
            get {
                return ResourceManager.GetString("Welder_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WelderLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("WelderLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WelderLoad_Image_Small {
            get {
                object obj = ResourceManager.GetObject("WelderLoad_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string Window_Title {
            get {
                return ResourceManager.GetString("Window_Title", resourceCulture);
            }
        }
    }
}
