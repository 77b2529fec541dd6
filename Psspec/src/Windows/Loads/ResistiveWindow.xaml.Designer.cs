namespace Psspec.Windows.Loads
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCode]
    internal class ResistiveWindow_xaml
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal ResistiveWindow_xaml()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Psspec.Windows.Loads.ResistiveWindow.xaml", typeof(ResistiveWindow_xaml).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap Accept_Image_Small => (Bitmap)ResourceManager.GetObject("Accept_Image_Small", resourceCulture);

        internal static string Accept_Label => ResourceManager.GetString("Accept_Label", resourceCulture);

        internal static string Amps_Label => ResourceManager.GetString("Amps_Label", resourceCulture);

        internal static string Amps_Section_Label => ResourceManager.GetString("Amps_Section_Label", resourceCulture);

        internal static Bitmap Cancel_Image_Small => (Bitmap)ResourceManager.GetObject("Cancel_Image_Small", resourceCulture);

        internal static string Cancel_Label => ResourceManager.GetString("Cancel_Label", resourceCulture);

        internal static string Frequency_Label => ResourceManager.GetString("Frequency_Label", resourceCulture);

        internal static string FrequencyDip_Label => ResourceManager.GetString("FrequencyDip_Label", resourceCulture);

        internal static string Help_Label => ResourceManager.GetString("Help_Label", resourceCulture);

        internal static Bitmap HelpView_Image_Small => (Bitmap)ResourceManager.GetObject("HelpView_Image_Small", resourceCulture);

        internal static string Intermittent_Label => ResourceManager.GetString("Intermittent_Label", resourceCulture);

        internal static string Kva_Label => ResourceManager.GetString("Kva_Label", resourceCulture);

        internal static string Kva_Section_Label => ResourceManager.GetString("Kva_Section_Label", resourceCulture);

        internal static string Kw_Label => ResourceManager.GetString("Kw_Label", resourceCulture);

        internal static string Kw_Section_Label => ResourceManager.GetString("Kw_Section_Label", resourceCulture);

        internal static Bitmap L2DArrow_Image_Small => (Bitmap)ResourceManager.GetObject("L2DArrow_Image_Small", resourceCulture);

        internal static string Name_Label => ResourceManager.GetString("Name_Label", resourceCulture);

        internal static string Quantity_Label => ResourceManager.GetString("Quantity_Label", resourceCulture);

        internal static Bitmap Vault_Image_Small => (Bitmap)ResourceManager.GetObject("Vault_Image_Small", resourceCulture);

        internal static string Vault_Label => ResourceManager.GetString("Vault_Label", resourceCulture);

        internal static string Voltage_Label => ResourceManager.GetString("Voltage_Label", resourceCulture);

        internal static string VoltageDip_Label => ResourceManager.GetString("VoltageDip_Label", resourceCulture);

        internal static string Window_Title => ResourceManager.GetString("Window_Title", resourceCulture);
    }
}
