namespace Psspec.Windows.Loads {
    using global::System;

    /// <summary>
    ///   Provides access to localized resource.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ElevatorWindow_xaml
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ElevatorWindow_xaml()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager obtained for this assembly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.Windows.Loads.ElevatorWindow.xaml", typeof(ElevatorWindow_xaml).Assembly);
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
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture= value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap Accept_Image_Small
        {
            get
            {
                object obj= ResourceManager.GetObject("Accept_Image_Small", resourceCulture);
                return((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accept.
        /// </summary>
        internal static string Accept_Label
        {
            get
            {
                return ResourceManager.GetString("Accept_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amps:.
        /// </summary>
        internal static string Amps_Section_Label
        {
            get
            {
                return ResourceManager.GetString("Amps_Section_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto.
        /// </summary>
        internal static string AutoBypass_Label
        {
            get
            {
                return ResourceManager.GetString("AutoBypass_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap Cancel_Image_Small
        {
            get
            {
                object obj= ResourceManager.GetObject("Cancel_Image_Small", resourceCulture);
                return((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string Cancel_Label
        {
            get
            {
                return ResourceManager.GetString("Cancel_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Efficiency:.
        /// </summary>
        internal static string Efficiency_Label
        {
            get
            {
                return ResourceManager.GetString("Efficiency_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter:.
        /// </summary>
        internal static string Filter_Label
        {
            get
            {
                return ResourceManager.GetString("Filter_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frequency:.
        /// </summary>
        internal static string Frequency_Label
        {
            get
            {
                return ResourceManager.GetString("Frequency_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Freq. Dip:.
        /// </summary>
        internal static string FrequencyDip_Label
        {
            get
            {
                return ResourceManager.GetString("FrequencyDip_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        internal static string Help_Label
        {
            get
            {
                return ResourceManager.GetString("Help_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap HelpView_Image_Small
        {
            get
            {
                object obj= ResourceManager.GetObject("HelpView_Image_Small", resourceCulture);
                return((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HP Rating:.
        /// </summary>
        internal static string Hp_Label
        {
            get
            {
                return ResourceManager.GetString("Hp_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HP:.
        /// </summary>
        internal static string Hp_Section_Label
        {
            get
            {
                return ResourceManager.GetString("Hp_Section_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intermittent:.
        /// </summary>
        internal static string Intermittent_Label
        {
            get
            {
                return ResourceManager.GetString("Intermittent_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kVA:.
        /// </summary>
        internal static string Kva_Section_Label
        {
            get
            {
                return ResourceManager.GetString("Kva_Section_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kW:.
        /// </summary>
        internal static string Kw_Section_Label
        {
            get
            {
                return ResourceManager.GetString("Kw_Section_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kW Rating:.
        /// </summary>
        internal static string Kwm_Label
        {
            get
            {
                return ResourceManager.GetString("Kwm_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mechanical Load:.
        /// </summary>
        internal static string Kwm_Section_Label
        {
            get
            {
                return ResourceManager.GetString("Kwm_Section_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap L2DArrow_Image_Small
        {
            get
            {
                object obj= ResourceManager.GetObject("L2DArrow_Image_Small", resourceCulture);
                return((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Factor:.
        /// </summary>
        internal static string LoadFactor_Label
        {
            get
            {
                return ResourceManager.GetString("LoadFactor_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Starting Torque.
        /// </summary>
        internal static string LowStartingTorque_Label
        {
            get
            {
                return ResourceManager.GetString("LowStartingTorque_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LRA:.
        /// </summary>
        internal static string Lra_Label
        {
            get
            {
                return ResourceManager.GetString("Lra_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LRA Entry:.
        /// </summary>
        internal static string LraEntry_Label
        {
            get
            {
                return ResourceManager.GetString("LraEntry_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code:.
        /// </summary>
        internal static string MotorCode_Label
        {
            get
            {
                return ResourceManager.GetString("MotorCode_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motor Name:.
        /// </summary>
        internal static string Name_Label
        {
            get
            {
                return ResourceManager.GetString("Name_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nonlinear.
        /// </summary>
        internal static string Nonlinear_Label
        {
            get
            {
                return ResourceManager.GetString("Nonlinear_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quantity:.
        /// </summary>
        internal static string Quantity_Label
        {
            get
            {
                return ResourceManager.GetString("Quantity_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rectifier.
        /// </summary>
        internal static string Rectifier_Label
        {
            get
            {
                return ResourceManager.GetString("Rectifier_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amps:.
        /// </summary>
        internal static string Regenamps_Label
        {
            get
            {
                return ResourceManager.GetString("Regenamps_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kVA:.
        /// </summary>
        internal static string Regenkva_Label
        {
            get
            {
                return ResourceManager.GetString("Regenkva_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kW:.
        /// </summary>
        internal static string Regenkw_Label
        {
            get
            {
                return ResourceManager.GetString("Regenkw_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PF:.
        /// </summary>
        internal static string Regenpf_Label
        {
            get
            {
                return ResourceManager.GetString("Regenpf_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rpf:.
        /// </summary>
        internal static string Rpf_Label
        {
            get
            {
                return ResourceManager.GetString("Rpf_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kVA/HP:.
        /// </summary>
        internal static string SkvaPerHp_Label
        {
            get
            {
                return ResourceManager.GetString("SkvaPerHp_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SkVA/kW Rating:.
        /// </summary>
        internal static string SkvaPerKw_Label
        {
            get
            {
                return ResourceManager.GetString("SkvaPerKw_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} (in bypass).
        /// </summary>
        internal static string SolidStateStarter_Format
        {
            get
            {
                return ResourceManager.GetString("SolidStateStarter_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Soft Start.
        /// </summary>
        internal static string SolidStateStarter_Label
        {
            get
            {
                return ResourceManager.GetString("SolidStateStarter_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spf:.
        /// </summary>
        internal static string Spf_Label
        {
            get
            {
                return ResourceManager.GetString("Spf_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starting Method:.
        /// </summary>
        internal static string StartingMethod_Label
        {
            get
            {
                return ResourceManager.GetString("StartingMethod_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thid:.
        /// </summary>
        internal static string Thid_Label
        {
            get
            {
                return ResourceManager.GetString("Thid_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motor Standard Undefined..
        /// </summary>
        internal static string UnselectedMotorStandard_Message
        {
            get
            {
                return ResourceManager.GetString("UnselectedMotorStandard_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap Vault_Image_Small
        {
            get
            {
                object obj= ResourceManager.GetObject("Vault_Image_Small", resourceCulture);
                return((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        internal static string Vault_Label
        {
            get
            {
                return ResourceManager.GetString("Vault_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voltage:.
        /// </summary>
        internal static string Voltage_Label
        {
            get
            {
                return ResourceManager.GetString("Voltage_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volt. Dip:.
        /// </summary>
        internal static string VoltageDip_Label
        {
            get
            {
                return ResourceManager.GetString("VoltageDip_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elevator Entry.
        /// </summary>
        internal static string Window_Title
        {
            get
            {
                return ResourceManager.GetString("Window_Title", resourceCulture);
            }
        }
    }
}
