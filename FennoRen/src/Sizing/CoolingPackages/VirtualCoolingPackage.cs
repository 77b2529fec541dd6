/*
 * Models a cooling package with no radiator limit: derating only runs the inherited engine kWm
 * calculation and returns that value, so no heat loads, pass flags or step-down search are
 * involved.
 */
using FennoRen.Sizing.Engines;
using System.Xml.Serialization;

namespace FennoRen.Sizing.CoolingPackages
{
    /// <summary>
    /// No radiator limit is modelled; the engine kWm is returned as calculated.
    /// </summary>
    public class VirtualCoolingPackage : CoolingPackage
    {
        public override CoolingPackageTypeCode CoolingPackageTypeCode { get { return CoolingPackageTypeCode.V; } }
        /// <summary>
        /// The empty setter discards any assigned value, so the description always comes from the
        /// resource text.
        /// </summary>
        [XmlElement(Order = 1)]
        public override string Description { get { return Resources.Descriptions.VirtualCoolingPackage_Name; } set { } }

        public override double DerateCoolingPackage(Project project, Engine engine, double gensetKw, double engineDeartedKwm, GensetRoleTypeCode roleTypeCode)
        {
            CalcEngineKWm(project, engine, gensetKw, engineDeartedKwm);

            return EngineKWm;
        }

        public override void Initialize()
        {
        }
    }
}
