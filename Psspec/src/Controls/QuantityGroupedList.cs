/*
 * A List<T> that also carries an integer Quantity, set by the constructors that take one and left
 * at 0 by the others; it is stored apart from the items and does not follow Count.
 */
using System.Collections.Generic;

namespace Psspec.Controls
{
    public class QuantityGroupedList<T> : List<T>
    {
        #region constructor

        public QuantityGroupedList() : base()
        {
        }

        public QuantityGroupedList(int quantity) : base()
        {
            Constructor(quantity);
        }

        public QuantityGroupedList(IEnumerable<T> collection) : base(collection)
        {
        }

        public QuantityGroupedList(IEnumerable<T> collection, int quantity) : base(collection)
        {
            Constructor(quantity);
        }

        #endregion

        #region Public Properties

        public int Quantity { get; set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Used by both quantity constructors and only assigns Quantity.
        /// </summary>
        private void Constructor(int quantity)
        {
            Quantity = quantity;
        }

        #endregion
    }
}
