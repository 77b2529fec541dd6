#pragma warning disable 1591

namespace Psspec.Controls {
    
    
    /// <summary>
    ///     Strongly-typed and parameterized string resources.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    class CustomerControl_xaml {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CustomerControl_xaml() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.Controls.CustomerControl.xaml", typeof(CustomerControl_xaml).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentCulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string CustomerNotSelectedExportCustomerError_Text {
            get {
                return ResourceManager.GetString("CustomerNotSelectedExportCustomerError_Text", resourceCulture);
            }
        }

        internal static string CustomerNotSelectedMessageBox_Caption {
            get {
                return ResourceManager.GetString("CustomerNotSelectedMessageBox_Caption", resourceCulture);
            }
        }

        internal static string ItemNotSelectedMessageBox_Caption {
            get {
                return ResourceManager.GetString("ItemNotSelectedMessageBox_Caption", resourceCulture);
            }
        }

        internal static string ItemNotSelectedMessageBox_Text {
            get {
                return ResourceManager.GetString("ItemNotSelectedMessageBox_Text", resourceCulture);
            }
        }

        internal static string RemoveContactConfirmation_Caption {
            get {
                return ResourceManager.GetString("RemoveContactConfirmation_Caption", resourceCulture);
            }
        }

        internal static string RemoveContactConfirmation_Message {
            get {
                return ResourceManager.GetString("RemoveContactConfirmation_Message", resourceCulture);
            }
        }

        internal static string RemoveCustomerConfirmation_Caption {
            get {
                return ResourceManager.GetString("RemoveCustomerConfirmation_Caption", resourceCulture);
            }
        }

        internal static string RemoveCustomerConfirmation_Message {
            get {
                return ResourceManager.GetString("RemoveCustomerConfirmation_Message", resourceCulture);
            }
        }

        internal static string RemoveItemConfirmation_Caption {
            get {
                return ResourceManager.GetString("RemoveItemConfirmation_Caption", resourceCulture);
            }
        }

        internal static string RemoveItemConfirmation_Message {
            get {
                return ResourceManager.GetString("RemoveItemConfirmation_Message", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
