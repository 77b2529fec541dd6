namespace Psspec.Windows.Loads
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class WelderWindow_xaml
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal WelderWindow_xaml()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Psspec.Windows.Loads.WelderWindow.xaml", typeof(WelderWindow_xaml).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap Accept_Image_Small
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Accept_Image_Small", resourceCulture); }
        }

        internal static string Accept_Label
        {
            get { return ResourceManager.GetString("Accept_Label", resourceCulture); }
        }

        internal static string Amps_Label
        {
            get { return ResourceManager.GetString("Amps_Label", resourceCulture); }
        }

        internal static string Amps_Section_Label
        {
            get { return ResourceManager.GetString("Amps_Section_Label", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap Cancel_Image_Small
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Cancel_Image_Small", resourceCulture); }
        }

        internal static string Cancel_Label
        {
            get { return ResourceManager.GetString("Cancel_Label", resourceCulture); }
        }

        internal static string Frequency_Label
        {
            get { return ResourceManager.GetString("Frequency_Label", resourceCulture); }
        }

        internal static string FrequencyDip_Label
        {
            get { return ResourceManager.GetString("FrequencyDip_Label", resourceCulture); }
        }

        internal static string Help_Label
        {
            get { return ResourceManager.GetString("Help_Label", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap HelpView_Image_Small
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("HelpView_Image_Small", resourceCulture); }
        }

        internal static string Kva_Label
        {
            get { return ResourceManager.GetString("Kva_Label", resourceCulture); }
        }

        internal static string Kva_Section_Label
        {
            get { return ResourceManager.GetString("Kva_Section_Label", resourceCulture); }
        }

        internal static string Kw_Label
        {
            get { return ResourceManager.GetString("Kw_Label", resourceCulture); }
        }

        internal static string Kw_Section_Label
        {
            get { return ResourceManager.GetString("Kw_Section_Label", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap L2DArrow_Image_Small
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("L2DArrow_Image_Small", resourceCulture); }
        }

        internal static string Name_Label
        {
            get { return ResourceManager.GetString("Name_Label", resourceCulture); }
        }

        internal static string Nonlinear_Label
        {
            get { return ResourceManager.GetString("Nonlinear_Label", resourceCulture); }
        }

        internal static string Quantity_Label
        {
            get { return ResourceManager.GetString("Quantity_Label", resourceCulture); }
        }

        internal static string Rpf_Label
        {
            get { return ResourceManager.GetString("Rpf_Label", resourceCulture); }
        }

        internal static string Spf_Label
        {
            get { return ResourceManager.GetString("Spf_Label", resourceCulture); }
        }

        internal static string Thid_Label
        {
            get { return ResourceManager.GetString("Thid_Label", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap Vault_Image_Small
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Vault_Image_Small", resourceCulture); }
        }

        internal static string Vault_Label
        {
            get { return ResourceManager.GetString("Vault_Label", resourceCulture); }
        }

        internal static string Voltage_Label
        {
            get { return ResourceManager.GetString("Voltage_Label", resourceCulture); }
        }

        internal static string VoltageDip_Label
        {
            get { return ResourceManager.GetString("VoltageDip_Label", resourceCulture); }
        }

        internal static string Window_Title
        {
            get { return ResourceManager.GetString("Window_Title", resourceCulture); }
        }
    }
}
