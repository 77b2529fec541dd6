using System.Xml.Serialization;
using FennoRen.Extensions;

namespace FennoRen.Sizing.Engines
{
    /// <summary>
    ///     An Engine implementation that references the Manufacturers Data
    ///     to determine the derate %. This is served with Derate Rules, as opposed to The Draleria Engine
    ///     which relies on Random Function 101/102.
    /// </summary>
    public abstract class RangedDeratedEngine : Engine
    {

        /// <summary>
        /// Both collections start empty, so the derate sums are zero until rules are loaded.
        /// </summary>
        public RangedDeratedEngine()
        {
            AltitudeDerateCollection = new DerateRuleCollection();
            TempDerateCollection = new DerateRuleCollection();
        }

        [XmlElement(Order = 7)]
        public DerateRuleCollection AltitudeDerateCollection { get; set; }

        [XmlElement(Order = 8)]
        public DerateRuleCollection TempDerateCollection { get; set; }

        public override bool? CheckIntake(double intake)
        {
            // Both bounds are inclusive.
            return intake >= IntakePressureMin && intake <= IntakePressureMax;
        }

        public override double GetDeratedKWm(double altitude, double ambientTemp, double gensetKw, params object[] args)
        {                                                                              
            // The altitude and temperature percentages are added together, not compounded; for
            // example, 3 % + 5 % takes 8 % off the nominal kW.
            return KWmNominal.DecreaseByPercentage(
                AltitudeDerateCollection.GetDeratePercentage(altitude) +
                TempDerateCollection.GetDeratePercentage(ambientTemp)
            );
        }
    }
}
