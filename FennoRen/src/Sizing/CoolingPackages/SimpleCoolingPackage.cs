/*
 * Predicts whether a cooling package with a fixed core geometry can reject a required heat load at
 * site conditions. It fits a heat-exchanger model to one rated test point and re-evaluates that
 * model at the site. Initialize converts the stored imperial test data to SI and fills the derived
 * test properties in a fixed order. InitializeProjectSpecific then loads site ambient, altitude
 * and any static-pressure override. CalcJWFactors turns project conditions into four curve
 * factors, and CalcJWCoolingPackageKw scales them into the required load. The fluid inlet
 * temperature predicted for that load by the chain of New properties is compared with
 * JWMaxTopTankTemp, and the result is stored in JWRadiatorPass.
 */
#region

using System;
using FennoRen.Sizing.Engines;
using FennoRen.Utilities;
using static FennoRen.Utilities.MathUtilities;

#endregion

namespace FennoRen.Sizing.CoolingPackages
{
    /// <summary>
    /// Holds each test input twice: as an imperial field (JWTestFluidIn, JWCoreHeight,
    /// JWTestHeatLoad and so on) and as an SI counterpart that Initialize overwrites from it. An SI
    /// value edited on its own is therefore replaced on the next Initialize.
    /// </summary>
    public abstract class SimpleCoolingPackage : CoolingPackage
    {
        /// <summary>
        /// Squared in CalcJWEffectiveCrossMeter to turn JWFaceArea from square feet into square
        /// meters, a factor of about 0.0929.
        /// </summary>
        public const double FEET_TO_METER_CONSTANT = 0.3048;

        /// <summary>
        /// Air density, for both the test point and the site, is pressure in kPa divided by
        /// temperature in kelvin times this factor; at 101.325 kPa and 300 K that gives about 1.18.
        /// </summary>
        public const double
            KELVIN_TO_KG_CONSTANT = 3.483614;

        #region Public properties

