/*
 * Rates a finned-tube heat exchanger at new ambient, altitude and preheat conditions, working from
 * one rated test point, and finds the highest engine kWm it can still cool. Most inputs are
 * imperial XML elements. Initialize converts the geometry and test data to metric and derives the
 * test-side air properties, heat-capacity rates and air-side coefficient. Expression-bodied
 * properties recompute the new-condition air properties on every read. They keep the test's
 * non-air thermal resistance and apply an effectiveness-NTU relation to find the fluid
 * temperatures for CacRequiredHeatLoadInKW. CalcCacCoolingPackage builds four correction factors
 * from the project, then steps kWm downward until CheckCacCoolingPackage passes; Initialize must
 * run before any of this.
 */
using System;
using System.Xml.Serialization;
using FennoRen.Utilities;
using static FennoRen.Utilities.MathUtilities;

namespace FennoRen.Sizing.CoolingPackages {
    public abstract class ComplexCoolingPackage : SimpleCoolingPackage {
        /// <summary>
        /// CaaCoeff0 to CaaCoeff3 are the curve coefficients that CalcCacFactors evaluates against
        /// AltitudeInMeters to produce F2CA; they are passed highest index first.
        /// </summary>
        [XmlElement(Order = 143)]
        public double CaaCoeff0 { get; set; }

        [XmlElement(Order = 144)]
        public double CaaCoeff1 { get; set; }

        [XmlElement(Order = 145)]
        public double CaaCoeff2 { get; set; }

        [XmlElement(Order = 146)]
        public double CaaCoeff3 { get; set; }

        /// <summary>
        /// Written only by CalcCacCoolingPackage at the first passing kWm; it is not cleared when
        /// no step passes, so it keeps any earlier value.
        /// </summary>
        [XmlIgnore]
        public virtual double CacCapabilityHeatLoadInKW { get; set; }

        [XmlElement(Order = 87)]
        public double CacCoreDepth { get; set; }

        /// <summary>
        /// This and the other derived metric and test values marked as XML elements are reassigned
        /// by Initialize from their imperial sources, so a deserialized value does not survive
        /// Initialize.
        /// </summary>
        [XmlElement(Order = 105)]
        public virtual double CacCoreDepthInMeters { get; set; }

        [XmlElement(Order = 81)]
        public double CacCoreHeight { get; set; }

        [XmlElement(Order = 97)]
        public virtual double CacCoreHeightInMeters { get; set; }

        /// <summary>
        /// The kWm step at which CalcCacCoolingPackage first saw CacRadiatorPass true; it is left
        /// unchanged when no step passes.
        /// </summary>
        [XmlIgnore]
        public double CacDeratedKWm { get; set; }

        /// <summary>
        /// Air-flow cross-section after tube blockage, set by CalcCacEffectiveCrossMeter; it
        /// divides fan flow to give both the test and new air velocities.
        /// </summary>
        [XmlElement(Order = 116)]
        public virtual double CacEffectiveCrossMeter { get; set; }

        [XmlElement(Order = 125)]
        public virtual double CacEffectiveDepthInMeters { get; set; }

        [XmlElement(Order = 83)]
        public double CacFaceArea { get; set; }

        [XmlElement(Order = 82)]
        public double CacFinsPerInch { get; set; }

        [XmlElement(Order = 99)]
        public virtual double CacFinsPerMeter { get; set; }

        [XmlElement(Order = 126)]
        public virtual double CacFinsSurfaceAreaInMeters { get; set; }

        /// <summary>
        /// Held in Fahrenheit degrees and compared directly against CacTempDiffFluidOutAmbTemp; the
        /// Celsius property below is only a converted view.
        /// </summary>
        [XmlElement(Order = 93)]
        public double CacMaxTempDifference { get; set; }

        public double CacMaxTempDifferenceInCelsius => UnitsConversion.FahrenheitDeltaToCelciusDelta(CacMaxTempDifference);

        [XmlElement(Order = 92)]
        public double CacMaxTopTankTemp { get; set; }

        public double CacMaxTopTankTempInCelsius => UnitsConversion.FahrenheitToCelcius(CacMaxTopTankTemp);

        [XmlElement(Order = 94)]
        public double CacMinTempDifference { get; set; }

        public double CacMinTempDifferenceInCelsius => UnitsConversion.FahrenheitDeltaToCelciusDelta(CacMinTempDifference);

