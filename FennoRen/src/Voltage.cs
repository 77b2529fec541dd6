/*
 * Holds one voltage option for XML serialization, including its phase, electrical values, UL2200
 * flag and the temperature-rise codes it allows. Its identity rests on VoltageCode alone, which
 * Equals, GetHashCode and ToString all use. PhaseMultiplier is computed from Phase on every read
 * and is never stored.
 */
using FennoRen.Exceptions;
using FennoRen.Extensions;
using FennoRen.Utilities;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FennoRen
{
    /// <summary>
    /// Defines a simple collection for voltages.
    /// </summary>
    
    [DebuggerDisplay("{Name}")]
    public class Voltage : INamed
    {
        public Voltage()
        {
            // Starts with an empty list so TempRiseCodes is non-null on a newly constructed
            // voltage.
            TempRiseCodes = new List<TempRiseCode>();
        }

        [XmlElement(Order = 9)]
        public Boolean Active { get; set; }
        
        [XmlElement(Order = 5)]
        public String Connection { get; set; }

        [XmlElement(Order = 13)]
        public Boolean Default { get; set; }
        
        /// <summary>
        /// Written as DefaultTempRiseId, alongside TempRiseIds for the list at Order 14, so the XML
        /// carries codes rather than full TempRise objects.
        /// </summary>
        [XmlElement(Order = 15, ElementName = "DefaultTempRiseId")]
        public TempRiseCode DefaultTempRiseCode { get; set; }

        [XmlElement(Order = 10)]
        public Int32 Frequency { get; set; }

        [XmlElement(Order = 17)]
        public Int32 Leads { get; set; }
        
        [XmlElement(Order = 1)]
        public String Name { get; set; }
        
        [XmlElement(Order = 6)]
        public Int32 Phase { get; set; }

        [XmlElement(Order = 16)]
        public Boolean PhaseDefault { get; set; }

        /// <summary>
        /// Has no setter and no XmlElement attribute, so it is not written to XML and is computed
        /// again on each read.
        /// </summary>
        public Double PhaseMultiplier
        {
            get
            {
                // Only phases 1 and 3 are supported. Any other value, including 0 on a voltage
                // whose Phase was never set, throws ValueNotSupportedException when the property
                // is read.
                switch (Phase)
                {
                    case 1:
                        return 1;
                    case 3:
                        return NumericExtensions.Sqrt(3);
                    default:
                        throw new ValueNotSupportedException();
                }
            }
        }

        [XmlElement(Order = 11)]
        public Double PowerFactor { get; set; }

        [XmlElement(Order = 7)]
        public String RangeDescription { get; set; }

        [XmlElement(Order = 14, ElementName = "TempRiseIds")]
        public List<TempRiseCode> TempRiseCodes { get; set; }
        
        [XmlElement(Order = 12)]
        public Boolean UL2200 { get; set; }
        
        [XmlElement(Order = 2)]
        public Int32? V3Id { get; set; }

        [XmlElement(Order = 4)]
        public Int32 V3Value { get; set; }

        [XmlElement(Order = 3)]
        public Int32 Value { get; set; }

        [XmlElement(Order = 8)]
        public VoltageCode VoltageCode { get; set; }

        /// <summary>
        /// Equality checks only VoltageCode, and the hash covers only VoltageCode as well.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is Voltage voltage)
                return voltage.VoltageCode == VoltageCode;

            // Also matches a bare VoltageCode, so voltage.Equals(code) is true when the codes are
            // equal.
            if (obj is VoltageCode)
                return (VoltageCode)obj == VoltageCode;
                
            return false;
        }

        public override int GetHashCode()
        {
            // Hashes only VoltageCode, matching Equals.
            return HashUtilities.GetHashCode(VoltageCode);
        }

        public override string ToString()
        {
            // Returns the code's text rather than Name, which differs from the DebuggerDisplay,
            // since that shows Name.
            return VoltageCode.ToString();
        }
    }
}
