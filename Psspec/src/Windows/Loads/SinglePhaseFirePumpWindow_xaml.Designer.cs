namespace Psspec.Windows.Loads {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SinglePhaseFirePumpWindow_xaml {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SinglePhaseFirePumpWindow_xaml() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.Windows.Loads.SinglePhaseFirePumpWindow.xaml", typeof(SinglePhaseFirePumpWindow_xaml).Assembly);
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
        
        internal static string CustomHpKwm_Label {
            get {
                return ResourceManager.GetString("CustomHpKwm_Label", resourceCulture);
            }
        }
        
        internal static string Efficiency_Label {
            get {
                return ResourceManager.GetString("Efficiency_Label", resourceCulture);
            }
        }
        
        internal static string Filter_Label {
            get {
                return ResourceManager.GetString("Filter_Label", resourceCulture);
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
        
        internal static System.Drawing.Bitmap HelpView_Image_Small {
            get {
                object obj = ResourceManager.GetObject("HelpView_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Hp_Label {
            get {
                return ResourceManager.GetString("Hp_Label", resourceCulture);
            }
        }
        
        internal static string Hp_Section_Label {
            get {
                return ResourceManager.GetString("Hp_Section_Label", resourceCulture);
            }
        }
        
        internal static string Intermittent_Label {
            get {
                return ResourceManager.GetString("Intermittent_Label", resourceCulture);
            }
        }
        
        internal static string Kwm_Label {
            get {
                return ResourceManager.GetString("Kwm_Label", resourceCulture);
            }
        }
        
        internal static string Kwm_Section_Label {
            get {
                return ResourceManager.GetString("Kwm_Section_Label", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap L2DArrow_Image_Small {
            get {
                object obj = ResourceManager.GetObject("L2DArrow_Image_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string LoadFactor_Label {
            get {
                return ResourceManager.GetString("LoadFactor_Label", resourceCulture);
            }
        }
        
        internal static string LowStartingTorque_Label {
            get {
                return ResourceManager.GetString("LowStartingTorque_Label", resourceCulture);
            }
        }
        
        internal static string Lra_Label {
            get {
                return ResourceManager.GetString("Lra_Label", resourceCulture);
            }
        }
        
        internal static string LraEntry_Label {
            get {
                return ResourceManager.GetString("LraEntry_Label", resourceCulture);
            }
        }
        
        internal static string MotorCode_Label {
            get {
                return ResourceManager.GetString("MotorCode_Label", resourceCulture);
            }
        }
        
        internal static string MotorDesign_Label {
            get {
                return ResourceManager.GetString("MotorDesign_Label", resourceCulture);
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
        
        internal static string Rpf_Label {
            get {
                return ResourceManager.GetString("Rpf_Label", resourceCulture);
            }
        }
        
        internal static string SkvaPerHp_Label {
            get {
                return ResourceManager.GetString("SkvaPerHp_Label", resourceCulture);
            }
        }
        
        internal static string SkvaPerKw_Label {
            get {
                return ResourceManager.GetString("SkvaPerKw_Label", resourceCulture);
            }
        }
        
        internal static string Spf_Label {
            get {
                return ResourceManager.GetString("Spf_Label", resourceCulture);
            }
        }
        
        internal static string StartingMethod_Label {
            get {
                return ResourceManager.GetString("StartingMethod_Label", resourceCulture);
            }
        }
        
        internal static string Thid_Label {
            get {
                return ResourceManager.GetString("Thid_Label", resourceCulture);
            }
        }
        
        internal static string UnselectedMotorStandard_Message {
            get {
                return ResourceManager.GetString("UnselectedMotorStandard_Message", resourceCulture);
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
        
        internal static string Window_Title {
            get {
                return ResourceManager.GetString("Window_Title", resourceCulture);
            }
        }
    }
}