        /// <summary>
        /// Test fan flow scaled by the fourth root of the new/test density ratio and by
        /// PercentChange, e.g. ratio 0.8, 10000 test, 5 percent gives 10000·0.9457·1.05 ≈ 9930;
        /// when static pressure is overridden and NewSPAirFlow is not positive it is a fixed 1.
        /// </summary>
        public virtual double CacNewfanCfm =>
            NewSPAirFlow > 0 || !OverrideStaticPressure
                ? Math.Pow(CacNewAvgAirDensityKG / CacTestAvgAirDensityKG, 0.25) * CacTestfanCfm *
                  (1 + (PercentChange / 100))
                : 1;

        /// <summary>
        /// The fluid temperature drop in kelvin is the load in watts over the fluid heat-capacity
        /// rate, and 1.8 turns it into Fahrenheit degrees, e.g. 50 kW at 2500 W/K is 20 K, so 36 °F
        /// below CacNewFluidIn.
        /// </summary>
        public virtual double CacNewFluidOut => CacNewFluidIn -
                                                ((CacRequiredHeatLoadInKW * 1000 /
                                                  CacTestNewFluidHeatCapacityRateWpk) * 1.8);

        public virtual double CacNewFluidOutInCelsius => UnitsConversion.FahrenheitToCelcius(CacNewFluidOut);

        [XmlElement(Order = 79)]
        public int CacNumberOfTubes { get; set; }

        [XmlElement(Order = 77)]
        public double CacPreheatToIntake { get; set; }

        /// <summary>
        /// Result of the last check; both CheckCacCoolingPackage and CacCoolingPackageKwCheck write
        /// it.
        /// </summary>
        [XmlElement(Order = 95)]
        public bool CacRadiatorPass { get; set; }

        [XmlElement(Order = 84)]
        public double CacRequiredHeatLoad { get; set; }

        /// <summary>
        /// The load every new-condition property is solved for; CacCoolingPackageKwCheck sets it
        /// before the pass test, so reading the new-condition values earlier uses a stale load.
        /// </summary>
        [XmlElement(Order = 96)]
        public virtual double CacRequiredHeatLoadInKW { get; set; }

        [XmlElement(Order = 78)]
        public double CacSingleTubeWidth { get; set; }

        /// <summary>
        /// Uses CacPreheatToIntake, while CacNewAirInKelvin uses EnginePreheat; the result is in
        /// Fahrenheit degrees.
        /// </summary>
        public virtual double CacTempDiffFluidOutAmbTemp => CacNewFluidOut - (AmbientTemp + CacPreheatToIntake);

        public virtual double CacTempDiffFluidOutAmbTempInCelsius =>
            UnitsConversion.FahrenheitDeltaToCelciusDelta(CacTempDiffFluidOutAmbTemp);

        [XmlElement(Order = 108)]
        public virtual double CacTestAirHeatCapacityRateWpk { get; set; }

        [XmlElement(Order = 90)]
        public double CacTestAirIn { get; set; }

        [XmlElement(Order = 103)]
        public virtual double CacTestAirInKelvin { get; set; }

        [XmlElement(Order = 91)]
        public double CacTestAirOut { get; set; }

        [XmlElement(Order = 104)]
        public virtual double CacTestAirOutKelvin { get; set; }

        [XmlElement(Order = 106)]
        public virtual double CacTestAirPressureKpa { get; set; }

        /// <summary>
        /// Computed with the same temperature expression as CacNewAvgAirAbsViscosityNewton and used
        /// in its place in the test Reynolds and Prandtl numbers.
        /// </summary>
        [XmlElement(Order = 112)]
        public virtual double CacTestAvgAirAbsVelocityMeters { get; set; }

        [XmlElement(Order = 110)]
        public virtual double CacTestAvgAirDensityKG { get; set; }

        [XmlElement(Order = 109)]
        public virtual double CacTestAvgAirKelvin { get; set; }

        [XmlElement(Order = 119)]
        public virtual double CacTestAvgConductivity { get; set; }

        [XmlElement(Order = 113)]
        public virtual double CacTestAvgVelocityMeters { get; set; }

        [XmlElement(Order = 111)]
        public virtual double CacTestfanCfm { get; set; }

