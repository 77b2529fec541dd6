// Stand-in for the Encompass.INotify library (not available from any registry), written from its
// callers in FennoRen and Psspec: a property store with change notification and cached computed values.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Serialization;

namespace Encompass.INotify
{
    /// <summary>
    /// Holds the nested mapping whose source must be of a given runtime type. It sits one level
    /// above <see cref="Notifier"/> so that a call written with an explicitly typed lambda, which
    /// both nested forms accept, binds to the two-type-argument form in the derived class.
    /// </summary>
    public abstract class NotifierBase
    {
        internal NotifierBase()
        {
        }

        /// <summary>
        /// Maps a member of the object held in <paramref name="source"/>; it only fires while that
        /// object is a <typeparamref name="TNotifier"/>.
        /// </summary>
        protected NotificationMap MapProperty<TSource, TNotifier, TValue>(Expression<Func<TSource>> source, Expression<Func<TNotifier, TValue>> member)
            where TNotifier : TSource
        {
            return MapNested(source, Names.Of(member), typeof(TNotifier));
        }

        internal abstract NotificationMap MapNested(LambdaExpression source, string member, Type requiredType);
    }

    /// <summary>
    /// Base of the notifying objects: stores property values by name, caches computed values and
    /// raises <see cref="PropertyChanged"/> along the maps built in <see cref="MapNotifications"/>.
    /// </summary>
    /// <remarks>
    /// One lock serves every instance: computations, stores and the spreading of a change run
    /// under it, so values read from many threads at once stay consistent and two objects can
    /// never wait on each other. Cached values are read without the lock. Public events are raised
    /// after the lock is released, once the whole change has spread.
    /// </remarks>
    public abstract class Notifier : NotifierBase, INotifyPropertyChanged
    {
        #region Fields

        internal static readonly object Sync = new object();

        private const string MembersKey = "\0members";

        [ThreadStatic] private static int depth;
        [ThreadStatic] private static Queue<Action> pending;
        [ThreadStatic] private static int noCache;
        [ThreadStatic] private static Dictionary<object, HashSet<string>> wave;

        private static readonly Dictionary<Type, Template> templates = new Dictionary<Type, Template>();

        private readonly ConcurrentDictionary<string, object> values = new ConcurrentDictionary<string, object>(StringComparer.Ordinal);
        private readonly ConcurrentDictionary<string, object> cache = new ConcurrentDictionary<string, object>(StringComparer.Ordinal);
        private readonly Dictionary<string, int> versions = new Dictionary<string, int>(StringComparer.Ordinal);

        private Dictionary<string, List<NotificationMap>> maps;
        private bool ownMaps;
        private bool recording;
        private List<Watch> watches;
        private bool notificationsEnabled = true;
        private Dictionary<string, List<IListener>> listeners;
        private bool deferredReset;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the maps: the first instance of each type runs <see cref="MapNotifications"/>
        /// and the maps it makes are kept for the type; later instances take them over, because
        /// building the callers' expression trees for every instance costs far more than the rest.
        /// A type whose maps read anything but the instance itself maps every instance anew.
        /// </summary>
        protected Notifier()
        {
            Enter();
            try
            {
                Template template;
                if (templates.TryGetValue(GetType(), out template) && template != null)
                {
                    Apply(template);
                    return;
                }

                maps = new Dictionary<string, List<NotificationMap>>(StringComparer.Ordinal);
                ownMaps = true;
                watches = new List<Watch>();
                recording = true;
                try
                {
                    MapNotifications();
                }
                finally
                {
                    recording = false;
                }

                if (!templates.ContainsKey(GetType()))
                {
                    template = Template.Build(this, maps, watches);
                    templates[GetType()] = template;
                    if (template != null)
                    {
                        Apply(template);
                        return;
                    }
                }
                foreach (var watch in watches)
                    if (watch.SourceName == null)
                        watch.Refresh(false);
            }
            finally
            {
                Exit();
            }
        }

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Properties

