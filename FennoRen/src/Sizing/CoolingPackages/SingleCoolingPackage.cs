/*
 * Derates an engine for a package with only a JW radiator. After resetting the JW state and
 * running the setup steps, it steps kWm down by 1 from the starting value. It returns the first
 * kWm at which the radiator passes, with the DRALERIA prime allowance added, or 0 if no step
 * passes.
 */
using FennoRen.Sizing.Engines;

namespace FennoRen.Sizing.CoolingPackages
{
    public class SingleCoolingPackage : SimpleCoolingPackage
    {
        public override CoolingPackageTypeCode CoolingPackageTypeCode { get { return CoolingPackageTypeCode.SI; } }

        public override double DerateCoolingPackage(Project project, Engine engine, double gensetKw, double engineDeartedKwm, GensetRoleTypeCode roleTypeCode)
        {
            JWRadiatorPass = false;
            JWDeratedKWm = 0;

            JWRequiredHeatLoadInKW = 0;

            // Cleared so that an earlier run's error does not send this run to the generic path.
            if (engine.EngineManufacturersCode == EngineManufacturersCode.DRALERIA)
                ((DraleriaEngine)engine).HeatRejectionError = 0;

            InitializeProjectSpecific(project, engine, gensetKw);
            CalcEngineKWm(project, engine, gensetKw, engineDeartedKwm);

            CalcJWFactors(project);

            double engineKW = EngineKWm;

            // For DRALERIA engines, the fifth value of a heat rejection call at 0 replaces
            // EngineKWm as the starting point.
            if (engine.EngineManufacturersCode == EngineManufacturersCode.DRALERIA)
                engineKW = CalcDraleriaHeatRejection(0, project, engine).Item5;

            // Tries e.g. 120.5, 119.5 … 0.5, and ends early if the required load goes negative.
            for (double i = engineKW; i > 0 && JWRequiredHeatLoadInKW >= 0; i -= 1)
            {
                if(engine.EngineManufacturersCode == EngineManufacturersCode.DRALERIA && ((DraleriaEngine)engine).HeatRejectionError == 0)
                {
                    var draleriaRadiatorValues = CalcDraleriaHeatRejection(i, project, engine);

                    // Role S reads the third tuple value, and other roles read the first.
                    JWCoolingPackageKwCheck(roleTypeCode == GensetRoleTypeCode.S ? draleriaRadiatorValues.Item3 : draleriaRadiatorValues.Item1);
                }
                else
                {
                    CalcJWCoolingPackageKw(i);
                }

                if (JWRadiatorPass)
                {
                    // Setting final Deration KW value with DRALERIA Prime allowance added
                    JWDeratedKWm = IncreaseDeratedKwForDRALERIAPrime(project, engine, i);
                    // The required load at the passing kWm is kept as the radiator's capability.
                    JWCapabilityHeatLoadInKW = JWRequiredHeatLoadInKW;

                    return JWDeratedKWm;
                }
            }

            return 0;
        }        
    }
}
