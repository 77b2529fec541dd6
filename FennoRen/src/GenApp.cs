/*
 * Holds one genset application: its engine, generator, cooling package, fuel type and the
 * coefficients loaded through XML serialization. Voltage-dip and frequency-dip values at x = 25,
 * 50, 75 and 100 are not stored. They are recomputed on each read by passing one of those x values
 * and three coefficients, third coefficient first, to MathUtilities.CalculateCurve. The two
 * assessment properties are kept out of XML, and their setters point the assessment back at this
 * GenApp through StaticComponent. ModelKva and UniqueGensetName are derived on read from other
 * properties.
 */
using FennoRen.Generators;
using MelvoNex;
using MelvoNex.Attributes;
using System;
using FennoRen.Sizing.CoolingPackages;
using FennoRen.Sizing.Engines;
using FennoRen.Sizing;
using FennoRen.Utilities;
using System.Xml.Serialization;

namespace FennoRen
{
    public class GenApp : INamed, IQuantity, IRestoreActions
    {
        /// <summary>
        /// These four constants are the only x values at which the FDip and VDip curves are
        /// evaluated.
        /// </summary>
        private const double FIFTY = 50.0;
        private const double ONE_HUNDRED = 100.0;
        private const double SEVENTY_FIVE = 75.0;
        private const double TWENTY_FIVE = 25.0;
        private ProjectGensetAssessment _ProjectGensetAssessment;
        private GensetMultipleDerateAssessment _GensetMultipleDerateAssessment;

        public GenApp()
        {
        }

        [XmlElement(Order =1)]
        public CoolingPackage CoolingPackage { get; set; }
        [XmlElement(Order = 2)]
        public Double Ecco1 { get; set; }
        [XmlElement(Order = 3)]
        public Double Ecco2 { get; set; }
        [XmlElement(Order = 4)]
        public Double Ecco3 { get; set; }
        [XmlElement(Order = 5)]
        public Double Eccok { get; set; }
        [XmlElement(Order = 6)]
        public Engine Engine { get; set; }
        /// <summary>
        /// Order 33 makes EntityStatus the last XML element even though it is declared early; the
        /// XML sequence follows Order, not declaration order.
        /// </summary>
        [XmlElement(Order = 33)]
        public EntityStatus EntityStatus { get; set; }

        public Double FDip100
        {
            get
            {
                // The coefficients are passed as FreqCo3, FreqCo2, FreqCo1. FDip25, FDip50 and
                // FDip75 differ from this only in their x value.
                return MathUtilities.CalculateCurve(ONE_HUNDRED, this.FreqCo3, this.FreqCo2, this.FreqCo1);
            }
        }

        public Double FDip25
        {
            get
            {
                return MathUtilities.CalculateCurve(TWENTY_FIVE, this.FreqCo3, this.FreqCo2, this.FreqCo1);
            }
        }

        public Double FDip50
        {
            get
            {
                return MathUtilities.CalculateCurve(FIFTY, this.FreqCo3, this.FreqCo2, this.FreqCo1);
            }
        }

        public Double FDip75
        {
            get
            {
                return MathUtilities.CalculateCurve(SEVENTY_FIVE, this.FreqCo3, this.FreqCo2, this.FreqCo1);
            }
        }
        [XmlElement(Order = 7)]
        public Double FreqCo1 { get; set; }
        [XmlElement(Order = 8)]
        public Double FreqCo2 { get; set; }
        [XmlElement(Order = 9)]
        public Double FreqCo3 { get; set; }
        [XmlElement(Order = 10)]
        public FuelType FuelType { get; set; }
        [XmlElement(Order = 11)]
        public String GenAppName { get; set; }
        [XmlElement(Order = 12)]
        public Generator Generator { get; set; }
        [XmlElement(Order = 13)]
        public Double GensetGeneratorRatedKW { get; set; }
        [XmlElement(Order = 14)]
        public Double GensetKW { get; set; }
        [XmlElement(Order = 15)]
        public String GensetMfgCode { get; set; }
        [XmlElement(Order = 16)]
        public String GensetName { get; set; }
        [XmlElement(Order = 17)]
        public GensetRoleType GensetRoleType { get; set; }
        [XmlElement(Order = 18)]
        public GensetTypeCode GensetTypeCode { get; set; }

