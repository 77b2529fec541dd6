/*
 * Identifies an engine exhaust certification group solely by its numeric Id. Name, Description and
 * Default are carried for serialization and display, but they play no part in equality, hashing or
 * ToString.
 */
using System;
using System.Xml.Serialization;

namespace FennoRen
{
    public class EngineExhaustCertificationGroup : INamed
    {
        public EngineExhaustCertificationGroup()
        {
        }

        [XmlElement(Order= 4)]
        public Boolean Default { get; set; }
        
        [XmlElement(Order = 3)]
        public String Description { get; set; }

        [XmlElement(Order = 2)]
        public Int32 EngineExhaustCertificationGroupId { get; set; }
        
        [XmlElement(Order = 1)]
        public String Name { get; set; }
        
        public override Boolean Equals(object obj)
        {
            // Null and other types are unequal. Two groups with the same Id are equal even if
            // their names or descriptions differ.
            if (!(obj is EngineExhaustCertificationGroup))
                return false;

            return ((EngineExhaustCertificationGroup)obj).EngineExhaustCertificationGroupId == this.EngineExhaustCertificationGroupId;
        }

        public override Int32 GetHashCode()
        {
            return Utilities.HashUtilities.GetHashCode(this.EngineExhaustCertificationGroupId);
        }

        public override String ToString()
        {
            // The text is the Id, not the Name, for example "7" for Id 7.
            return this.EngineExhaustCertificationGroupId.ToString();
        }
    }
}
