/*
 * Provides the abstract base for the cooling package types that XmlSerializer reads and writes.
 * Derived classes supply the type code, `DerateCoolingPackage` and `Initialize`. The two protected
 * helpers give them a shared rule for engine kWm. `CalcEngineKWm` stores its result in
 * `EngineKWm`, which the derived derating logic can then read. DRALERIA engines get their separate
 * 10% increase from `IncreaseDeratedKwForDRALERIAPrime`.
 */
using System;
using System.Xml.Serialization;
using FennoRen.Utilities;
using FennoRen.Resources;
using FennoRen.Extensions;
using FennoRen.Sizing.Engines;

namespace FennoRen.Sizing.CoolingPackages
{
    /// <summary>
    /// These attributes let XmlSerializer write and read a `CoolingPackage`-typed member as any of
    /// the five listed subclasses, tagging the concrete type in the XML.
    /// </summary>
    [XmlInclude( typeof( ParallelCoolingPackage ) )]
    [XmlInclude( typeof( SeriesCoolingPackage ) )]
    [XmlInclude( typeof( SeriesModifiedCoolingPackage ) )]
    [XmlInclude( typeof( SingleCoolingPackage ) )]
    [XmlInclude( typeof( VirtualCoolingPackage ) )]
    public abstract class CoolingPackage : INamed, MelvoNex.IRestoreActions
    {
        /// <summary>
        /// Factor for non-DRALERIA engines in the roles listed in CalcEngineKWm.
        /// </summary>
        protected const double INCREASE_KWMNOMINAL_FOR_PRIME = 1.15;

        /// <summary>
        /// Factor for DRALERIA engines in the same roles, applied to derated kWm.
        /// </summary>
        protected const double INCREASE_KWMNOMINAL_FOR_DRALERIA_PRIME = 1.1;

        /// <summary>
        /// The `Order` values fix each element's position in the XML, so base members come first
        /// and the fan coefficients near the end.
        /// </summary>
        [XmlElement( Order = 3 )]
        public virtual double AirFlow
        {
            set;
            get;
        }

        [XmlElement( Order = 4 )]
        public virtual double AmbientRating
        {
            set;
            get;
        }

        public abstract CoolingPackageTypeCode CoolingPackageTypeCode
        {
            get;
        }

        /// <summary>
        /// Derives display text from the subclass's type code through its description.
        /// </summary>
        public string CoolingPackageType
        {
            get
            {
                return this.CoolingPackageTypeCode.GetDescription();
            }
        }

        public string CoolingPackageElecMechType
        {
            get
            {
                // A positive `FanPower` marks a mechanically driven fan; zero or a negative value
                // is reported as electrical.
                return this.FanPower > 0 ? Descriptions.Mechanical : Descriptions.Electrical;
            }
        }

        [XmlElement( Order = 1 )]
        public virtual string Description
        {
            // XmlSerializer only serializes public properties with a setter, so this empty setter
            // keeps `Description` in the XML while discarding any value read back; the getter
            // always rebuilds it from `AmbientRating`.
            set{}
            get
            {
                return string.Format( Formats.CelciusFahrenheitTemperatureFormat, this.AmbientRating,
                                      MathUtilities.UnitsConversion.CelciusToFahrenheit( this.AmbientRating ) );
            }
        }

        /// <summary>
        /// `EngineKWm` is kept out of the XML because it is recomputed by `CalcEngineKWm` during
        /// sizing.
        /// </summary>
        [XmlIgnore]
        public virtual double EngineKWm
        {
            set;
            get;
        }

        /// <summary>
        /// These fan coefficients and `FanCoreConstant` are serialized but not used by any code
        /// here; subclasses may read them.
        /// </summary>
        [XmlElement( Order = 148 )]
        public double FanCoeff0
        {
            set;
            get;
        }
        [XmlElement( Order = 149 )]
        public double FanCoeff1
        {
            set;
            get;
        }
        [XmlElement( Order = 150 )]
        public double FanCoeff2
        {
            set;
            get;
        }
        [XmlElement( Order = 151 )]
        public double FanCoeff3
        {
            set;
            get;
        }
        [XmlElement( Order = 152 )]
        public double FanCoeff4
        {
            set;
            get;
        }
        [XmlElement( Order = 153 )]
        public double FanCoreConstant
        {
            set;
            get;
        }


        [XmlElement( Order = 2 )]
        public virtual double FanPower
        {
            set;
            get;
        }

        /// <summary>
        /// `FanPowerInKW` is not persisted, unlike `FanPower`, and is never set by this class.
        /// </summary>
        [XmlIgnore]
        public virtual double FanPowerInKW
        {
            set;
            get;
        }

        [XmlElement( Order = 147 )]
        public virtual string Name
        {
            set;
            get;
        }

        /// <summary>
        /// Non-DRALERIA engines in roles P, C, D or E get nominal kWm raised by 15%, e.g. 400 becomes
        /// 460. DRALERIA engines use the derated kWm unchanged here.
        /// </summary>
        protected void CalcEngineKWm(Project project, Engine engine, double gensetKw, double engineDeartedKwm)
        {
            // For DRALERIA engines, `gensetKw` is ignored. For other engines, `engineDeartedKwm`
            // is ignored, and the nominal kWm comes from `engine.GetKWmNominal`.
            if (engine.EngineManufacturersCode == EngineManufacturersCode.DRALERIA)
                EngineKWm = engineDeartedKwm;
            else
                EngineKWm = (project.GensetRoleType.Equals(GensetRoleTypeCode.P) ||
                             project.GensetRoleType.Equals(GensetRoleTypeCode.C) ||
                             project.GensetRoleType.Equals(GensetRoleTypeCode.D) ||
                             project.GensetRoleType.Equals(GensetRoleTypeCode.E)) ?
                            engine.GetKWmNominal(gensetKw) * INCREASE_KWMNOMINAL_FOR_PRIME :
                            engine.GetKWmNominal(gensetKw);
        }

        /// <summary>
        /// Only DRALERIA engines in roles P, C, D or E are raised by 10%, e.g. 500 becomes 550. Every
        /// other combination returns the input unchanged.
        /// </summary>
        protected double IncreaseDeratedKwForDRALERIAPrime(Project project, Engine engine, double deartedKwm)
        {
            // The role test and the manufacturer test must both hold. For example, a DRALERIA
            // engine in a role other than P, C, D or E gets 500 back as 500.
            return 
                (project.GensetRoleType.Equals(GensetRoleTypeCode.P) || 
                project.GensetRoleType.Equals(GensetRoleTypeCode.C) || 
                project.GensetRoleType.Equals(GensetRoleTypeCode.D) || 
                project.GensetRoleType.Equals(GensetRoleTypeCode.E)) && 
                engine.EngineManufacturersCode == EngineManufacturersCode.DRALERIA
                    ? deartedKwm * INCREASE_KWMNOMINAL_FOR_DRALERIA_PRIME : deartedKwm;
        }

        /// <summary>
        /// This is an explicit interface implementation, reachable only through an
        /// `IRestoreActions` reference, and its body is empty.
        /// </summary>
        void MelvoNex.IRestoreActions.RestoreActions()
        {}

        /// <summary>
        /// `DerateCoolingPackage` takes `roleTypeCode` separately from `project.GensetRoleType`,
        /// while the protected helpers read only the project's role.
        /// </summary>
        public abstract double DerateCoolingPackage( Project project, Engine engine, double gensetKw, double engineDeartedKwm, GensetRoleTypeCode roleTypeCode);
        public abstract void Initialize();
    }
}
