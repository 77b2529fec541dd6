/*
 * Describes a genset role for XML serialization whose identity is its GensetRoleTypeCode alone.
 * Equals, GetHashCode and ToString all use only that code, so two roles with different
 * descriptions or temperature-rise lists still compare equal.
 */
using FennoRen.Utilities;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FennoRen
{
    [DebuggerDisplay("{Description} <{GensetRoleTypeCode}>")]    
    public class GensetRoleType : INamed
    {
        public GensetRoleType() 
        {
            // Starts with an empty list so TempRiseCodes is non-null on a newly constructed role.
            TempRiseCodes = new List<TempRiseCode>();
        }
        
        [XmlElement(Order = 5)]
        public Boolean Default { get; set; }

        [XmlElement(Order = 4)]
        public String Description { get; set; }
        
        [XmlElement(Order = 3, ElementName = "GensetRoleTypeId")]
        public GensetRoleTypeCode GensetRoleTypeCode { get; set; }
        
        [XmlElement(Order = 1)]
        public String Name
        {
            get { return Description; }
            set { Description = value; }
        }

        [XmlElement(Order = 2)]
        public Int32? V3Id { get; set; }
        
        [XmlElement(Order = 6, ElementName = "TempRiseIds")]
        public List<TempRiseCode> TempRiseCodes { get; set; }
        
        [XmlElement(Order = 7, ElementName = "DefaultTempRiseId")]

        public TempRiseCode DefaultTempRiseCode { get; set; }

        public override bool Equals(object obj)
        {
            if (obj is GensetRoleType role)
                return role.GensetRoleTypeCode == GensetRoleTypeCode;

            // Also matches a bare GensetRoleTypeCode, so role.Equals(code) is true when the codes
            // are equal.
            if (obj is GensetRoleTypeCode)
                return (GensetRoleTypeCode)obj == GensetRoleTypeCode;

            return false;
        }

        public override int GetHashCode()
        {
            // Hashes the same single code that Equals compares, so equal roles always produce
            // equal hashes.
            return HashUtilities.GetHashCode(GensetRoleTypeCode);
        }

        public override string ToString()
        {
            return GensetRoleTypeCode.ToString();
        }
    }
}