        [XmlElement(Order = 121)]
        public virtual double CacTestFluidHeatCapacityRatio { get; set; }

        [XmlElement(Order = 88)]
        public double CacTestFluidIn { get; set; }

        [XmlElement(Order = 101)]
        public virtual double CacTestFluidInKelvin { get; set; }

        [XmlElement(Order = 89)]
        public double CacTestFluidOut { get; set; }

        [XmlElement(Order = 102)]
        public virtual double CacTestFluidOutKelvin { get; set; }

        [XmlElement(Order = 85)]
        public double CacTestHeatLoad { get; set; }

        [XmlElement(Order = 100)]
        public virtual double CacTestHeatLoadInKW { get; set; }

        [XmlElement(Order = 124)]
        public virtual double CacTestHeatTransferCoefInWatts { get; set; }

        [XmlElement(Order = 123)]
        public virtual double CacTestMaxHeatCapacityRate { get; set; }

        [XmlElement(Order = 122)]
        public virtual double CacTestMinHeatCapacityRate { get; set; }

        [XmlElement(Order = 107)]
        public virtual double CacTestNewFluidHeatCapacityRateWpk { get; set; }

        [XmlElement(Order = 120)]
        public virtual double CacTestPrandtlAirFlow { get; set; }

        [XmlElement(Order = 118)]
        public virtual double CacTestReynoldAirFlow { get; set; }

        [XmlElement(Order = 117)]
        public virtual double CacTotalSurfaceAreaInMeters { get; set; }

        [XmlElement(Order = 86)]
        public int CacTubeRows { get; set; }

        [XmlElement(Order = 80)]
        public double CacTubeSpacing { get; set; }

        [XmlElement(Order = 98)]
        public virtual double CacTubeSpacingInMeters { get; set; }

        [XmlElement(Order = 114)]
        public virtual double CacWettedArea { get; set; }

        [XmlElement(Order = 115)]
        public virtual double CacWettedPerimeter { get; set; }

        [XmlElement(Order = 139)]
        public double CaeCoeff0 { get; set; }

        [XmlElement(Order = 140)]
        public double CaeCoeff1 { get; set; }

        [XmlElement(Order = 141)]
        public double CaeCoeff2 { get; set; }

        [XmlElement(Order = 142)]
        public double CaeCoeff3 { get; set; }

        [XmlElement(Order = 135)]
        public double CaiCoeff0 { get; set; }

        [XmlElement(Order = 136)]
        public double CaiCoeff1 { get; set; }

        [XmlElement(Order = 137)]
        public double CaiCoeff2 { get; set; }

        [XmlElement(Order = 138)]
        public double CaiCoeff3 { get; set; }

        [XmlElement(Order = 127)]
        public double Cap1Coeff0 { get; set; }

        [XmlElement(Order = 128)]
        public double Cap1Coeff1 { get; set; }

        [XmlElement(Order = 129)]
        public double Cap1Coeff2 { get; set; }

        [XmlElement(Order = 130)]
        public double Cap1Coeff3 { get; set; }

        [XmlElement(Order = 131)]
        public double CatCoeff0 { get; set; }

        [XmlElement(Order = 132)]
        public double CatCoeff1 { get; set; }

        [XmlElement(Order = 133)]
        public double CatCoeff2 { get; set; }

        [XmlElement(Order = 134)]
        public double CatCoeff3 { get; set; }

        /// <summary>
        /// F1CA to F4CA are set by CalcCacFactors and summed by CalcCacCoolingPackageKw, so they
        /// must be computed first or the sum is zero.
        /// </summary>
        [XmlIgnore]
        public double F1CA { get; set; }

        [XmlIgnore]
        public double F2CA { get; set; }

        [XmlIgnore]
        public double F3CA { get; set; }

        [XmlIgnore]
        public double F4CA { get; set; }

        /// <summary>
        /// Combines test/new ratios of Reynolds, Prandtl and density; when new conditions equal
        /// test conditions the product is 1, its log is 0 and the factor is 0.9998.
        /// </summary>
        protected virtual double CacCorrectionFactor =>
            0.9029 * Math.Log(Math.Pow(CacTestReynoldAirFlow / CacNewReynoldAirFlow, 0.41) *
                              Math.Pow(CacTestPrandtlAirFlow / CacNewPrandtlAirFlow, 5.5) *
                              Math.Pow(CacNewAvgAirDensityKG / CacTestAvgAirDensityKG, 0.3)) + 0.9998;