        /// <summary>
        /// Order fixes each property's position in the serialized XML regardless of declaration
        /// order. The values Initialize derives are written alongside the imperial inputs, while
        /// XmlIgnore properties such as the F factors are not written and must be recomputed.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 37)]
        public virtual double JWTestNewFluidHeatCapacityRateWpk { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 38)]
        public virtual double JWTestAirHeatCapacityRateWpk { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 40)]
        public virtual double JWTestAvgAirDensityKG { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 39)]
        public virtual double JWTestAvgAirKelvin { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 42)]
        public virtual double JWTestAvgAirAbsVelocityMeters { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 43)]
        public virtual double JWTestAvgVelocityMeters { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 44)]
        public virtual double JWWettedArea { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 45)]
        public virtual double JWWettedPerimeter { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 56)]
        public virtual double JWFinsSurfaceAreaInMeters { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 55)]
        public virtual double JWEffectiveDepthInMeters { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 47)]
        public virtual double JWTotalSurfaceAreaInMeters { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 48)]
        public virtual double JWTestReynoldAirFlow { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 49)]
        public virtual double JWTestAvgConductivity { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 50)]
        public virtual double JWTestPrandtlAirFlow { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 52)]
        public virtual double JWTestMinHeatCapacityRate { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 53)]
        public virtual double JWTestMaxHeatCapacityRate { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 51)]
        public virtual double JWTestFluidHeatCapacityRatio { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 54)]
        public virtual double JWTestHeatTransferCoefInWatts { get; set; }

        //fit calc values
        [System.Xml.Serialization.XmlIgnore]
        public double F1JW { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public double F2JW { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public double F3JW { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public double F4JW { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 28)]
        public virtual double JWTubeSpacingInMeters { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 29)]
        public virtual double JWFinsPerMeter { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 26)]
        public virtual double TestAltitudeInMeters { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 35)]
        public virtual double JWCoreDepthInMeters { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 30)]
        public virtual double JWTestHeatLoadInKW { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 16)]
        public int JWTubeRows { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 8)]
        public double JWSingleTubeWidth { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 25)]
        public virtual double JWRequiredHeatLoadInKW { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 24)]
        public bool JWRadiatorPass { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public double JWDeratedKWm { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 31)]
        public virtual double JWTestFluidInKelvin { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 32)]
        public virtual double JWTestFluidOutKelvin { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 33)]
        public virtual double JWTestAirInKelvin { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 34)]
        public virtual double JWTestAirOutKelvin { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 36)]
        public virtual double JWTestAirPressureKpa { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public double TestTemperature { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public int TestAltitude { get; set; }

        [System.Xml.Serialization.XmlIgnore] public virtual double JWCapabilityHeatLoadInKW { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 11)]
        public double JWCoreHeight { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 27)]
        public virtual double JWCoreHeightInMeters { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 17)]
        public double JWCoreDepth { get; set; }

        /// <summary>
        /// Site fan flow is the test flow scaled by the fourth root of the site-to-test density
        /// ratio and by PercentChange; a density ratio of 0.9 and a PercentChange of -10 give about
        /// 0.974 × 0.9 ≈ 0.877 of JWTestfanCfm. When the static-pressure override is on but no
        /// positive flow was found, it returns 1 instead.
        /// </summary>
        public virtual double JWNewfanCfm => (NewSPAirFlow <= 0.0) && OverrideStaticPressure
                    ? 1 : Math.Pow(JWNewAvgAirDensityKG / JWTestAvgAirDensityKG, 0.25) * JWTestfanCfm * (1.0 + PercentChange / 100.0);

        /// <summary>
        /// Solves the effectiveness definition for the fluid inlet: the rise over site inlet air is
        /// load / (effectiveness × minimum rate). With 100 kW, effectiveness 0.5 and 2000 W/K the
        /// rise is 100 K; added to 300 K air that is 400 K, or 260.33 °F, which is the value
        /// compared with JWMaxTopTankTemp.
        /// </summary>
        public virtual double JWNewFluidIn =>
                    ((JWRequiredHeatLoadInKW * 1000.0 / JWNewEffectiveness / JWMinHeatCapacityRate) +
                        JWNewAirInKelvin) * 1.8 - 459.67; // Convert from kelvin to fahrenheit

        public double JWNewFluidInInCelsius => JWNewFluidIn.FahrenheitToCelcius();

        [System.Xml.Serialization.XmlElement(Order = 22)]
        public double JWMaxTopTankTemp { get; set; }

        public double JWMaxTopTankTempInCelsius => JWMaxTopTankTemp.FahrenheitToCelcius();

        [System.Xml.Serialization.XmlElement(Order = 13)]
        public double JWFaceArea { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 12)]
        public double JWFinsPerInch { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 23)]
        public double AmbientTemp { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public double EnginePreheat { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 20)]
        public double JWTestAirIn { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 21)]
        public double JWTestAirOut { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 9)]
        public int JWNumberOfTubes { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 14)]
        public double JWRequiredHeatLoad { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 15)]
        public double JWTestHeatLoad { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 10)]
        public double JWTubeSpacing { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 18)]
        public double JWTestFluidIn { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 19)]
        public double JWTestFluidOut { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 46)]
        public virtual double JWEffectiveCrossMeter { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 41)]
        public virtual double JWTestfanCfm { get; set; }

        /// <summary>
        /// Zero unless the static-pressure override is on, in which case InitializeProjectSpecific
        /// fills it with the fan-curve root from CalcNewAirFlow.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual double NewSPAirFlow { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool OverrideStaticPressure { get; set; }

        /// <summary>
        /// Each Coeff0 to Coeff3 group is a cubic handed to MathUtilities.CalculateCurve in the
        /// order Coeff3, Coeff2, Coeff1, Coeff0. Jwp1 is evaluated at kWm, Jwt at ambient in °C,
        /// Jwi at intake pressure, Jwe at exhaust pressure and Jwa at altitude in meters.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 57)]
        public double Jwp1Coeff0 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 58)]
        public double Jwp1Coeff1 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 59)]
        public double Jwp1Coeff2 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 60)]
        public double Jwp1Coeff3 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 61)]
        public double JwtCoeff0 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 62)]
        public double JwtCoeff1 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 63)]
        public double JwtCoeff2 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 64)]
        public double JwtCoeff3 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 65)]
        public double JwiCoeff0 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 66)]
        public double JwiCoeff1 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 67)]
        public double JwiCoeff2 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 68)]
        public double JwiCoeff3 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 69)]
        public double JweCoeff0 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 70)]
        public double JweCoeff1 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 71)]
        public double JweCoeff2 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 72)]
        public double JweCoeff3 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 73)]
        public double JwaCoeff0 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 74)]
        public double JwaCoeff1 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 75)]
        public double JwaCoeff2 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 76)]
        public double JwaCoeff3 { get; set; }
        #endregion

        #region Protected properties

        /// <summary>
        /// When the two rates are equal, both this and JWMaxHeatCapacityRate return the fluid rate,
        /// so the ratio becomes exactly 1.
        /// </summary>
        protected virtual double JWMinHeatCapacityRate =>
                    JWTestNewFluidHeatCapacityRateWpk > JWNewAirHeatCapacityRateWpk
                     ? JWNewAirHeatCapacityRateWpk
                     : JWTestNewFluidHeatCapacityRateWpk;

        protected virtual double JWNewFluidHeatCapacityRatio => JWMinHeatCapacityRate / JWMaxHeatCapacityRate;

        /// <summary>
        /// Effectiveness-NTU relation built on the site rate ratio and JWNewHeatTransferUnits; with
        /// a ratio of 1 and one transfer unit it gives 1 − exp(−(1 − e⁻¹)) ≈ 0.469.
        /// </summary>
        protected virtual double JWNewEffectiveness =>
                    1 / JWNewFluidHeatCapacityRatio * (1 - Math.Exp(-JWNewFluidHeatCapacityRatio * (1 - Math.Exp(-JWNewHeatTransferUnits))));

        protected virtual double JWMaxHeatCapacityRate =>
                    JWTestNewFluidHeatCapacityRateWpk < JWNewAirHeatCapacityRateWpk
                     ? JWNewAirHeatCapacityRateWpk
                     : JWTestNewFluidHeatCapacityRateWpk;

        /// <summary>
        /// The formula of CalcJWTestfanCfm run forward, flow × density × 0.00047195 × 1005, so the
        /// site fan flow and the site density together set the air-side rate.
        /// </summary>
        protected virtual double JWNewAirHeatCapacityRateWpk => JWNewfanCfm * JWNewAvgAirDensityKG * 0.00047195 * 1005;

        /// <summary>
        /// Preheat is added in °F before conversion, so site inlet air is ambient plus preheat; the
        /// site pressure below uses ambient alone.
        /// </summary>
        protected virtual double JWNewAirInKelvin => (AmbientTemp + EnginePreheat).FahrenheitToKelvin();

        /// <summary>
        /// Pressure falls exponentially with altitude, and (°F + 459.67) / 1.8 is kelvin; 1000 m at
        /// 68 °F (293.15 K) gives 101.325 × exp(−0.1165) ≈ 90.2 kPa. CalcJWTestAirPressureKpa uses
        /// the same formula with the test inputs.
        /// </summary>
        protected virtual double JWNewAirPressureKpa => 101.325 * Math.Exp(-34.16228 * AltitudeInMeters / 1000.0 / (AmbientTemp + 459.67) * 1.8);

        /// <summary>
        /// Same expression as CalcJWTestAvgAirAbsVelocityMeters, evaluated at the site mean air
        /// temperature; at exactly 273 K both factors are 1 and it returns 0.0000171.
        /// </summary>
        protected virtual double JWNewAvgAirAbsViscosityNewton =>
                    0.0000171 * Math.Pow(JWNewAvgAirKelvin / 273, 1.5) * (383.4 / (JWNewAvgAirKelvin + 110.4));

        protected virtual double JWNewAvgAirDensityKG => JWNewAirPressureKpa / JWNewAvgAirKelvin * KELVIN_TO_KG_CONSTANT;

        /// <summary>
        /// Site mean air temperature is half the test air rise, scaled by site/test inlet
        /// temperature and by test/site pressure, added to the site inlet. A test rise from 300 to
        /// 340 K, a site inlet of 310 K and pressures of 101.325 and 90 kPa give 40 × 1.033 × 1.126
        /// / 2 + 310 ≈ 333.3 K.
        /// </summary>
        protected virtual double JWNewAvgAirKelvin =>
                    (JWTestAirOutKelvin - JWTestAirInKelvin) * JWNewAirInKelvin / JWTestAirInKelvin *
                    JWTestAirPressureKpa / JWNewAirPressureKpa / 2 + JWNewAirInKelvin;

        /// <summary>
        /// Cubic fit of conductivity against kelvin, shared with CalcJWTestAvgConductivity; at 300
        /// K it gives about 0.0262.
        /// </summary>
        protected virtual double JWNewAvgConductivity =>
                    0.000000000015207 * Math.Pow(JWNewAvgAirKelvin, 3) -
                    0.000000048574 * Math.Pow(JWNewAvgAirKelvin, 2) +
                    0.00010184 * JWNewAvgAirKelvin - 0.00039333;

        /// <summary>
        /// Face velocity from the site fan flow, using the same 0.00047195 cfm to m³/s factor as
        /// the test velocity.
        /// </summary>
        protected virtual double JWNewAvgVelocityMeters => JWNewfanCfm / JWEffectiveCrossMeter * 0.00047195;

        /// <summary>
        /// Multiplies Reynolds to the 0.8 and the Prandtl expression to the 0.4 by conductivity
        /// over 4 × JWWettedArea / JWWettedPerimeter, the passage's hydraulic diameter. The test
        /// coefficient in CalcJWTestHeatTransferCoefInWatts uses the same form.
        /// </summary>
        protected virtual double JWNewHeatTransferCoefInWatts =>
                    0.04 * Math.Pow(JWNewReynoldAirFlow, 0.8) *
                    Math.Pow(1005 * JWNewAvgAirAbsViscosityNewton / JWNewAvgConductivity, 0.4) * JWNewAvgConductivity *
                    JWWettedPerimeter / 4.0 /
                    JWWettedArea;

        /// <summary>
        /// Site transfer units are the overall conductance over the minimum rate, times the same
        /// JWCorrectionFactor that JWTestHeatTransferUnits applies.
        /// </summary>
        protected virtual double JWNewHeatTransferUnits => JWNewOverallHeatTransferCoef / JWMinHeatCapacityRate *
                                                JWCorrectionFactor;

        /// <summary>
        /// Series sum of the site air-side resistance 1 / (h × total area) and the non-air
        /// resistance fixed from the test point; a higher site h lowers only the first term.
        /// </summary>
        protected virtual double JWNewOverallHeatTransferCoef => 1 / (1 / JWNewHeatTransferCoefInWatts / JWTotalSurfaceAreaInMeters +
                                                   JWThermalResistanceCombined);

        protected virtual double JWNewPrandtlAirFlow =>
                    1005 * JWNewAvgAirAbsViscosityNewton / JWNewAvgConductivity;

        protected virtual double JWNewReynoldAirFlow =>
                    JWNewAvgAirDensityKG * JWNewAvgVelocityMeters * 4 * JWWettedArea /
                    JWNewAvgAirAbsViscosityNewton /
                    JWWettedPerimeter; // units in m2. Final calc in meters for norm flow.

        protected virtual double AltitudeInMeters { get; set; }

        /// <summary>
        /// Log of the combined test-to-site Reynolds, Prandtl and density ratios. At identical
        /// conditions every ratio is 1, ln 1 is 0, and the factor is 0.9998.
        /// </summary>
        protected virtual double JWCorrectionFactor =>
                        0.9029 * Math.Log(
                            Math.Pow(JWTestReynoldAirFlow / JWNewReynoldAirFlow, 0.41) *
                            Math.Pow(JWTestPrandtlAirFlow / JWNewPrandtlAirFlow, 5.5) *
                            Math.Pow(JWNewAvgAirDensityKG / JWTestAvgAirDensityKG, 0.3)) + 0.9998;

        /// <summary>
        /// Inverts the effectiveness relation of JWNewEffectiveness for the test point, taking
        /// effectiveness as test load / (minimum rate × (fluid in − air in)), then applies
        /// JWCorrectionFactor. It needs the test values set by Initialize.
        /// </summary>
        protected virtual double JWTestHeatTransferUnits => -Math.Log(
                                              1 + 1 / JWTestFluidHeatCapacityRatio *
                                              Math.Log(1 - JWTestFluidHeatCapacityRatio * JWTestHeatLoadInKW * 1000 / JWTestMinHeatCapacityRate /
                                                  (JWTestFluidInKelvin - JWTestAirInKelvin))) * JWCorrectionFactor;

        protected virtual double JWTestOverallHeatTransferCoef => JWTestHeatTransferUnits * JWTestMinHeatCapacityRate;

        /// <summary>
        /// The part of the test point's 1/UA not explained by the air-side 1/(hA) is kept as a
        /// fixed resistance. JWNewOverallHeatTransferCoef reuses it at site conditions.
        /// </summary>
        protected virtual double JWThermalResistanceCombined =>
                        1 / JWTestOverallHeatTransferCoef - 1 / JWTestHeatTransferCoefInWatts / JWTotalSurfaceAreaInMeters;

        protected virtual double PercentChange { get; set; }

        /// <summary>
        /// Reads AltitudeInMeters and the site inlet kelvin, so InitializeProjectSpecific must set
        /// altitude and ambient before CalcNewAirFlow reads this.
        /// </summary>
        protected virtual double SiteDensity => 101.325 * Math.Exp(-0.28414 * AltitudeInMeters / (8.314 * JWNewAirInKelvin)) / (0.287058 * JWNewAirInKelvin) /
                          16.01846; // lb/ft^3 Get density used to calc new air flow rate

        protected double StaticPressureInInches { get; set; }

        /// <summary>
        /// desired air flow through the cooling package at normal conditions
        /// </summary>
        /// <returns></returns>
        protected virtual double TestfanCfm => JWTestfanCfm;

        /// <summary>
        /// Test fan flow scaled by test inlet over mean kelvin; an inlet of 300 K and a mean of 320
        /// K give 0.9375 of JWTestfanCfm. This is the baseline for CalcPercentChange.
        /// </summary>
        protected virtual double TotalTestCfm => JWTestfanCfm * (JWTestAirInKelvin / JWTestAvgAirKelvin);
        #endregion

        /// <summary>
        ///     Main calling method for the cooling package class
        /// </summary>
        /// <param name="kWm"></param>
        public void CalcJWCoolingPackageKw(double kWm)
        {
            var p1 = MathUtilities.CalculateCurve(-1, kWm,
                                                                               new double[]
                                                                               { Jwp1Coeff3, Jwp1Coeff2, Jwp1Coeff1, Jwp1Coeff0 });
            // The four condition factors are summed, not multiplied, then scaled by p1. Before
            // CalcJWFactors runs they are all 0, which yields a required load of 0.
            var heatRejection = (F1JW + F2JW + F3JW + F4JW) * p1;

            JWCoolingPackageKwCheck(heatRejection);
        }

        public void JWCoolingPackageKwCheck(double heatRejection)
        {
            // The required load is stored first, even when negative, so callers can read it
            // whether the check passes or fails.
            JWRequiredHeatLoadInKW = heatRejection;
            if (JWRequiredHeatLoadInKW < 0)
            {
                // A negative load fails at once, without evaluating the fluid temperature chain.
                JWRadiatorPass = false;
                return;
            }
            JWRadiatorPass = CheckJWCoolingPackage();
        }

        public void CalcJWFactors(Project project)
        {
            // Ambient is stored in °F, so it is converted to °C for the Jwt curve.
            F1JW = MathUtilities.CalculateCurve(-1, project.AmbientTemperature.FahrenheitToCelcius(),
                                                                                    new double[]
                                                                                    {
                                                                                        JwtCoeff3, JwtCoeff2, JwtCoeff1,
                                                                                        JwtCoeff0
                                                                                    });

            // Reads AltitudeInMeters, which InitializeProjectSpecific sets, so that call must come
            // first.
            F2JW = MathUtilities.CalculateCurve(-1, AltitudeInMeters,
                                                                                    new double[]
                                                                                    {
                                                                                        JwaCoeff3, JwaCoeff2, JwaCoeff1,
                                                                                        JwaCoeff0
                                                                                    });

            F3JW = MathUtilities.CalculateCurve(-1, (double)project.IntakePressure,
                                                                                    new double[]
                                                                                    {
                                                                                        JwiCoeff3, JwiCoeff2, JwiCoeff1,
                                                                                        JwiCoeff0
                                                                                    });

            F4JW = MathUtilities.CalculateCurve(-1, (double)project.ExhaustPressure,
                                                                                    new double[]
                                                                                    {
                                                                                        JweCoeff3, JweCoeff2, JweCoeff1,
                                                                                        JweCoeff0
                                                                                    });
        }

        public bool CheckJWCoolingPackage()
        {
            // The assignment inside the return also stores the result in JWRadiatorPass; both
            // temperatures compared are in °F.
            return JWRadiatorPass = JWNewFluidIn <= JWMaxTopTankTemp;
        }

        public override void Initialize()
        {
            // TestAltitude is in feet. TestTemperature stays in °F because
            // CalcJWTestAirPressureKpa adds 459.67 itself.
            TestAltitudeInMeters = TestAltitude.FeetToMeter();
            //for metric conversion

            JWTestHeatLoadInKW = JWTestHeatLoad.BtuToKW();
            JWCoreHeightInMeters = JWCoreHeight.InchToMeter();
            JWTubeSpacingInMeters = JWTubeSpacing.InchToMeter();
            JWFinsPerMeter = JWFinsPerInch.RatePerInchToRatePerMeter();
            JWCoreDepthInMeters = JWCoreDepth.InchToMeter();

            // NOTE: Only Effective Cross for a 1 pass coil
            JWEffectiveCrossMeter = CalcJWEffectiveCrossMeter();

            JWTestFluidInKelvin = JWTestFluidIn.FahrenheitToKelvin();
            JWTestFluidOutKelvin = JWTestFluidOut.FahrenheitToKelvin();
            JWTestAirInKelvin = JWTestAirIn.FahrenheitToKelvin();
            JWTestAirOutKelvin = JWTestAirOut.FahrenheitToKelvin();

            // Each remaining step reads values set above it. Pressure, rates and mean temperature
            // feed density, density feeds fan flow, and fan flow with the effective cross-section
            // feeds velocity. All of these, plus wetted area, perimeter and conductivity, feed the
            // Reynolds, Prandtl and heat-transfer coefficient values. Reordering the steps makes
            // them read stale or zero inputs.
            JWTestAirPressureKpa = CalcJWTestAirPressureKpa();
            JWTestNewFluidHeatCapacityRateWpk = CalcJWNewTestFluidHeatCapacityRateWpk();
            JWTestAirHeatCapacityRateWpk = CalcJWTestAirHeatCapacityRateWpk();
            JWTestAvgAirKelvin = CalcJWTestAvgAirKelvin();
            JWTestAvgAirDensityKG = CalcJWTestAvgAirDensityKG();
            JWTestfanCfm = CalcJWTestfanCfm();
            JWTestAvgAirAbsVelocityMeters = CalcJWTestAvgAirAbsVelocityMeters();
            JWTestAvgVelocityMeters = CalcJWTestAvgVelocityMeters();
            JWWettedArea = CalcJWWettedArea();
            JWWettedPerimeter = CalcJWWettedPerimeter();
            JWFinsSurfaceAreaInMeters = CalcJWFinsSurfaceAreaInMeters();
            JWEffectiveDepthInMeters = CalcJWEffectiveDepthInMeters();
            // Total area must come after both the fin area and the effective depth.
            JWTotalSurfaceAreaInMeters = CalcJWTotalSurfaceAreaInMeters();
            JWTestReynoldAirFlow = CalcJWTestReynoldAirFlow();
            JWTestAvgConductivity = CalcJWTestAvgConductivity();
            JWTestPrandtlAirFlow = CalcJWTestPrandtlAirFlow();
            JWTestMinHeatCapacityRate = CalcJWTestMinHeatCapacityRate();
            JWTestMaxHeatCapacityRate = CalcJWTestMaxHeatCapacityRate();
            JWTestFluidHeatCapacityRatio = CalcJWTestFluidHeatCapacityRatio();
            JWTestHeatTransferCoefInWatts = CalcJWTestHeatTransferCoefInWatts();
        }

        /// <summary>
        /// Open face area in m² is the face in square feet × 0.0929 minus the tube blockage. A 10
        /// ft² face with 50 tubes 0.1 in wide and 1 m high gives 0.929 − 50 × 0.00254 × 1 ≈ 0.802
        /// m².
        /// </summary>
        protected virtual double CalcJWEffectiveCrossMeter()
        {
            return JWFaceArea * Math.Pow(FEET_TO_METER_CONSTANT, 2) - JWNumberOfTubes *
                   JWSingleTubeWidth.InchToMeter() * JWCoreHeightInMeters;
        }

        protected virtual double CalcJWEffectiveDepthInMeters()
        {
            // A single row returns the core depth; 4 rows give 4d / 3 ≈ 1.33d, and many rows
            // approach 1.5d.
            return JWTubeRows * JWCoreDepthInMeters / (2 / 3d * JWTubeRows + 1 / 3d);
        }

        protected virtual double CalcJWFinsSurfaceAreaInMeters()
        {
            // Computes 2 × fins per meter × core height × tube spacing × core depth × (tubes + 1).
            // It converts JWCoreHeight itself, which gives the same value as JWCoreHeightInMeters
            // after Initialize.
            return 2 * JWFinsPerMeter * JWCoreHeight.InchToMeter() * JWTubeSpacingInMeters * JWCoreDepthInMeters *
                   (JWNumberOfTubes + 1);
        }

        protected virtual double CalcJWNewTestFluidHeatCapacityRateWpk()
        {
            // Fluid-side rate in W/K from the test load and the fluid temperature drop; 100 kW
            // over a 10 K drop is 10000 W/K. Equal inlet and outlet temperatures divide by zero
            // and give infinity.
            return JWTestHeatLoadInKW * 1000 / (JWTestFluidInKelvin - JWTestFluidOutKelvin);
        }

        protected virtual double CalcJWTestAirHeatCapacityRateWpk()
        {
            // Air-side rate from the same load over the air temperature rise.
            return JWTestHeatLoadInKW * 1000 / (JWTestAirOutKelvin - JWTestAirInKelvin);
        }

        protected virtual double CalcJWTestAirPressureKpa()
        {
            return 101.325 * Math.Exp(-34.16228 * TestAltitudeInMeters / 1000.0 / (TestTemperature + 459.67) * 1.8);
        }

        protected virtual double CalcJWTestAvgAirAbsVelocityMeters()
        {
            return 0.0000171 * Math.Pow(JWTestAvgAirKelvin / 273, 1.5) * (383.4 / (JWTestAvgAirKelvin + 110.4));
        }

        protected virtual double CalcJWTestAvgAirDensityKG()
        {
            // conversion from kPa * s^2/m^2 to Kg/m^3
            return JWTestAirPressureKpa / JWTestAvgAirKelvin * KELVIN_TO_KG_CONSTANT;
        }

        protected virtual double CalcJWTestAvgAirKelvin()
        {
            return (JWTestAirInKelvin + JWTestAirOutKelvin) / 2;
        }

        protected virtual double CalcJWTestAvgConductivity()
        {
            return 0.000000000015207 * Math.Pow(JWTestAvgAirKelvin, 3) -
                   0.000000048574 * Math.Pow(JWTestAvgAirKelvin, 2) + 0.00010184 *
                   JWTestAvgAirKelvin - 0.00039333;
        }

        protected virtual double CalcJWTestAvgVelocityMeters()
        {
            // Convert cfm to m^3/sec
            return JWTestfanCfm / JWEffectiveCrossMeter * 0.00047195;
        }

        protected virtual double CalcJWTestfanCfm()
        {
            // The air volume flow whose heat capacity rate times the test air rise equals the test
            // load, the reverse of the JWNewAirHeatCapacityRateWpk formula. It needs
            // JWTestAvgAirDensityKG to be set already.
            return JWTestHeatLoadInKW * 1000 / JWTestAvgAirDensityKG / 1005 / 0.00047195 /
                   (JWTestAirOutKelvin - JWTestAirInKelvin);
        }

        protected virtual double CalcJWTestFluidHeatCapacityRatio()
        {
            return JWTestMinHeatCapacityRate / JWTestMaxHeatCapacityRate;
        }

        protected virtual double CalcJWTestHeatTransferCoefInWatts()
        {
            return 0.04 * Math.Pow(JWTestReynoldAirFlow, 0.8) *
                   Math.Pow(1005 * JWTestAvgAirAbsVelocityMeters / JWTestAvgConductivity, 0.4) *
                   JWTestAvgConductivity * JWWettedPerimeter / 4.0 /
                   JWWettedArea;
        }

        protected virtual double CalcJWTestMaxHeatCapacityRate()
        {
            return JWTestNewFluidHeatCapacityRateWpk < JWTestAirHeatCapacityRateWpk
                       ? JWTestAirHeatCapacityRateWpk
                       : JWTestNewFluidHeatCapacityRateWpk;
        }

        protected virtual double CalcJWTestMinHeatCapacityRate()
        {
            return JWTestNewFluidHeatCapacityRateWpk > JWTestAirHeatCapacityRateWpk
                       ? JWTestAirHeatCapacityRateWpk
                       : JWTestNewFluidHeatCapacityRateWpk;
        }

        protected virtual double CalcJWTestPrandtlAirFlow()
        {
            return 1005 * JWTestAvgAirAbsVelocityMeters / JWTestAvgConductivity;
        }


        protected virtual double CalcJWTestReynoldAirFlow()
        {
            // Reynolds number on the hydraulic diameter 4 × area / perimeter, dividing by
            // JWTestAvgAirAbsVelocityMeters, which holds the same expression as
            // JWNewAvgAirAbsViscosityNewton.
            return JWTestAvgAirDensityKG * JWTestAvgVelocityMeters * 4 * JWWettedArea / JWTestAvgAirAbsVelocityMeters /
                   JWWettedPerimeter; // units in m2. Final calc in meters for norm flow.
        }

        protected virtual double CalcJWTotalSurfaceAreaInMeters()
        {
            // Fin area plus two faces of each tube, each face being core height × effective depth.
            return JWFinsSurfaceAreaInMeters + 2 * JWNumberOfTubes * JWCoreHeightInMeters * JWEffectiveDepthInMeters;
        }

        /// <summary>
        /// The reciprocal of fins per meter is the fin pitch; times tube spacing it gives one
        /// passage's cross-section. Zero fins per meter gives infinity.
        /// </summary>
        protected virtual double CalcJWWettedArea()
        {
            // area of 1 fin
            return 1 / JWFinsPerMeter * JWTubeSpacingInMeters;
        }

        /// <summary>
        /// With 100 fins per meter (a 0.01 m pitch) and 0.01 m spacing, the perimeter is 0.04 m and
        /// the area 0.0001 m², so 4 × area / perimeter is 0.01 m.
        /// </summary>
        protected virtual double CalcJWWettedPerimeter()
        {
            // Perimeter of a sector of the finned tube
            return (1 / JWFinsPerMeter + JWTubeSpacingInMeters) * 2; // [meter]
        }

        protected virtual double CalcNewAirFlow()
        {
            // Constant term of the fan polynomial: FanCoeff0 lowered by static pressure over site
            // density.
            var newFanCfm = FanCoeff0 - StaticPressureInInches / SiteDensity;

            // Coefficients are passed from FanCoeff4 down to the constant term, with FanCoeff2
            // reduced by FanCoreConstant.
            var fanEquationResults = Polynomials.FindRoots(
                FanCoeff4,
                FanCoeff3,
                FanCoeff2 - FanCoreConstant,
                FanCoeff1,
                newFanCfm);

            // A value of 0 means no root has been picked yet. With no roots the method returns 0
            // and NewSPAirFlow stays non-positive, which makes JWNewfanCfm return 1.
            double actualCfm = 0;
            var difference = 0.0;
            // Roots are ranked by their distance from the test fan flow; roots of 8000 and 12500
            // against a guess of 10000 pick 8000. On a tie the earlier root stays.
            var guess = TestfanCfm;

            //check results for closest value which is deemed to be correct as it is closest in
            //value to a reasonable solution for the fan curve
            foreach (var result in fanEquationResults)
            {
                if (actualCfm == 0)
                {
                    difference = Math.Abs(result - guess);
                    actualCfm = result;
                }
                else if (difference > Math.Abs(result - guess))
                {
                    difference = Math.Abs(result - guess);
                    actualCfm = result;
                }
            }
            return actualCfm;
        }

        protected double CalcPercentChange()
        {
            // Relative change of the fan-curve flow against TotalTestCfm, in percent; 9000 against
            // 10000 gives −10, so JWNewfanCfm scales by 0.9. Without the override the result is 0.
            return OverrideStaticPressure
                ? ((NewSPAirFlow - TotalTestCfm) / TotalTestCfm) * 100
                : 0;
        }

        /// <summary>
        /// Returns the engine's five-value heat rejection tuple. AmbientTemp is read from this
        /// object, so InitializeProjectSpecific must have run; altitude is passed as the project's
        /// own value rather than AltitudeInMeters.
        /// </summary>
        protected Tuple<double, double, double,
            double,
            double> CalcDraleriaHeatRejection(double kWm, Project project, Engine engine)
        {
            // Depending on the project's override flag, the argument array carries kWm alone or
            // kWm followed by the intake and exhaust pressures.
            object[] args;
            if (project.OverrideDefaultIntakeExhaustPressure)
            {
                args = new object[] { kWm, project.IntakePressure, project.ExhaustPressure };
            }
            else
            {
                args = new object[] { kWm };
            }
            
            // This throws InvalidCastException unless the engine is an DraleriaEngine.
            return ((DraleriaEngine)engine).GetHeatRejection(
                project.Altitude,
                AmbientTemp,
                args);
        }

        protected void InitializeProjectSpecific(Project project, Engine engine, double gensetKw)
        {
            // Ambient and altitude are set first because SiteDensity and CalcNewAirFlow read them.
            AmbientTemp = project.AmbientTemperature;
            AltitudeInMeters = project.Altitude.FeetToMeter();
            OverrideStaticPressure = project.OverrideDefaultStaticPressure;
            // Both are reset on each call so a previous project's override does not carry over
            // when this project has none.
            NewSPAirFlow = 0;
            PercentChange = 0;
            if (OverrideStaticPressure)
            {
                // Static pressure must be set before CalcNewAirFlow runs, and NewSPAirFlow before
                // CalcPercentChange, which divides by TotalTestCfm from the test data Initialize
                // produced.
                StaticPressureInInches = project.StaticPressure;
                NewSPAirFlow = CalcNewAirFlow();
                PercentChange = CalcPercentChange();
            }
        }
    }
}
