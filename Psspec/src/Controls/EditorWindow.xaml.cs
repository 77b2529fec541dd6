namespace Psspec.Controls {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class EditorWindow_xaml {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EditorWindow_xaml() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // Created lazily on first access, without a lock. Concurrent first calls may
                    // each create one, and the last assignment is kept.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.Controls.EditorWindow.xaml", typeof(EditorWindow_xaml).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        #region Public Properties

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture { 
            get {
                // Null means lookups use the current thread's CurrentUICulture.
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        ///   Looks up a localized string similar to Validation Errors.
        /// </summary>
        internal static string ValidationErrorsMessageBoxHeader {
            get {
                // ResourceManager.GetString returns null when no culture, including the neutral
                // one, has this key. The result is used as a message box caption.
                return ResourceManager.GetString("ValidationErrorsMessageBoxHeader", resourceCulture);
            }
        }

        #endregion
    }
}
