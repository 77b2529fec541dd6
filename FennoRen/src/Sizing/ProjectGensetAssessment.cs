/*
 * Sizes one genset configuration against one project's load steps and records pass or fail flags
 * for the engine, the generator and the cooling package. CheckGenset is the entry point. It clears
 * every flag, derates the engine, the cooling package and the generator for site altitude and
 * temperature, and converts mechanical kW to electrical kW. It then runs the individual checks and
 * folds their flags into the EnginePassed, GeneratorPassed and CoolingPassed groups. The many
 * derived properties divide project totals by GenApp.Quantity and read the values that the derate
 * steps stored. The steps therefore have to run in CheckGenset's order, because later checks read
 * kW values set by earlier ones.
 */
using FennoRen.Extensions;
using FennoRen.Generators;
using FennoRen.Sizing.CoolingPackages;
using FennoRen.Sizing.Engines;
using FennoRen.Utilities;
using System;
using System.Collections.Generic;
namespace FennoRen.Sizing
{
    /// <summary>
    /// Holds the project as VariableComponent and the genset application as StaticComponent, and
    /// keeps one StepAssessment per project step. Each check only ever sets its flag to false, so
    /// Reset has to run before a new pass for the results to mean anything.
    /// </summary>
    public class ProjectGensetAssessment : Encompass.INotify.Notifier, IAssessment<Project, GenApp>
    {
        #region Members

        /// <summary>
        /// Divisor applied to cooling package kWe for the D, E, O and Z role codes in
        /// CoolingPackageRoleTypeKWe. For example, 550 kWe / 1.1 = 500 kWe.
        /// </summary>
        protected const double ALLOW_FOR_PRIME_MODIFIER = 1.1;
        /// <summary>
        /// Exposed only through the static ComparativeTolerance property.
        /// </summary>
        protected const double COMPARATIVE_TOLERANCE = 0.001;
        protected const double MAX_ALLOW_FOR_PRIME_MODIFIER = 2.0;
        /// <summary>
        /// Percentage passed to IncreaseByPercentage for some role codes. Also used as a share of
        /// GensetKW in the regenerative checks: a 500 kW genset gives 500 * 10 / 100 = 50 kW per
        /// unit.
        /// </summary>
        protected const int PRIME_KW_PERCENT = 10;
        protected const double PRIME_KWE_OVERLOAD_REDUCTION = 1.1;
        /// <summary>
        /// Number of decimal places both sides are rounded to before most kW and kVA comparisons,
        /// so that tiny floating differences do not flip a pass into a fail.
        /// </summary>
        protected const int ROUNDING_PRECISION = 3;
        /// <summary>
        /// Fixed power factor used only by GeneratorKvar, independent of the project's voltage
        /// power factor.
        /// </summary>
        protected const double GENERATOR_KVAR_POWERFACTOR = 0.95;

        #endregion Members


        /// <summary>
        /// Leaves Project and GenApp null. Both must be assigned before CheckGenset or any property
        /// that reads them, because nearly all of those properties dereference GenApp or Project.
        /// </summary>
        public ProjectGensetAssessment()
        {
            StepAssessments = new List<StepAssessment>();
        }

        /// <summary>
        /// The preHeatIntake value is stored in DiagnosticPreHeatIntake. DerateEngine later adds it
        /// to the project's ambient temperature, so the engine is derated as if the site were
        /// hotter by that amount.
        /// </summary>
        public ProjectGensetAssessment(Project project, double preHeatIntake = 0)
        {
            VariableComponent = project;
            StepAssessments = new List<StepAssessment>();
            DiagnosticPreHeatIntake = preHeatIntake;
            // Pre-creates one assessment per current step. GetAssessment still adds any step that
            // is missing later, such as the intermittent step if it is not in Steps.
            project.Steps.ForEach(step =>
            {
                StepAssessments.Add(new StepAssessment(step));
            });
        }

        #region Properties

        /// <summary>
        /// Gets the comparative tolerance.
        /// </summary>
        /// <value>The comparative tolerance.</value>
        public static double ComparativeTolerance => COMPARATIVE_TOLERANCE;

        /// <summary>
        /// Gets or sets the A.
        /// Result of (8.0476 * Ln(NLF)) - 15.877960 + Sweep
        /// </summary>
        /// <value>The A.</value>
        public double A { get; set; }

        /// <summary>
        /// Gets a value indicating whether [assessment pass].
        /// </summary>
        /// <value><c>true</c> if [assessment pass]; otherwise, <c>false</c>.</value>
        public bool AssessmentPass => EnginePassed && GeneratorPassed && CoolingPassed && LoadFactorAssessmentPassed && GensetRatedKWPassed;

        /// <summary>
        /// Gets or sets the available generator rating percent.
        /// </summary>
        /// <value>The available generator rating percent.</value>
        public double AvailableGeneratorRatingPercent { get; set; }

        /// <summary>
        /// Gets or sets the B.
        /// Result of (8.054566 * Ln(Genset Subtransient Reactance)) - 8.850410
        /// </summary>
        /// <value>The B.</value>
        public double B { get; set; }

        /// <summary>
        /// Stored through the Notifier base's GetValue and SetValue rather than an auto-property
        /// backing field, so changes go through that base class.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool BestFit
        {
            get { return GetValue(() => BestFit); }
            set { SetValue(value, () => BestFit); }
        }

        /// <summary>
        /// Gets or sets the cooling package kw e.
        /// </summary>
        /// <value>
        /// The cooling package kw e.
        /// </value>
        [System.Xml.Serialization.XmlIgnore]
        public double CoolingPackageKWe { get; set; }

        /// <summary>
        /// Gets or sets the cooling package KWm.
        /// </summary>
        /// <value>
        /// The cooling package KWm.
        /// </value>
        [System.Xml.Serialization.XmlIgnore]
        public double CoolingPackageKWm { get; set; }

