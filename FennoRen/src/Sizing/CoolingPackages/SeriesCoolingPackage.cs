/*
 * Derates an engine for a package in which the JW radiator's inlet air is the Cac inlet air warmed
 * by the Cac heat load. DerateCoolingPackage resets its state and runs the setup steps. It then
 * steps kWm down by 1, checking Cac before JW at each step, and records each radiator's first
 * passing kWm with the DRALERIA prime allowance added. It returns the smaller of the two once both
 * pass, or 0 if the loop ends first.
 */
using FennoRen.Sizing.Engines;
using System;
using System.Linq;

namespace FennoRen.Sizing.CoolingPackages
{
    public class SeriesCoolingPackage : ComplexCoolingPackage
    {
        public override CoolingPackageTypeCode CoolingPackageTypeCode { get { return CoolingPackageTypeCode.S; } }
        
        // ANSI/HI 6.2.13 (page 52) Spec Tested Effectiveness Ec =(1/C)x[(1-e-(CNTU))] Where C=Cmin/Cmax
        protected override double CacNewEffectiveness { get { return (1 / CacNewFluidHeatCapacityRatio) * (1 - Math.Exp(-CacNewFluidHeatCapacityRatio * (1 - Math.Exp(-CacNewHeatTransferUnits)))); } }
        
        // ANSI/HI 6.2.13 (page 52) Spec Tested Outlet Fluid Temp Tfo  Tfo=Tfi/Tai+(1/C)ln[1-C(Ec)(Tfi-Tai)]
        // Solving for HTU in expression where fluid in and air in temps are by definition the same
        protected override double CacTestHeatTransferUnits 
        { 
            // The test fluid-in and air-in temperatures must differ, and the inner log's argument
            // must stay positive; otherwise the result is infinite or NaN.
            get 
            { 
                return -Math.Log(1 + (1/CacTestFluidHeatCapacityRatio)*
                                      Math.Log(1 - 
                                               CacTestFluidHeatCapacityRatio * 
                                               CacTestHeatLoadInKW * 1000 /
                                               CacTestMinHeatCapacityRate /
                                               (CacTestFluidInKelvin - CacTestAirInKelvin)
                                                ))
                                               * CacCorrectionFactor; 
            } 
        } // Added the Correction Factor here

        // ANSI/HI 6.2.15 (Page 55) T2 = Qj/(CpmaWh)+T1
        protected override double JWNewAirInKelvin { get { return (CacRequiredHeatLoadInKW * 1000 / CacNewAirHeatCapacityRateWpk) + CacNewAirInKelvin; } }

        /// <summary>
        /// Only the Cac fan's test airflow is counted for this layout.
        /// </summary>
        protected override double TestfanCfm { get { return CacTestfanCfm; } }
        protected override double TotalTestCfm { get { return CacTestfanCfm * (CacTestAirInKelvin / CacTestAvgAirKelvin); } }


        public override double DerateCoolingPackage(Project project, Engine engine, double gensetKw, double engineDeartedKwm, GensetRoleTypeCode roleTypeCode)
        {
            JWRadiatorPass = CacRadiatorPass = false;
            JWDeratedKWm = CacDeratedKWm = 0;

            CacCapabilityHeatLoadInKW = JWCapabilityHeatLoadInKW = 0;
            CacRequiredHeatLoadInKW = JWRequiredHeatLoadInKW = 0;

            // Cleared so that an error left by an earlier run does not force the generic path.
            if (engine.EngineManufacturersCode == EngineManufacturersCode.DRALERIA)
                ((DraleriaEngine)engine).HeatRejectionError = 0;

            InitializeProjectSpecific(project, engine, gensetKw);

            CalcCacFactors(project);
            CalcJWFactors(project);

            CalcEngineKWm(project, engine, gensetKw, engineDeartedKwm);

            double engineKW = EngineKWm;

            if (engine.EngineManufacturersCode == EngineManufacturersCode.DRALERIA)
                engineKW = CalcDraleriaHeatRejection(0, project, engine).Item5;

            // Walks down in whole kWm from the starting value, e.g. 300.2, 299.2 … 0.2, and stops
            // early if either required load turns negative.
            for (double i = engineKW; i > 0 && CacRequiredHeatLoadInKW >= 0 && JWRequiredHeatLoadInKW >= 0; i -= 1)
            {
                if(engine.EngineManufacturersCode == EngineManufacturersCode.DRALERIA && ((DraleriaEngine)engine).HeatRejectionError == 0)
                {
                    var draleriaRadiatorValues = CalcDraleriaHeatRejection(i, project, engine);

                    // Cac is checked first in both branches because JWNewAirInKelvin builds the JW
                    // inlet air from CacRequiredHeatLoadInKW. For example, a 50 kW Cac load with a
                    // 5000 W/K air rate raises 308 K air to 318 K.
                    CacCoolingPackageKwCheck(roleTypeCode == GensetRoleTypeCode.S ? draleriaRadiatorValues.Item4 : draleriaRadiatorValues.Item2);
                    JWCoolingPackageKwCheck(roleTypeCode == GensetRoleTypeCode.S ? draleriaRadiatorValues.Item3 : draleriaRadiatorValues.Item1); 
                }
                else
                {
                    CalcCacCoolingPackageKw(i);
                    CalcJWCoolingPackageKw(i);
                }

                // A capability of 0 marks a radiator that has not passed yet, so each radiator
                // keeps its first and highest passing kWm.
                if (CacRadiatorPass && CacCapabilityHeatLoadInKW == 0)
                {
                    CacCapabilityHeatLoadInKW = CacRequiredHeatLoadInKW;
                    // Unlike the parallel layout, the DRALERIA prime allowance is added here as each
                    // radiator first passes, and no re-evaluation at the lower kWm follows.
                    CacDeratedKWm = IncreaseDeratedKwForDRALERIAPrime(project, engine, i);
                }

                if (JWRadiatorPass && JWCapabilityHeatLoadInKW == 0)
                {
                    JWCapabilityHeatLoadInKW = JWRequiredHeatLoadInKW;
                    JWDeratedKWm = IncreaseDeratedKwForDRALERIAPrime(project, engine, i);
                }

                // The result is the lower of the two recorded values, each of which already
                // includes the allowance.
                if (JWRadiatorPass && CacRadiatorPass)
                    return Math.Min(JWDeratedKWm, CacDeratedKWm);
            }

            return 0;
        }
    }
}
