/*
 * Gives typed, static access to the dialog's localized strings and bitmaps. A lazily created
 * ResourceManager reads the Psspec.Windows.Loads.MiscellaneousWindow.xaml resource set from this
 * assembly. Each property looks up one fixed key through it using the Culture override. A null
 * Culture lets ResourceManager use the current thread's UI culture with its normal fallback. A key
 * missing from every fallback yields null rather than an exception.
 */
namespace Psspec.Windows.Loads
{

    #pragma warning disable 1591


    /// <summary>
    /// Marks the class as tool generated and non-user code, so the debugger steps over it by
    /// default.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MiscellaneousWindow_xaml {
        /// <summary>
        /// Cache filled on the first read of ResourceManager and reused by every property
        /// afterwards.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Null until Culture is set; while null, lookups use the current thread's UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        /// <summary>
        /// Nothing outside this class is meant to create instances, since every member is static.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MiscellaneousWindow_xaml() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // There is no locking, so two threads reading at once may each build a manager;
                // the last one assigned is the one kept.
                if ((resourceMan == null)) {
                    // The base name must match the embedded resource name. A mismatch is not
                    // detected here and surfaces as an exception on the first lookup.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.Windows.Loads.MiscellaneousWindow.xaml", typeof(MiscellaneousWindow_xaml).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // The field is static, so a new value changes the culture of every later lookup by any
            // caller.
            set {
                resourceCulture = value;
            }
        }
        /// <summary>
        /// GetObject returns object. The cast yields null for a missing key and throws
        /// InvalidCastException if the stored resource is not a Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Accept_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Accept_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// GetString returns null when the key exists in neither the requested culture nor its
        /// fallbacks.
        /// </summary>
        internal static string Accept_Label {
            get {
                return ResourceManager.GetString("Accept_Label", resourceCulture);
            }
        }
        
        internal static string Amps_Label {
            get {
                return ResourceManager.GetString("Amps_Label", resourceCulture);
            }
        }
        
        internal static string Amps_Section_Label {
            get {
                return ResourceManager.GetString("Amps_Section_Label", resourceCulture);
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
        
        internal static string ClearRectifier_Label {
            get {
                return ResourceManager.GetString("ClearRectifier_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every property follows the same pattern, and the key string must equal the resource name
        /// exactly, including case.
        /// </summary>
        internal static string Empty_Label {
            get {
                return ResourceManager.GetString("Empty_Label", resourceCulture);
            }
        }
        
        internal static string Frequency_Label {
            get {
                return ResourceManager.GetString("Frequency_Label", resourceCulture);
            }
        }
        
        internal static string FrequencyDip_Label {
            get {
                return ResourceManager.GetString("FrequencyDip_Label", resourceCulture);
            }
        }
        
        internal static string Help_Label {
            get {
                return ResourceManager.GetString("Help_Label", resourceCulture);
            }
        }
        /// <summary>
        /// Like the other bitmap properties, this may return a new Bitmap on each read, so callers
        /// should not assume two reads give the same instance.
        /// </summary>
        internal static System.Drawing.Bitmap HelpView_Image_Small {
            get {
                object obj = ResourceManager.GetObject("HelpView_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Intermittent_Label {
            get {
                return ResourceManager.GetString("Intermittent_Label", resourceCulture);
            }
        }
        
        internal static string Kva_Label {
            get {
                return ResourceManager.GetString("Kva_Label", resourceCulture);
            }
        }
        
        internal static string Kva_Section_Label {
            get {
                return ResourceManager.GetString("Kva_Section_Label", resourceCulture);
            }
        }
        
        internal static string Kw_Label {
            get {
                return ResourceManager.GetString("Kw_Label", resourceCulture);
            }
        }
        
        internal static string Kw_Section_Label {
            get {
                return ResourceManager.GetString("Kw_Section_Label", resourceCulture);
            }
        }
        /// <summary>
        /// The same cast rule applies: null when missing, an exception when the resource has
        /// another type.
        /// </summary>
        internal static System.Drawing.Bitmap L2DArrow_Image_Small {
            get {
                object obj = ResourceManager.GetObject("L2DArrow_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Name_Label {
            get {
                return ResourceManager.GetString("Name_Label", resourceCulture);
            }
        }
        
        internal static string Nonlinear_Label {
            get {
                return ResourceManager.GetString("Nonlinear_Label", resourceCulture);
            }
        }
        
        internal static string Quantity_Label {
            get {
                return ResourceManager.GetString("Quantity_Label", resourceCulture);
            }
        }
        
        internal static string Rectifier_Label {
            get {
                return ResourceManager.GetString("Rectifier_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// Follows the string pattern, so the result depends on Culture at the moment of each read.
        /// </summary>
        internal static string Rpf_Label {
            get {
                return ResourceManager.GetString("Rpf_Label", resourceCulture);
            }
        }
        
        internal static string Samps_Label {
            get {
                return ResourceManager.GetString("Samps_Label", resourceCulture);
            }
        }
        
        internal static string Skva_Label {
            get {
                return ResourceManager.GetString("Skva_Label", resourceCulture);
            }
        }
        
        internal static string Skw_Label {
            get {
                return ResourceManager.GetString("Skw_Label", resourceCulture);
            }
        }
        
        internal static string Spf_Label {
            get {
                return ResourceManager.GetString("Spf_Label", resourceCulture);
            }
        }
        
        internal static string Thid_Label {
            get {
                return ResourceManager.GetString("Thid_Label", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Vault_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Vault_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Vault_Label {
            get {
                return ResourceManager.GetString("Vault_Label", resourceCulture);
            }
        }
        
        internal static string Voltage_Label {
            get {
                return ResourceManager.GetString("Voltage_Label", resourceCulture);
            }
        }
        
        internal static string VoltageDip_Label {
            get {
                return ResourceManager.GetString("VoltageDip_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read on each access rather than cached, so a Culture change affects the title only when
        /// it is read again.
        /// </summary>
        internal static string Window_Title {
            get {
                return ResourceManager.GetString("Window_Title", resourceCulture);
            }
        }
    }
}