        /// <summary>
        /// Role-adjusted cooling package capacity used by the cooling running check and by
        /// SetSiteGensetKw. Only the D, E, O and Z codes change the value. P, the listed C/A/F/S/B
        /// codes and any other code return CoolingPackageKWe unchanged.
        /// </summary>
        public double CoolingPackageRoleTypeKWe
        {
            get
            {
                switch (GenApp.GensetRoleType.GensetRoleTypeCode)
                {
                    case GensetRoleTypeCode.P:
                        return CoolingPackageKWe;

                    case GensetRoleTypeCode.D:
                    case GensetRoleTypeCode.E:
                    case GensetRoleTypeCode.O:
                    case GensetRoleTypeCode.Z:
                        // With a CoolingPackageKWe of 0, as after a failed cooling derate, this
                        // returns 0, which makes CheckCoolingPackageRunningKw fail.
                        return CoolingPackageKWe / ALLOW_FOR_PRIME_MODIFIER;

                    case GensetRoleTypeCode.C:
                    case GensetRoleTypeCode.A:
                    case GensetRoleTypeCode.F:
                    case GensetRoleTypeCode.S:
                    case GensetRoleTypeCode.B:
                    default:
                        return CoolingPackageKWe;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool CoolingPackageRunningKWAssessmentPass { get; set; }

        /// <summary>
        /// Returns null when GenApp skips the cooling package, so a caller can tell "not checked"
        /// apart from a real pass or fail.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool? CoolingPackageRunningKWAssessmentSkipPass
        {
            get
            {
                return GenApp.SkipCoolingPackage ? null : (bool?)CoolingPackageRunningKWAssessmentPass;
            }
        }

        /// <summary>
        /// Gets or sets the cooling passed.
        /// </summary>
        /// <value>
        /// The cooling passed.
        /// </value>
        [System.Xml.Serialization.XmlIgnore]
        public bool CoolingPassed { get; set; }

        /// <summary>
        /// Gets the cooling package efficiency.
        /// </summary>
        public double CPEfficiency => MathUtilities.CalculateCurvePercentage(-1, CoolingPackageKWe, new double[]
                                            {
                                                GenApp.Generator.EffCo5,
                                                GenApp.Generator.EffCo4,
                                                GenApp.Generator.EffCo3,
                                                GenApp.Generator.EffCo2,
                                                GenApp.Generator.EffCo1,
                                            });

        [System.Xml.Serialization.XmlIgnore]
        public bool EngineDerateCallSuccess { get; set; }

        /// <summary>
        /// Evaluates the generator efficiency curve (EffCo5 down to EffCo1) at EngineKWe. It uses
        /// the same coefficient order as CPEfficiency, which evaluates at CoolingPackageKWe
        /// instead.
        /// </summary>
        public double EngineEfficiency => MathUtilities.CalculateCurvePercentage(-1, EngineKWe, new double[]
                                            {
                                                GenApp.Generator.EffCo5,
                                                GenApp.Generator.EffCo4,
                                                GenApp.Generator.EffCo3,
                                                GenApp.Generator.EffCo2,
                                                GenApp.Generator.EffCo1
                                            });

        /// <summary>
        /// Gets or sets the engine kw e.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public double EngineKWe { get; set; }

        /// <summary>
        /// Gets or sets the engine kW mechanical.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public double EngineKWm { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool EngineKWmAssessmentPass { get; set; }

        /// <summary>
        /// Gets or sets the engine passed.
        /// </summary>
        /// <value>
        /// The engine passed.
        /// </value>
        [System.Xml.Serialization.XmlIgnore]
        public bool EnginePassed { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool RegenKWAssessmentPass { get; set; }

        /// <summary>
        /// Role-adjusted engine electrical capacity compared against per-genset starting kW in
        /// CheckEnginePeakKw. It uses the same role grouping as CoolingPackageRoleTypeKWe, but here
        /// the D, E, O and Z codes pass PRIME_KW_PERCENT to IncreaseByPercentage instead of
        /// dividing.
        /// </summary>
        public double EngineRoleTypeKWe
        {
            get
            {
                switch (GenApp.GensetRoleType.GensetRoleTypeCode)
                {
                    case GensetRoleTypeCode.P:
                        return EngineKWe;

                    case GensetRoleTypeCode.D:
                    case GensetRoleTypeCode.E:
                    case GensetRoleTypeCode.O:
                    case GensetRoleTypeCode.Z:
                        // IncreaseByPercentage is an extension method that receives 10 here. Only
                        // codes D, E, O and Z take this branch.
                        return EngineKWe.IncreaseByPercentage(PRIME_KW_PERCENT);

                    case GensetRoleTypeCode.C:
                    case GensetRoleTypeCode.A:
                    case GensetRoleTypeCode.F:
                    case GensetRoleTypeCode.S:
                    case GensetRoleTypeCode.B:
                    default:
                        return EngineKWe;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool EngineRunningKWAssessmentPass { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool EngineStartingKWAssessmentPass { get; set; }

        public bool ExcitationEnabled => GenApp.Generator.IsExcitationEnabled;

        [System.Xml.Serialization.XmlIgnore]
        public bool? ExhaustAssessmentPass { get; set; }

        /// <summary>
        /// Gets or sets whether the exhaust set point is below the MinLimit value. 
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool? ExhaustAssessmentMinPass { get; set; }

        /// <summary>
        /// Gets or sets whether the exhaust set point is above the MaxLimit value. 
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool? ExhaustAssessmentMaxPass { get; set; }

        /// <summary>
        /// Treats a null exhaust result as passing. Only an explicit false from the engine's
        /// exhaust check makes this false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ExhaustAssessmentSkipInfoPass
        {
            get
            {
                if (!ExhaustAssessmentPass.HasValue)
                {
                    return true;
                }
                return ExhaustAssessmentPass.Value;
            }
        }

        /// <summary>
        /// Reads the cooling package FanPower as horsepower and converts it to mechanical kW.
        /// ConvertToElectrical subtracts this from every mechanical kW value before searching the
        /// efficiency points.
        /// </summary>
        public double FanPowerInKW => MathUtilities.UnitsConversion.HPToKWm(GenApp.CoolingPackage.FanPower);

        /// <summary>
        /// Gets or sets the genApp.
        /// </summary>
        /// <value>
        /// The gen app.
        /// </value>
        [System.Xml.Serialization.XmlIgnore]
        public GenApp GenApp
        {
            get
            {
                return StaticComponent;
            }
            set
            {
                StaticComponent = value;
            }
        }

        public double GeneratorAltTempDeratedElec { get; set; }

        /// <summary>
        /// Apparent power from GeneratorKW and the project voltage power factor. For example, 400
        /// kW / 0.8 = 500 kVA. It returns 0 when there is no project.
        /// </summary>
        public double GeneratorKva => Project == null
                                        ? 0
                                        : GeneratorKW / Project.Voltage.PowerFactor;

        /// <summary>
        /// Reactive capacity at a fixed 0.95 power factor. sin(acos(0.95)) is about 0.31225, so 100
        /// kW gives 100 / 0.95 * 0.31225 ≈ 32.87 kvar. CheckGeneratorKvar compares leading running
        /// kvar against this.
        /// </summary>
        public double GeneratorKvar => Project == null
                                        ? 0
                                        : (GeneratorKW / GENERATOR_KVAR_POWERFACTOR) * Math.Sin(Math.Acos(GENERATOR_KVAR_POWERFACTOR));

        /// <summary>
        /// Gets or sets whether the Genset KVA assessment passed.
        /// </summary>
        /// <value>
        /// True [steps KVA is less than or equal to Genset KVA]; otherwise, false.
        /// </value>
        [System.Xml.Serialization.XmlIgnore]
        public bool GeneratorKvaAssessmentPass { get; set; }

        /// <summary>
        /// Gets or sets the generator kw.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public double GeneratorKW { get; set; }

        public bool GeneratorKwAssessmentPass { get; set; }

        /// <summary>
        /// Gets or sets the generator passed.
        /// </summary>
        /// <value>
        /// The generator passed.
        /// </value>
        [System.Xml.Serialization.XmlIgnore]
        public bool GeneratorPassed { get; set; }

        /// <summary>
        /// Null when voltage dip checks are skipped, because CheckGenset then never runs the dip
        /// checks and GeneratorPassed reflects only the other generator checks.
        /// </summary>
        public bool? GeneratorSkipPassed
        {
            get
            {
                return GenApp.SkipVoltageDip ? null : (bool?)GeneratorPassed;
            }
        }

        /// <summary>
        /// Electrical engine kW capped at the GenApp's own GensetKW, not this class's GensetKW. It
        /// is the denominator of every block load percentage.
        /// </summary>
        public double GensetEngineKW => Math.Min(EngineKWe, GenApp.GensetKW);

        /// <summary>
        /// Unlike EngineRoleTypeKWe, this groups P together with D and E for the 10 percent
        /// adjustment. S, C and all other codes return GensetEngineKW unchanged.
        /// </summary>
        public double GensetEngineRoleTypeKW
        {
            get
            {
                switch (GenApp.GensetRoleType.GensetRoleTypeCode)
                {
                    case GensetRoleTypeCode.P:
                    case GensetRoleTypeCode.D:
                    case GensetRoleTypeCode.E:
                        return GensetEngineKW.IncreaseByPercentage(PRIME_KW_PERCENT);
                    case GensetRoleTypeCode.S:
                    case GensetRoleTypeCode.C:
                        return GensetEngineKW;
                    default:
                        return GensetEngineKW;
                }
            }
        }

        /// <summary>
        /// Gets or sets the kw of the Genset.
        /// </summary>
        /// <value>
        /// The kw.
        /// </value>
        public double GensetKW => Math.Floor(Math.Min(SiteGensetKW, GenApp.GensetGeneratorRatedKW));

        /// <summary>
        /// Kept outside CheckGensetAssessment's three groups. It is combined directly in
        /// AssessmentPass and in IsBestFitInfoVisible.
        /// </summary>
        public bool GensetRatedKWPassed { get; set; }

        public double GensetSubTransientReactance { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool HarmonicDistortionAssessmentPass { get; set; }

        /// <summary>
        /// Like the other per-genset load values, this divides a project-wide step total by
        /// GenApp.Quantity. For example, 1200 kVA over 3 units gives 400 kVA each.
        /// </summary>
        public double IgbtKvaPerGenset => Project == null ? 0 : Project.Steps.IgbtKva / GenApp.Quantity;

        [System.Xml.Serialization.XmlIgnore]
        public bool? IntakeAssessmentPass { get; set; }

        /// <summary>
        /// Chooses display of red text if intake pressure set point is outside limits; displays black if user does not enter pressure
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IntakeAssessmentSkipInfoPass
        {
            get
            {
                if (!IntakeAssessmentPass.HasValue)
                {
                    return true;
                }
                return IntakeAssessmentPass.Value;
            }
        }

        public bool IntakeFilterEnabled => GenApp.Generator.IsIntakeFilterEnabled;

        /// <summary>
        /// True whenever the project has no intermittent loads to process. Only when an
        /// intermittent step exists does it report the stored intermittent frequency flag.
        /// </summary>
        public bool IntermittentStepFrequencyDipAssessmentPass => IntermittentStepAssessment == null ? true : this.IntFrequencyDipAssessmentPass;

        public bool IntermittentStepVoltageDipAssessmentPass => IntermittentStepAssessment == null ? true : this.IntVoltageDipAssessmentPass;

        public bool? IntermittentStepFrequencyDipAssessmentSkipPass
        {
            get
            {
                return GenApp.SkipVoltageDip ? null : (bool?)IntFrequencyDipAssessmentPass;
            }
        }

        public bool? IntermittentStepVoltageDipAssessmentSkipPass
        {
            get
            {
                return GenApp.SkipVoltageDip ? null : (bool?)IntVoltageDipAssessmentPass;
            }
        }

        /// <summary>
        /// True when the genset's rated kW covers the running load but at least one of the engine,
        /// generator, cooling or load factor groups still failed.
        /// </summary>
        public bool IsBestFitInfoVisible => GensetRatedKWPassed && (!EnginePassed || !GeneratorPassed || !CoolingPassed || !LoadFactorAssessmentPassed);

        public double LoadFactor { get; set; }

        public bool LoadFactorAssessmentPassed { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool GeneratorKvarAssessmentPass { get; set; }

        /// <summary>
        /// Gets or sets the NLF.
        /// Result of 100 * ((Pulse6kVa*1 + Pulse12kVa*0.5 + Pulse18kVa*0.3 + Pulse24kVa*0.15 + IGBTkVa*0.1) / GenPlant_KVA)
        /// </summary>
        /// <value>
        /// The NLF.
        /// </value>
        public double Nlf { get; set; }

        public double NonLinearKvaPerGenset => Project == null ? 0 : Project.Steps.NonLinearKva / GenApp.Quantity;

        public double NonLinearKvaProjectGeneratorRatio { get; set; }

        public double PeakKWPerGenset => Project == null ? 0 : Project.PeakKW / GenApp.Quantity;

        /// <summary>
        /// A type of weather to set to higher temperatures for the equiptment.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public double DiagnosticPreHeatIntake { get; set; }

        /// <summary>
        /// Gets or sets the project.
        /// </summary>
        /// <value>
        /// The project.
        /// </value>
        [System.Xml.Serialization.XmlIgnore]
        public Project Project
        {
            get
            {
                return VariableComponent;
            }
            set
            {
                VariableComponent = value;
            }
        }

        public double Pulse12KvaPerGenset => Project == null ? 0 : Project.Steps.Pulse12Kva / GenApp.Quantity;

        public double Pulse18KvaPerGenset => Project == null ? 0 : Project.Steps.Pulse18Kva / GenApp.Quantity;

        public double Pulse24KvaPerGenset => Project == null ? 0 : Project.Steps.Pulse24Kva / GenApp.Quantity;

        public double Pulse6KvaPerGenset => Project == null ? 0 : Project.Steps.Pulse6Kva / GenApp.Quantity;

        public double RunningKvaPerGenset => Project == null || Project.Steps == null ? 0 : Project.Steps.RunningKva / GenApp.Quantity;

        public double RunningKvarPerGenset => Project == null || Project.Steps == null ? 0 : Project.Steps.RunningKvar / GenApp.Quantity;

        /// <summary>
        /// Magnitude of the running kvar. A negative running kvar is what CheckGeneratorKvar tests
        /// against GeneratorKvar.
        /// </summary>
        public double AbsRunningKvarPerGenset => Math.Abs(RunningKvarPerGenset);

        /// <summary>
        /// Per-genset running kW. The generator, engine, cooling, rated kW and load factor checks
        /// all compare against it, for example 1200 kW over 3 units = 400 kW.
        /// </summary>
        public double RunningKWPerGenset => Project == null || Project.Steps == null ? 0 : Project.Steps.RunningKW / GenApp.Quantity;

        public double ShiftFactor { get; set; }

        /// <summary>
        /// This is the minimum of the generator and engine kW.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public double SiteGensetKW { get; set; }

        /// <summary>
        /// Check if the cooling package has been updated for a different static pressure. If so, we skip the cooling package check
        /// </summary>
        public bool SkipCoolingPackage
        {
            // Skipping happens only when the project overrides the default static pressure and
            // every fan coefficient and the core constant are exactly zero. Any single nonzero
            // coefficient keeps the cooling check active.
            get
            {
                if (!Project.OverrideDefaultStaticPressure)
                    return false;

                if (GenApp.CoolingPackage.FanCoeff0 != 0
                    || GenApp.CoolingPackage.FanCoeff1 != 0
                    || GenApp.CoolingPackage.FanCoeff2 != 0
                    || GenApp.CoolingPackage.FanCoeff3 != 0
                    || GenApp.CoolingPackage.FanCoeff4 != 0
                    || GenApp.CoolingPackage.FanCoreConstant != 0
                        )
                {
                    return false;
                }

                return true;
            }
        }

        public double StartingKWPerGenset => Project == null ? 0 : Project.StartingKW / GenApp.Quantity;

        /// <summary>
        /// Backing store that the GenApp property reads and writes.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public GenApp StaticComponent { get; set; }

        /// <summary>
        /// Gets or sets the step assessments.
        /// </summary>
        /// <value>
        /// The step assessments.
        /// </value>
        [System.Xml.Serialization.XmlIgnore]
        public List<StepAssessment> StepAssessments { get; protected set; }

        /// <summary>
        /// Gets the total current Harmonic Distortion per Genset.
        /// </summary>
        /// <value>
        /// The thid per genset.
        /// </value>
        public double ThidPerGenset => Project == null ? 0 : Project.Steps.ProjectThid / GenApp.Quantity;

        public double Thvd { get; set; }

        /// <summary>
        /// Backing store that the Project property reads and writes.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Project VariableComponent { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool FrequencyDipAssessmentPass { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool IntFrequencyDipAssessmentPass { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool? FrequencyDipAssessmentSkipPass
        {
            get
            {
                return GenApp.SkipVoltageDip ? null : (bool?)FrequencyDipAssessmentPass;
            }
        }

        public string FrequencyDipExceedsStepNames { get; set; }

        public string RegenKWExceedsStepNames { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool VoltageDipAssessmentPass { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool IntVoltageDipAssessmentPass { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool? VoltageDipAssessmentSkipPass
        {
            get
            {
                return GenApp.SkipVoltageDip ? null : (bool?)VoltageDipAssessmentPass;
            }
        }

        public string VoltageDipExceedsStepNames { get; set; }

        /// <summary>
        /// Returns null when there are no intermittent loads to process. Otherwise it goes through
        /// GetAssessment, which adds an assessment for the intermittent step if none exists.
        /// </summary>
        protected StepAssessment IntermittentStepAssessment => !Project.Steps.IntermittentLoads.HasItemsToProcess ? null : GetAssessment(Project.IntermittentStep);

        [System.Xml.Serialization.XmlIgnore]
        public bool DualFuelAssessmentPass { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Checks if the Generator meets the design requirements of the Project attached
        /// </summary>
        public void CheckGenset()
        {
            //  This should already happen when creating a GenApp but
            // it is needed here to keep current state of the object.
            Reset();

            // Engine derating runs first because DerateCoolingPackage passes EngineKWm in, and
            // ConvertEngineToElectrical needs it.
            DerateEngine();

            // A skipped cooling package is recorded on GenApp. That flag later makes
            // CoolingPackageRunningKWAssessmentSkipPass return null.
            if (!SkipCoolingPackage)
            {
                DerateCoolingPackage();
            }
            else
            {
                GenApp.SkipCoolingPackage = true;
            }

            DerateGenerator();

            // Both conversions subtract fan power and search the generator efficiency curve. They
            // must follow the derate steps, which set EngineKWm and CoolingPackageKWm.
            ConvertEngineToElectrical();
            ConvertCoolingPackageToElectrical();

            // Intake, exhaust, harmonic and regenerative checks run regardless of the voltage dip
            // setting.
            CheckIntake();
            CheckExhaust();
            CheckHarmonicDistortion();
            // The step-wise regenerative check runs before the intermittent one. It both resets
            // the flag's step assessments and builds the exceeded-step name.
            CheckGeneratorRegenKw();
            CheckIntGeneratorRegenKw();

            // Voltage dips must run before frequency dips. GetFreqVoltDipPercentage, called from
            // the voltage checks, is what stores FreqDipPercentage on each step assessment, and
            // the frequency checks only read it.
            if (!GenApp.SkipVoltageDip)
            {
                CheckVoltageDips();
                CheckIntVoltageDips();
                CheckFrequencyDips();
                CheckIntFrequencyDips();
            }

            // These checks read EngineKWe, GeneratorKW and CoolingPackageKWe as set by the earlier
            // derate and conversion steps.
            CheckGensetRatedKW();
            CheckEngineKwMechanical();
            CheckEnginePeakKw();
            CheckEngineRunningKw();
            CheckGeneratorKva();
            CheckGeneratorKw();
            CheckGeneratorKvar();
            CheckCoolingPackageRunningKw();
            // SiteGensetKW must be set before the load factor check, because GensetKW (its
            // denominator) is derived from SiteGensetKW.
            SetSiteGensetKw();
            // Runs before CheckGensetAssessment, but its flag is not folded into the three groups
            // there. AssessmentPass reads it separately.
            CheckGensetLoadFactor();
            // Runs after every individual check so that the group flags see their final values.
            CheckGensetAssessment();
            GetHeatRejectionValues();
        }

        /// <summary>
        /// Compares the project's total regenerative kW against the intermittent step's net running
        /// kW. The net excludes regenerative loads and the step's non-intermittent running kW. A
        /// failure here sets RegenKWAssessmentPass to false without naming any step.
        /// </summary>
        protected void CheckIntGeneratorRegenKw()
        {
            if (Project.IsSizeable && Project.Steps.IntermittentLoads.HasItemsToProcess)
            {
                Step intStep = Project.IntermittentStep;
                StepAssessment intStepAssessment = GetAssessment(intStep);

                // Net running kW that can absorb regenerated power. For example, 300 kW total - 50
                // kW regenerative - 100 kW of non-intermittent loads leaves 150 kW.
                double projRunningKw = intStep.TotalRunningKW - intStep.TotalRegenerativeLoadsRunningKW - intStep.IntermitStepWOIntLoadsRunningKW;

                if (Project.RegenerativeKW > projRunningKw)
                {
                    // The allowed excess is 10 percent of GensetKW times the unit count. With a
                    // 500 kW genset and 2 units that is 100 kW, so a project regenerating 260 kW
                    // against 150 kW net (an excess of 110 kW) fails.
                    if ((Project.RegenerativeKW - projRunningKw) > (GenApp.GensetKW * PRIME_KW_PERCENT / 100d) * GenApp.Quantity)
                    {
                        RegenKWAssessmentPass = false;
                    }
                }
            }
        }

        /// <summary>
        /// Marks each step whose regenerative kW exceeds its net running kW by more than 10 percent
        /// of total genset kW. It then sets RegenKWAssessmentPass and names the first failing step.
        /// </summary>
        protected void CheckGeneratorRegenKw()
        {
            if (Project.IsSizeable)
            {
                foreach (Step step in Project.Steps)
                {
                    // Resets each step assessment before testing, so Pass reflects this
                    // regenerative test rather than a previous check.
                    StepAssessment stepAss = GetAssessment(step);
                    stepAss.Reset();

                    // For example, a step with 300 kW running, of which 50 kW is regenerative
                    // loads, has 250 kW net. With 400 kW regenerative the excess is 150 kW, which
                    // fails against a 100 kW allowance (500 kW * 10% * 2 units).
                    double projRunningKw = step.TotalRunningKW - step.TotalRegenerativeLoadsRunningKW;
                    if (step.TotalRegenerativeKW > projRunningKw)
                    {
                        // The allowance scales with GenApp.Quantity because regenerated power is
                        // shared across all units.
                        if ((step.TotalRegenerativeKW - projRunningKw) > (GenApp.GensetKW * PRIME_KW_PERCENT / 100d) * GenApp.Quantity)
                        {
                            stepAss.Pass = false;
                        }
                    }
                }

                // The summary only runs while the flag is still true. A flag already false from
                // elsewhere leaves RegenKWExceedsStepNames untouched.
                if (RegenKWAssessmentPass)
                {
                    string exceededSteps = string.Empty;
                    foreach (Step step in Project.Steps)
                    {
                        if (!GetAssessment(step).Pass)
                        {
                            exceededSteps += $"{step.IndexedName}, ";
                            RegenKWAssessmentPass = false;
                            // The loop stops at the first failing step, so the name list holds one
                            // step. TrimEnd then strips the trailing comma and space.
                            break;
                        }
                    }
                    if (!RegenKWAssessmentPass)
                    {
                        RegenKWExceedsStepNames = exceededSteps.TrimEnd(new char[] { ',', ' ' });
                    }
                }
            }
        }

        /// <summary>
        /// Sets every flag that a check can clear back to true, including the nullable intake and
        /// exhaust flags. Because checks only ever write false, skipping this would carry failures
        /// over from a previous CheckGenset run.
        /// </summary>
        public void Reset()
        {
            EnginePassed = true;
            GeneratorPassed = true;
            CoolingPassed = true;
            GensetRatedKWPassed = true;
            GeneratorKvarAssessmentPass = true;
            EngineKWmAssessmentPass = true;
            EngineDerateCallSuccess = true;
            IntakeAssessmentPass = true;
            ExhaustAssessmentPass = true;
            ExhaustAssessmentMinPass = true;
            ExhaustAssessmentMaxPass = true;
            RegenKWAssessmentPass = true;
            GeneratorKvaAssessmentPass = true;
            GeneratorKwAssessmentPass = true;
            FrequencyDipAssessmentPass = true;
            VoltageDipAssessmentPass = true;
            IntFrequencyDipAssessmentPass = true;
            IntVoltageDipAssessmentPass = true;
            HarmonicDistortionAssessmentPass = true;
            EngineStartingKWAssessmentPass = true;
            EngineRunningKWAssessmentPass = true;
            CoolingPackageRunningKWAssessmentPass = true;
            LoadFactorAssessmentPassed = true;
            // Also resets each per-step assessment, so stale per-step Pass values do not leak into
            // the dip and regenerative summaries.
            StepAssessments.ForEach(stepAssessment =>
            {
                stepAssessment.Reset();
            });
        }

        /// <summary>
        /// Checks if the kWe of the role type of this genset is 
        /// greater than or equal to the running kW of the project
        /// </summary>
        protected void CheckCoolingPackageRunningKw()
        {
            // A virtual cooling package is not rated in kW, so the cooling running check is
            // skipped and CoolingPackageRunningKWAssessmentPass keeps its reset value of true.
            // The same applies when the cooling package check is skipped.
            if (!(GenApp.CoolingPackage is VirtualCoolingPackage) && !SkipCoolingPackage)
            {
                // A nonpositive role-type capacity fails outright. Otherwise both sides are
                // rounded to three decimals: 399.9996 and 400.0004 both round to 400.000 and pass.
                if (CoolingPackageRoleTypeKWe <= 0 || Math.Round(CoolingPackageRoleTypeKWe, ROUNDING_PRECISION) < Math.Round(RunningKWPerGenset, ROUNDING_PRECISION))
                {
                    CoolingPackageRunningKWAssessmentPass = false;
                }
            }
        }

        /// <summary>
        /// Checks the engine KW mechanical.
        /// </summary>
        protected void CheckEngineKwMechanical()
        {
            // Compares the per-genset peak kW against the engine's mechanical rating, not its
            // electrical kWe.
            if (Math.Round(PeakKWPerGenset, ROUNDING_PRECISION) > Math.Round(EngineKWm, ROUNDING_PRECISION))
            {
                EngineKWmAssessmentPass = false;
            }
        }

        protected void CheckEnginePeakKw()
        {
            // Starting kW per genset must be covered by the role-adjusted electrical capacity, so
            // the D, E, O and Z codes get the PRIME_KW_PERCENT adjustment here. A nonpositive
            // capacity fails regardless of load.
            if (EngineRoleTypeKWe <= 0 || Math.Round(EngineRoleTypeKWe, ROUNDING_PRECISION) < Math.Round(StartingKWPerGenset, ROUNDING_PRECISION))
            {
                EngineStartingKWAssessmentPass = false;
            }
        }

        protected void CheckEngineRunningKw()
        {
            // Unlike the starting check, running kW is compared against plain EngineKWe with no
            // role adjustment.
            if (EngineKWe <= 0 || Math.Round(EngineKWe, ROUNDING_PRECISION) < Math.Round(RunningKWPerGenset, ROUNDING_PRECISION))
            {
                EngineRunningKWAssessmentPass = false;
            }
        }

        /// <summary>
        /// Checks whether exhaust pressure meets minimum and maximum pressure limits for this genset.
        /// </summary>
        protected void CheckExhaust()
        {
            // Starts from the engine's default exhaust pressure. The project value replaces it
            // only when the project overrides the defaults.
            var exhaustPressureSetPoint = GenApp.Engine.DefaultExhaustPressure;

            if (Project.OverrideDefaultIntakeExhaustPressure)
            {
                exhaustPressureSetPoint = Project.ExhaustPressure;
            }

            (ExhaustAssessmentPass, ExhaustAssessmentMinPass, ExhaustAssessmentMaxPass) = GenApp.Engine.CheckExhaust(exhaustPressureSetPoint);
        }

        protected void CheckGeneratorKva()
        {
            // A zero GeneratorKva (no project, or zero GeneratorKW) fails even when the running
            // kVA is also zero.
            if (GeneratorKva <= 0 || Math.Round(GeneratorKva, ROUNDING_PRECISION) < Math.Round(RunningKvaPerGenset, ROUNDING_PRECISION))
            {
                GeneratorKvaAssessmentPass = false;
            }
        }

        protected void CheckGeneratorKw()
        {
            if (GeneratorKW <= 0 || Math.Round(GeneratorKW, ROUNDING_PRECISION) < Math.Round(RunningKWPerGenset, ROUNDING_PRECISION))
            {
                GeneratorKwAssessmentPass = false;
            }
        }

        protected void CheckGeneratorKvar()
        {
            // Only leading (negative) running kvar is tested. For example, -40 kvar against a
            // GeneratorKvar of 32.87 fails, while +40 kvar is never checked.
            if (RunningKvarPerGenset < 0 && Math.Abs(RunningKvarPerGenset) > GeneratorKvar)
            {
                GeneratorKvarAssessmentPass = false;
            }
        }

        protected void CheckGensetAssessment()
        {
            // The generator group fails if any dip, harmonic, kVA, kW, kvar or regenerative flag
            // is false. Flags of skipped checks stay true from Reset.
            if (!VoltageDipAssessmentPass ||
                !FrequencyDipAssessmentPass ||
                !IntFrequencyDipAssessmentPass ||
                !IntVoltageDipAssessmentPass ||
                !HarmonicDistortionAssessmentPass ||
                !GeneratorKvaAssessmentPass ||
                !GeneratorKwAssessmentPass ||
                !GeneratorKvarAssessmentPass ||
                !RegenKWAssessmentPass)
            {
                GeneratorPassed = false;
            }

            // Null intake or exhaust results do not fail the engine group. Only an explicit false
            // does.
            if ((IntakeAssessmentPass.HasValue && !IntakeAssessmentPass.Value)
                || (ExhaustAssessmentPass.HasValue && !ExhaustAssessmentPass.Value)
                || !EngineKWmAssessmentPass
                || !EngineStartingKWAssessmentPass
                || !EngineRunningKWAssessmentPass)
            {
                EnginePassed = false;
            }

            if (!CoolingPackageRunningKWAssessmentPass)
            {
                CoolingPassed = false;
            }
        }

        protected void CheckGensetRatedKW()
        {
            // Compares the GenApp's rated kW against the per-genset running kW, without any site
            // derating.
            if (Math.Round(GenApp.GensetGeneratorRatedKW, ROUNDING_PRECISION) < Math.Round(RunningKWPerGenset, ROUNDING_PRECISION))
            {
                GensetRatedKWPassed = false;
            }
        }

        /// <summary>
        /// Checks if the Genset's load factor meets the percentage from the Project set by the user
        /// </summary>
        protected void CheckGensetLoadFactor()
        {
            // Load factor as a percentage, rounded before scaling. For example, 400 / 512 =
            // 0.78125, which rounds to 0.781 and gives 78.1. With a GensetKW of 0 and a positive
            // load the division gives infinity, which fails whenever the project limit is below
            // 100.
            LoadFactor = Math.Round(RunningKWPerGenset / GensetKW, ROUNDING_PRECISION) * 100;
            // A project load factor of 100 or more disables the check entirely.
            if (Project.LoadFactor < 100 && LoadFactor > Project.LoadFactor)
            {
                LoadFactorAssessmentPassed = false;
            }
        }

        protected void CheckHarmonicDistortion()
        {
            if (Project.IsSizeable)
            {
                // With no non-linear load the method returns early, leaving Thvd, Nlf, A and B at
                // whatever values they held before.
                if (NonLinearKvaPerGenset == 0)
                {
                    return;
                }

                // Scales the generator's subtransient reactance by genset kW over generator base
                // kW. For example, 0.12 * (500 / 400) = 0.15.
                GensetSubTransientReactance = GenApp.Generator.SubTranReactance * (GenApp.GensetKW / GenApp.Generator.BaseKW);
                // ShiftFactor comes from a cubic curve evaluated at the per-genset THID, and it
                // feeds into A.
                ShiftFactor = MathUtilities.CalculateCurve(-1, ThidPerGenset, new double[4] { 0.00014706, -0.02456812, 1.29912766, -16.68176768 });
                // Nlf weights each pulse class's kVA and divides by the model kVA, matching the
                // formula in the property's comment. For example, 50 kVA of 6-pulse and 100 kVA of
                // 12-pulse on a 1000 kVA model give 100 * (50 + 50) / 1000 = 10.
                Nlf = 100 * (((Pulse6KvaPerGenset * 1) + (Pulse12KvaPerGenset * 0.5) +
                            (Pulse18KvaPerGenset * 0.3) + (Pulse24KvaPerGenset * 0.15) +
                            (IgbtKvaPerGenset * 0.1)) / GenApp.ModelKva);
                A = (8.0476 * Math.Log(Nlf)) - 15.877960 + ShiftFactor;
                B = (8.054566 * Math.Log(GensetSubTransientReactance)) - 8.850410;

                // THVD is an exponential of the average of A and B. When A + B = 0 it equals
                // 0.296647. A result above the project's THVD limit fails the harmonic check.
                Thvd = 0.296647 * Math.Pow(Math.E, 0.249711 * ((A + B) / 2));
                if (Thvd > Project.Thvd)
                {
                    HarmonicDistortionAssessmentPass = false;
                }
            }
        }

        protected void CheckIntake()
        {
            // Same default-or-override choice as CheckExhaust. The engine's CheckIntake returns a
            // nullable result, so a missing pressure can yield null rather than a fail.
            var intakePressureSetPoint = GenApp.Engine.DefaultIntakePressure;

            if (Project.OverrideDefaultIntakeExhaustPressure)
            {
                intakePressureSetPoint = Project.IntakePressure;
            }

            IntakeAssessmentPass = GenApp.Engine.CheckIntake(intakePressureSetPoint);
        }

        protected void CheckIntFrequencyDips()
        {
            if (Project.IsSizeable)
            {
                Generator generator = GenApp.Generator;

                if (Project.Steps.IntermittentLoads.HasItemsToProcess)
                {
                    Step intStep = Project.IntermittentStep;
                    StepAssessment stepAssessment = GetAssessment(intStep);

                    // Reads the FreqDipPercentage stored on the intermittent step by
                    // CheckIntVoltageDips. Unlike CheckFrequencyDips, the value is compared
                    // unrounded.
                    if (stepAssessment.FreqDipPercentage > intStep.TotalFrequencyDip)
                    {
                        IntFrequencyDipAssessmentPass = false;
                    }
                }
            }
        }

        protected void CheckFrequencyDips()
        {
            if (Project.IsSizeable)
            {
                Generator generator = GenApp.Generator;

                foreach (Step step in Project.Steps)
                {
                    StepAssessment stepAssessment = GetAssessment(step);
                    stepAssessment.Reset();

                    // FreqDipPercentage was stored during CheckVoltageDips. When voltage dips are
                    // skipped, CheckGenset skips this check as well.
                    if (Math.Round(stepAssessment.FreqDipPercentage, ROUNDING_PRECISION) > step.TotalFrequencyDip)
                    {
                        stepAssessment.Pass = false;
                    }
                }

                // As in the regenerative summary, only the first failing step is named, and only
                // while the flag is still true.
                if (FrequencyDipAssessmentPass)
                {
                    string exceededSteps = string.Empty;
                    foreach (Step step in Project.Steps)
                    {
                        if (!GetAssessment(step).Pass)
                        {
                            exceededSteps += $"{step.IndexedName}, ";
                            FrequencyDipAssessmentPass = false;
                            break;
                        }
                    }
                    if (!FrequencyDipAssessmentPass)
                    {
                        FrequencyDipExceedsStepNames = exceededSteps.TrimEnd(new char[] { ',', ' ' });
                    }
                }
            }
        }

        /// <summary>
        /// Checks if intermittent step voltage dip meets allowed voltage dip percentage of project intermittent step
        /// </summary>
        protected void CheckIntVoltageDips()
        {
            if (Project.IsSizeable)
            {
                Generator generator = GenApp.Generator;

                if (Project.Steps.IntermittentLoads.HasItemsToProcess)
                {

                    Step intStep = Project.IntermittentStep;
                    StepAssessment stepAssessment = GetAssessment(intStep);
                    stepAssessment.Reset();

                    // The block load, load application, frequency and correction percentages are
                    // computed only while Filled is false. The low power factor dip below is
                    // recomputed on every call.
                    if (!stepAssessment.Filled)
                    {
                        stepAssessment.BlockLoadPercentage = GetStepBlockLoadPercentage(intStep.StartingKW / GenApp.Quantity);
                        stepAssessment.LoadApplicationDipPercentage = generator.GetLoadApplicationDipPercentage(intStep.LoadApplicationStartingKW / GenApp.Quantity);
                        stepAssessment.FreqVoltDipPercentage = GetFreqVoltDipPercentage(stepAssessment);
                        stepAssessment.VoltageDipCorrectionPercentage = GetVoltageDipCorrection(stepAssessment);
                        stepAssessment.Filled = true;
                    }

                    // Per-genset low power factor starting kVA gives the low-PF dip. The
                    // intermittent step's voltage dip is then compared against its allowed total
                    // without rounding.
                    stepAssessment.LowPfDipPercentage = GenApp.Generator.GetLowPfDipPercentage(intStep.LowPfStartingKva / GenApp.Quantity);
                    if (stepAssessment.VoltDipPercentage > intStep.TotalVoltageDip)
                    {
                        stepAssessment.Pass = false;
                        // On failure the method enables excitation if the generator supports it.
                        // It then re-runs itself and the step-wise voltage check so that every
                        // step is re-evaluated with excitation on. The recursion ends once
                        // IsExcitationEnabled reports true.
                        if (generator.IsExcitationSupported && !generator.IsExcitationEnabled)
                        {
                            generator.EnableExcitation();

                            CheckIntVoltageDips();
                            CheckVoltageDips(); // Refresh all steps with the excitation now enabled
                        }
                    }
                    // The assessment-level flag follows the intermittent step's final Pass,
                    // including after any excitation re-run.
                    if (IntVoltageDipAssessmentPass && !stepAssessment.Pass)
                    {
                        IntVoltageDipAssessmentPass = false;
                    }
                }
            }
        }

        protected void CheckVoltageDips()
        {
            if (Project.IsSizeable)
            {
                Generator generator = GenApp.Generator;

                // Set when excitation gets enabled mid-loop. The loop then breaks and the whole
                // method re-runs, so steps before and after the failing one are all judged with
                // excitation on.
                bool refreshNeeded = false;

                foreach (Step step in Project.Steps)
                {
                    StepAssessment stepAssessment = GetAssessment(step);
                    stepAssessment.Reset();

                    // Step starting kW per genset is turned into a block load percentage of
                    // GensetEngineKW. That value drives the frequency dip and voltage dip
                    // correction curves.
                    if (!stepAssessment.Filled)
                    {
                        stepAssessment.BlockLoadPercentage = GetStepBlockLoadPercentage(step.StartingKW / GenApp.Quantity);
                        stepAssessment.LoadApplicationDipPercentage = generator.GetLoadApplicationDipPercentage(step.LoadApplicationStartingKW / GenApp.Quantity);
                        stepAssessment.FreqVoltDipPercentage = GetFreqVoltDipPercentage(stepAssessment);
                        stepAssessment.VoltageDipCorrectionPercentage = GetVoltageDipCorrection(stepAssessment);
                        stepAssessment.Filled = true;
                    }

                    // Dip values are rounded to three decimals before comparison with the step's
                    // allowed total voltage dip.
                    stepAssessment.LowPfDipPercentage = generator.GetLowPfDipPercentage(step.LowPfStartingKva / GenApp.Quantity);
                    if (Math.Round(stepAssessment.VoltDipPercentage, ROUNDING_PRECISION) > step.TotalVoltageDip)
                    {
                        stepAssessment.Pass = false;
                        // Only the first failing step triggers excitation. The break skips the
                        // remaining steps because the recursive call below re-evaluates them all.
                        if (generator.IsExcitationSupported && !generator.IsExcitationEnabled)
                        {
                            generator.EnableExcitation();
                            refreshNeeded = true;
                            break;
                        }
                    }
                }

                // After the recursive pass the summary below runs in both frames. Once the flag is
                // false, the outer frame's summary is skipped by its VoltageDipAssessmentPass
                // guard.
                if (refreshNeeded)
                {
                    CheckVoltageDips(); // Refresh all steps with the excitation now enabled
                }

                // Names only the first failing step, with the trailing separator trimmed.
                if (VoltageDipAssessmentPass)
                {
                    string exceededSteps = string.Empty;
                    foreach (Step step in Project.Steps)
                    {
                        if (!GetAssessment(step).Pass)
                        {
                            exceededSteps += $"{step.IndexedName}, ";
                            VoltageDipAssessmentPass = false;
                            break;
                        }
                    }
                    if (!VoltageDipAssessmentPass)
                    {
                        VoltageDipExceedsStepNames = exceededSteps.TrimEnd(new char[] { ',', ' ' });
                    }
                }
            }
        }

        /// <summary>
        /// Convert Cooling Package's mechanical kW to electrical kW.        
        /// </summary>
        protected void ConvertCoolingPackageToElectrical()
        {
            CoolingPackageKWe = ConvertToElectrical(CoolingPackageKWm);
        }

        /// <summary>
        /// Convert Engine's mechanical kW to electrical kW.        
        /// </summary>
        protected void ConvertEngineToElectrical()
        {
            EngineKWe = ConvertToElectrical(EngineKWm);
        }

        /// <summary>
        /// Convert mechancial kW to electrical kW.        
        /// </summary>
        /// <param name="kWMechanical">mechancial kW</param>
        /// <returns>The electrical KW.</returns>
        protected double ConvertToElectrical(double kWMechanical)
        {
            // Fan power is taken off the mechanical kW first. If nothing is left for generation,
            // the method returns 0 electrical kW.
            double generationKw = kWMechanical - FanPowerInKW;

            if (generationKw > 0)
            {
                bool bestFitFound = false;
                List<ElectricalToMechanicalEfficiency> bestFitCollection = new List<ElectricalToMechanicalEfficiency>();
                ElectricalToMechanicalEfficiency bestFitPoint = null;

                // Convert.ToInt32 rounds to the nearest integer. A nominal of 500 kWm gives a
                // search start of 550 electrical kW and an upper limit of 1000.
                int maxElectricalKwAtPf = Convert.ToInt32(GenApp.Engine.KWmNominal * 1.1); // the CM uses 1.1 allow for prime
                int maxMechanicalKwAtPf = Convert.ToInt32(GenApp.Engine.KWmNominal * 2);

                ElectricalToMechanicalEfficiency maxElectricalRunningPoint = new ElectricalToMechanicalEfficiency(maxElectricalKwAtPf, GenApp.Generator.EffCo1, GenApp.Generator.EffCo2, GenApp.Generator.EffCo3, GenApp.Generator.EffCo4, GenApp.Generator.EffCo5);

                // the CM doesn't account for EngineKWMechanical and GeneratorKw sometime being more than 2x the rating (Overload Reduction is 2.0) 
                // in that event, the UI needs to display the actual mchancial KW being required regardless of the Power Status being fail
                if (Convert.ToInt32(Math.Floor(generationKw) - maxElectricalRunningPoint.KWmInt) > 1)
                {
                    // When the generation kW lies more than 1 kW above the mechanical kW of the
                    // starting point, the search walks upward toward twice the nominal. Otherwise
                    // it walks downward from the starting point to 1.
                    for (int electricalKw = maxElectricalKwAtPf; electricalKw < maxMechanicalKwAtPf; electricalKw++)
                    {
                        ElectricalToMechanicalEfficiency point = new ElectricalToMechanicalEfficiency(electricalKw, GenApp.Generator.EffCo1, GenApp.Generator.EffCo2, GenApp.Generator.EffCo3, GenApp.Generator.EffCo4, GenApp.Generator.EffCo5);
                        if (Math.Abs(Convert.ToInt32(Math.Floor(generationKw)) - point.KWmInt) <= 1)
                        {
                            bestFitFound = true;
                            bestFitCollection.Add(point);
                        }
                        else if (bestFitFound)
                        {
                            break; // This breaks us out of the loop if a better fit is already found.  Prevents infinite loops on some configurations
                        }
                    }
                }
                else
                {
                    // Collects every electrical kW whose mechanical kW (KWmInt) lies within ±1 of
                    // the floored generation kW. For example, 480.6 floors to 480, which accepts
                    // points at 479 to 481. The loop stops at the first miss after a match.
                    for (int electricalKw = maxElectricalKwAtPf; electricalKw > 0; electricalKw--)
                    {
                        ElectricalToMechanicalEfficiency point = new ElectricalToMechanicalEfficiency(electricalKw, GenApp.Generator.EffCo1, GenApp.Generator.EffCo2, GenApp.Generator.EffCo3, GenApp.Generator.EffCo4, GenApp.Generator.EffCo5);
                        if (Math.Abs(Convert.ToInt32(Math.Floor(generationKw)) - point.KWmInt) <= 1)
                        {
                            bestFitFound = true;
                            bestFitCollection.Add(point);
                        }
                        else if (bestFitFound)
                        {
                            break; // This breaks us out of the loop if a better fit is already found.  Prevents infinite loops on some configurations
                        }
                    }
                }

                // The first candidate becomes the pick. A later candidate replaces it only when
                // its mechanical difference is non-negative and smaller than the current pick's
                // difference.
                foreach (ElectricalToMechanicalEfficiency bestFit in bestFitCollection)
                {
                    double difference = bestFit.KWMechanicalDifference(generationKw);
                    // KWMechanicalDifference is evaluated on each candidate against the unfloored
                    // generation kW.
                    if (bestFitPoint == null || (difference >= 0 && difference < bestFitPoint.KWMechanicalDifference(generationKw)))
                    {
                        bestFitPoint = bestFit;
                    }
                }

                // No candidate within ±1 kW means the method returns 0 electrical kW, which then
                // fails the related kW checks.
                if (bestFitPoint == null)
                {
                    return 0;
                }

                return bestFitPoint.KWe;
            }
            return 0;
        }

        /// <summary>
        /// Derate Cooling Package kW and apply it to the property. 
        /// </summary>        
        protected void DerateCoolingPackage()
        {
            try
            {
                // Passes the already derated EngineKWm, so DerateEngine must run first. Any
                // exception from the cooling derate is swallowed and leaves 0 kWm.
                CoolingPackageKWm = GenApp.CoolingPackage.DerateCoolingPackage(Project, GenApp.Engine, GenApp.GensetGeneratorRatedKW, EngineKWm, GenApp.GensetRoleType.GensetRoleTypeCode);
            }
            catch
            {
                // A zero here makes CoolingPackageRoleTypeKWe 0. That fails the cooling running
                // check unless the package is virtual or skipped.
                CoolingPackageKWm = 0;
            }
        }

        protected void GetHeatRejectionValues()
        {
            if (GenApp.Engine.EngineManufacturersCode == EngineManufacturersCode.DRALERIA && Project.UseVirtualCooling)
            {
                // The extra arguments are EngineKWm alone, or EngineKWm followed by the overridden
                // intake and exhaust pressures.
                object[] eci = new object[] { };
                if (Project.OverrideDefaultIntakeExhaustPressure)
                {
                    eci = new object[] { EngineKWm, Project.IntakePressure, Project.ExhaustPressure };
                }
                else
                {
                    eci = new object[] { EngineKWm };
                }
                // The cast holds because an DRALERIA manufacturer code is assumed to mean an DraleriaEngine
                // instance; any other engine type carrying that code would throw here.
                var engine = (DraleriaEngine)GenApp.Engine;
                engine.CalcHeatRejection(Project.Altitude, Project.AmbientTemperature, eci);
            }
        }

        /// <summary>
        /// Derate Engine kW and apply it to the property.         
        /// </summary>        
        protected void DerateEngine()
        {
            // Extra derate arguments are passed only when the project overrides intake and exhaust
            // pressure, in the order intake then exhaust.
            object[] eci = new object[] { };
            if (Project.OverrideDefaultIntakeExhaustPressure)
            {
                eci = new object[] { Project.IntakePressure, Project.ExhaustPressure };
            }
            try
            {
                // The diagnostic preheat value is added to the ambient temperature for the engine
                // only. The generator derate uses the plain ambient temperature.
                EngineKWm = GenApp.Engine.GetDeratedKWm(Project.Altitude, Project.AmbientTemperature + DiagnosticPreHeatIntake, GenApp.GensetGeneratorRatedKW, eci);
            }
            catch
            {
                // A failed derate gives 0 kWm, which cascades into 0 electrical kW, and
                // EngineDerateCallSuccess records the failure.
                EngineKWm = 0;
                EngineDerateCallSuccess = false;
            }

        }

        /// <summary>
        /// Derate Generator and apply it to the property.         
        /// </summary>        
        protected void DerateGenerator()
        {
            // Uses the project's temperature rise unless it is null or carries code X, in which
            // case the GenApp's temperature rise is used.
            GeneratorAltTempDeratedElec = GenApp.Generator.GetKWe(Project.Altitude, Project.AmbientTemperature,
                Project.TempRise != null && Project.TempRise.TempRiseCode != TempRiseCode.X ? Project.TempRise : GenApp.TempRise);

            NonLinearKvaProjectGeneratorRatio = NonLinearKvaPerGenset / GenApp.Generator.GeneratorKva;
            // Linear reduction by non-linear share times project THID. For example, a ratio of 0.5
            // with a THID of 10 gives 0.5 * 10 * -1.3203 + 104 = 97.3985 percent. A ratio of 0
            // gives 104, which the cap below lowers to 100.
            AvailableGeneratorRatingPercent = NonLinearKvaProjectGeneratorRatio * Project.Steps.ProjectThid * -1.3203 + 104;

            // Only an upper cap of 100 is applied. No lower bound is set on the percentage.
            if (AvailableGeneratorRatingPercent > 100)
            {
                AvailableGeneratorRatingPercent = 100;
            }

            // For example, 97.3985 / 100 of a 500 kWe derated generator gives about 486.99 kW.
            GeneratorKW = AvailableGeneratorRatingPercent / 100 * GeneratorAltTempDeratedElec;
        }

        /// <summary>
        /// Gets the assessment for the given step.
        /// </summary>
        /// <param name="step">The step.</param>
        /// <returns></returns>
        protected StepAssessment GetAssessment(Step step)
        {
            // Matches by the Step == operator. A missing step gets a new assessment appended, so
            // later lookups for the same step return that same instance.
            StepAssessment stepAssessment = StepAssessments.Find(stepAss => stepAss.Step == step);
            if (stepAssessment == null)
            {
                stepAssessment = new StepAssessment(step);
                StepAssessments.Add(stepAssessment);
            }
            return stepAssessment;
        }

        /// <summary>
        /// Get the % of allowed frequency dip
        /// </summary>
        protected double GetFreqVoltDipPercentage(StepAssessment stepAssessment)
        {
            // Stores the frequency dip percentage on the assessment as a side effect. The
            // frequency dip checks later read this stored value.
            stepAssessment.FreqDipPercentage = MathUtilities.CalculateCurve(stepAssessment.BlockLoadPercentage, new double[] { GenApp.FreqCo3, GenApp.FreqCo2, GenApp.FreqCo1 });

            double freqDipHertz = stepAssessment.FreqDipPercentage * Project.Voltage.Frequency / 100;
            // Dips of 0.5 Hz or less count as zero. Above that, the excess Hz is scaled by twice
            // volts per hertz. For example, 5% of 60 Hz = 3 Hz, and (3 - 0.5) * (2 * 480 / 60) =
            // 40 V, which becomes 40 / 480 * 100 ≈ 8.33%.
            freqDipHertz = freqDipHertz <= 0.5 ? 0 : (freqDipHertz - 0.5) * (2 * Project.Voltage.Value / Project.Voltage.Frequency);

            return freqDipHertz / Project.Voltage.Value * 100;
        }

        protected double GetStepBlockLoadPercentage(double stepSkw)
        {
            // Substitutes double.Epsilon for a zero engine kW to avoid dividing by zero. Any
            // nonzero step load then yields an enormous percentage. Otherwise 100 kW on 400 kW
            // gives 25%.
            double engineKW = GensetEngineKW == 0 ? double.Epsilon : GensetEngineKW;
            return (stepSkw / engineKW) * 100;
        }

        protected double GetVoltageDipCorrection(StepAssessment stepAssessment)
        {
            // A zero block load returns 0 without evaluating the correction curve.
            if (stepAssessment.BlockLoadPercentage == 0)
            {
                return 0;
            }
            return MathUtilities.CalculateCurvePercentage(-1, stepAssessment.BlockLoadPercentage, new double[4] { GenApp.Ecco3, GenApp.Ecco2, GenApp.Ecco1, GenApp.Eccok });
        }

        protected void SetSiteGensetKw()
        {
            // The site rating is the smallest of engine kWe and generator kW. For example, engine
            // 520 and generator 505 give 505.
            SiteGensetKW = Math.Min(EngineKWe, GeneratorKW);

            // The cooling package joins the minimum only when it is real and not skipped. For
            // example, a 498 kWe role-type cooling capacity would lower 505 to 498.
            if (!(GenApp.CoolingPackage is VirtualCoolingPackage) && !SkipCoolingPackage)
            {
                SiteGensetKW = Math.Min(SiteGensetKW, CoolingPackageRoleTypeKWe);
            }
        }

        #endregion Methods
    }
}
