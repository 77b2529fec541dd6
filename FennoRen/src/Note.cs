/*
 * Stores a note under a Guid Id with content and an enabled flag, using the notifier's
 * GetValue/SetValue. Subject is another name for the inherited Name: it reads through Name and
 * writes into it, and a change to Name is mapped to notify Subject as well. The parameterless
 * constructor gives each note a new Guid and IsEnabled true. Ordering compares fields in turn
 * through the null-aware Compare helpers that HistoricalNote also uses.
 */
using System;
using System.Xml.Serialization;

namespace FennoRen
{
    public class Note : PSSpecObject, IComparable<Note>, IComparable
    {
        /// <summary>
        /// This chains to the parameterless constructor first, so the note gets its Guid and
        /// enabled flag before the subject and content are set.
        /// </summary>
        public Note(string subject, string content)
            : this()
        {
            base.InitializeValue(subject, () => this.Name);
            base.InitializeValue(content, () => this.Content);
        }
        public Note()
        {
            base.InitializeValue(Guid.NewGuid(), () => this.Id);
            base.InitializeValue(true, () => this.IsEnabled);
        }

        [XmlElement(Order = 2)]
        public string Content
        {
            get { return this.GetValue(() => this.Content); }
            set { this.SetValue(value, () => this.Content); }
        }
        [XmlElement(Order = 5)]
        public Guid Id
        {
            get { return this.GetValue(() => this.Id); }
            set { this.SetValue(value, () => this.Id); }
        }
        
        [XmlElement(Order = 4)]
        public bool IsEnabled
        {
            get { return this.GetValue(() => this.IsEnabled); }
            set { this.SetValue(value, () => this.IsEnabled); }
        }
        [XmlElement(Order = 3)]
        public string Subject
        {
            // This returns the inherited Name; any value stored under Subject's own key is not
            // what reads or writes go through.
            get { return this.GetValue(() => this.Subject, () => base.Name); }
            // Writing Subject writes Name, and the MapNotifications mapping turns that into a
            // Subject change notice.
            set { base.Name = value; }
        }

        /// <summary>
        /// This is virtual so that HistoricalNote can redirect non-generic comparisons to its
        /// longer ordering. Null or a non-Note gives 1.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            if (!(obj is Note)) return 1;
            return this.CompareTo((Note)obj);
        }

        public int CompareTo(Note other)
        {
            if (other == null) return 1;

            int compare = 0;
            // Id is compared first, so unless two notes share an Id, the later fields never decide
            // the order.
            compare = this.Compare(this.Id, other.Id);
            if (compare != 0)
                return compare;

            compare = this.Compare(this.Subject, other.Subject);
            if (compare != 0)
                return compare;

            compare = this.Compare(this.Content, other.Content);
            if (compare != 0)
                return compare;

            // For the enabled flag, false sorts before true.
            compare = this.Compare(this.IsEnabled, other.IsEnabled);
            return compare;
        }

        /// <summary>
        /// Null sorts before any value and two nulls tie. Otherwise `other` is cast to T, so it
        /// must actually be a T.
        /// </summary>
        protected int Compare<T>(IComparable<T> item, IComparable<T> other) 
            where T : IComparable<T>
        {
            if (item == null && other == null) return 0;
            if (item == null) return -1;
            if (other == null) return 1;
            return item.CompareTo((T)other);
        }
        protected int CompareNullable<T>(Nullable<T> item, Nullable<T> other)
            where T : struct, IComparable<T>
        {
            // A present value sorts after a missing one, for example 5 versus null gives 1.
            if (item.HasValue && other.HasValue)
                return this.Compare(item.Value, other.Value);
            if (!item.HasValue && !other.HasValue)
                return 0;
            if (item.HasValue)
                return 1;
            return -1;
        }

        protected override void MapNotifications()
        {
            base.MapNotifications();
            // Without this mapping, bindings on Subject would not refresh when Name changes.
            this.MapProperty(() => this.Name)
                .Affects(() => this.Subject);
        }
    }
}
