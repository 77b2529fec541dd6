/*
 * Describes a genset type that is identified only by its GensetTypeCode. It can be equal to
 * another GensetType or to a bare GensetTypeCode with the same code, and its hash and ToString
 * both come from that code.
 */
using System;
using System.Xml.Serialization;
using FennoRen.Utilities;

namespace FennoRen
{
    public class GensetType : INamed
    {
        [XmlElement(Order = 3)]
        public Boolean Default { get; set; }

        /// <summary>
        /// The code is written to XML under the element name "GensetTypeId".
        /// </summary>
        [XmlElement(Order = 2, ElementName = "GensetTypeId")]
        public GensetTypeCode GensetTypeCode { get; set; }

        [XmlElement(Order = 1)]
        public String Name { get; set; }
        
        public override Boolean Equals(object obj)
        {
            // Default and Name are ignored here. Null or any other type is unequal.
            if (obj is GensetType)
                return ((GensetType)obj).GensetTypeCode == this.GensetTypeCode;
            else if (obj is GensetTypeCode)
                return (GensetTypeCode)obj == this.GensetTypeCode;
            else
                return false;
        }

        public override Int32 GetHashCode()
        {
            return HashUtilities.GetHashCode(this.GensetTypeCode);
        }

        public override String ToString()
        {
            return this.GensetTypeCode.ToString();
        }
    }
}
