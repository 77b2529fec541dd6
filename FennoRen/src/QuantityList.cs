/*
 * A list of IQuantity items that keeps every item's Quantity equal to its own. ItemAction is
 * installed as the list action, so each item added, inserted or assigned through the indexer takes
 * the list's quantity. Changing the list's Quantity re-applies it to all items. For example, a
 * list with two items at quantity 3 that is set to 5 leaves both items at 5.
 */
using Encompass.INotify;
using MelvoNex;
using MelvoNex.Attributes;
using System;
using System.Collections.Generic;

namespace FennoRen
{
    public class QuantityList : ActionList<IQuantity>, IQuantity, IRestoreActions
    {
        public QuantityList()
            : base()
        {
            this.Action = ItemAction;
        }

        /// <summary>
        /// Quantity is stored with InitializeValue before the action is installed, and installing
        /// the action then applies that quantity to the items.
        /// </summary>
        public QuantityList(Int32 quantity)
        {
            this.InitializeValue(quantity, () => this.Quantity);
            this.Action = ItemAction;
        }

        public QuantityList(Int32 quantity, IEnumerable<IQuantity> collection)
            : base(collection)
        {
            // This setter runs before Action exists, so its RestoreActions pass does nothing. The
            // assignment on the next line is what pushes the quantity onto the collection's items.
            this.Quantity = quantity;
            this.Action = ItemAction;
        }

        public int Quantity
        {
            get { return this.GetValue(() => this.Quantity); }
            set
            {
                // Items are rewritten only when SetValue reports a change.
                if (this.SetValue(value, () => this.Quantity))
                {
                    ((IRestoreActions)this).RestoreActions();
                }
            }
        }

        private void ItemAction(IQuantity item)
        {
            // The null check lets the default(T) calls that Clear and Remove make pass without
            // effect.
            if (item != null)
                item.Quantity = this.Quantity;
        }
    }
}
