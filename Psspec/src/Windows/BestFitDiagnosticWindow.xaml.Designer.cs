namespace Psspec.Windows
{
    /// <summary>
    /// This is a strongly typed accessor over one .resx file. Each property is a fixed key looked
    /// up through the shared ResourceManager in the culture chosen by Culture. Lookups fall back
    /// from the specific culture to its parent and then to the neutral resources. A key missing in
    /// every culture returns null from the string properties, not an exception, so callers that
    /// concatenate or format the value must cope with null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class BestFitDiagnosticWindow_xaml {
        
        /// <summary>
        /// This is created on first use of ResourceManager and then reused for the life of the
        /// process. The manager caches the resource sets it loads per culture, so repeated property
        /// reads do not reload the embedded resources.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// This stays null unless Culture is set. With null, every lookup below uses the thread's
        /// CurrentUICulture, so a window opened on a thread with a different UI culture can show
        /// different text.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal BestFitDiagnosticWindow_xaml() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // This is lazy creation with no lock. Two threads reading at once may each build a
                // ResourceManager, and the last assignment wins. Both point at the same base name
                // and assembly, so either instance gives the same lookups. Adding a lock is not
                // needed for correctness.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded manifest resource name exactly,
                    // namespace plus file stem plus ".xaml". If the .resx is renamed or moved to
                    // another namespace, nothing fails here. The first GetString call then throws
                    // MissingManifestResourceException, because no neutral resource set can be
                    // found.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Psspec.Windows.BestFitDiagnosticWindow.xaml", typeof(BestFitDiagnosticWindow_xaml).Assembly);
                    // The instance is built in a local first and only then published to the static
                    // field. Another thread therefore never sees a half-assigned reference, only
                    // null or a complete manager.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // Setting this changes the lookup culture for every property of the class, for all
            // callers and threads, because the field is static. Set it before the window reads its
            // labels; text already shown does not update. Assigning null goes back to following
            // CurrentUICulture.
            set {
                resourceCulture = value;
            }
        }

        public static string _100_Percent_Label {
            get {
                // The resource key starts with a digit, so the property name gets a leading
                // underscore to be a valid C# identifier. The key itself has no underscore:
                // "100_Percent_Label". Renaming the property does not rename the key, and the
                // string literal is what must match the .resx entry.
                return ResourceManager.GetString("100_Percent_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern as above: property _110_Percent_Label reads key "110_Percent_Label". The
        /// literal key, not the property name, must match the .resx.
        /// </summary>
        public static string _110_Percent_Label {
            get {
                return ResourceManager.GetString("110_Percent_Label", resourceCulture);
            }
        }
        
        public static string A_Label {
            get {
                return ResourceManager.GetString("A_Label", resourceCulture);
            }
        }
        
        public static string AltDerate_Label {
            get {
                return ResourceManager.GetString("AltDerate_Label", resourceCulture);
            }
        }
        
        public static string Altitude_Label {
            get {
                return ResourceManager.GetString("Altitude_Label", resourceCulture);
            }
        }
        
        public static string AmbientEnd_Label {
            get {
                return ResourceManager.GetString("AmbientEnd_Label", resourceCulture);
            }
        }
        
        public static string AmbientStart_Label {
            get {
                return ResourceManager.GetString("AmbientStart_Label", resourceCulture);
            }
        }
        
        public static string AnyText {
            get {
                return ResourceManager.GetString("AnyText", resourceCulture);
            }
        }
        
        public static string AsBuilt_Label {
            get {
                return ResourceManager.GetString("AsBuilt_Label", resourceCulture);
            }
        }
        
        public static string AvailableGeneratorRatingPercent_Label {
            get {
                return ResourceManager.GetString("AvailableGeneratorRatingPercent_Label", resourceCulture);
            }
        }
        
        public static string B_Label {
            get {
                return ResourceManager.GetString("B_Label", resourceCulture);
            }
        }
        
        public static string BaseKW_Label {
            get {
                return ResourceManager.GetString("BaseKW_Label", resourceCulture);
            }
        }
        
        public static string BlockLoadPerc_Label {
            get {
                return ResourceManager.GetString("BlockLoadPerc_Label", resourceCulture);
            }
        }
        
        public static string BLP_Label {
            get {
                return ResourceManager.GetString("BLP_Label", resourceCulture);
            }
        }
        
        public static string Cac_Label {
            get {
                return ResourceManager.GetString("Cac_Label", resourceCulture);
            }
        }
        
        public static string Cac_Virtual_Label {
            get {
                return ResourceManager.GetString("Cac_Virtual_Label", resourceCulture);
            }
        }
        
        public static string CoEff1_Label {
            get {
                return ResourceManager.GetString("CoEff1_Label", resourceCulture);
            }
        }
        
        public static string CoEff2_Label {
            get {
                return ResourceManager.GetString("CoEff2_Label", resourceCulture);
            }
        }
        
        public static string CoEff3_Label {
            get {
                return ResourceManager.GetString("CoEff3_Label", resourceCulture);
            }
        }
        
        public static string CoEff4_Label {
            get {
                return ResourceManager.GetString("CoEff4_Label", resourceCulture);
            }
        }
        
        public static string CoEff5_Label {
            get {
                return ResourceManager.GetString("CoEff5_Label", resourceCulture);
            }
        }
        
        public static string Coefficients_Label {
            get {
                return ResourceManager.GetString("Coefficients_Label", resourceCulture);
            }
        }
        
        public static string CoolingName_Label {
            get {
                return ResourceManager.GetString("CoolingName_Label", resourceCulture);
            }
        }
        
        public static string CoolingType_Label {
            get {
                return ResourceManager.GetString("CoolingType_Label", resourceCulture);
            }
        }
        
        public static string Cp_Label {
            get {
                return ResourceManager.GetString("Cp_Label", resourceCulture);
            }
        }
        
        public static string CPElectricalDerate_Label {
            get {
                return ResourceManager.GetString("CPElectricalDerate_Label", resourceCulture);
            }
        }
        
        public static string CPMechanicalDerate_Label {
            get {
                return ResourceManager.GetString("CPMechanicalDerate_Label", resourceCulture);
            }
        }
        
        public static string Cprkw_Label {
            get {
                return ResourceManager.GetString("Cprkw_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// Entries ending in _Message are longer explanatory text paired with the _Label of the
        /// same stem. Both keys are looked up on their own, so a culture can translate one and fall
        /// back to the neutral text for the other.
        /// </summary>
        public static string Cprkw_Message {
            get {
                return ResourceManager.GetString("Cprkw_Message", resourceCulture);
            }
        }
        
        /// <summary>
        /// Entries ending in _Format hold composite or numeric format text rather than display
        /// words. The placeholders in each translation must stay the same as in the neutral text.
        /// Otherwise formatting can throw FormatException, or drop a value, only in that culture.
        /// </summary>
        public static string Decimal_Format {
            get {
                return ResourceManager.GetString("Decimal_Format", resourceCulture);
            }
        }
        
        public static string Delta_Label {
            get {
                return ResourceManager.GetString("Delta_Label", resourceCulture);
            }
        }
        
        public static string DeratedAltTempElectrical_Label {
            get {
                return ResourceManager.GetString("DeratedAltTempElectrical_Label", resourceCulture);
            }
        }
        
        public static string DeratedElectrical_Label {
            get {
                return ResourceManager.GetString("DeratedElectrical_Label", resourceCulture);
            }
        }
        
        public static string DerateInvoked_Label {
            get {
                return ResourceManager.GetString("DerateInvoked_Label", resourceCulture);
            }
        }
        
        public static string DerateInvoked_Message {
            get {
                return ResourceManager.GetString("DerateInvoked_Message", resourceCulture);
            }
        }
        
        public static string DerateMechanical_Label {
            get {
                return ResourceManager.GetString("DerateMechanical_Label", resourceCulture);
            }
        }
        
        public static string Description_Label {
            get {
                return ResourceManager.GetString("Description_Label", resourceCulture);
            }
        }
        
        public static string Details_Label {
            get {
                return ResourceManager.GetString("Details_Label", resourceCulture);
            }
        }
        
        public static string Diagnostic_Label {
            get {
                return ResourceManager.GetString("Diagnostic_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is format text, so the placeholders must be kept identical across every translated
        /// copy of the entry.
        /// </summary>
        public static string DipPercent_Format {
            get {
                return ResourceManager.GetString("DipPercent_Format", resourceCulture);
            }
        }
        
        public static string ECCo_Label {
            get {
                return ResourceManager.GetString("ECCo_Label", resourceCulture);
            }
        }
        
        public static string EExhaust_Label {
            get {
                return ResourceManager.GetString("EExhaust_Label", resourceCulture);
            }
        }
        
        public static string EExhaust_Message {
            get {
                return ResourceManager.GetString("EExhaust_Message", resourceCulture);
            }
        }
        
        public static string EffCo_Label {
            get {
                return ResourceManager.GetString("EffCo_Label", resourceCulture);
            }
        }
        
        public static string Efficiency_Format {
            get {
                return ResourceManager.GetString("Efficiency_Format", resourceCulture);
            }
        }
        
        public static string Efficiency_Label {
            get {
                return ResourceManager.GetString("Efficiency_Label", resourceCulture);
            }
        }
        
        public static string EIntake_Label {
            get {
                return ResourceManager.GetString("EIntake_Label", resourceCulture);
            }
        }
        
        public static string EIntake_Message {
            get {
                return ResourceManager.GetString("EIntake_Message", resourceCulture);
            }
        }
        
        public static string ElecDesign_Label {
            get {
                return ResourceManager.GetString("ElecDesign_Label", resourceCulture);
            }
        }
        
        public static string Engine_Label {
            get {
                return ResourceManager.GetString("Engine_Label", resourceCulture);
            }
        }
        
        public static string EngineMechanical_Label {
            get {
                return ResourceManager.GetString("EngineMechanical_Label", resourceCulture);
            }
        }
        
        public static string EngineMechanical_Message {
            get {
                return ResourceManager.GetString("EngineMechanical_Message", resourceCulture);
            }
        }
        
        public static string EngineModel_Label {
            get {
                return ResourceManager.GetString("EngineModel_Label", resourceCulture);
            }
        }
        
        public static string ERkw_Label {
            get {
                return ResourceManager.GetString("ERkw_Label", resourceCulture);
            }
        }
        
        public static string ERkw_Message {
            get {
                return ResourceManager.GetString("ERkw_Message", resourceCulture);
            }
        }
        
        public static string ESkw_Label {
            get {
                return ResourceManager.GetString("ESkw_Label", resourceCulture);
            }
        }
        
        public static string ESkw_Message {
            get {
                return ResourceManager.GetString("ESkw_Message", resourceCulture);
            }
        }
        
        public static string Exhaust_Label {
            get {
                return ResourceManager.GetString("Exhaust_Label", resourceCulture);
            }
        }
        
        public static string ExhaustCertification_Label {
            get {
                return ResourceManager.GetString("ExhaustCertification_Label", resourceCulture);
            }
        }
        
        public static string ExhaustCertificationColumn_Header {
            get {
                return ResourceManager.GetString("ExhaustCertificationColumn_Header", resourceCulture);
            }
        }
        
        public static string ExhaustRange_Label {
            get {
                return ResourceManager.GetString("ExhaustRange_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is format text, so each translation must keep the same placeholder indexes as the
        /// neutral entry.
        /// </summary>
        public static string Fahrenheit_2Dec_Format {
            get {
                return ResourceManager.GetString("Fahrenheit_2Dec_Format", resourceCulture);
            }
        }
        
        /// <summary>
        /// This combined Fahrenheit and Celsius format may take more than one argument. Every
        /// culture's copy must keep the same placeholder indexes, in any order the language needs.
        /// </summary>
        public static string Fahrenheit_Celsius_2Dec_Format {
            get {
                return ResourceManager.GetString("Fahrenheit_Celsius_2Dec_Format", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same rule as the two-decimal variant: translations may reorder placeholders but must
        /// keep the same indexes.
        /// </summary>
        public static string Fahrenheit_Celsius_Format {
            get {
                return ResourceManager.GetString("Fahrenheit_Celsius_Format", resourceCulture);
            }
        }
        
        public static string Fahrenheit_Format {
            get {
                return ResourceManager.GetString("Fahrenheit_Format", resourceCulture);
            }
        }
        
        public static string FanPower_Label {
            get {
                return ResourceManager.GetString("FanPower_Label", resourceCulture);
            }
        }
        
        public static string FD_Label {
            get {
                return ResourceManager.GetString("FD_Label", resourceCulture);
            }
        }
        
        public static string FDip_Label {
            get {
                return ResourceManager.GetString("FDip_Label", resourceCulture);
            }
        }
        
        public static string FDip_Message {
            get {
                return ResourceManager.GetString("FDip_Message", resourceCulture);
            }
        }
        
        /// <summary>
        /// Image entries share the culture fallback of the strings. A culture-specific .resx may
        /// override the image, and otherwise the neutral image is returned.
        /// </summary>
        public static System.Drawing.Bitmap Filters_Image_Medium {
            get {
                // GetObject returns null when the key is absent in every culture, and the cast
                // below passes that null through unchanged. If the entry exists but holds
                // something other than a Bitmap, the cast throws InvalidCastException at this
                // property rather than when the image is drawn.
                object obj = ResourceManager.GetObject("Filters_Image_Medium", resourceCulture);
                // The result is a System.Drawing.Bitmap, a GDI+ type, not a WPF ImageSource. A WPF
                // element cannot use it directly; it must be converted to a bitmap source before
                // display.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string FluidIn_Label {
            get {
                return ResourceManager.GetString("FluidIn_Label", resourceCulture);
            }
        }
        
        public static string FluidOut_Label {
            get {
                return ResourceManager.GetString("FluidOut_Label", resourceCulture);
            }
        }
        
        public static string FreqCo_Label {
            get {
                return ResourceManager.GetString("FreqCo_Label", resourceCulture);
            }
        }
        
        public static string FreqDip_Label {
            get {
                return ResourceManager.GetString("FreqDip_Label", resourceCulture);
            }
        }
        
        public static string Frequency_Label {
            get {
                return ResourceManager.GetString("Frequency_Label", resourceCulture);
            }
        }
        
        public static string FrequencyDip_Label {
            get {
                return ResourceManager.GetString("FrequencyDip_Label", resourceCulture);
            }
        }
        
        public static string FreqVD_Label {
            get {
                return ResourceManager.GetString("FreqVD_Label", resourceCulture);
            }
        }
        
        public static string Fuel_Label {
            get {
                return ResourceManager.GetString("Fuel_Label", resourceCulture);
            }
        }
        
        public static string FVD_Label {
            get {
                return ResourceManager.GetString("FVD_Label", resourceCulture);
            }
        }
        
        public static string GenDetails_Label {
            get {
                return ResourceManager.GetString("GenDetails_Label", resourceCulture);
            }
        }
        
        public static string Generator_Label {
            get {
                return ResourceManager.GetString("Generator_Label", resourceCulture);
            }
        }
        
        public static string Genset_Label {
            get {
                return ResourceManager.GetString("Genset_Label", resourceCulture);
            }
        }
        
        public static string Gkva_Label {
            get {
                return ResourceManager.GetString("Gkva_Label", resourceCulture);
            }
        }
        
        public static string Gkva_Message {
            get {
                return ResourceManager.GetString("Gkva_Message", resourceCulture);
            }
        }
        
        public static string Gkvar_Label {
            get {
                return ResourceManager.GetString("Gkvar_Label", resourceCulture);
            }
        }
        
        public static string Gkvar_Message {
            get {
                return ResourceManager.GetString("Gkvar_Message", resourceCulture);
            }
        }
        
        public static string Gkw_Label {
            get {
                return ResourceManager.GetString("Gkw_Label", resourceCulture);
            }
        }
        
        public static string Gkw_Message {
            get {
                return ResourceManager.GetString("Gkw_Message", resourceCulture);
            }
        }
        
        public static string Harmonic_Label {
            get {
                return ResourceManager.GetString("Harmonic_Label", resourceCulture);
            }
        }
        
        public static string Harmonic_Message {
            get {
                return ResourceManager.GetString("Harmonic_Message", resourceCulture);
            }
        }
        
        public static string HeatLoss_Label {
            get {
                return ResourceManager.GetString("HeatLoss_Label", resourceCulture);
            }
        }
        
        public static string HeatLossMechDerate_Label {
            get {
                return ResourceManager.GetString("HeatLossMechDerate_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// Literal percent or brace characters in format text need care. A stray single brace makes
        /// String.Format throw FormatException in that culture only.
        /// </summary>
        public static string HR_Percent_Format {
            get {
                return ResourceManager.GetString("HR_Percent_Format", resourceCulture);
            }
        }
        
        public static string IFDip_Label {
            get {
                return ResourceManager.GetString("IFDip_Label", resourceCulture);
            }
        }
        
        public static string IFDip_Message {
            get {
                return ResourceManager.GetString("IFDip_Message", resourceCulture);
            }
        }
        
        public static string Insulation_Label {
            get {
                return ResourceManager.GetString("Insulation_Label", resourceCulture);
            }
        }
        
        public static string Intake_Label {
            get {
                return ResourceManager.GetString("Intake_Label", resourceCulture);
            }
        }
        
        public static string IntakeRange_Label {
            get {
                return ResourceManager.GetString("IntakeRange_Label", resourceCulture);
            }
        }
        
        public static string Intermittent_Label {
            get {
                return ResourceManager.GetString("Intermittent_Label", resourceCulture);
            }
        }
        
        public static string Interval_Label {
            get {
                return ResourceManager.GetString("Interval_Label", resourceCulture);
            }
        }
        
        public static string IVDip_Label {
            get {
                return ResourceManager.GetString("IVDip_Label", resourceCulture);
            }
        }
        
        public static string IVDip_Message {
            get {
                return ResourceManager.GetString("IVDip_Message", resourceCulture);
            }
        }
        
        public static string JW_Label {
            get {
                return ResourceManager.GetString("JW_Label", resourceCulture);
            }
        }
        
        public static string JW_Virtual_Label {
            get {
                return ResourceManager.GetString("JW_Virtual_Label", resourceCulture);
            }
        }
        
        public static string Kva_Format {
            get {
                return ResourceManager.GetString("Kva_Format", resourceCulture);
            }
        }
        
        public static string Kvar_Format {
            get {
                return ResourceManager.GetString("Kvar_Format", resourceCulture);
            }
        }
        
        public static string Kw_Format {
            get {
                return ResourceManager.GetString("Kw_Format", resourceCulture);
            }
        }
        
        public static string KwApplied_Label {
            get {
                return ResourceManager.GetString("KwApplied_Label", resourceCulture);
            }
        }
        
        public static string Kwe_Format {
            get {
                return ResourceManager.GetString("Kwe_Format", resourceCulture);
            }
        }
        
        public static string Kwm_Format {
            get {
                return ResourceManager.GetString("Kwm_Format", resourceCulture);
            }
        }
        
        public static string KwRate_Label {
            get {
                return ResourceManager.GetString("KwRate_Label", resourceCulture);
            }
        }
        
        public static string KwRate_Message {
            get {
                return ResourceManager.GetString("KwRate_Message", resourceCulture);
            }
        }
        
        public static string KwRated_Label {
            get {
                return ResourceManager.GetString("KwRated_Label", resourceCulture);
            }
        }
        
        public static string KwSite_Label {
            get {
                return ResourceManager.GetString("KwSite_Label", resourceCulture);
            }
        }
        
        public static string LadCo_Label {
            get {
                return ResourceManager.GetString("LadCo_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// The mixed case in "LASkW_Label" is part of the key, and case-sensitive lookup requires
        /// the .resx entry to match it character for character.
        /// </summary>
        public static string LASkW_Label {
            get {
                return ResourceManager.GetString("LASkW_Label", resourceCulture);
            }
        }
        
        public static string LAVD_Label {
            get {
                return ResourceManager.GetString("LAVD_Label", resourceCulture);
            }
        }
        
        public static string Load_Label {
            get {
                return ResourceManager.GetString("Load_Label", resourceCulture);
            }
        }
        
        public static string LoadAppSkw_Label {
            get {
                return ResourceManager.GetString("LoadAppSkw_Label", resourceCulture);
            }
        }
        
        public static string LoadAppVD_Label {
            get {
                return ResourceManager.GetString("LoadAppVD_Label", resourceCulture);
            }
        }
        
        public static string LoadFactor_Label {
            get {
                return ResourceManager.GetString("LoadFactor_Label", resourceCulture);
            }
        }
        
        public static string LoadFactor_Message {
            get {
                return ResourceManager.GetString("LoadFactor_Message", resourceCulture);
            }
        }
        
        public static string LowerBound_Label {
            get {
                return ResourceManager.GetString("LowerBound_Label", resourceCulture);
            }
        }
        
        public static string LowPowerFactorSkva_Label {
            get {
                return ResourceManager.GetString("LowPowerFactorSkva_Label", resourceCulture);
            }
        }
        
        public static string LowPowerFactorVD_Label {
            get {
                return ResourceManager.GetString("LowPowerFactorVD_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// The mixed case in "LPFSkVA_Label" must match the .resx exactly, or the lookup returns
        /// null.
        /// </summary>
        public static string LPFSkVA_Label {
            get {
                return ResourceManager.GetString("LPFSkVA_Label", resourceCulture);
            }
        }
        
        public static string LPFVD_Label {
            get {
                return ResourceManager.GetString("LPFVD_Label", resourceCulture);
            }
        }
        
        public static string MaxDelta_Label {
            get {
                return ResourceManager.GetString("MaxDelta_Label", resourceCulture);
            }
        }
        
        public static string MaxFluidOut_Label {
            get {
                return ResourceManager.GetString("MaxFluidOut_Label", resourceCulture);
            }
        }
        
        public static string MaxTempLimit_Label {
            get {
                return ResourceManager.GetString("MaxTempLimit_Label", resourceCulture);
            }
        }
        
        public static string MechanicalCapability_Label {
            get {
                return ResourceManager.GetString("MechanicalCapability_Label", resourceCulture);
            }
        }
        
        public static string Mfg_Label {
            get {
                return ResourceManager.GetString("Mfg_Label", resourceCulture);
            }
        }
        
        public static string MinDelta_Label {
            get {
                return ResourceManager.GetString("MinDelta_Label", resourceCulture);
            }
        }
        
        public static string Model_Label {
            get {
                return ResourceManager.GetString("Model_Label", resourceCulture);
            }
        }
        
        public static string MultipleDerate_Label {
            get {
                return ResourceManager.GetString("MultipleDerate_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// MultipleDerate_Label and MultipleDerates_Label are separate keys. Each returns only its
        /// own entry, and a missing one yields null rather than the other.
        /// </summary>
        public static string MultipleDerates_Label {
            get {
                return ResourceManager.GetString("MultipleDerates_Label", resourceCulture);
            }
        }
        
        public static string NewfanCfm_Format {
            get {
                return ResourceManager.GetString("NewfanCfm_Format", resourceCulture);
            }
        }
        
        public static string NewfanCfm_Label {
            get {
                return ResourceManager.GetString("NewfanCfm_Label", resourceCulture);
            }
        }
        
        public static string Nlf_Label {
            get {
                return ResourceManager.GetString("Nlf_Label", resourceCulture);
            }
        }
        
        public static string NomMechanical_Label {
            get {
                return ResourceManager.GetString("NomMechanical_Label", resourceCulture);
            }
        }
        
        public static string NonLinearKva_Label {
            get {
                return ResourceManager.GetString("NonLinearKva_Label", resourceCulture);
            }
        }
        
        public static string NonLinearKvaPercent_Label {
            get {
                return ResourceManager.GetString("NonLinearKvaPercent_Label", resourceCulture);
            }
        }
        
        public static string PeakKva_Label {
            get {
                return ResourceManager.GetString("PeakKva_Label", resourceCulture);
            }
        }
        
        public static string PeakKw_Label {
            get {
                return ResourceManager.GetString("PeakKw_Label", resourceCulture);
            }
        }
        
        public static string Pkva_Label {
            get {
                return ResourceManager.GetString("Pkva_Label", resourceCulture);
            }
        }
        
        public static string Pkw_Label {
            get {
                return ResourceManager.GetString("Pkw_Label", resourceCulture);
            }
        }
        
        public static string Pmg_Label {
            get {
                return ResourceManager.GetString("Pmg_Label", resourceCulture);
            }
        }
        
        public static string PreHeat_Label {
            get {
                return ResourceManager.GetString("PreHeat_Label", resourceCulture);
            }
        }
        
        public static string PreHeatAmbientTemp_Label {
            get {
                return ResourceManager.GetString("PreHeatAmbientTemp_Label", resourceCulture);
            }
        }
        
        public static string PreHeatIntake_Label {
            get {
                return ResourceManager.GetString("PreHeatIntake_Label", resourceCulture);
            }
        }
        
        public static string PreHeatIntakeButton_Label {
            get {
                return ResourceManager.GetString("PreHeatIntakeButton_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// This range format likely takes two values. Translations may swap their order, but they
        /// must keep both indexes, or one bound disappears from the text.
        /// </summary>
        public static string PressureRange_Format {
            get {
                return ResourceManager.GetString("PressureRange_Format", resourceCulture);
            }
        }
        
        public static string Product_Label {
            get {
                return ResourceManager.GetString("Product_Label", resourceCulture);
            }
        }
        
        public static string Quantity_Label {
            get {
                return ResourceManager.GetString("Quantity_Label", resourceCulture);
            }
        }
        
        public static string RandomFunction101Error_Label {
            get {
                return ResourceManager.GetString("RandomFunction101Error_Label", resourceCulture);
            }
        }
        
        public static string RandomFunction101Ver_Label {
            get {
                return ResourceManager.GetString("RandomFunction101Ver_Label", resourceCulture);
            }
        }
        
        public static string RandomFunction102Error_Label {
            get {
                return ResourceManager.GetString("RandomFunction102Error_Label", resourceCulture);
            }
        }
        
        public static string RandomFunction102TwvLlk_Label {
            get {
                return ResourceManager.GetString("RandomFunction102TwvLlk_Label", resourceCulture);
            }
        }
        
        public static string RandomFunction102Ver_Label {
            get {
                return ResourceManager.GetString("RandomFunction102Ver_Label", resourceCulture);
            }
        }
        
        public static string Rate_Label {
            get {
                return ResourceManager.GetString("Rate_Label", resourceCulture);
            }
        }
        
        public static string RatedElectrical_Label {
            get {
                return ResourceManager.GetString("RatedElectrical_Label", resourceCulture);
            }
        }
        
        public static string RatedKvar_Label {
            get {
                return ResourceManager.GetString("RatedKvar_Label", resourceCulture);
            }
        }
        
        public static string RatingCapability_Label {
            get {
                return ResourceManager.GetString("RatingCapability_Label", resourceCulture);
            }
        }
        
        public static string Reg1DipCo_Label {
            get {
                return ResourceManager.GetString("Reg1DipCo_Label", resourceCulture);
            }
        }
        
        public static string Reg2DipCo_Label {
            get {
                return ResourceManager.GetString("Reg2DipCo_Label", resourceCulture);
            }
        }
        
        public static string RegenKW_Label {
            get {
                return ResourceManager.GetString("RegenKW_Label", resourceCulture);
            }
        }
        
        public static string RegenKW_Message {
            get {
                return ResourceManager.GetString("RegenKW_Message", resourceCulture);
            }
        }
        
        public static string Rkva_Label {
            get {
                return ResourceManager.GetString("Rkva_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is upper case, unlike the similar Rkva_Label and Rkw_Label. Because matching is
        /// case-sensitive, it must stay "RKVAR_Label" in the .resx.
        /// </summary>
        public static string RKVAR_Label {
            get {
                return ResourceManager.GetString("RKVAR_Label", resourceCulture);
            }
        }
        
        public static string Rkw_Label {
            get {
                return ResourceManager.GetString("Rkw_Label", resourceCulture);
            }
        }
        
        public static string RolType_Label {
            get {
                return ResourceManager.GetString("RolType_Label", resourceCulture);
            }
        }
        
        public static string RowDetails1_Label {
            get {
                return ResourceManager.GetString("RowDetails1_Label", resourceCulture);
            }
        }
        
        public static string RowDetails2_Label {
            get {
                return ResourceManager.GetString("RowDetails2_Label", resourceCulture);
            }
        }
        
        public static string RPF_Label {
            get {
                return ResourceManager.GetString("RPF_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// This uses the same fallback as other images. A localized resource set can supply its own
        /// image under this key.
        /// </summary>
        public static System.Drawing.Bitmap Save_Image_Medium {
            get {
                // Same behaviour as Filters_Image_Medium. A missing key yields null, and a
                // non-Bitmap entry throws InvalidCastException here.
                object obj = ResourceManager.GetObject("Save_Image_Medium", resourceCulture);
                // This is a GDI+ Bitmap and needs conversion before WPF can show it. A null result
                // from a missing key is passed straight through.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string SF_Label {
            get {
                return ResourceManager.GetString("SF_Label", resourceCulture);
            }
        }
        
        public static string Skva_Label {
            get {
                return ResourceManager.GetString("Skva_Label", resourceCulture);
            }
        }
        
        public static string Skw_Label {
            get {
                return ResourceManager.GetString("Skw_Label", resourceCulture);
            }
        }
        
        public static string StaticPressure_Label {
            get {
                return ResourceManager.GetString("StaticPressure_Label", resourceCulture);
            }
        }
        
        public static string Step_Label {
            get {
                return ResourceManager.GetString("Step_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// This step name format is read per step. If a culture lacks the entry, the neutral text
        /// is used rather than null, as long as the neutral .resx has it.
        /// </summary>
        public static string StepName_Format {
            get {
                return ResourceManager.GetString("StepName_Format", resourceCulture);
            }
        }
        
        public static string StepPvd_Label {
            get {
                return ResourceManager.GetString("StepPvd_Label", resourceCulture);
            }
        }
        
        public static string StepsSummary_Label {
            get {
                return ResourceManager.GetString("StepsSummary_Label", resourceCulture);
            }
        }
        
        public static string StepVdp_Label {
            get {
                return ResourceManager.GetString("StepVdp_Label", resourceCulture);
            }
        }
        
        public static string SubTranReactance_Label {
            get {
                return ResourceManager.GetString("SubTranReactance_Label", resourceCulture);
            }
        }
        
        public static string Temp_Label {
            get {
                return ResourceManager.GetString("Temp_Label", resourceCulture);
            }
        }
        
        public static string TempDerate_Label {
            get {
                return ResourceManager.GetString("TempDerate_Label", resourceCulture);
            }
        }
        
        public static string TempIncrement_Label {
            get {
                return ResourceManager.GetString("TempIncrement_Label", resourceCulture);
            }
        }
        
        public static string TempRise_Label {
            get {
                return ResourceManager.GetString("TempRise_Label", resourceCulture);
            }
        }
        
        public static string TempRiseColumn_Header {
            get {
                return ResourceManager.GetString("TempRiseColumn_Header", resourceCulture);
            }
        }
        
        public static string Thid_Label {
            get {
                return ResourceManager.GetString("Thid_Label", resourceCulture);
            }
        }
        
        public static string Thvd_Label {
            get {
                return ResourceManager.GetString("Thvd_Label", resourceCulture);
            }
        }
        
        public static string TopTank_Label {
            get {
                return ResourceManager.GetString("TopTank_Label", resourceCulture);
            }
        }
        
        public static string TotalRKVAR_Label {
            get {
                return ResourceManager.GetString("TotalRKVAR_Label", resourceCulture);
            }
        }
        
        public static string TotalRPF_Label {
            get {
                return ResourceManager.GetString("TotalRPF_Label", resourceCulture);
            }
        }
        
        public static string UpperBound_Label {
            get {
                return ResourceManager.GetString("UpperBound_Label", resourceCulture);
            }
        }
        
        public static string Vd_Label {
            get {
                return ResourceManager.GetString("Vd_Label", resourceCulture);
            }
        }
        
        public static string VDCorrectPerc_Label {
            get {
                return ResourceManager.GetString("VDCorrectPerc_Label", resourceCulture);
            }
        }
        
        public static string VDCP_Label {
            get {
                return ResourceManager.GetString("VDCP_Label", resourceCulture);
            }
        }
        
        public static string VDip_Label {
            get {
                return ResourceManager.GetString("VDip_Label", resourceCulture);
            }
        }
        
        public static string VDip_Message {
            get {
                return ResourceManager.GetString("VDip_Message", resourceCulture);
            }
        }
        
        public static string Voltage_Label {
            get {
                return ResourceManager.GetString("Voltage_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is format text. Keep the placeholders identical in every culture.
        /// </summary>
        public static string VoltageDip_Format {
            get {
                return ResourceManager.GetString("VoltageDip_Format", resourceCulture);
            }
        }
        
        public static string VoltageDip_Label {
            get {
                return ResourceManager.GetString("VoltageDip_Label", resourceCulture);
            }
        }
        
        public static string VoltageDipTotal_Label {
            get {
                return ResourceManager.GetString("VoltageDipTotal_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// The title is read each time this property is called. Changing Culture after the window
        /// is built does not retitle an open window unless the value is read again.
        /// </summary>
        public static string Window_Title {
            get {
                return ResourceManager.GetString("Window_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key starts with a lower-case letter. Lookups are case-sensitive, since IgnoreCase is
        /// left false on the manager, so "xD_Label" must match the .resx entry exactly.
        /// </summary>
        public static string xD_Label {
            get {
                return ResourceManager.GetString("xD_Label", resourceCulture);
            }
        }
    }
}
