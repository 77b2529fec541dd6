namespace FennoRen.Sizing.Loads
{
    using Encompass.INotify;
    using MelvoNex.Attributes;
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents a list of typed IIntermittentSelectables.
    /// </summary>
    public class IntermittentSelectableList : NotifyingList<IIntermittentSelectable>
    {
        /// <summary>
        /// Creates a new object of the IntermittentSelectableList class.
        /// </summary>
        /// <param name="intermittentCapable">The load that is intermittent capable.</param>
        public IntermittentSelectableList(IIntermittentCapable intermittentCapable)
        {
            // The owning load is required, because every item in the list is selected relative to
            // it.
            if (intermittentCapable == null)
                throw new ArgumentNullException("intermittentCapable");

            this.IntermittentCapable = intermittentCapable;
        }

        /// <summary>
        /// Gets the IIntermittentCapable load that
        /// this list is intended for.
        /// </summary>
        [XmlIgnore]
        [SearchPropertyIgnore]
        public IIntermittentCapable IntermittentCapable
        {
            get => GetValue<IIntermittentCapable>(() => IntermittentCapable);
            set => SetValue<IIntermittentCapable>(value, () => IntermittentCapable);
        }
        public int SelectedCount
        {
            // Recounted on every read, so the value is correct even before any change notification
            // has been sent.
            get => this.Count(s => s.IsIntermittentSelected);
        }
        public int UnselectedCount
        {
            // Never negative, because SelectedCount counts a subset of the same items.
            get => this.Count - this.SelectedCount;
        }

        protected override void MapNotifications()
        {
            base.MapNotifications();

            MapProperty(() => this.Count)
                  .Affects(() => this.UnselectedCount);
            MapProperty(() => this.SelectedCount)
                .Affects(() => this.UnselectedCount);

            // Adding or removing items changes the selected count, so both kinds of change are
            // mapped.
            MapCollection().Affects(() => this.SelectedCount);

            // Item notifications are mapped for every IIntermittentSelectable item, so a selection
            // change on any item raises SelectedCount.
            MapCollectionItem<IIntermittentSelectable, bool>(i => i.IsIntermittentSelected)
                .Affects(() => this.SelectedCount);
        }

    }
}