        /// <summary>
        /// On a tie both this and the minimum return the fluid rate, giving a capacity ratio of
        /// exactly 1.
        /// </summary>
        protected virtual double CacMaxHeatCapacityRate =>
            CacTestNewFluidHeatCapacityRateWpk >= CacNewAirHeatCapacityRateWpk
                ? CacTestNewFluidHeatCapacityRateWpk
                : CacNewAirHeatCapacityRateWpk;

        protected virtual double CacMinHeatCapacityRate =>
            CacTestNewFluidHeatCapacityRateWpk <= CacNewAirHeatCapacityRateWpk
                ? CacTestNewFluidHeatCapacityRateWpk
                : CacNewAirHeatCapacityRateWpk;

        /// <summary>
        /// New fan flow times density and constant factors; it changes with altitude and ambient
        /// through both CacNewfanCfm and density.
        /// </summary>
        protected virtual double CacNewAirHeatCapacityRateWpk =>
            CacNewfanCfm * CacNewAvgAirDensityKG * 0.00047195 * 1005.0;

        protected virtual double CacNewAirInKelvin =>
            UnitsConversion.FahrenheitToKelvin(AmbientTemp + EnginePreheat);

        /// <summary>
        /// Starts at 101.325 at zero altitude and falls exponentially with AltitudeInMeters over
        /// the ambient temperature offset by 459.67; CalcCacTestAirPressureKpa uses the same form
        /// with test inputs.
        /// </summary>
        protected virtual double CacNewAirPressureKpa =>
            101.325 * Math.Exp(-34.16228 * AltitudeInMeters / 1000 / (AmbientTemp + 459.67) * 1.8);

        protected virtual double CacNewAvgAirAbsViscosityNewton => 0.0000171 * Math.Pow(CacNewAvgAirKelvin / 273, 1.5) *
                                                                   (383.4 / (CacNewAvgAirKelvin + 110.4));

        protected virtual double CacNewAvgAirDensityKG =>
            CacNewAirPressureKpa / CacNewAvgAirKelvin * KELVIN_TO_KG_CONSTANT;

        /// <summary>
        /// New inlet plus half the test air temperature rise, scaled by the new/test inlet ratio
        /// and the test/new pressure ratio; with equal inlets and pressures and a 40 K test rise it
        /// is inlet + 20 K.
        /// </summary>
        protected virtual double CacNewAvgAirKelvin => (CacTestAirOutKelvin - CacTestAirInKelvin) * CacNewAirInKelvin
                                                       / CacTestAirInKelvin * CacTestAirPressureKpa
                                                       / CacNewAirPressureKpa / 2 + CacNewAirInKelvin;

        /// <summary>
        /// Cubic fit of conductivity in average kelvin, shared in form with
        /// CalcCacTestAvgConductivity.
        /// </summary>
        protected virtual double CacNewAvgConductivity =>
            0.000000000015207 * Math.Pow(CacNewAvgAirKelvin, 3) - 0.000000048574 * Math.Pow(CacNewAvgAirKelvin, 2) +
            0.00010184 * CacNewAvgAirKelvin - 0.00039333;

        protected virtual double CacNewAvgVelocityMeters =>
            CacNewfanCfm / CacEffectiveCrossMeter * 0.00047195;

        /// <summary>
        /// Effectiveness from capacity ratio Cr and NTU as 1 − exp(−(1/Cr)(1 − exp(−Cr·NTU))); e.g.
        /// Cr 0.5, NTU 1 gives 1 − exp(−0.787) ≈ 0.545. Cr of zero divides by zero.
        /// </summary>
        protected virtual double CacNewEffectiveness => 1 - Math.Exp(-1 / CacNewFluidHeatCapacityRatio *
                                                                     (1 - Math.Exp(-CacNewFluidHeatCapacityRatio *
                                                                                   CacNewHeatTransferUnits)));

        protected virtual double CacNewFluidHeatCapacityRatio => CacMinHeatCapacityRate / CacMaxHeatCapacityRate;

        /// <summary>
        /// Inlet temperature in kelvin is air inlet plus load over (effectiveness × Cmin); ×1.8 −
        /// 459.67 turns the kelvin value into Fahrenheit.
        /// </summary>
        protected virtual double CacNewFluidIn =>
            ((CacRequiredHeatLoadInKW * 1000 / CacNewEffectiveness / CacMinHeatCapacityRate + CacNewAirInKelvin) * 1.8) -
            459.67;

