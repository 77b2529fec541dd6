// Stand-in for the Encompass.INotify library (not available from any registry), written from its
// callers in FennoRen and Psspec: the map returned by MapProperty, MapCollection and MapCollectionItem.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

namespace Encompass.INotify
{
    /// <summary>
    /// The properties that change when the mapped source changes.
    /// </summary>
    public sealed class NotificationMap
    {
        internal readonly List<Affect> Targets = new List<Affect>();

        internal NotificationMap()
        {
        }

        /// <summary>The property changes whenever the source does.</summary>
        public NotificationMap Affects<T>(Expression<Func<T>> property)
        {
            return Add(new Affect(Names.Of(property)));
        }

        /// <summary>
        /// The property changes whenever the source does; it is notified only while the condition
        /// holds, but its cached value is always dropped.
        /// </summary>
        public NotificationMap Affects<T>(Expression<Func<T>> property, Func<bool> condition)
        {
            return Add(new Affect(Names.Of(property), condition));
        }

        /// <summary>This map, or a copy of it without the property when it affects it.</summary>
        internal NotificationMap Without(string name)
        {
            if (!Targets.Exists(affect => affect.Name == name))
                return this;
            var copy = new NotificationMap();
            copy.Targets.AddRange(Targets.FindAll(affect => affect.Name != name));
            return copy;
        }

        private NotificationMap Add(Affect affect)
        {
            lock (Notifier.Sync)
                Targets.Add(affect);
            return this;
        }
    }

    /// <summary>One affected property, with the condition under which it is notified.</summary>
    internal struct Affect
    {
        internal readonly string Name;
        internal readonly Func<bool> Condition;
        internal readonly MethodInfo ConditionMethod;

        internal Affect(string name)
            : this(name, (Func<bool>)null)
        {
        }

        internal Affect(string name, Func<bool> condition)
        {
            Name = name;
            Condition = condition;
            ConditionMethod = null;
        }

        /// <summary>A condition shared by the instances of a type: a method run on the instance.</summary>
        internal Affect(string name, MethodInfo conditionMethod)
        {
            Name = name;
            Condition = null;
            ConditionMethod = conditionMethod;
        }
    }
}
