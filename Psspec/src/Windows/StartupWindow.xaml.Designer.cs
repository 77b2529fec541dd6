namespace Psspec.Windows {
    /// <summary>
    /// Strongly typed accessors for the start-screen texts and images, read from the
    /// "Psspec.Windows.StartupWindow.xaml" resources in this assembly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class StartupWindow_xaml {
        
        /// <summary>
        /// Built on first use by ResourceManager and then reused for every lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null means lookups use the current UI culture, so an unset Culture follows the thread's
        /// language.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StartupWindow_xaml() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Lazy creation without a lock; a race at most builds two equal managers and keeps
                // the last one.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resource name exactly, or every lookup
                    // fails with MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.Windows.StartupWindow.xaml", typeof(StartupWindow_xaml).Assembly);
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

        internal static System.Drawing.Bitmap Cancel_Image_Small {
            get {
                // GetObject returns null for a missing key, so the cast yields null rather than
                // throwing.
                object obj = ResourceManager.GetObject("Cancel_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Cancel_Label {
            get {
                // Returns null when the key is missing in both the requested and the neutral
                // culture.
                return ResourceManager.GetString("Cancel_Label", resourceCulture);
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

        internal static System.Drawing.Bitmap Import_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("Import_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Import_Label {
            get {
                return ResourceManager.GetString("Import_Label", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap ImportProject_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("ImportProject_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string ImportProject_Label {
            get {
                return ResourceManager.GetString("ImportProject_Label", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap NewProject_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("NewProject_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Project_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("Project_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Project_Label {
            get {
                return ResourceManager.GetString("Project_Label", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Spec_Image_Medium {
            get {
                object obj = ResourceManager.GetObject("Spec_Image_Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Spec_Label {
            get {
                return ResourceManager.GetString("Spec_Label", resourceCulture);
            }
        }

        internal static string Startup_Label {
            get {
                return ResourceManager.GetString("Startup_Label", resourceCulture);
            }
        }

        internal static string Window_Title {
            get {
                return ResourceManager.GetString("Window_Title", resourceCulture);
            }
        }
    }
}
