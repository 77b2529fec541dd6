namespace Psspec.Windows.Loads {
    using global::System;

    /// <summary>
    ///   Provides access to localized resource.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class LightingWindow_xaml
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal LightingWindow_xaml()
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.Windows.Loads.LightingWindow.xaml", typeof(LightingWindow_xaml).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen mithilfe dieser stark typisierten Ressourcenklasse.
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
        ///   Ruft eine lokalisierte Ressource vom Typ System.Drawing.Bitmap ab.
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Accept ähnelt.
        /// </summary>
        internal static string Accept_Label
        {
            get
            {
                return ResourceManager.GetString("Accept_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Amps: ähnelt.
        /// </summary>
        internal static string Amps_Label
        {
            get
            {
                return ResourceManager.GetString("Amps_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Amps: ähnelt.
        /// </summary>
        internal static string Amps_Section_Label
        {
            get
            {
                return ResourceManager.GetString("Amps_Section_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ruft eine lokalisierte Ressource vom Typ System.Drawing.Bitmap ab.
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Cancel ähnelt.
        /// </summary>
        internal static string Cancel_Label
        {
            get
            {
                return ResourceManager.GetString("Cancel_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Frequency: ähnelt.
        /// </summary>
        internal static string Frequency_Label
        {
            get
            {
                return ResourceManager.GetString("Frequency_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Help ähnelt.
        /// </summary>
        internal static string Help_Label
        {
            get
            {
                return ResourceManager.GetString("Help_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ruft eine lokalisierte Ressource vom Typ System.Drawing.Bitmap ab.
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
        ///   Sucht eine lokalisierte Zeichenfolge, die kVA: ähnelt.
        /// </summary>
        internal static string Kva_Label
        {
            get
            {
                return ResourceManager.GetString("Kva_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die kVA: ähnelt.
        /// </summary>
        internal static string Kva_Section_Label
        {
            get
            {
                return ResourceManager.GetString("Kva_Section_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die kW: ähnelt.
        /// </summary>
        internal static string Kw_Label
        {
            get
            {
                return ResourceManager.GetString("Kw_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die kW: ähnelt.
        /// </summary>
        internal static string Kw_Section_Label
        {
            get
            {
                return ResourceManager.GetString("Kw_Section_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ruft eine lokalisierte Ressource vom Typ System.Drawing.Bitmap ab.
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Type: ähnelt.
        /// </summary>
        internal static string LightType_Label
        {
            get
            {
                return ResourceManager.GetString("LightType_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Save ähnelt.
        /// </summary>
        internal static string Load_Menu_Option_Header
        {
            get
            {
                return ResourceManager.GetString("Load_Menu_Option_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Name: ähnelt.
        /// </summary>
        internal static string Name_Label
        {
            get
            {
                return ResourceManager.GetString("Name_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nonlinear ähnelt.
        /// </summary>
        internal static string Nonlinear_Label
        {
            get
            {
                return ResourceManager.GetString("Nonlinear_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Quantity: ähnelt.
        /// </summary>
        internal static string Quantity_Label
        {
            get
            {
                return ResourceManager.GetString("Quantity_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rpf: ähnelt.
        /// </summary>
        internal static string Rpf_Label
        {
            get
            {
                return ResourceManager.GetString("Rpf_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spf: ähnelt.
        /// </summary>
        internal static string Spf_Label
        {
            get
            {
                return ResourceManager.GetString("Spf_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ruft eine lokalisierte Ressource vom Typ System.Drawing.Bitmap ab.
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Save ähnelt.
        /// </summary>
        internal static string Vault_Label
        {
            get
            {
                return ResourceManager.GetString("Vault_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Voltage: ähnelt.
        /// </summary>
        internal static string Voltage_Label
        {
            get
            {
                return ResourceManager.GetString("Voltage_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Volt. Dip: ähnelt.
        /// </summary>
        internal static string VoltageDip_Label
        {
            get
            {
                return ResourceManager.GetString("VoltageDip_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lighting Entry ähnelt.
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