        /// <summary>
        /// While false, PropertyChanged is not raised and a list's CollectionChanged is held back
        /// until it is set back to true (as one reset). Cached values are kept current all the same.
        /// </summary>
        [XmlIgnore]
        public bool IsNotificationsEnabled
        {
            get { return notificationsEnabled; }
            set
            {
                Enter();
                try
                {
                    if (notificationsEnabled == value) return;
                    notificationsEnabled = value;
                    if (!value) return;
                    var reset = deferredReset;
                    deferredReset = false;
                    if (reset)
                        QueueCollectionReset();
                }
                finally
                {
                    Exit();
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>Returns the name of the member that the expression ends in.</summary>
        public static string GetName<T>(Expression<Func<T>> property)
        {
            return Names.Of(property);
        }

        #endregion

        #region Protected Methods

        /// <summary>Returns the value stored under the property's name, or the type's default.</summary>
        protected T GetValue<T>(Expression<Func<T>> property)
        {
            object value;
            if (values.TryGetValue(Names.Of(property), out value) && value is T)
                return (T)value;
            return default(T);
        }

        /// <summary>
        /// Returns the computed value of the property, cached apart from its stored value until
        /// something mapped to affect it changes.
        /// </summary>
        protected T GetValue<T>(Expression<Func<T>> property, Func<T> compute)
        {
            var name = Names.Of(property);
            object value;
            if (cache.TryGetValue(name, out value))
                return (T)value;

            Enter();
            try
            {
                if (cache.TryGetValue(name, out value))
                    return (T)value;
                var version = Version(name);
                var result = compute();
                if (noCache == 0 && Version(name) == version)
                    cache[name] = result;
                return result;
            }
            finally
            {
                Exit();
            }
        }

        /// <summary>
        /// Stores the value and notifies the property and everything it affects. Returns whether
        /// the value changed; the first set of a property counts as a change unless
        /// <paramref name="writeOnFirstSet"/> is false. With <paramref name="skipChanges"/> the value
        /// is stored and notified but not reported as a change.
        /// </summary>
        protected bool SetValue<T>(T value, Expression<Func<T>> property, bool writeOnFirstSet = true, bool skipChanges = false)
        {
            var name = Names.Of(property);
            Enter();
            try
            {
                object old;
                var had = values.TryGetValue(name, out old);
                var current = had && old is T ? (T)old : default(T);
                if (EqualityComparer<T>.Default.Equals(current, value) && (had || !writeOnFirstSet))
                {
                    // An equal but other object is still stored, without a change notice, so that
                    // reads and what is computed from them see the object given.
                    if (!(value is ValueType) && !ReferenceEquals(current, value))
                    {
                        values[name] = value;
                        Propagate(new[] { new Affect(name) }, false);
                    }
                    return false;
                }

                values[name] = value;
                Propagate(new[] { new Affect(name) }, true);
                return !skipChanges;
            }
            finally
            {
                Exit();
            }
        }

        /// <summary>Stores the value without notifying anyone; cached values that depend on it are dropped.</summary>
        protected void InitializeValue<T>(T value, Expression<Func<T>> property)
        {
            var name = Names.Of(property);
            Enter();
            try
            {
                object old;
                var had = values.TryGetValue(name, out old);
                var current = had && old is T ? (T)old : default(T);
                values[name] = value;
                if (!EqualityComparer<T>.Default.Equals(current, value))
                    Propagate(new[] { new Affect(name) }, false);
            }
            finally
            {
                Exit();
            }
        }

        /// <summary>Builds the instance's maps; called once, from the constructor. Overrides call base first.</summary>
        protected virtual void MapNotifications()
        {
        }

        /// <summary>Maps a property of this object to the properties it affects.</summary>
        protected NotificationMap MapProperty<T>(Expression<Func<T>> source)
        {
            var name = Names.Of(source);
            var map = new NotificationMap();
            lock (Sync)
            {
                OwnMaps();
                List<NotificationMap> list;
                if (!maps.TryGetValue(name, out list))
                    maps[name] = list = new List<NotificationMap>();
                list.Add(map);
            }
            return map;
        }

        /// <summary>
        /// Maps a member of the object held in <paramref name="source"/>; the subscription moves
        /// with the object when the property is given another one.
        /// </summary>
        protected NotificationMap MapProperty<TSource, TValue>(Expression<Func<TSource>> source, Expression<Func<TSource, TValue>> member)
        {
            return MapNested(source, Names.Of(member), null);
        }

        /// <summary>Maps the adding and removing of members of the collection held in <paramref name="collection"/>.</summary>
        protected NotificationMap MapCollection<TCollection>(Expression<Func<TCollection>> collection)
        {
            return AddWatch(WatchKind.Collection, collection, null, null);
        }

        /// <summary>Maps a member of any item of the collection held in <paramref name="collection"/>.</summary>
        protected NotificationMap MapCollectionItem<TItem, TValue>(Expression<Func<IEnumerable<TItem>>> collection, Expression<Func<TItem, TValue>> member)
        {
            return AddWatch(WatchKind.Item, collection, Names.Of(member), null);
        }

        /// <summary>
        /// Removes the property from the targets of every map made so far, nested, collection and
        /// item maps included, so that a class can map it anew from the inputs it computes it from.
        /// Maps shared with other instances are copied, not changed.
        /// </summary>
        protected void UnmapProperty<T>(Expression<Func<T>> property)
        {
            var name = Names.Of(property);
            lock (Sync)
            {
                OwnMaps();
                foreach (var list in maps.Values)
                    for (var i = 0; i < list.Count; i++)
                        list[i] = list[i].Without(name);
                foreach (var watch in watches)
                {
                    var spec = watch.Spec;
                    var map = spec.Map.Without(name);
                    if (map != spec.Map)
                        watch.Spec = new WatchSpec(spec.Kind, spec.SourceName, spec.Chain, spec.Lambda, spec.Member, spec.RequiredType, map);
                }
            }
        }

        #endregion

        #region Internal Methods

        internal override NotificationMap MapNested(LambdaExpression source, string member, Type requiredType)
        {
            return AddWatch(WatchKind.Property, source, member, requiredType);
        }

        /// <summary>Adds a watch; a null source watches the object itself (a list's own members).</summary>
        internal NotificationMap AddWatch(WatchKind kind, LambdaExpression source, string member, Type requiredType)
        {
            var map = new NotificationMap();
            var spec = source == null
                ? new WatchSpec(kind, null, null, null, member, requiredType, map)
                : new WatchSpec(kind, Names.Of(source), Names.Chain(source, this), source, member, requiredType, map);
            lock (Sync)
            {
                var watch = spec.Create(this);
                watches.Add(watch);
                // Watches made while mapping start when their source is first stored or notified
                // (the object's own members once mapping is done); later ones start at once.
                if (!recording)
                    watch.Refresh(false);
            }
            return map;
        }

        /// <summary>Reads a chain of members from the owner without caching what it computes; failures read as null.</summary>
        internal static object Evaluate(object owner, MemberInfo[] chain)
        {
            noCache++;
            try
            {
                var value = owner;
                foreach (var member in chain)
                {
                    if (value == null)
                        return null;
                    var property = member as PropertyInfo;
                    value = property != null ? property.GetValue(value, null) : ((FieldInfo)member).GetValue(value);
                }
                return value;
            }
            catch
            {
                return null;
            }
            finally
            {
                noCache--;
            }
        }

        internal static void Enter()
        {
            Monitor.Enter(Sync);
            depth++;
        }

        internal static void Exit()
        {
            depth--;
            Monitor.Exit(Sync);
            if (depth == 0)
                Flush();
        }

        /// <summary>Evaluates a source expression without caching what it computes; failures read as null.</summary>
        internal static object Evaluate(LambdaExpression source)
        {
            noCache++;
            try
            {
                return Names.Evaluate(source.Body);
            }
            catch
            {
                return null;
            }
            finally
            {
                noCache--;
            }
        }

        /// <summary>Runs the map: the properties it affects change.</summary>
        internal void Fire(NotificationMap map, bool notify)
        {
            Enter();
            try
            {
                Propagate(map.Targets, notify);
            }
            finally
            {
                Exit();
            }
        }

        /// <summary>
        /// Spreads a change: drops the cached values of everything reachable from the seeds, moves
        /// the watches whose source is among them, tells the watching objects, and queues the
        /// public notices. Each property of each object is visited once per change. Runs under the lock.
        /// </summary>
        internal void Propagate(IList<Affect> seeds, bool notify)
        {
            InWave(() =>
            {
                // Everything reachable, conditions aside: a cached value is better dropped once too often.
                var order = new List<string>();
                var queue = new Queue<string>();
                foreach (var seed in seeds)
                    queue.Enqueue(seed.Name);
                HashSet<string> visited;
                if (!wave.TryGetValue(this, out visited))
                    wave[this] = visited = new HashSet<string>(StringComparer.Ordinal);
                while (queue.Count > 0)
                {
                    var name = queue.Dequeue();
                    if (!visited.Add(name))
                        continue;
                    order.Add(name);
                    List<NotificationMap> list;
                    if (maps.TryGetValue(name, out list))
                        foreach (var map in list)
                            foreach (var target in map.Targets)
                                queue.Enqueue(target.Name);
                }
                if (order.Count == 0)
                    return;

                foreach (var name in order)
                {
                    object removed;
                    cache.TryRemove(name, out removed);
                    int version;
                    versions.TryGetValue(name, out version);
                    versions[name] = version + 1;
                }

                var reached = new HashSet<string>(order, StringComparer.Ordinal);
                Dictionary<string, object> sources = null;
                foreach (var watch in watches.ToArray())
                {
                    if (watch.SourceName == null || !reached.Contains(watch.SourceName))
                        continue;
                    // Watches on the same source read it once.
                    var key = watch.Spec.Key;
                    object source;
                    if (sources == null)
                        sources = new Dictionary<string, object>(StringComparer.Ordinal);
                    if (key == null || !sources.TryGetValue(key, out source))
                    {
                        source = watch.Spec.Source(this);
                        if (key != null)
                            sources[key] = source;
                    }
                    watch.Refresh(notify, source);
                }

                var raised = notify ? Raised(seeds, reached) : null;
                foreach (var name in order)
                {
                    Tell(name, notify);
                    if (notify && raised.Contains(name))
                        QueuePropertyChanged(name);
                }
            });
        }

        /// <summary>Runs the action as part of the change being spread, or as a new one. Runs under the lock.</summary>
        internal static void InWave(Action action)
        {
            var outer = wave == null;
            if (outer)
                wave = new Dictionary<object, HashSet<string>>(ReferenceComparer.Instance);
            try
            {
                action();
            }
            finally
            {
                if (outer)
                    wave = null;
            }
        }

        /// <summary>Tells the watching objects that a list's members changed.</summary>
        internal void RaiseMembersChanged(bool notify)
        {
            Tell(null, notify);
        }

        /// <summary>
        /// Starts telling the listener of every change of the property (null: of a list's members),
        /// also while public notifications are disabled. Runs under the lock.
        /// </summary>
        internal void Listen(string name, IListener listener)
        {
            if (listeners == null)
                listeners = new Dictionary<string, List<IListener>>(StringComparer.Ordinal);
            List<IListener> list;
            if (!listeners.TryGetValue(name ?? MembersKey, out list))
                listeners[name ?? MembersKey] = list = new List<IListener>();
            list.Add(listener);
        }

        internal void Unlisten(string name, IListener listener)
        {
            List<IListener> list;
            if (listeners != null && listeners.TryGetValue(name ?? MembersKey, out list))
                list.Remove(listener);
        }

        private void Tell(string name, bool notify)
        {
            List<IListener> list;
            if (listeners == null || !listeners.TryGetValue(name ?? MembersKey, out list) || list.Count == 0)
                return;
            foreach (var listener in list.ToArray())
                listener.OnChanged(this, name, notify);
        }

        internal void QueuePropertyChanged(string name)
        {
            if (!notificationsEnabled)
                return;
            Queue(() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name)));
        }

        /// <summary>Queues a list's collection notice, or holds it back while notifications are disabled.</summary>
        internal void QueueCollectionChanged(Action raise)
        {
            if (!notificationsEnabled)
            {
                deferredReset = true;
                return;
            }
            Queue(raise);
        }

        internal virtual void QueueCollectionReset()
        {
        }

        #endregion

        #region Private Methods

        private static void Queue(Action raise)
        {
            if (pending == null)
                pending = new Queue<Action>();
            pending.Enqueue(raise);
        }

        private static void Flush()
        {
            var queue = pending;
            if (queue == null)
                return;
            try
            {
                while (queue.Count > 0 && depth == 0)
                    queue.Dequeue()();
            }
            catch
            {
                queue.Clear();
                throw;
            }
        }

        /// <summary>The names to notify: those reached through maps whose conditions hold now.</summary>
        private HashSet<string> Raised(IList<Affect> seeds, HashSet<string> reached)
        {
            var raised = new HashSet<string>(StringComparer.Ordinal);
            var queue = new Queue<string>();
            foreach (var seed in seeds)
                if (reached.Contains(seed.Name) && Holds(seed) && raised.Add(seed.Name))
                    queue.Enqueue(seed.Name);
            while (queue.Count > 0)
            {
                List<NotificationMap> list;
                if (!maps.TryGetValue(queue.Dequeue(), out list))
                    continue;
                foreach (var map in list)
                    foreach (var target in map.Targets)
                        if (reached.Contains(target.Name) && !raised.Contains(target.Name) && Holds(target) && raised.Add(target.Name))
                            queue.Enqueue(target.Name);
            }
            return raised;
        }

        private bool Holds(Affect affect)
        {
            if (affect.Condition == null && affect.ConditionMethod == null)
                return true;
            noCache++;
            try
            {
                return affect.ConditionMethod != null
                    ? (bool)affect.ConditionMethod.Invoke(this, null)
                    : affect.Condition();
            }
            catch
            {
                return true;
            }
            finally
            {
                noCache--;
            }
        }

        /// <summary>Takes a private copy of shared maps before changing them.</summary>
        private void OwnMaps()
        {
            if (ownMaps)
                return;
            var copy = new Dictionary<string, List<NotificationMap>>(StringComparer.Ordinal);
            foreach (var pair in maps)
                copy[pair.Key] = new List<NotificationMap>(pair.Value);
            maps = copy;
            ownMaps = true;
        }

        private void Apply(Template template)
        {
            maps = template.Maps;
            ownMaps = false;
            watches = new List<Watch>(template.Specs.Count);
            foreach (var spec in template.Specs)
                watches.Add(spec.Create(this));
            foreach (var watch in watches)
                if (watch.SourceName == null)
                    watch.Refresh(false);
        }

        private int Version(string name)
        {
            int version;
            versions.TryGetValue(name, out version);
            return version;
        }

        #endregion

        #region Nested Types

        /// <summary>The maps of one type, with conditions held as methods of the instance.</summary>
        private sealed class Template
        {
            internal Dictionary<string, List<NotificationMap>> Maps;
            internal List<WatchSpec> Specs;

            /// <summary>The recorded maps made instance-free, or null when they read something else.</summary>
            internal static Template Build(Notifier recorder, Dictionary<string, List<NotificationMap>> maps, List<Watch> watches)
            {
                var copies = new Dictionary<NotificationMap, NotificationMap>();
                Func<NotificationMap, NotificationMap> copy = map =>
                {
                    NotificationMap result;
                    if (copies.TryGetValue(map, out result))
                        return result;
                    result = new NotificationMap();
                    foreach (var affect in map.Targets)
                    {
                        if (affect.Condition == null || !Captures(affect.Condition.Target))
                            result.Targets.Add(affect);
                        else if (ReferenceEquals(affect.Condition.Target, recorder))
                            result.Targets.Add(new Affect(affect.Name, affect.Condition.Method));
                        else
                            return null;
                    }
                    copies[map] = result;
                    return result;
                };

                var template = new Template
                {
                    Maps = new Dictionary<string, List<NotificationMap>>(StringComparer.Ordinal),
                    Specs = new List<WatchSpec>()
                };
                foreach (var pair in maps)
                {
                    var list = new List<NotificationMap>();
                    foreach (var map in pair.Value)
                    {
                        var mapCopy = copy(map);
                        if (mapCopy == null)
                            return null;
                        list.Add(mapCopy);
                    }
                    template.Maps[pair.Key] = list;
                }
                foreach (var watch in watches)
                {
                    var mapCopy = copy(watch.Spec.Map);
                    if (mapCopy == null || !watch.Spec.IsShareable)
                        return null;
                    template.Specs.Add(watch.Spec.With(mapCopy));
                }
                return template;
            }
        }

        /// <summary>
        /// Whether a condition's target holds state: anything but nothing, or the empty holder
        /// that the compiler makes for lambdas that capture nothing.
        /// </summary>
        private static bool Captures(object target)
        {
            if (target == null)
                return false;
            var type = target.GetType();
            return !type.IsDefined(typeof(CompilerGeneratedAttribute), false)
                   || type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Length > 0;
        }

        #endregion
    }
}
