/*
 * Describes a fuel type that is identified only by its FuelTypeCode. Equals matches another
 * FuelType, a bare FuelTypeCode or a Fuel on that code, and the hash and ToString come from the
 * code as well.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using FennoRen.Utilities;

namespace FennoRen
{
    public class FuelType : INamed
    {
        public FuelType()
        {
            // The list starts empty, so Fuels is never null after construction unless it is
            // assigned null.
            this.Fuels = new List<Fuel>();
        }

        [XmlElement(Order = 4)]
        public Boolean Default { get; set; }

        [XmlElement(Order = 5)]
        public List<Fuel> Fuels { get; set; }

        /// <summary>
        /// The code is written to XML under the element name "FuelTypeId", not under the property
        /// name.
        /// </summary>
        [XmlElement(Order = 2, ElementName = "FuelTypeId")]
        public FuelTypeCode FuelTypeCode { get; set; }

        [XmlElement(Order = 3)]
        public String FuelTypeDescription { get; set; }

        [XmlElement(Order = 1)]
        public String Name { get; set; }

        public override Boolean Equals(object obj)
        {
            // Each branch compares only FuelTypeCode, so Default, Name, description and Fuels
            // never affect equality. Null or any other type falls through to false.
            if (obj is FuelType)
            {
                if (((FuelType)obj).FuelTypeCode == this.FuelTypeCode)
                {
                    return true;
                }
            }
            else if (obj is FuelTypeCode)
            {
                if ((FuelTypeCode)obj == this.FuelTypeCode)
                {
                    return true;
                }
            }
            else if (obj is Fuel)
            {
                if (((Fuel)obj).FuelTypeCode == this.FuelTypeCode)
                {
                    return true;
                }
            }
            return false;
        }
        public override Int32 GetHashCode()
        {
            // Hashing the code alone keeps equal FuelType instances in the same hash bucket.
            return HashUtilities.GetHashCode(this.FuelTypeCode);

        }

        public override String ToString()
        {
            return this.FuelTypeCode.ToString();
        }
    }
}
