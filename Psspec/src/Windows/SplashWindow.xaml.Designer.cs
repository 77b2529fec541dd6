namespace Psspec.Windows {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SplashWindow_xaml {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SplashWindow_xaml() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.Windows.SplashWindow.xaml", typeof(SplashWindow_xaml).Assembly);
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
        
        internal static global::System.Drawing.Bitmap Accept_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Accept_Image_Small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Cancel_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Cancel_Image_Small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Delete_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Delete_Image_Small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Description_Text {
            get {
                return ResourceManager.GetString("Description_Text", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap DRALERIALogo {
            get {
                object obj = ResourceManager.GetObject("DRALERIALogo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Paragraph_Part1 {
            get {
                return ResourceManager.GetString("Paragraph_Part1", resourceCulture);
            }
        }
        
        internal static string Paragraph_Part2 {
            get {
                return ResourceManager.GetString("Paragraph_Part2", resourceCulture);
            }
        }
        
        internal static string Paragraph_Part3 {
            get {
                return ResourceManager.GetString("Paragraph_Part3", resourceCulture);
            }
        }
        
        internal static string Release_Text {
            get {
                return ResourceManager.GetString("Release_Text", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap SplashBackground_Image {
            get {
                object obj = ResourceManager.GetObject("SplashBackground_Image", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Warning_Text {
            get {
                return ResourceManager.GetString("Warning_Text", resourceCulture);
            }
        }
    }
}
