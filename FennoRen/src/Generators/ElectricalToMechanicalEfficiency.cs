/*
 * Pairs an electrical kW output with the mechanical kW needed to produce it, using an efficiency
 * factor evaluated from a coefficient curve, and orders instances by mechanical kW.
 */
using System;
using System.Xml.Serialization;
using FennoRen.Resources;
using FennoRen.Utilities;

namespace FennoRen.Generators
{
    public class ElectricalToMechanicalEfficiency : IComparable
    {
        #region Fields

        #endregion

        #region Properties

        /// <summary>
        /// Not serialized, so after XML deserialization it keeps its default of 0, and only KWe and
        /// KWm round-trip.
        /// </summary>
        [XmlIgnore]
        public double EfficiencyFactor { get; set; }

        [XmlElement(Order = 1)]
        public double KWe { get; set; }

        [XmlElement(Order = 2)]
        public double KWm { get; set; }

        /// <summary>
        /// Rounds up, so 111.11 kWm gives 112.
        /// </summary>
        public int KWmInt => Convert.ToInt32(Math.Ceiling(KWm));

        #endregion

        #region Constructors

        public ElectricalToMechanicalEfficiency()
        {
        }

        public ElectricalToMechanicalEfficiency(double kW, double effCo1, double effCo2, double effCo3, double effCo4,
            double effCo5)
        {
            KWe = kW;
            // The coefficients are passed to the curve in reverse order, fifth first.
            EfficiencyFactor = MathUtilities.CalculateCurve(-1, kW, effCo5, effCo4, effCo3, effCo2, effCo1);
            // For example, 100 kWe at a factor of 0.9 needs 111.11 kWm.
            KWm = KWe / EfficiencyFactor;
        }

        #endregion

        #region Public Methods
        public int CompareTo(object obj)
        {
            // Any instance sorts after null.
            if(obj == null) return 1;

            if(obj is ElectricalToMechanicalEfficiency otherElectricalToMechanicalEfficiency)
            {
                return KWm.CompareTo(otherElectricalToMechanicalEfficiency.KWm);
            }
            else
            {
                throw new ArgumentException(ExceptionMessages.ElectricalToMechanicalEfficiencyCompareToArgumentExceptionMessage);
            }
        }

        public double KWMechanicalDifference(double kWm)
        {
            // Positive when the given kWm exceeds this instance's KWm.
            return kWm - KWm;
        }

        #endregion
    }
}