        /// <summary>
        /// 0.04·Re^0.8·Pr^0.4·k divided by the hydraulic diameter 4·area/perimeter, written as
        /// k·perimeter/4/area.
        /// </summary>
        protected virtual double CacNewHeatTransferCoefInWatts => 0.04 * Math.Pow(CacNewReynoldAirFlow, 0.8) *
                                                                  Math.Pow(
                                                                      1005.0 * CacNewAvgAirAbsViscosityNewton /
                                                                      CacNewAvgConductivity, 0.4) *
                                                                  CacNewAvgConductivity * CacWettedPerimeter / 4 /
                                                                  CacWettedArea;

        /// <summary>
        /// Scaled by CacCorrectionFactor; CacTestHeatTransferUnits applies the same factor, so both
        /// sides depend on current new conditions.
        /// </summary>
        protected virtual double CacNewHeatTransferUnits => CacNewOverallHeatTransferCoef / CacMinHeatCapacityRate *
                                                            CacCorrectionFactor;

        /// <summary>
        /// Series sum of the new air-side resistance over total area and the resistance carried
        /// over from the test, inverted back to a coefficient.
        /// </summary>
        protected virtual double CacNewOverallHeatTransferCoef => 1 / (1 / CacNewHeatTransferCoefInWatts /
                                                                       CacTotalSurfaceAreaInMeters +
                                                                       CacThermalResistanceCombined);

        protected virtual double CacNewPrandtlAirFlow => 1005.0 * CacNewAvgAirAbsViscosityNewton / CacNewAvgConductivity;

        /// <summary>
        /// Density × velocity × hydraulic diameter (4·area/perimeter) over viscosity.
        /// </summary>
        protected virtual double CacNewReynoldAirFlow => CacNewAvgAirDensityKG * CacNewAvgVelocityMeters * 4 *
                                                         CacWettedArea / CacNewAvgAirAbsViscosityNewton /
                                                         CacWettedPerimeter;

        /// <summary>
        /// Inverts the effectiveness relation: test effectiveness is load over Cmin times the
        /// fluid-in to air-in span, then NTU = −(1/Cr)·ln(1 + Cr·ln(1 − ε)); ε of 1 or more, or a
        /// non-positive inner term, makes Math.Log return NaN or infinity.
        /// </summary>
        protected virtual double CacTestHeatTransferUnits =>
            ((-1) / CacTestFluidHeatCapacityRatio) *
            Math.Log(CacTestFluidHeatCapacityRatio * Math.Log(1 - ((CacTestHeatLoadInKW * 1000) /
                        CacTestMinHeatCapacityRate) / (CacTestFluidInKelvin - CacTestAirInKelvin)) + 1) *
                        CacCorrectionFactor;

        protected virtual double CacTestOverallHeatTransferCoef =>
            CacTestHeatTransferUnits * CacTestMinHeatCapacityRate;

        /// <summary>
        /// Test overall resistance minus the test air-side resistance, leaving the part
        /// CacNewOverallHeatTransferCoef adds back unchanged.
        /// </summary>
        protected virtual double CacThermalResistanceCombined =>
            1 / CacTestOverallHeatTransferCoef - 1 / CacTestHeatTransferCoefInWatts / CacTotalSurfaceAreaInMeters;

        /// <summary>
        /// Evaluates the Cap1 curve at kWm, multiplies by the sum of the four factors, and passes
        /// the resulting load to the check.
        /// </summary>
        public void CalcCacCoolingPackageKw(double kWm) {
            var cooledAirFlow =
                MathUtilities.CalculateCurve(-1, kWm, Cap1Coeff3, Cap1Coeff2, Cap1Coeff1, Cap1Coeff0);
            var coolingPackageKw = (F1CA + F2CA + F3CA + F4CA) * cooledAirFlow;
            CacCoolingPackageKwCheck(coolingPackageKw);
        }

        public void CacCoolingPackageKwCheck(double heatRejection) {
            CacRequiredHeatLoadInKW = heatRejection;
            // A negative load short-circuits to false without running CheckCacCoolingPackage;
            // otherwise the check's own assignment is overwritten with the same value.
            CacRadiatorPass = !(CacRequiredHeatLoadInKW < 0) && CheckCacCoolingPackage();
        }

