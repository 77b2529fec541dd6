namespace Psspec.Windows.Loads
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ThreePhaseMotorWindow_xaml
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ThreePhaseMotorWindow_xaml()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Psspec.Windows.Loads.ThreePhaseMotorWindow.xaml", typeof(ThreePhaseMotorWindow_xaml).Assembly);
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

        internal static global::System.Drawing.Bitmap Accept_Image_Small => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Accept_Image_Small", resourceCulture);

        internal static string Accept_Label => ResourceManager.GetString("Accept_Label", resourceCulture);

        internal static string AutoBypass_Label => ResourceManager.GetString("AutoBypass_Label", resourceCulture);

        internal static global::System.Drawing.Bitmap Cancel_Image_Small => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Cancel_Image_Small", resourceCulture);

        internal static string Cancel_Label => ResourceManager.GetString("Cancel_Label", resourceCulture);

        internal static string Efficiency_Label => ResourceManager.GetString("Efficiency_Label", resourceCulture);

        internal static string Filter_Label => ResourceManager.GetString("Filter_Label", resourceCulture);

        internal static string Frequency_Label => ResourceManager.GetString("Frequency_Label", resourceCulture);

        internal static string FrequencyDip_Label => ResourceManager.GetString("FrequencyDip_Label", resourceCulture);

        internal static string Help_Label => ResourceManager.GetString("Help_Label", resourceCulture);

        internal static global::System.Drawing.Bitmap HelpView_Image_Small => (global::System.Drawing.Bitmap)ResourceManager.GetObject("HelpView_Image_Small", resourceCulture);

        internal static string Hp_Label => ResourceManager.GetString("Hp_Label", resourceCulture);

        internal static string Hp_Section_Label => ResourceManager.GetString("Hp_Section_Label", resourceCulture);

        internal static string Intermittent_Label => ResourceManager.GetString("Intermittent_Label", resourceCulture);

        internal static string Kwm_Label => ResourceManager.GetString("Kwm_Label", resourceCulture);

        internal static string Kwm_Section_Label => ResourceManager.GetString("Kwm_Section_Label", resourceCulture);

        internal static global::System.Drawing.Bitmap L2DArrow_Image_Small => (global::System.Drawing.Bitmap)ResourceManager.GetObject("L2DArrow_Image_Small", resourceCulture);

        internal static string LoadFactor_Label => ResourceManager.GetString("LoadFactor_Label", resourceCulture);

        internal static string LowStartingTorque_Label => ResourceManager.GetString("LowStartingTorque_Label", resourceCulture);

        internal static string Lra_Label => ResourceManager.GetString("Lra_Label", resourceCulture);

        internal static string LraEntry_Label => ResourceManager.GetString("LraEntry_Label", resourceCulture);

        internal static string MotorCode_Label => ResourceManager.GetString("MotorCode_Label", resourceCulture);

        internal static string Name_Label => ResourceManager.GetString("Name_Label", resourceCulture);

        internal static string Nonlinear_Label => ResourceManager.GetString("Nonlinear_Label", resourceCulture);

        internal static string Quantity_Label => ResourceManager.GetString("Quantity_Label", resourceCulture);

        internal static string Rectifier_Label => ResourceManager.GetString("Rectifier_Label", resourceCulture);

        internal static string Rpf_Label => ResourceManager.GetString("Rpf_Label", resourceCulture);

        internal static string SkvaPerHp_Label => ResourceManager.GetString("SkvaPerHp_Label", resourceCulture);

        internal static string SkvaPerKw_Label => ResourceManager.GetString("SkvaPerKw_Label", resourceCulture);

        internal static string SolidStateStarter_Format => ResourceManager.GetString("SolidStateStarter_Format", resourceCulture);

        internal static string SolidStateStarter_Label => ResourceManager.GetString("SolidStateStarter_Label", resourceCulture);

        internal static string Spf_Label => ResourceManager.GetString("Spf_Label", resourceCulture);

        internal static string StartingMethod_Label => ResourceManager.GetString("StartingMethod_Label", resourceCulture);

        internal static string Thid_Label => ResourceManager.GetString("Thid_Label", resourceCulture);

        internal static string UnselectedMotorStandard_Message => ResourceManager.GetString("UnselectedMotorStandard_Message", resourceCulture);

        internal static global::System.Drawing.Bitmap Vault_Image_Small => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Vault_Image_Small", resourceCulture);

        internal static string Vault_Label => ResourceManager.GetString("Vault_Label", resourceCulture);

        internal static string Voltage_Label => ResourceManager.GetString("Voltage_Label", resourceCulture);

        internal static string VoltageDip_Label => ResourceManager.GetString("VoltageDip_Label", resourceCulture);

        internal static string Window_Title => ResourceManager.GetString("Window_Title", resourceCulture);
    }
}
