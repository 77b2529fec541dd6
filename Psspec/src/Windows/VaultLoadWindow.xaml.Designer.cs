namespace Psspec.Windows {
    
    
    /// <summary>
    /// Strongly typed accessors for the load-picker texts and images, read from the
    /// "Psspec.Windows.VaultLoadWindow.xaml" resources in this assembly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class VaultLoadWindow_xaml {
        
        /// <summary>
        /// Built on first use by ResourceManager and then reused for every lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null means lookups use the current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal VaultLoadWindow_xaml() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Lazy creation without a lock; concurrent first calls may each build a manager,
                // and the last assignment wins.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resource name, or every accessor below
                    // throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.Windows.VaultLoadWindow.xaml", typeof(VaultLoadWindow_xaml).Assembly);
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
        /// Key names here must match the resx keys used by the markup; renaming one side alone
        /// leaves a blank label.
        /// </summary>
        internal static string AC1_Label {
            get {
                return ResourceManager.GetString("AC1_Label", resourceCulture);
            }
        }

        internal static string AC3_Label {
            get {
                return ResourceManager.GetString("AC3_Label", resourceCulture);
            }
        }

        internal static string BatteryCharger_Label {
            get {
                return ResourceManager.GetString("BatteryCharger_Label", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap BatteryChargerLoad_Image_Medium {
            get {
                // GetObject gives null for a missing image key, and the cast passes that null
                // through.
                object obj = ResourceManager.GetObject("BatteryChargerLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Cancel_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Cancel_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Cancel_Label {
            get {
                return ResourceManager.GetString("Cancel_Label", resourceCulture);
            }
        }

        internal static string Capacitive_Label {
            get {
                return ResourceManager.GetString("Capacitive_Label", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap CapacitiveLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("CapacitiveLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Elevator_Label {
            get {
                return ResourceManager.GetString("Elevator_Label", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap ElevatorLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("ElevatorLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string FP1_Label {
            get {
                return ResourceManager.GetString("FP1_Label", resourceCulture);
            }
        }

        internal static string FP3_Label {
            get {
                return ResourceManager.GetString("FP3_Label", resourceCulture);
            }
        }

        internal static string Help_Label {
            get {
                return ResourceManager.GetString("Help_Label", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap HelpView_Image_Small {
            get {
                object obj = ResourceManager.GetObject("HelpView_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string InductionFurnace_Label {
            get {
                return ResourceManager.GetString("InductionFurnace_Label", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap InductionFurnaceLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("InductionFurnaceLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Lighting_Label {
            get {
                return ResourceManager.GetString("Lighting_Label", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap LightingLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("LightingLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Miscellaneous_Label {
            get {
                return ResourceManager.GetString("Miscellaneous_Label", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap MiscellaneousLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("MiscellaneousLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Motor1_Label {
            get {
                return ResourceManager.GetString("Motor1_Label", resourceCulture);
            }
        }

        internal static string Motor3_Label {
            get {
                return ResourceManager.GetString("Motor3_Label", resourceCulture);
            }
        }

        internal static string OfficeEquipment_Label {
            get {
                return ResourceManager.GetString("OfficeEquipment_Label", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap OfficeEquipmentLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("OfficeEquipmentLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Resistive_Label {
            get {
                return ResourceManager.GetString("Resistive_Label", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap ResistiveLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("ResistiveLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SinglePhaseACLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("SinglePhaseACLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SinglePhaseFirePumpLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("SinglePhaseFirePumpLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SinglePhaseMotorLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("SinglePhaseMotorLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ThreePhaseACLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("ThreePhaseACLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ThreePhaseFirePumpLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("ThreePhaseFirePumpLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ThreePhaseMotorLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("ThreePhaseMotorLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Ups_Label {
            get {
                return ResourceManager.GetString("Ups_Label", resourceCulture);
            }
        }

        /// <summary>
        /// The key is spelled "UPSLoad" while the label key is "Ups_Label"; the markup uses these
        /// exact spellings.
        /// </summary>
        internal static System.Drawing.Bitmap UPSLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("UPSLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Welder_Label {
            get {
                return ResourceManager.GetString("Welder_Label", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap WelderLoad_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("WelderLoad_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Window_Title {
            get {
                return ResourceManager.GetString("Window_Title", resourceCulture);
            }
        }
    }
}
