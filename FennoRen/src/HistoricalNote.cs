/*
 * Extends Note with creator and editor names, nullable Created and Edited times, and a link to a
 * prior version of the note, all stored through the notifier's GetValue/SetValue. Both
 * constructors pass through the private Constructor helper, which leaves both times null. Ordering
 * starts from Note's ordering and then breaks ties on the history fields, ending with a recursive
 * comparison of the PriorNote chains.
 */
using System;
using System.Xml.Serialization;

namespace FennoRen
{
    public class HistoricalNote : Note, IComparable<HistoricalNote>, IComparable
    {
        public HistoricalNote(string subject, string content, string creator)
            : base(subject, content)
        {
            // A new note's creator also becomes its editor, and both timestamps start null.
            this.Constructor(
                creator: creator,
                editor: creator);
        }
        public HistoricalNote()
            : base()
        {
            // The parameterless path, used for XML deserialization and similar cases, starts the
            // names as empty strings, not null.
            this.Constructor(
                creator: string.Empty,
                editor: string.Empty);
        }
        [XmlElement(Order = 5)]
        public DateTime? Created
        {
            get { return this.GetValue(() => this.Created); }
            set { this.SetValue(value, () => this.Created); }
        }

        [XmlElement(Order = 6)]
        public string Creator
        {
            get { return this.GetValue(() => this.Creator); }
            set { this.SetValue(value, () => this.Creator); }
        }
        [XmlElement(Order = 7)]
        public DateTime? Edited
        {
            get { return this.GetValue(() => this.Edited); }
            set { this.SetValue(value, () => this.Edited); }
        }
        
        [XmlElement(Order = 8)]
        public string Editor
        {
            get { return this.GetValue(() => this.Editor); }
            set { this.SetValue(value, () => this.Editor); }
        }

        [XmlElement(Order = 9)]
        public HistoricalNote PriorNote
        {
            get { return this.GetValue(() => this.PriorNote); }
            set { this.SetValue(value, () => this.PriorNote); }
        }
        

        public override int CompareTo(object obj)
        {
            // Null or any non-HistoricalNote gives 1, so this instance sorts after it.
            if (!(obj is HistoricalNote)) return 1;
            return this.CompareTo((HistoricalNote)obj);
        }

        public int CompareTo(HistoricalNote other)
        {
            if (other == null) return 1;

            // The Note fields (Id, Subject, Content, IsEnabled) decide first; the history fields
            // below break ties only.
            int compare = base.CompareTo(other);
            if (compare != 0)
                return compare;

            // A missing Created time sorts before a present one.
            compare = this.CompareNullable(this.Created, other.Created);
            if (compare != 0)
                return compare;

            // The strings are compared through IComparable<string>, with null first, so an empty
            // creator sorts after a null one.
            compare = this.Compare(this.Creator, other.Creator);
            if (compare != 0)
                return compare;

            compare = this.CompareNullable(this.Edited, other.Edited);
            if (compare != 0)
                return compare;

            compare = this.Compare(this.Editor, other.Editor);
            if (compare != 0)
                return compare;

            // This calls CompareTo(HistoricalNote) on the prior note, so tied notes are ordered by
            // walking both PriorNote chains until they differ or both end.
            compare = this.Compare<HistoricalNote>(this.PriorNote, other.PriorNote);

            return compare;
        }

        /// <summary>
        /// This resets all four history fields. A constructor that skipped it would leave Creator
        /// and Editor unset.
        /// </summary>
        private void Constructor(
            string creator,
            string editor)
        {
            this.Created = null;
            this.Creator = creator;
            this.Edited = null;
            this.Editor = editor;
        }
    }
}
