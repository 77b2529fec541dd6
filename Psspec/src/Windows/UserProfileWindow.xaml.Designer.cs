namespace Psspec.Windows {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class UserProfileWindow_xaml {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal UserProfileWindow_xaml() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.Windows.UserProfileWindow.xaml", typeof(UserProfileWindow_xaml).Assembly);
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
        
        internal static System.Drawing.Bitmap Accept_Image_Small {
            get {
                object obj = ResourceManager.GetObject("Accept_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Accept_Label {
            get {
                return ResourceManager.GetString("Accept_Label", resourceCulture);
            }
        }
        
        internal static string Address1_Label {
            get {
                return ResourceManager.GetString("Address1_Label", resourceCulture);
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
        
        internal static string Cell_Label {
            get {
                return ResourceManager.GetString("Cell_Label", resourceCulture);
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
        
        internal static string Company_Label {
            get {
                return ResourceManager.GetString("Company_Label", resourceCulture);
            }
        }
        
        internal static string Country_Label {
            get {
                return ResourceManager.GetString("Country_Label", resourceCulture);
            }
        }
        
        internal static string Email_Label {
            get {
                return ResourceManager.GetString("Email_Label", resourceCulture);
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
        
        internal static string FirstName_Label {
            get {
                return ResourceManager.GetString("FirstName_Label", resourceCulture);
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
        
        internal static string LastName_Label {
            get {
                return ResourceManager.GetString("LastName_Label", resourceCulture);
            }
        }
        
        internal static string Name_Label {
            get {
                return ResourceManager.GetString("Name_Label", resourceCulture);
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
        
        internal static string Title_Label {
            get {
                return ResourceManager.GetString("Title_Label", resourceCulture);
            }
        }
        
        internal static string User_Label {
            get {
                return ResourceManager.GetString("User_Label", resourceCulture);
            }
        }
        
        internal static string WebAddress_Label {
            get {
                return ResourceManager.GetString("WebAddress_Label", resourceCulture);
            }
        }
        
        internal static string Window_Title {
            get {
                return ResourceManager.GetString("Window_Title", resourceCulture);
            }
        }
    }
}