        /// <summary>
        /// Each factor comes from its own coefficient set against a different project or package
        /// input; ambient is converted to Celsius first.
        /// </summary>
        public void CalcCacFactors(Project project) {
            F1CA = MathUtilities.CalculateCurve(-1,
                UnitsConversion.FahrenheitToCelcius(project.AmbientTemperature), CatCoeff3, CatCoeff2, CatCoeff1,
                CatCoeff0);
            F2CA = MathUtilities.CalculateCurve(-1, AltitudeInMeters, CaaCoeff3, CaaCoeff2, CaaCoeff1, CaaCoeff0);
            // The pressures are cast to double before being passed to the curve.
            F3CA = MathUtilities.CalculateCurve(-1, (double)project.IntakePressure, CaiCoeff3, CaiCoeff2, CaiCoeff1, CaiCoeff0);
            F4CA = MathUtilities.CalculateCurve(-1, (double)project.ExhaustPressure, CaeCoeff3, CaeCoeff2, CaeCoeff1,
                CaeCoeff0);
        }

        /// <summary>
        /// Passes only when outlet-minus-intake lies within the inclusive min/max range and the
        /// outlet does not exceed CacMaxTopTankTemp, all in Fahrenheit.
        /// </summary>
        public bool CheckCacCoolingPackage() {
            CacRadiatorPass = CacTempDiffFluidOutAmbTemp >= CacMinTempDifference &&
                              CacTempDiffFluidOutAmbTemp <= CacMaxTempDifference && CacNewFluidOut <= CacMaxTopTankTemp;
            return CacRadiatorPass;
        }

        /// <summary>
        /// The order of these steps is required: each Calc method reads fields assigned above it,
        /// and an unset double reads as 0, giving silent zeros or infinities instead of an error.
        /// </summary>
        public override void Initialize() {
            base.Initialize();
            CacTestHeatLoadInKW = UnitsConversion.BtuToKW(CacTestHeatLoad);
            CacCoreHeightInMeters = UnitsConversion.InchToMeter(CacCoreHeight);
            CacTubeSpacingInMeters = UnitsConversion.InchToMeter(CacTubeSpacing);
            CacFinsPerMeter = UnitsConversion.RatePerInchToRatePerMeter(CacFinsPerInch);
            CacCoreDepthInMeters = UnitsConversion.InchToMeter(CacCoreDepth);
            // Reads CacCoreHeightInMeters, so it must follow the height conversion.
            CacEffectiveCrossMeter = CalcCacEffectiveCrossMeter();
            CacTestFluidInKelvin = UnitsConversion.FahrenheitToKelvin(CacTestFluidIn);
            CacTestFluidOutKelvin = UnitsConversion.FahrenheitToKelvin(CacTestFluidOut);
            CacTestAirInKelvin = UnitsConversion.FahrenheitToKelvin(CacTestAirIn);
            CacTestAirOutKelvin = UnitsConversion.FahrenheitToKelvin(CacTestAirOut);
            CacTestAirPressureKpa = CalcCacTestAirPressureKpa();
            // The fluid rate must be computed before the test min/max rates further down.
            CacTestNewFluidHeatCapacityRateWpk = CalcCacTestNewFluidHeatCapacityRateWpk();
            CacTestAirHeatCapacityRateWpk = CalcCacTestAirHeatCapacityRateWpk();
            // Average temperature must precede density, which precedes fan flow and then velocity.
            CacTestAvgAirKelvin = CalcCacTestAvgAirKelvin();
            CacTestAvgAirDensityKG = CalcCacTestAvgAirDensityKG();
            CacTestfanCfm = CalcCacTestfanCfm();
            CacTestAvgAirAbsVelocityMeters = CalcCacTestAvgAirAbsVelocityMeters();
            CacTestAvgVelocityMeters = CalcCacTestAvgVelocityMeters();
            CacWettedArea = CalcCacWettedArea();
            CacWettedPerimeter = CalcCacWettedPerimeter();
            // Fin area and effective depth must both exist before the total surface area sums
            // them.
            CacFinsSurfaceAreaInMeters = CalcCacFinsSurfaceAreaInMeters();
            CacEffectiveDepthInMeters = CalcCacEffectiveDepthInMeters();
            CacTotalSurfaceAreaInMeters = CalcCacTotalSurfaceAreaInMeters();
            // Reynolds needs density, velocity, wetted area/perimeter and the viscosity-style
            // value from above.
            CacTestReynoldAirFlow = CalcCacTestReynoldAirFlow();
            CacTestAvgConductivity = CalcCacTestAvgConductivity();
            CacTestPrandtlAirFlow = CalcCacTestPrandtlAirFlow();
            // Min and max must precede the ratio, which CacTestHeatTransferUnits later divides by.
            CacTestMinHeatCapacityRate = CalcCacTestMinHeatCapacityRate();
            CacTestMaxHeatCapacityRate = CalcCacTestMaxHeatCapacityRate();
            CacTestFluidHeatCapacityRatio = CalcCacTestFluidHeatCapacityRatio();
            CacTestHeatTransferCoefInWatts = CalcCacTestHeatTransferCoefInWatts();
        }

