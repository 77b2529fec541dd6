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
    internal class ProjectDefaultsConfirmWindow_xaml {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ProjectDefaultsConfirmWindow_xaml() {
        }
        
        ///     <summary>
        ///       Returns the cached ResourceManager instance used by this class.
        ///     </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.Windows.ProjectDefaultsConfirmWindow.xaml", typeof(ProjectDefaultsConfirmWindow_xaml).Assembly);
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
        ///       Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Accept_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Accept_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string Accept_Label {
            get {
                return ResourceManager.GetString("Accept_Label", resourceCulture);
            }
        }
        
        ///     <summary>
        ///       Looks up a localized string.
        /// </summary>
        internal static string Altitude_Format {
            get {
                return ResourceManager.GetString("Altitude_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Altitude_Label {
            get {
                return ResourceManager.GetString("Altitude_Label", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Arrow_Label {
            get {
                return ResourceManager.GetString("Arrow_Label", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cancel_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Cancel_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Cancel_Label {
            get {
                return ResourceManager.GetString("Cancel_Label", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string CoolingPackage_Label {
            get {
                return ResourceManager.GetString("CoolingPackage_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Country_Label {
            get {
                return ResourceManager.GetString("Country_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Defaults_Label {
            get {
                return ResourceManager.GetString("Defaults_Label", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string DefaultStaticPressure_Label {
            get {
                return ResourceManager.GetString("DefaultStaticPressure_Label", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string ExcitationRequired_Label {
            get {
                return ResourceManager.GetString("ExcitationRequired_Label", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string ExhaustCertification_Label {
            get {
                return ResourceManager.GetString("ExhaustCertification_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Frequency_Label {
            get {
                return ResourceManager.GetString("Frequency_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Fuel_Label {
            get {
                return ResourceManager.GetString("Fuel_Label", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Help_Label {
            get {
                return ResourceManager.GetString("Help_Label", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap HelpView_Image_Small {
            get {
                object obj = ResourceManager.GetObject("HelpView_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string LoadFactor_Label {
            get {
                return ResourceManager.GetString("LoadFactor_Label", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap DRALERIALogo {
            get {
                object obj = ResourceManager.GetObject("DRALERIALogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OverrideDefaultStaticPressure_Label {
            get {
                return ResourceManager.GetString("OverrideDefaultStaticPressure_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string ProductType_Label {
            get {
                return ResourceManager.GetString("ProductType_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Project_Label {
            get {
                return ResourceManager.GetString("Project_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string RoleType_Label {
            get {
                return ResourceManager.GetString("RoleType_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string SetDefaults_Message {
            get {
                return ResourceManager.GetString("SetDefaults_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string SetDefaultsFailed_Label {
            get {
                return ResourceManager.GetString("SetDefaultsFailed_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string SetDefaultsFailed_Message {
            get {
                return ResourceManager.GetString("SetDefaultsFailed_Message", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string SizingProjectDefaults_Label {
            get {
                return ResourceManager.GetString("SizingProjectDefaults_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string StaticPressure_Format {
            get {
                return ResourceManager.GetString("StaticPressure_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string StaticPressure_Label {
            get {
                return ResourceManager.GetString("StaticPressure_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Temperature_Format {
            get {
                return ResourceManager.GetString("Temperature_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Temperature_Label {
            get {
                return ResourceManager.GetString("Temperature_Label", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string TempRise_Label {
            get {
                return ResourceManager.GetString("TempRise_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Ul2200_Label {
            get {
                return ResourceManager.GetString("Ul2200_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Voltage_Format {
            get {
                return ResourceManager.GetString("Voltage_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Voltage_Label {
            get {
                return ResourceManager.GetString("Voltage_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Window_Title {
            get {
                return ResourceManager.GetString("Window_Title", resourceCulture);
            }
        }
    }
}
