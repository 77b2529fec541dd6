//------------------------------------------------------------------------------
// Resource class of MainWindow.xaml; its strings are in MainWindow.xaml.resx.
//------------------------------------------------------------------------------

namespace Psspec {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MainWindow_xaml {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MainWindow_xaml() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.MainWindow.xaml", typeof(MainWindow_xaml).Assembly);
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
        ///   Looks up a localized string similar to Alternate Data.
        /// </summary>
        internal static string AlternateData_Label {
            get {
                return ResourceManager.GetString("AlternateData_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The alternate data file {0} is in use..
        /// </summary>
        internal static string AlternateData_Message {
            get {
                return ResourceManager.GetString("AlternateData_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} has changed.
        /// </summary>
        internal static string ProjectChanged_Label {
            get {
                return ResourceManager.GetString("ProjectChanged_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the changes to the project?.
        /// </summary>
        internal static string ProjectChanged_Message {
            get {
                return ResourceManager.GetString("ProjectChanged_Message", resourceCulture);
            }
        }
    }
}
