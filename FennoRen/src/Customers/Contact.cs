/*
 * A customer contact: person and address data inherited from UserInfo, plus its own Id and values
 * derived through the list that owns it. ContactName mirrors FullName. Customer and CustomerName
 * are read through ContactList. MapNotifications declares which source changes refresh each
 * derived value.
 */
namespace FennoRen.Customers
{
    using MelvoNex;
    using MelvoNex.Attributes;
    using System;
    using System.Linq.Expressions;
    using System.Xml.Serialization;

    public class Contact : UserInfo, IRestoreActions, ICustomerFilters
    {
        #region Constructors

        public Contact()
        {
            // Each new contact gets a fresh Guid. When the contact is read from XML, the
            // serialized Id then replaces it through the setter.
            InitializeValue(Guid.NewGuid(), () => Id);
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// A back-reference set by the owning list, and kept out of XML and search.
        /// </summary>
        [XmlIgnore]
        [SearchPropertyIgnore]
        public ContactList ContactList
        {
            get => GetValue(() => ContactList);
            set => SetValue(value, () => ContactList);
        }

        [XmlElement(Order = 16)]
        public Guid Id
        {
            get => GetValue(() => Id);
            set => SetValue(value, () => Id);
        }

        /// <summary>
        /// Follows FullName, so it is empty when both name parts are missing.
        /// </summary>
        public string ContactName => GetValue(() => ContactName, () => FullName);

        [SearchPropertyIgnore]
        public Customer Customer => GetValue(() => Customer, () => ContactList == null ? null : ContactList.Customer);

        public string CustomerName => GetValue(() => CustomerName, () => Customer != null ? Customer.CustomerName : string.Empty);

        #endregion Public Properties

        #region Protected Methods

        protected override void MapNotifications()
        {
            base.MapNotifications();
            MapProperty(() => FullName).Affects(() => ContactName);
            MapProperty(() => ContactList).Affects(() => Customer);
            MapProperty(() => Customer).Affects(() => CustomerName);

            // Also tracks a rename of the current customer, not only replacement of the customer.
            MapProperty(() => Customer, c => c.CustomerName).Affects(() => CustomerName);

            // Refreshes Customer when the owning list's Customer changes.
            MapCollectionItem(() => ContactList, c => c.Customer).Affects(() => Customer);
        }

        #endregion Protected Methods

        #region Public Methods

        /// <summary>
        /// Has no body, so restoring actions on a contact does nothing.
        /// </summary>
        void IRestoreActions.RestoreActions()
        {
        }

        #endregion Public Methods
    }
}