        /// <summary>
        /// Steps down from EngineKWm by 1 while positive, e.g. 500.5 tries 500.5, 499.5 … 0.5; it
        /// stops at the first pass or at the first negative load.
        /// </summary>
        protected void CalcCacCoolingPackage(Project project) {
            CalcCacFactors(project);
            for (double kWm = EngineKWm; kWm > 0; kWm--) {
                CalcCacCoolingPackageKw(kWm);
                // A negative load stops the search with nothing recorded; CacRadiatorPass is
                // already false.
                if (CacRequiredHeatLoadInKW < 0) {
                    break;
                }
                if (!CacRadiatorPass) {
                    continue;
                }
                // Recorded only on a pass; earlier failing steps leave no trace.
                CacDeratedKWm = kWm;
                CacCapabilityHeatLoadInKW = CacRequiredHeatLoadInKW;
                break;
            }
        }

        /// <summary>
        /// Face area times the square of FEET_TO_METER_CONSTANT, minus tube count × tube width ×
        /// core height.
        /// </summary>
        protected virtual double CalcCacEffectiveCrossMeter() {
            return CacFaceArea * Math.Pow(FEET_TO_METER_CONSTANT, 2) -
                   CacNumberOfTubes * UnitsConversion.InchToMeter(CacSingleTubeWidth) * CacCoreHeightInMeters;
        }

        /// <summary>
        /// Rows × depth / (2/3·rows + 1/3); one row gives the full depth, three rows with 0.05 m
        /// give 0.15/2.333 ≈ 0.064 m.
        /// </summary>
        protected virtual double CalcCacEffectiveDepthInMeters() {
            return CacTubeRows * CacCoreDepthInMeters / (2.0 / 3.0 * CacTubeRows + 1.0 / 3.0);
        }

        /// <summary>
        /// Two faces per fin, fins per metre × height × spacing × depth, repeated over tubes + 1
        /// gaps.
        /// </summary>
        protected virtual double CalcCacFinsSurfaceAreaInMeters() {
            return 2 * CacFinsPerMeter * UnitsConversion.InchToMeter(CacCoreHeight) * CacTubeSpacingInMeters *
                   CacCoreDepthInMeters * (CacNumberOfTubes + 1);
        }

        /// <summary>
        /// Test load in watts over the air temperature rise; equal inlet and outlet temperatures
        /// divide by zero.
        /// </summary>
        protected virtual double CalcCacTestAirHeatCapacityRateWpk() {
            return (CacTestHeatLoadInKW * 1000) / (CacTestAirOutKelvin - CacTestAirInKelvin);
        }

        protected virtual double CalcCacTestAirPressureKpa() {
            return 101.325 * Math.Exp(-34.16228 * TestAltitudeInMeters / 1000 / (TestTemperature + 459.67) * 1.8);
        }

        protected virtual double CalcCacTestAvgAirAbsVelocityMeters() {
            return 0.0000171 * Math.Pow(CacTestAvgAirKelvin / 273, 1.5) * (383.4 / (CacTestAvgAirKelvin + 110.4));
        }

        /// <summary>
        /// Needs CacTestAirPressureKpa and CacTestAvgAirKelvin already set.
        /// </summary>
        protected virtual double CalcCacTestAvgAirDensityKG() {
            return CacTestAirPressureKpa / CacTestAvgAirKelvin * KELVIN_TO_KG_CONSTANT;
        }

