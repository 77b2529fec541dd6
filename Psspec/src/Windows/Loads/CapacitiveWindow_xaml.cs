/*
 * Strongly typed access to the CapacitiveWindow.xaml resource set: each static property looks up
 * one named string or bitmap through a single shared ResourceManager. The manager is built on
 * first use and cached in a static field. Every lookup passes the Culture value, which stays null
 * unless a caller sets it, so by default lookups follow the current thread's UI culture. Setting
 * Culture once changes the result of every later lookup from any property.
 */
namespace Psspec.Windows.Loads
{
    /// <summary>
    /// Internal, so only this assembly reads these resources; all members are static and hold no
    /// per-instance state.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CapacitiveWindow_xaml {
        
        /// <summary>
        /// Cached manager, null until ResourceManager is first read, then reused for every later
        /// lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default; ResourceManager treats a null culture as the current thread's
        /// CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Nothing needs an instance, since every member is static.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CapacitiveWindow_xaml() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match an embedded resource name in this assembly; a
                    // mismatch does not fail here but surfaces as MissingManifestResourceException
                    // at the first lookup.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.Windows.Loads.CapacitiveWindow.xaml", typeof(CapacitiveWindow_xaml).Assembly);
                    // The manager is built in a local first, so the field is only ever assigned a
                    // fully constructed manager.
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
            // This affects all later lookups by every property, since the field is static.
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap Accept_Image_Small {
            get {
                // GetObject returns null for a missing name, and the cast lets null through; an
                // entry that is not a Bitmap makes the cast throw InvalidCastException.
                object obj = ResourceManager.GetObject("Accept_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Accept_Label {
            get {
                // GetString returns null when the name is not found for the culture or any of its
                // fallbacks.
                return ResourceManager.GetString("Accept_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is the literal "Amps_Label", so renaming the property alone leaves the lookup
        /// unchanged.
        /// </summary>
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
        /// As with the other bitmap properties, each read goes through GetObject again; the
        /// property itself does not cache the Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap HelpView_Image_Small {
            get {
                object obj = ResourceManager.GetObject("HelpView_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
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
        
        internal static string Rpf_Label {
            get {
                return ResourceManager.GetString("Rpf_Label", resourceCulture);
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
        /// Read like every string here with resourceCulture, so the title follows Culture once a
        /// caller has set it.
        /// </summary>
        internal static string Window_Title {
            get {
                return ResourceManager.GetString("Window_Title", resourceCulture);
            }
        }
    }
}
