/*
 * Keeps a user-supplied action in step with the list's contents: a notifying list that runs the
 * action on each item as it is stored. Add, Insert and the indexer setter run the action before
 * handing the item to the base list. Clear, Remove and RemoveAt run it afterwards with default(T),
 * and any exception it throws is ignored. Assigning the action, or calling RestoreActions through
 * the interface, runs it again over the items already held.
 */
using Encompass.INotify;
using MelvoNex;
using System;
using System.Collections.Generic;

namespace FennoRen
{
    public class ActionList<T> : NotifyingList<T>, IRestoreActions where T : IRestoreActions
    {
        public ActionList()
            : base()
        {
        }
        public ActionList(IEnumerable<T> collection)
            : base(collection)
        {
        }
        public ActionList(Action<T> action)
            : base()
        {
            this.Action = action;
        }
        /// <summary>
        /// The cast picks the base constructor that takes an IEnumerable&lt;T&gt;. Action is
        /// assigned after the base constructor, so the setter's pass covers the initial items.
        /// </summary>
        public ActionList(Action<T> action, IList<T> list)
            : base((IEnumerable<T>)((IList<T>)list))
        {
            this.Action = action;
        }
        private Action<T> _Action;
        /// <summary>
        /// Assigning a non-null action applies it at once to every current item through ForEach.
        /// Assigning null only stops later calls.
        /// </summary>
        protected virtual Action<T> Action
        {
            get { return this._Action; }
            set
            {
                this._Action = value;
                if (this._Action != null)
                    this.ForEach(this._Action);
            }
        }
        public override T this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                // The action runs before the slot is written, so if it throws, the list keeps its
                // old item.
                DoAction(value);
                base[index] = value;
            }
        }
        public override void Add(T item)
        {
            DoAction(item);
            base.Add(item);
        }
        public override void Clear()
        {
            base.Clear();
            try
            {
                // default(T) reaches the action after the items are gone, so the action can react
                // to the removal. Anything it throws is swallowed, so the clear still stands.
                DoAction(default(T));
            }
            catch 
            {
            }
        }
        public override void Insert(int index, T item)
        {
            DoAction(item);
            base.Insert(index, item);
        }
        public override bool Remove(T item)
        {
            // The action runs only when the base list actually removed a match; a missing item
            // returns false with no call.
            if (base.Remove(item))
            {
                try
                {
                    DoAction(default(T));
                }
                catch 
                {
                }
                return true;
            }
            return false;
        }
        public override void RemoveAt(int index)
        {
            base.RemoveAt(index);
            try
            {
                DoAction(default(T));
            }
            catch
            {
            }
        }
        /// <summary>
        /// This is an explicit interface member, so it is reachable only through an IRestoreActions
        /// reference, as QuantityList does with its cast.
        /// </summary>
        void IRestoreActions.RestoreActions()
        {
            this.ForEach(item => DoAction(item));
        }
        private void DoAction(T item)
        {
            // With no action set, every mutation above is a plain list operation.
            if (this.Action != null)
            {
                this.Action(item);
            }
        }
    }
}
