/*
 * Holds a customer's contacts. Its Action is set to ContactAction, which points a contact back at
 * this list.
 */
namespace FennoRen.Customers
{
    using MelvoNex;
    using MelvoNex.Attributes;
    using System.Linq.Expressions;
    using System.Xml.Serialization;

    public class ContactList : ActionList<Contact>
    {
        #region Public Constructors

        public ContactList()
        {
            Action = new System.Action<Contact>(ContactAction);
        }

        /// <summary>
        /// Used by Customer to create its own list with the owner already set.
        /// </summary>
        public ContactList(Customer customer)
        {
            InitializeValue(customer, () => Customer);
            Action = new System.Action<Contact>(ContactAction);
        }

        #endregion Public Constructors

        #region Public Properties

        [XmlIgnore]
        [SearchPropertyIgnore]
        public Customer Customer
        {
            get => GetValue(() => Customer);
            set
            {
                // The restore actions run again only when SetValue reports that the owner changed.
                if (SetValue(value, () => Customer))
                    ((IRestoreActions)this).RestoreActions();
            }
        }

        #endregion Public Properties

        #region Private Methods

        private void ContactAction(Contact item)
        {
            // Gives the contact its back-reference, from which Contact derives Customer and
            // CustomerName.
            item.ContactList = this;
        }

        #endregion Private Methods
    }
}
