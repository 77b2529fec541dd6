// Stand-in for the Encompass.INotify library (not available from any registry), written from its
// callers in FennoRen and Psspec: a list that notifies its members' changes, its Count and LastItem.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq.Expressions;
using System.Xml.Serialization;

namespace Encompass.INotify
{
    /// <summary>
    /// A list that raises CollectionChanged and PropertyChanged for Count, LastItem and the
    /// indexer on every change of its members. The members are held in an array that each change
    /// replaces, so readers on other threads always see a whole list.
    /// </summary>
    public class NotifyingList<T> : Notifier, IList<T>, IList, INotifyCollectionChanged
    {
        #region Fields

        private const string CountName = "Count";
        private const string LastItemName = "LastItem";
        private const string IndexerName = "Item[]";

        private volatile T[] items = new T[0];

        #endregion

        #region Constructors

        public NotifyingList()
        {
        }

        public NotifyingList(IEnumerable<T> collection)
        {
            if (collection == null)
                return;
            var start = new List<T>(collection).ToArray();
            if (start.Length == 0)
                return;
            Enter();
            try
            {
                items = start;
                InWave(() =>
                {
                    Propagate(new[] { new Affect(CountName), new Affect(LastItemName), new Affect(IndexerName) }, false);
                    RaiseMembersChanged(false);
                });
            }
            finally
            {
                Exit();
            }
        }

        #endregion

        #region Events

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        #endregion

        #region Properties

        public int Count
        {
            get { return items.Length; }
        }

        /// <summary>The last member, or the default when the list is empty.</summary>
        [XmlIgnore]
        public T LastItem
        {
            get
            {
                var now = items;
                return now.Length > 0 ? now[now.Length - 1] : default(T);
            }
        }

        bool ICollection<T>.IsReadOnly
        {
            get { return false; }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return Sync; }
        }

