/*
 * Abstract base holding the serialisable description of an engine model and the sizing operations
 * every engine offers. XmlInclude names the concrete subclasses so XmlSerializer can write and
 * read them through an Engine reference, and each XmlElement Order fixes the element sequence.
 * Subclasses supply the manufacturer code, the intake check and the derate calculation.
 * DefaultAltitude and DefaultTemperature are fixed values that DraleriaEngine uses for its lazy
 * nominal calculation.
 */
using FennoRen.Extensions;
using MelvoNex;
using System.Xml.Serialization;

namespace FennoRen.Sizing.Engines
{
    [XmlInclude(typeof(DoosanEngine))]
    [XmlInclude(typeof(GMEngine))]
    [XmlInclude(typeof(JDEngine))]
    [XmlInclude(typeof(DraleriaEngine))]
    [XmlInclude(typeof(FordEngine))]
    [XmlInclude(typeof(MercedesEngine))]
    [XmlInclude(typeof(WeichaiEngine))]
    [XmlInclude(typeof(OriginEngine))]
    [XmlInclude(typeof(VolvoEngine))] 
    public abstract class Engine : INamed
    {
        #region Properties

        [XmlElement(Order = 1)]
        public string Name { get; set; }
        /// <summary>
        /// Virtual so a subclass can compute it; DraleriaEngine discards assigned values.
        /// </summary>
        [XmlElement(Order = 2)]
        public virtual double KWmNominal { get; set; }
        [XmlElement(Order = 3)]
        public double DefaultIntakePressure { get; set; }
        [XmlElement(Order = 4)]
        public double DefaultExhaustPressure { get; set; }
        [XmlElement(Order = 5)]
        public double IntakePressureMin { get; set; }
        [XmlElement(Order = 6)]
        public double IntakePressureMax { get; set; }
        [XmlElement(Order = 7)]
        public double ExhaustPressureMin { get; set; }
        [XmlElement(Order = 8)]
        public double ExhaustPressureMax { get; set; }
        [XmlElement(Order = 9)]
        public string Aspiration { get; set; }
        [XmlElement(Order = 10)]
        public double RatedRpm { get; set; }
        [XmlElement(Order = 11)]
        public string Model { get; set; }
        [XmlElement(Order = 12)]
        public double FuelConsumption { get; set; }
        [XmlElement(Order = 13)]
        public string CylinderConfiguration { get; set; }
        [XmlElement(Order = 14)]
        public double AspirationAirflow { get; set; }
        [XmlElement(Order = 15)]
        public double Displacement { get; set; }
        [XmlElement(Order = 16)]
        public string ExhaustCertification { get; set; }
        [XmlElement(Order = 17)]
        public string Governor { get; set; }
        
        [XmlElement(Order = 18)]
        public string HeatRejectionToCoolant { get; set; }
        [XmlElement(Order = 19)]
        public string HeatRejectionToCac { get; set; }
        [XmlElement(Order = 20)]
        public string HeatRejectionToFuel { get; set; }
        [XmlElement(Order = 21)]
        public string HeatRadiatedToAmbient { get; set; }
        [XmlElement(Order = 22)]
        public double ExhaustStackTemp { get; set; }
        [XmlElement(Order = 23)]
        public double ExhaustFlowRate { get; set; }
        [XmlElement(Order = 24)]
        public int Cylinders { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Text comes from GetDescription on the subclass's manufacturer code.
        /// </summary>
        public string EngineMake => EngineManufacturersCode.GetDescription();

        /// <summary>
        /// Get-only, so XmlSerializer does not write it; DraleriaEngine treats it as feet and
        /// DefaultTemperature as degrees Fahrenheit.
        /// </summary>
        public double DefaultAltitude => 1000;

        public double DefaultTemperature => 77;

        public abstract EngineManufacturersCode EngineManufacturersCode { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Bounds are inclusive; exhaust 3 with min 1 and max 2.5 gives (false, true, false). The
        /// nullable results are never null here.
        /// </summary>
        public (bool? ExhaustPressureInRange, bool? ExhaustPressureMin, bool? ExhaustPressureMax) CheckExhaust(double exhaust)
        {
            var min = exhaust >= ExhaustPressureMin;
            var max = exhaust <= ExhaustPressureMax;
            return (min && max, min, max);
        }

        /// <summary>
        /// The base version ignores gensetKW; DraleriaEngine overrides it to record the rating
        /// first.
        /// </summary>
        public virtual double GetKWmNominal(double gensetKW = 0)
        {
            return KWmNominal;
        }


        /// <summary>
        /// Null means no range check applies, as in DraleriaEngine.
        /// </summary>
        public abstract bool? CheckIntake(double intake);


        /// <summary>
        /// args carry engine-specific extras: DraleriaEngine reads intake then exhaust pressure,
        /// while RangedDeratedEngine ignores both args and gensetKw.
        /// </summary>
        public abstract double GetDeratedKWm(double altitude, double ambientTemp, double gensetKW = 0,
            params object[] args);

        #endregion
    }
}
