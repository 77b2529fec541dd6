/*
 * Collects intermittent-selectable loads and derives figures from them: summed starting kW and
 * kvar over every entry, starting kVA from those two sums, a starting power factor from all three,
 * and flags for whether the list has entries and whether any entry is selected. Each figure is
 * read through GetValue with a function that computes it, and MapNotifications declares which
 * changes affect which figures. Adding or removing entries, toggling an entry's selection, or
 * changing an entry's totals reaches the sums, and changes to the sums reach kVA and power factor.
 */
using Encompass.INotify;
using MelvoNex.Attributes;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace FennoRen.Sizing.Loads
{
    public class IntermittentLoadList : NotifyingList<IIntermittentSelectable>
    {
        #region Public Constructors

        public IntermittentLoadList()
        {
        }

        public IntermittentLoadList(IEnumerable<IIntermittentSelectable> collection)
             : base(collection)
        {
        }

        #endregion Public Constructors

        #region Public Properties

        public bool HasItems => GetValue<bool>(() => HasItems, () => Count > 0);

        /// <summary>
        /// Stops at the first selected entry; an empty list, or one where no entry is selected,
        /// yields false.
        /// </summary>
        public bool HasItemsToProcess
            => GetValue<bool>(() => HasItemsToProcess, () =>
            {
                using (var locals = GetEnumerator())
                    while (locals.MoveNext())
                        if (locals.Current.IsIntermittentSelected)
                            return true;

                return false;
            });

        /// <summary>
        /// Built from the two sums below rather than by summing each entry's kVA.
        /// </summary>
        public double StartingKva => GetValue<double>(() => StartingKva, () => Utilities.MathUtilities.CalculateRms(StartingKW, StartingKvar));

        public double StartingKvar
        {
            get
            {
                return GetValue(() => StartingKvar, () =>
                {
                    // Adds TotalStartingKvar from every entry, selected or not, starting from
                    // zero; an empty list gives 0.0.
                    var kvar = 0.0;
                    ForEach((load) => kvar += load.TotalStartingKvar);

                    return kvar;
                });
            }
        }

        public double StartingKW
        {
            get
            {
                return GetValue(() => StartingKW, () =>
                {
                    // Same pattern as StartingKvar: every entry's TotalStartingKW is added,
                    // selected or not, so an empty list yields 0.0.
                    var kw = 0.0;
                    ForEach((load) => kw += load.TotalStartingKW);

                    return kw;
                });
            }
        }

        public double StartingPowerFactor
            => GetValue<double>(() => StartingPowerFactor, () =>
                Utilities.MathUtilities.CalculatePowerFactor(StartingKW, StartingKva, StartingKvar));

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// The chain runs collection to the kW and kvar sums, then to kVA, then to power factor;
        /// StartingKW affects power factor both directly and through kVA, since the calculation
        /// uses both.
        /// </summary>
        protected override void MapNotifications()
        {
            base.MapNotifications();

            MapProperty(() => StartingKW)
            .Affects(() => StartingKva)
            .Affects(() => StartingPowerFactor);
            MapProperty(() => StartingKvar)
                .Affects(() => StartingKva);
            MapProperty(() => StartingKva)
                .Affects(() => StartingPowerFactor);

            // Adding or removing entries changes the count, the selection state and both sums at
            // once.
            MapCollection()
                .Affects(() => HasItems)
                .Affects(() => HasItemsToProcess)
                .Affects(() => StartingKvar)
                .Affects(() => StartingKW);

            // Changes inside any entry, whatever its load kind, refresh the selection state and
            // the totals.
            MapCollectionItem<IIntermittentSelectable, bool>(
                    (i) => i.IsIntermittentSelected)
                .Affects(() => HasItemsToProcess);
            MapCollectionItem<IIntermittentSelectable, double>(
                    (i) => i.TotalStartingKvar)
                .Affects(() => StartingKvar);
            MapCollectionItem<IIntermittentSelectable, double>(
                    (i) => i.TotalStartingKW)
                .Affects(() => StartingKW);
        }

        #endregion Protected Methods
    }
}