        object IList.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (T)value; }
        }

        #endregion

        #region Indexers

        public virtual T this[int index]
        {
            get
            {
                var now = items;
                if (index < 0 || index >= now.Length)
                    throw new ArgumentOutOfRangeException("index");
                return now[index];
            }
            set
            {
                Change(now =>
                {
                    if (index < 0 || index >= now.Length)
                        throw new ArgumentOutOfRangeException("index");
                    var next = (T[])now.Clone();
                    var old = next[index];
                    next[index] = value;
                    return Tuple.Create(next, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, value, old, index));
                });
            }
        }

        #endregion

        #region Public Methods

        public virtual void Add(T item)
        {
            Change(now =>
            {
                var next = new T[now.Length + 1];
                Array.Copy(now, next, now.Length);
                next[now.Length] = item;
                return Tuple.Create(next, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, now.Length));
            });
        }

        /// <summary>Adds each item through <see cref="Add"/>, so derived lists see every one.</summary>
        public void AddRange(IEnumerable<T> collection)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");
            foreach (var item in new List<T>(collection))
                Add(item);
        }

        public virtual void Clear()
        {
            Change(now => now.Length == 0 ? null : Tuple.Create(new T[0], new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset)));
        }

        public bool Contains(T item)
        {
            return IndexOf(item) >= 0;
        }

        public NotifyingList<TOutput> ConvertAll<TOutput>(Converter<T, TOutput> converter)
        {
            if (converter == null)
                throw new ArgumentNullException("converter");
            return new NotifyingList<TOutput>(Array.ConvertAll(items, converter));
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            items.CopyTo(array, arrayIndex);
        }

        public T Find(Predicate<T> match)
        {
            return Array.Find(items, match);
        }

        public List<T> FindAll(Predicate<T> match)
        {
            return new List<T>(Array.FindAll(items, match));
        }

        public T FindLast(Predicate<T> match)
        {
            return Array.FindLast(items, match);
        }

        public void ForEach(Action<T> action)
        {
            if (action == null)
                throw new ArgumentNullException("action");
            foreach (var item in items)
                action(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return ((IEnumerable<T>)items).GetEnumerator();
        }

        public int IndexOf(T item)
        {
            return Array.IndexOf(items, item);
        }

        public virtual void Insert(int index, T item)
        {
            Change(now =>
            {
                if (index < 0 || index > now.Length)
                    throw new ArgumentOutOfRangeException("index");
                var next = new T[now.Length + 1];
                Array.Copy(now, 0, next, 0, index);
                next[index] = item;
                Array.Copy(now, index, next, index + 1, now.Length - index);
                return Tuple.Create(next, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
            });
        }

        public virtual bool Remove(T item)
        {
            var removed = false;
            Change(now =>
            {
                var index = Array.IndexOf(now, item);
                if (index < 0)
                    return null;
                removed = true;
                return Without(now, index);
            });
            return removed;
        }

        /// <summary>Removes the matching items through <see cref="RemoveAt"/>, last first; returns how many.</summary>
        public int RemoveAll(Predicate<T> match)
        {
            if (match == null)
                throw new ArgumentNullException("match");
            var count = 0;
            Enter();
            try
            {
                for (var index = items.Length - 1; index >= 0; index--)
                {
                    if (index < items.Length && match(items[index]))
                    {
                        RemoveAt(index);
                        count++;
                    }
                }
            }
            finally
            {
                Exit();
            }
            return count;
        }

        public virtual void RemoveAt(int index)
        {
            Change(now =>
            {
                if (index < 0 || index >= now.Length)
                    throw new ArgumentOutOfRangeException("index");
                return Without(now, index);
            });
        }

        public virtual void Reverse()
        {
            Change(now =>
            {
                var next = (T[])now.Clone();
                Array.Reverse(next);
                return Tuple.Create(next, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            });
        }

        public virtual void Reverse(int index, int count)
        {
            Change(now =>
            {
                if (index < 0 || count < 0 || now.Length - index < count)
                    throw new ArgumentOutOfRangeException("index");
                var next = (T[])now.Clone();
                Array.Reverse(next, index, count);
                return Tuple.Create(next, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            });
        }

        public virtual void Sort(Comparison<T> comparison)
        {
            if (comparison == null)
                throw new ArgumentNullException("comparison");
            Change(now =>
            {
                var next = (T[])now.Clone();
                Array.Sort(next, comparison);
                return Tuple.Create(next, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            });
        }

        #endregion

        #region Protected Methods

        /// <summary>Maps the adding, removing and reordering of this list's members.</summary>
        protected NotificationMap MapCollection()
        {
            return AddWatch(WatchKind.Collection, null, null, null);
        }

        /// <summary>Maps a member of any of this list's items.</summary>
        protected NotificationMap MapCollectionItem<TValue>(Expression<Func<T, TValue>> member)
        {
            return AddWatch(WatchKind.Item, null, Names.Of(member), null);
        }

        /// <summary>
        /// Maps a member named through <typeparamref name="TItem"/> on every one of this list's items:
        /// callers use the type only to name the member (e.g. an interface member on a list of all loads).
        /// </summary>
        protected NotificationMap MapCollectionItem<TItem, TValue>(Expression<Func<TItem, TValue>> member)
            where TItem : T
        {
            return AddWatch(WatchKind.Item, null, Names.Of(member), null);
        }

        #endregion

        #region Internal Methods

        internal override void QueueCollectionReset()
        {
            QueueCollectionChanged(() => CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset)));
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Replaces the members with what <paramref name="change"/> makes of them (null: no change),
        /// then notifies Count, LastItem and the indexer, the watching objects, and CollectionChanged.
        /// </summary>
        private void Change(Func<T[], Tuple<T[], NotifyCollectionChangedEventArgs>> change)
        {
            Enter();
            try
            {
                var before = items;
                var result = change(before);
                if (result == null)
                    return;
                var after = result.Item1;
                items = after;

                var seeds = new List<Affect>();
                if (before.Length != after.Length)
                    seeds.Add(new Affect(CountName));
                var lastBefore = before.Length > 0 ? (object)before[before.Length - 1] : null;
                var lastAfter = after.Length > 0 ? (object)after[after.Length - 1] : null;
                if (!ReferenceEquals(lastBefore, lastAfter) && !(lastBefore != null && typeof(T).IsValueType && lastBefore.Equals(lastAfter)))
                    seeds.Add(new Affect(LastItemName));
                seeds.Add(new Affect(IndexerName));
                InWave(() =>
                {
                    Propagate(seeds, true);
                    RaiseMembersChanged(true);
                });
                var args = result.Item2;
                QueueCollectionChanged(() => CollectionChanged?.Invoke(this, args));
            }
            finally
            {
                Exit();
            }
        }

        private static bool IsCompatible(object value)
        {
            return value is T || (value == null && default(T) == null);
        }

        private static Tuple<T[], NotifyCollectionChangedEventArgs> Without(T[] now, int index)
        {
            var next = new T[now.Length - 1];
            Array.Copy(now, 0, next, 0, index);
            Array.Copy(now, index + 1, next, index, now.Length - index - 1);
            return Tuple.Create(next, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, now[index], index));
        }

        #endregion

        #region Explicit Interface Methods

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        int IList.Add(object value)
        {
            Add((T)value);
            return Count - 1;
        }

        bool IList.Contains(object value)
        {
            return IsCompatible(value) && Contains((T)value);
        }

        int IList.IndexOf(object value)
        {
            return IsCompatible(value) ? IndexOf((T)value) : -1;
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (T)value);
        }

        void IList.Remove(object value)
        {
            if (IsCompatible(value))
                Remove((T)value);
        }

        void ICollection.CopyTo(Array array, int index)
        {
            Array.Copy(items, 0, array, index, items.Length);
        }

        #endregion
    }
}
