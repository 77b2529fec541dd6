/*
 * A named list of INamed items whose identity is its Id alone: Equals and GetHashCode ignore Name
 * and the contained items, so two groups with the same Id but different members compare equal.
 */
using FennoRen.Utilities;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FennoRen
{
    /// <summary>
    /// Defines a generic group object.
    /// </summary>
    [DebuggerDisplay("{Name} <{Id}>")]
    public class Group<T> : List<T>, INamed where T : INamed
    {
        /// <summary>
        /// Gets true if the group has items.
        /// </summary>
        public bool HasItems { get { return this.Count > 0; } }
        
        [XmlElement(Order = 1)]
        public int Id { get; set; }
        
        [XmlElement(Order = 2)]
        public string Name { get; set; }

        public override bool Equals(object obj)
        {
            // Uses the exact closed type, so a group with a different T never matches, even when
            // its Id is the same.
            if (!(obj is Group<T> group)) return false;
            return group.Id == Id;
        }

        public override int GetHashCode()
        {
            return HashUtilities.GetHashCode(Id);
        }
    }
}
