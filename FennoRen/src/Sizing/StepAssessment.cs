/*
 * Holds the outcome of assessing one step: block load, the dip percentages that make up its
 * voltage dip, and pass and filled flags. Every stored value is marked XmlIgnore, and all except
 * Name can only be set from inside the assembly.
 */
using FennoRen.Extensions;
using System.Xml.Serialization;

namespace FennoRen.Sizing
{
    public class StepAssessment : INamed
    {
        public StepAssessment(Step step)
        {
            Step = step;
        }

        [XmlIgnore]
        public double BlockLoadPercentage { get; internal set; }

        [XmlIgnore]
        public bool Filled { get; internal set; }

        [XmlIgnore]
        public double FreqDipPercentage { get; internal set; }

        [XmlIgnore]
        public double FreqVoltDipPercentage { get; internal set; }

        [XmlIgnore]
        public double LoadApplicationDipPercentage { get; internal set; }

        [XmlIgnore]
        public double LowPfDipPercentage { get; internal set; }

        [XmlIgnore]
        public string Name { get; set; }

        [XmlIgnore]
        public bool Pass { get; internal set; }

        [XmlIgnore]
        public Step Step { get; internal set; }

        [XmlIgnore]
        public double VoltageDipCorrectionPercentage { get; internal set; }

        /// <summary>
        /// The voltage dip is the sum of its three causes less the correction. For example, 10 + 2
        /// + 3 - 1 gives 14.
        /// </summary>
        public double VoltDipPercentage => LoadApplicationDipPercentage + LowPfDipPercentage + FreqVoltDipPercentage - VoltageDipCorrectionPercentage;

        public void Reset()
        {
            // Only Pass is restored here. The dip figures, Filled and BlockLoadPercentage keep
            // their last values until they are set again.
            Pass = true;
        }
    }
}
