// Stand-in for the Encompass.INotify library (not available from any registry), written from its
// callers in FennoRen and Psspec: the subscriptions behind the nested, collection and item maps.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Encompass.INotify
{
    internal enum WatchKind
    {
        Property,
        Collection,
        Item
    }

    /// <summary>
    /// What a nested, collection or item map follows: the source property (a chain of members
    /// read from the owner, or the owner itself when there is none), the member and the item type.
    /// One spec serves every instance of a type.
    /// </summary>
    internal sealed class WatchSpec
    {
        internal readonly WatchKind Kind;
        internal readonly string SourceName;
        internal readonly MemberInfo[] Chain;
        internal readonly LambdaExpression Lambda;
        internal readonly string Member;
        internal readonly Type RequiredType;
        internal readonly NotificationMap Map;

        /// <summary>Identifies the source's member chain, so watches on one source read it once; null when there is no chain.</summary>
        internal readonly string Key;

        internal WatchSpec(WatchKind kind, string sourceName, MemberInfo[] chain, LambdaExpression lambda, string member, Type requiredType, NotificationMap map)
        {
            Kind = kind;
            SourceName = sourceName;
            Chain = chain;
            Lambda = lambda;
            Member = member;
            RequiredType = requiredType;
            Map = map;
            if (chain != null)
            {
                var key = new System.Text.StringBuilder();
                foreach (var link in chain)
                    key.Append(link.DeclaringType.FullName).Append('.').Append(link.Name).Append('/');
                Key = key.ToString();
            }
        }

        /// <summary>True when the spec reads nothing but the owner, so other instances can use it.</summary>
        internal bool IsShareable
        {
            get { return SourceName == null || Chain != null; }
        }

        /// <summary>The same spec with another map and without the recorded lambda.</summary>
        internal WatchSpec With(NotificationMap map)
        {
            return new WatchSpec(Kind, SourceName, Chain, null, Member, RequiredType, map);
        }

        internal object Source(Notifier owner)
        {
            if (SourceName == null)
                return owner;
            return Chain != null ? Notifier.Evaluate(owner, Chain) : Notifier.Evaluate(Lambda);
        }

        internal Watch Create(Notifier owner)
        {
            switch (Kind)
            {
                case WatchKind.Property:
                    return new PropertyWatch(owner, this);
                case WatchKind.Collection:
                    return new CollectionWatch(owner, this);
                default:
                    return new ItemWatch(owner, this);
            }
        }
    }

    /// <summary>Is told of the changes of the notifiers it listens to.</summary>
    internal interface IListener
    {
        void OnChanged(Notifier sender, string name, bool notify);
    }

    /// <summary>
    /// Follows the object that a spec's source gives for one owner and fires the map when that
    /// object reports the change watched for. Notifiers are listened to directly, which also works
    /// while their public notifications are disabled; other objects through their public events.
    /// </summary>
    internal abstract class Watch
    {
        internal readonly Notifier Owner;
        internal WatchSpec Spec;
        private object current;

        protected Watch(Notifier owner, WatchSpec spec)
        {
            Owner = owner;
            Spec = spec;
        }

        internal string SourceName
        {
            get { return Spec.SourceName; }
        }

        /// <summary>Follows the source's current object; fires the map when it is another one. Runs under the lock.</summary>
        internal void Refresh(bool notify)
        {
            Refresh(notify, Spec.Source(Owner));
        }

        internal void Refresh(bool notify, object next)
        {
            if (ReferenceEquals(next, current))
                return;
            Detach();
            current = next;
            if (next != null)
                Attach(next);
            if (Spec.SourceName != null)
                Owner.Fire(Spec.Map, notify);
        }

        internal virtual void Detach()
        {
            if (current != null)
                Detach(current);
            current = null;
        }

        protected abstract void Attach(object target);

        protected abstract void Detach(object target);

        protected void Fire(bool notify)
        {
            Owner.Fire(Spec.Map, notify);
        }
    }

    /// <summary>A member of the object held in a property (MapProperty with a member).</summary>
    internal sealed class PropertyWatch : Watch, IListener
    {
        private readonly string member;
        private readonly Type requiredType;

        internal PropertyWatch(Notifier owner, WatchSpec spec)
            : base(owner, spec)
        {
            member = spec.Member;
            requiredType = spec.RequiredType;
        }

        protected override void Attach(object target)
        {
            if (requiredType != null && !requiredType.IsInstanceOfType(target))
                return;
            var notifier = target as Notifier;
            if (notifier != null)
                notifier.Listen(member, this);
            else if (target is INotifyPropertyChanged)
                ((INotifyPropertyChanged)target).PropertyChanged += OnPropertyChanged;
        }

        protected override void Detach(object target)
        {
            var notifier = target as Notifier;
            if (notifier != null)
                notifier.Unlisten(member, this);
            else if (target is INotifyPropertyChanged)
                ((INotifyPropertyChanged)target).PropertyChanged -= OnPropertyChanged;
        }

        public void OnChanged(Notifier sender, string name, bool notify)
        {
            if (name == member)
                Fire(notify);
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == member)
                Fire(true);
        }
    }

    /// <summary>The members of the collection held in a property, or of the owning list (MapCollection).</summary>
    internal sealed class CollectionWatch : Watch, IListener
    {
        internal CollectionWatch(Notifier owner, WatchSpec spec)
            : base(owner, spec)
        {
        }

        protected override void Attach(object target)
        {
            var notifier = target as Notifier;
            if (notifier != null)
                notifier.Listen(null, this);
            else if (target is INotifyCollectionChanged)
                ((INotifyCollectionChanged)target).CollectionChanged += OnCollectionChanged;
        }

        protected override void Detach(object target)
        {
            var notifier = target as Notifier;
            if (notifier != null)
                notifier.Unlisten(null, this);
            else if (target is INotifyCollectionChanged)
                ((INotifyCollectionChanged)target).CollectionChanged -= OnCollectionChanged;
        }

        public void OnChanged(Notifier sender, string name, bool notify)
        {
            if (name == null)
                Fire(notify);
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Fire(true);
        }
    }

    /// <summary>A member of any item of the collection held in a property, or of the owning list (MapCollectionItem).</summary>
    internal sealed class ItemWatch : Watch, IListener
    {
        private readonly ItemListener itemListener;
        private readonly string member;
        private readonly Dictionary<object, int> items = new Dictionary<object, int>(ReferenceComparer.Instance);
        private object collection;

        internal ItemWatch(Notifier owner, WatchSpec spec)
            : base(owner, spec)
        {
            member = spec.Member;
            itemListener = new ItemListener(this);
        }

        internal override void Detach()
        {
            base.Detach();
            Resync(null);
        }

        protected override void Attach(object target)
        {
            collection = target;
            var notifier = target as Notifier;
            if (notifier != null)
                notifier.Listen(null, this);
            else if (target is INotifyCollectionChanged)
                ((INotifyCollectionChanged)target).CollectionChanged += OnCollectionChanged;
            Resync(target as IEnumerable);
        }

        protected override void Detach(object target)
        {
            var notifier = target as Notifier;
            if (notifier != null)
                notifier.Unlisten(null, this);
            else if (target is INotifyCollectionChanged)
                ((INotifyCollectionChanged)target).CollectionChanged -= OnCollectionChanged;
            collection = null;
        }

        public void OnChanged(Notifier sender, string name, bool notify)
        {
            if (name != null)
                return;
            Resync(collection as IEnumerable);
            Fire(notify);
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Notifier.Enter();
            try
            {
                Resync(collection as IEnumerable);
                Fire(true);
            }
            finally
            {
                Notifier.Exit();
            }
        }

        /// <summary>Subscribes to the items now held and drops the subscriptions of items gone.</summary>
        private void Resync(IEnumerable members)
        {
            var now = new Dictionary<object, int>(ReferenceComparer.Instance);
            if (members != null)
                foreach (var item in members)
                    if (item != null)
                        now[item] = 0;
            foreach (var item in new List<object>(items.Keys))
            {
                if (now.ContainsKey(item))
                    continue;
                items.Remove(item);
                var notifier = item as Notifier;
                if (notifier != null)
                    notifier.Unlisten(member, itemListener);
                else if (item is INotifyPropertyChanged)
                    ((INotifyPropertyChanged)item).PropertyChanged -= OnItemPropertyChanged;
            }
            foreach (var item in now.Keys)
            {
                if (items.ContainsKey(item))
                    continue;
                items[item] = 0;
                var notifier = item as Notifier;
                if (notifier != null)
                    notifier.Listen(member, itemListener);
                else if (item is INotifyPropertyChanged)
                    ((INotifyPropertyChanged)item).PropertyChanged += OnItemPropertyChanged;
            }
        }

        /// <summary>Hears the items, apart from the collection.</summary>
        private sealed class ItemListener : IListener
        {
            private readonly ItemWatch watch;

            internal ItemListener(ItemWatch watch)
            {
                this.watch = watch;
            }

            public void OnChanged(Notifier sender, string name, bool notify)
            {
                if (name == watch.member)
                    watch.Fire(notify);
            }
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == member)
                Fire(true);
        }
    }

    /// <summary>Compares by reference, whatever the items' own Equals says.</summary>
    internal sealed class ReferenceComparer : IEqualityComparer<object>
    {
        internal static readonly ReferenceComparer Instance = new ReferenceComparer();

        public new bool Equals(object x, object y)
        {
            return ReferenceEquals(x, y);
        }

        public int GetHashCode(object obj)
        {
            return RuntimeHelpers.GetHashCode(obj);
        }
    }
}
