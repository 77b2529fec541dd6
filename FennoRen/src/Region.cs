/*
 * Identifies a region by its RegionCode alone, and Name is ignored for equality and hashing.
 */
using System;
using System.Xml.Serialization;
using FennoRen.Utilities;

namespace FennoRen
{
    public class Region : INamed
    {
        [XmlElement(Order = 1)]
        public String Name { get; set; }

        [XmlElement(Order = 2)]
        public String RegionCode { get; set; }
        
        public override bool Equals(object obj)
        {
            if (!(obj is Region))
                return false;

           return ((Region)obj).RegionCode == this.RegionCode;
        }

        public override int GetHashCode()
        {
            // A null code hashes to 0. Two regions with null codes are Equal, so they must share
            // this hash.
            return this.RegionCode == null ? 0 : HashUtilities.GetHashCode(this.RegionCode);
        }
    }
}