        /// <summary>
        /// This is true only when the assigned package is a VirtualCoolingPackage or derives from
        /// it; a null package gives false.
        /// </summary>
        public Boolean IsCooledVirtually
        {
            get
            {
                return this.CoolingPackage is VirtualCoolingPackage;
            }
        }
        
        public Double ModelKva
        {
            get
            {
                // The result is 0.0 when there is no Generator or no Voltage. Otherwise ModelKW is
                // converted using the voltage's power factor.
                return this.Generator != null && this.Generator.Voltage != null ? MathUtilities.UnitsConversion.KWToKva(this.ModelKW, this.Generator.Voltage.PowerFactor) : 0.0;
            }
        }
        [XmlElement(Order = 19)]
        public Double ModelKW {get;set;}
        [XmlElement(Order = 20)]
        public String Name { get; set; }
        [XmlIgnore]
        [SearchPropertyIgnore]
        public ProjectGensetAssessment ProjectGensetAssessment
        {
            get
            {
                return this._ProjectGensetAssessment;
            }
            set
            {
                // The back-reference is set before the value is stored, so the value must be
                // non-null or this line throws.
                value.StaticComponent = this;
                this._ProjectGensetAssessment = value;
            }
        }
        [XmlIgnore]
        [SearchPropertyIgnore]
        public GensetMultipleDerateAssessment GensetMultipleDerateAssessment
        {
            get
            {
                return _GensetMultipleDerateAssessment;
            }
            set
            {
                // This follows the same rule as ProjectGensetAssessment: the value must be
                // non-null, and it receives this GenApp as StaticComponent.
                value.StaticComponent = this;
                _GensetMultipleDerateAssessment = value;
            }
        }
        [XmlElement(Order = 21)]
        public Int32 Quantity { get; set; }
        [XmlElement(Order = 22)]
        public double RecoveryTime100{ get; set; }
        [XmlElement(Order = 23)]
        public double RecoveryTime25 { get; set; }
        [XmlElement(Order = 24)]
        public double RecoveryTime50 { get; set; }
        [XmlElement(Order = 25)]
        public double RecoveryTime75 { get; set; }
        /// <summary>
        /// GensetMultipleDerateAssessment sets this to true when it runs with cooling-package
        /// derating skipped.
        /// </summary>
        [XmlElement(Order = 26)]
        public Boolean SkipCoolingPackage { get; set; }
        [XmlElement(Order = 27)]
        public Boolean SkipVoltageDip { get; set; }
        [XmlElement(Order = 28)]
        public String SpecLink { get; set; }
        [XmlElement(Order = 29)]
        public TempRise TempRise { get; set; }

        public String UniqueGensetName
        {
            get
            {
                // The format is "<mfg>.<name>.<type code>", so manufacturer "M" and name "N" give
                // "M.N." followed by the enum's text. If either the name or the manufacturer code
                // is null, the result is null.
                return (this.GensetName != null && this.GensetMfgCode != null) ? String.Format("{0}.{1}.{2}", this.GensetMfgCode, this.GensetName, this.GensetTypeCode.ToString()) : null;
            }
        }

        public Double VDip100
        {
            get
            {
                // The voltage-dip curves use VDipCo3, VDipCo2, VDipCo1 in the same way the
                // frequency-dip curves use the FreqCo values.
                return MathUtilities.CalculateCurve(ONE_HUNDRED, this.VDipCo3, this.VDipCo2, this.VDipCo1);
            }
        }

        public Double VDip25
        {
            get
            {
                return MathUtilities.CalculateCurve(TWENTY_FIVE, this.VDipCo3, this.VDipCo2, this.VDipCo1);
            }
        }

        public Double VDip50
        {
            get
            {
                return MathUtilities.CalculateCurve(FIFTY, this.VDipCo3, this.VDipCo2, this.VDipCo1);
            }
        }

        public Double VDip75
        {
            get
            {
                return MathUtilities.CalculateCurve(SEVENTY_FIVE, this.VDipCo3, this.VDipCo2, this.VDipCo1);
            }
        }
        [XmlElement(Order = 30)]
        public Double VDipCo1 { get; set; }
        [XmlElement(Order = 31)]
        public Double VDipCo2 { get; set; }
        [XmlElement(Order = 32)]
        public Double VDipCo3 { get; set; }

        /// <summary>
        /// The body is empty, so callers that restore actions through IRestoreActions get no effect
        /// from a GenApp.
        /// </summary>
        public void RestoreActions()
        {
        }
    }
}
