/*
 * Derates an engine for a package whose JW and Cac radiators are checked side by side, returning
 * the highest engine kWm both can handle. DerateCoolingPackage clears its per-run state and runs
 * the setup steps. It then steps kWm down by 1 and checks both radiators at each step, keeping the
 * first kWm at which each one passes. Once both have passed, the radiator that passed higher is
 * re-checked at the lower kWm, and the smaller adjusted value is returned.
 */
using FennoRen.Sizing.Engines;
using System;
using System.Linq;

namespace FennoRen.Sizing.CoolingPackages
{
    public class ParallelCoolingPackage : ComplexCoolingPackage
    {
        public override CoolingPackageTypeCode CoolingPackageTypeCode { get { return CoolingPackageTypeCode.P; } }

        protected override double TestfanCfm { get { return JWTestfanCfm + CacTestfanCfm; } }
        /// <summary>
        /// Each fan's test airflow is scaled by its inlet-to-average air temperature ratio, and the
        /// two results are added; e.g. 1000 cfm with 300 K in and 320 K average gives 937.5 cfm.
        /// </summary>
        protected override double TotalTestCfm { get { return JWTestfanCfm * (JWTestAirInKelvin / JWTestAvgAirKelvin) + CacTestfanCfm * (CacTestAirInKelvin / CacTestAvgAirKelvin); } }

        public override double DerateCoolingPackage(Project project, Engine engine, double gensetKw, double engineDeartedKwm, GensetRoleTypeCode roleTypeCode)
        {
            // The loop treats a capability of 0 as "not passed yet", and the required loads must
            // start at 0 so the loop's >= 0 condition lets the first step run.
            JWRadiatorPass = CacRadiatorPass = false;
            JWDeratedKWm = CacDeratedKWm = 0;

            CacCapabilityHeatLoadInKW = JWCapabilityHeatLoadInKW = 0;
            CacRequiredHeatLoadInKW = 0;
            JWRequiredHeatLoadInKW = 0;

            // Cleared so that an error left by an earlier run does not send this run straight to
            // the generic path.
            if (engine.EngineManufacturersCode == EngineManufacturersCode.DRALERIA)
                ((DraleriaEngine)engine).HeatRejectionError = 0;

            InitializeProjectSpecific(project, engine, gensetKw);
            CalcCacFactors(project);
            CalcJWFactors(project);
            CalcEngineKWm(project, engine, gensetKw, engineDeartedKwm);

            double engineKW = EngineKWm;

            if (engine.EngineManufacturersCode == EngineManufacturersCode.DRALERIA)
                engineKW = CalcDraleriaHeatRejection(0, project, engine).Item5;

            // Steps from the starting value in whole kWm, e.g. 500.4, 499.4 … 0.4. The loop stops
            // when i drops to 0 or below or either required load turns negative, and ending the
            // loop returns 0.
            for (double i = engineKW; i > 0 && CacRequiredHeatLoadInKW >= 0 && JWRequiredHeatLoadInKW >= 0; i -= 1)
            {
                // When the DRALERIA heat rejection call has set an error, this falls back to the
                // generic kW calculation for the rest of the loop.
                if(engine.EngineManufacturersCode == EngineManufacturersCode.DRALERIA && ((DraleriaEngine)engine).HeatRejectionError == 0)
                {
                    var draleriaRadiatorValues = CalcDraleriaHeatRejection(i, project, engine);

                    // Role S reads the third and fourth tuple values, and other roles read the
                    // first and second.
                    CacCoolingPackageKwCheck(roleTypeCode == GensetRoleTypeCode.S ? draleriaRadiatorValues.Item4 : draleriaRadiatorValues.Item2);
                    JWCoolingPackageKwCheck(roleTypeCode == GensetRoleTypeCode.S ? draleriaRadiatorValues.Item3 : draleriaRadiatorValues.Item1); 
                }
                else
                {
                    CalcCacCoolingPackageKw(i);
                    CalcJWCoolingPackageKw(i);
                }

                // Only the first, and therefore highest, passing kWm is recorded for each
                // radiator.
                if (CacRadiatorPass && CacCapabilityHeatLoadInKW == 0)
                {
                    CacCapabilityHeatLoadInKW = CacRequiredHeatLoadInKW;
                    CacDeratedKWm = i;
                }

                if (JWRadiatorPass && JWCapabilityHeatLoadInKW == 0)
                {
                    JWCapabilityHeatLoadInKW = JWRequiredHeatLoadInKW;
                    JWDeratedKWm = i;
                }

                if (JWRadiatorPass && CacRadiatorPass)
                {
                    // The radiator that passed higher is re-checked at the other's kWm, e.g. Cac
                    // passing at 480 and JW at 450 re-checks Cac at 450. When both pass on the
                    // same step, neither branch runs.
                    if (CacDeratedKWm > JWDeratedKWm)
                    {
                        if (engine.EngineManufacturersCode == EngineManufacturersCode.DRALERIA && ((DraleriaEngine)engine).HeatRejectionError == 0)
                        {
                            var draleriaRadiatorValues = CalcDraleriaHeatRejection(JWDeratedKWm, project, engine);

                            CacCoolingPackageKwCheck(draleriaRadiatorValues.Item2);
                        }
                        else
                            CalcCacCoolingPackageKw(JWDeratedKWm);
                    }
                    else if (JWDeratedKWm > CacDeratedKWm)
                    {
                        if (engine.EngineManufacturersCode == EngineManufacturersCode.DRALERIA && ((DraleriaEngine)engine).HeatRejectionError == 0)
                        {
                            var draleriaRadiatorValues = CalcDraleriaHeatRejection(CacDeratedKWm, project, engine);

                            JWCoolingPackageKwCheck(draleriaRadiatorValues.Item1);
                        }
                        else
                            CalcJWCoolingPackageKw(CacDeratedKWm);
                    }

                    // Setting final Deration KW value with DRALERIA Prime allowance added
                    JWDeratedKWm = IncreaseDeratedKwForDRALERIAPrime(project, engine, JWDeratedKWm);
                    CacDeratedKWm = IncreaseDeratedKwForDRALERIAPrime(project, engine, CacDeratedKWm);

                    // The smaller value is returned because the engine has to satisfy both
                    // radiators.
                    return Math.Min(JWDeratedKWm, CacDeratedKWm);
                }
            }

            return 0;
        }
    }
}