        /// <summary>
        /// Arithmetic mean of test inlet and outlet, e.g. 300 K and 340 K give 320 K.
        /// </summary>
        protected virtual double CalcCacTestAvgAirKelvin() {
            return (CacTestAirInKelvin + CacTestAirOutKelvin) / 2;
        }

        protected virtual double CalcCacTestAvgConductivity() {
            return 0.000000000015207 * Math.Pow(CacTestAvgAirKelvin, 3) - 0.000000048574 * Math.Pow(CacTestAvgAirKelvin, 2) +
                   0.00010184 * CacTestAvgAirKelvin - 0.00039333;
        }

        protected virtual double CalcCacTestAvgVelocityMeters() {
            return CacTestfanCfm / CacEffectiveCrossMeter * 0.00047195;
        }

        /// <summary>
        /// Fan flow from the energy balance: watts over density, the fixed constants and the air
        /// temperature rise.
        /// </summary>
        protected virtual double CalcCacTestfanCfm() {
            return CacTestHeatLoadInKW * 1000 / CacTestAvgAirDensityKG / 1005.0 /
                   0.00047195 / (CacTestAirOutKelvin - CacTestAirInKelvin);
        }

        protected virtual double CalcCacTestFluidHeatCapacityRatio() {
            return CacTestMinHeatCapacityRate / CacTestMaxHeatCapacityRate;
        }

        /// <summary>
        /// Same correlation as CacNewHeatTransferCoefInWatts with test values, so the two cancel
        /// when conditions match.
        /// </summary>
        protected virtual double CalcCacTestHeatTransferCoefInWatts() {
            return 0.04 * Math.Pow(CacTestReynoldAirFlow, 0.8) *
                   Math.Pow(1005.0 * CacTestAvgAirAbsVelocityMeters / CacTestAvgConductivity, 0.4) *
                   CacTestAvgConductivity * CacWettedPerimeter / 4 / CacWettedArea;
        }

        protected virtual double CalcCacTestMaxHeatCapacityRate() {
            return CacTestNewFluidHeatCapacityRateWpk >= CacTestAirHeatCapacityRateWpk
                ? CacTestNewFluidHeatCapacityRateWpk
                : CacTestAirHeatCapacityRateWpk;
        }

        protected virtual double CalcCacTestMinHeatCapacityRate() {
            return CacTestNewFluidHeatCapacityRateWpk <= CacTestAirHeatCapacityRateWpk
                ? CacTestNewFluidHeatCapacityRateWpk
                : CacTestAirHeatCapacityRateWpk;
        }

        /// <summary>
        /// Test load over the fluid's inlet-minus-outlet drop; a fluid that does not cool divides
        /// by zero.
        /// </summary>
        protected virtual double CalcCacTestNewFluidHeatCapacityRateWpk() {
            return CacTestHeatLoadInKW * 1000 / (CacTestFluidInKelvin - CacTestFluidOutKelvin);
        }

        protected virtual double CalcCacTestPrandtlAirFlow() {
            return 1005.0 * CacTestAvgAirAbsVelocityMeters / CacTestAvgConductivity;
        }

        protected virtual double CalcCacTestReynoldAirFlow() {
            return CacTestAvgAirDensityKG * CacTestAvgVelocityMeters * 4 * CacWettedArea /
                   CacTestAvgAirAbsVelocityMeters / CacWettedPerimeter;
        }

        protected virtual double CalcCacTotalSurfaceAreaInMeters() {
            return CacFinsSurfaceAreaInMeters + (2 * CacNumberOfTubes * CacCoreHeightInMeters * CacEffectiveDepthInMeters);
        }

        /// <summary>
        /// Fin pitch (1/fins per metre) times tube spacing; 400 fins/m and 0.01 m give 2.5e-5 m².
        /// </summary>
        protected virtual double CalcCacWettedArea() {
            return ((1 / CacFinsPerMeter) * CacTubeSpacingInMeters);
        }

        /// <summary>
        /// Twice pitch plus spacing; with the example above 0.025 m, so the hydraulic diameter is
        /// 0.004 m.
        /// </summary>
        protected virtual double CalcCacWettedPerimeter() {
            return ((1 / CacFinsPerMeter + CacTubeSpacingInMeters) * 2);
        }
    }
}
