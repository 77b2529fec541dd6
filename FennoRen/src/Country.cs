/*
 * Describes a country by name, Id and region code, and sorts countries by name alone. Equality and
 * hashing use all three fields, so two countries with the same name compare as 0 but are not Equal
 * when their Id or RegionCode differ.
 */
using System;
using System.Xml.Serialization;

namespace FennoRen
{
    public class Country : IComparable<Country>, IComparable, INamed
    {
        /// <summary>
        /// The XML element Order values put Name first, then Id, then RegionCode, whatever the
        /// declaration order.
        /// </summary>
        [XmlElement(Order = 2)]
        public Int32 Id { get; set; }

        [XmlElement(Order = 1)]
        public String Name { get; set; }

        [XmlElement(Order = 3)]
        public String RegionCode { get; set; }

        public Int32 CompareTo(Country other)
        {
            // This dereferences both names, so `other` and its Name must be non-null.
            return this.Name.CompareTo(other.Name);
        }

        public Int32 CompareTo(object obj)
        {
            // Anything that is not a Country, null included, gets -1, which places this instance
            // first.
            if (obj is Country)
                return CompareTo(obj as Country);
            else
                return -1;
        }

        public override bool Equals(object obj)
        {
            if (obj is Country)
            {
                Country country = obj as Country;
                return (country.Id == this.Id && country.Name == this.Name && country.RegionCode == this.RegionCode);
            }
            return false;
        }

        public override int GetHashCode()
        {
            // The hash uses the same three fields as Equals, so equal countries hash alike.
            return Utilities.HashUtilities.GetHashCode(this.Id, this.Name, this.RegionCode);
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
