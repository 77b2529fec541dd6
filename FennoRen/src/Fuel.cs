/*
 * Holds one fuel entry as a plain settable record for XML serialization, whose element order
 * follows each property's Order value rather than declaration order.
 */
using System;
using System.Xml.Serialization;

namespace FennoRen
{
    /// <summary>
    /// Defines a simple collection for fuel.
    /// </summary>
    
    public class Fuel : INamed
    {
        [XmlElement(Order = 5)]
        public Boolean Default { get; set; }
        
        /// <summary>
        /// Written under the element name FuelTypeId even though the property holds a FuelTypeCode.
        /// </summary>
        [XmlElement(Order = 4, ElementName = "FuelTypeId")]
        public FuelTypeCode FuelTypeCode { get; set; }
        
        [XmlElement(Order = 2)]
        public Int32 Id { get; set; }
        
        [XmlElement(Order = 3)]
        public String Key { get; set; }
        
        [XmlElement(Order = 1)]
        public String Name { get; set; }
    }
}
