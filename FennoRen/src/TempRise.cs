using FennoRen.Utilities;
using System;
using System.Xml.Serialization;

namespace FennoRen
{
    /// <summary>
    /// Temperature rises compare equal by TempRiseCode, which can be null; two items with no code
    /// compare equal to each other.
    /// </summary>
    public class TempRise : INamed
    {
        /// <summary>
        /// Gets or sets whether the temperature rise is active
        /// </summary>
        [XmlElement(Order = 3)]
        public Boolean Active { get; set; }
        
        /// <summary>
        /// Gets if the temperature rise is the default
        /// </summary>
        public Boolean Default
        {
            // Default is derived and has no setter, so it is not serialized; the stored flag it
            // reads depends on UL2200.
            get
            {
                if (!UL2200)
                    return DefaultForNonUL2200;
                else
                    return DefaultForUL2200;
            }
        }

        /// <summary>
        /// Gets or sets if the temperature rise is the default for a non UL2200 Voltage
        /// </summary>
        [XmlElement(Order = 9)]
        public Boolean DefaultForNonUL2200 { get; set; }
        
        /// <summary>
        /// Gets or sets if the temperature rise is the default for a UL2200 Voltage
        /// </summary>
        [XmlElement(Order = 8)]
        public Boolean DefaultForUL2200 { get; set; }
        /// <summary>
        /// Gets or sets the name of the temperature rise
        /// </summary>
        [XmlElement(Order = 10)]
        public String Description { get; set; }

        [XmlElement(Order = 7)]
        public TempRiseCode? TempRiseCode { get; set; }

        /// <summary>
        /// Gets or sets whether the temperature rise is a UL2200 valid
        /// </summary>
        [XmlElement(Order = 5)]
        public Boolean UL2200 { get; set; }

        [XmlElement(Order = 2)]
        public Int32? V3Id { get; set; }

        [XmlElement(Order = 6)]
        public Int32 Value { get; set; }
        /// <summary>
        /// Gets or sets the value order you want the temperature rise to display up
        /// </summary>
        [XmlElement(Order = 4)]
        public Int32 ValueOrder { get; set; }

        /// <summary>
        /// Name and Description share one value, so setting either changes both.
        /// </summary>
        [XmlElement(Order = 1)]
        public string Name
        {
            get => Description;
            set => Description = value;
        }

        public override bool Equals(object obj)
        {
            if (obj is TempRise tempRise)
                return tempRise.TempRiseCode == TempRiseCode;

            // A bare code can be passed in place of a TempRise.
            if (obj is TempRiseCode)
                return (TempRiseCode)obj == TempRiseCode;
            
            return false;
        }

        public override int GetHashCode()
        {
            // A null TempRiseCode gives hash 0, because a nullable with no value hashes to zero.
            return HashUtilities.GetHashCode(TempRiseCode);
        }

        public override string ToString()
        {
            // Gives an empty string when TempRiseCode is null.
            return TempRiseCode.ToString();
        }
    }
}
