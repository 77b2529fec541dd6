/*
 * Gives typed, static access to the localized strings and bitmaps stored under the resource base
 * name "Psspec.Windows.CustomerWindow.xaml" in this class's own assembly. A single ResourceManager
 * is created on first use and then shared by every property. Each property looks up one fixed key
 * through it, passing the shared Culture value. Setting Culture before reading properties changes
 * which localized set every later lookup uses, for all callers at once.
 */
namespace Psspec.Windows {
    using System.Drawing;
    using System.Windows;

    /// <summary>
    /// DebuggerNonUserCode makes the debugger step over these members, and the suppression
    /// attribute silences the analysis warning about passing literal key names where localized text
    /// is expected.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters")]
    internal class CustomerWindow_xaml {
        
        /// <summary>
        /// Stays null until the ResourceManager property is first read, then holds the instance
        /// that every lookup reuses.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default; ResourceManager treats a null culture as the current thread's
        /// CurrentUICulture, so lookups follow the UI culture until Culture is set.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Every member is static, so no instance is needed to read resources.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CustomerWindow_xaml() {
        }
        
        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Lazy creation means merely loading the class touches no resources; the manager
                // is built by the first property read.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded .resources name in this assembly, or
                    // the first lookup throws MissingManifestResourceException rather than
                    // returning null.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.Windows.CustomerWindow.xaml", typeof(CustomerWindow_xaml).Assembly);
                    // The new manager is built in a local and assigned once complete, so the field
                    // never refers to a partly built instance.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // The value is static and shared, so assigning, say, a French culture here switches
            // every property in this class to French for every caller until it is set again.
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap Accept_Image_Small {
            get {
                // GetObject returns null when the key is missing from the requested culture and
                // all its fallbacks; casting null yields a null Bitmap, while a stored non-bitmap
                // value would throw InvalidCastException.
                object obj = ResourceManager.GetObject("Accept_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Accept_Label {
            get {
                // GetString falls back from the specific culture to its neutral parent and then to
                // the invariant resources, returning null only if no level defines the key.
                return ResourceManager.GetString("Accept_Label", resourceCulture);
            }
        }
        
        internal static string Address_Label {
            get {
                return ResourceManager.GetString("Address_Label", resourceCulture);
            }
        }
        
        internal static string Address2_Label {
            get {
                return ResourceManager.GetString("Address2_Label", resourceCulture);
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
        
        internal static string City_Label {
            get {
                return ResourceManager.GetString("City_Label", resourceCulture);
            }
        }
        
        internal static string ClearCountry_Label {
            get {
                return ResourceManager.GetString("ClearCountry_Label", resourceCulture);
            }
        }
        
        internal static string Country_Label {
            get {
                return ResourceManager.GetString("Country_Label", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Customer_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Customer_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Customer_Menu_Option_Header {
            get {
                return ResourceManager.GetString("Customer_Menu_Option_Header", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Delete_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Delete_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string EmptyCountry_Label {
            get {
                return ResourceManager.GetString("EmptyCountry_Label", resourceCulture);
            }
        }
        
        internal static string Fax_Label {
            get {
                return ResourceManager.GetString("Fax_Label", resourceCulture);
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
        
        /// <summary>
        /// Prompt text uses the same string lookup and fallback as the labels.
        /// </summary>
        internal static string Name_Prompt {
            get {
                return ResourceManager.GetString("Name_Prompt", resourceCulture);
            }
        }
        
        internal static string Phone_Label {
            get {
                return ResourceManager.GetString("Phone_Label", resourceCulture);
            }
        }
        
        internal static string PostalCode_Label {
            get {
                return ResourceManager.GetString("PostalCode_Label", resourceCulture);
            }
        }
        
        internal static string Region_Label {
            get {
                return ResourceManager.GetString("Region_Label", resourceCulture);
            }
        }
        
        internal static string Remove_Content {
            get {
                return ResourceManager.GetString("Remove_Content", resourceCulture);
            }
        }
        
        internal static string RemoveItemConfirmation_Caption {
            get {
                return ResourceManager.GetString("RemoveItemConfirmation_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        /// The caption and message are separate keys, so each is resolved through culture fallback
        /// on its own and may come from different levels if only one is translated.
        /// </summary>
        internal static string RemoveItemConfirmation_Message {
            get {
                return ResourceManager.GetString("RemoveItemConfirmation_Message", resourceCulture);
            }
        }
        
        internal static string WebAddress_Label {
            get {
                return ResourceManager.GetString("WebAddress_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// The title is looked up again on each read, not cached, so a later Culture change affects
        /// it too.
        /// </summary>
        internal static string Window_Title {
            get {
                return ResourceManager.GetString("Window_Title", resourceCulture);
            }
        }
    }
}
