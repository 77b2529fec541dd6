/*
 * A customer record built on CompanyInfo, identified by a Guid and owning a ContactList. The
 * constructor creates both and passes itself to the list, so contacts can reach back to their
 * customer. Equality and hashing use Id alone, so two instances with the same Id are
 * interchangeable in sets and dictionaries. A single shared XmlSchemaSetCollectionReader, built
 * lazily, holds the schema sets for reading customer XML. MapNotifications ties CustomerName to
 * Name and HasContacts to both the list and its count.
 */
namespace FennoRen.Customers
{
    using FennoRen.Utilities;
    using MelvoNex;
    using MelvoNex.Attributes;
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public class Customer : CompanyInfo, ICustomerFilters
    {
        #region Private Fields

        /// <summary>
        /// Stays null until the XmlSchemaSetCollectionReader getter first runs. After that, all
        /// Customer instances share it.
        /// </summary>
        private static XmlSchemaSetCollectionReader<Customer> _XmlSchemaSetCollectionReader;

        #endregion Private Fields

        #region Public Constructors

        public Customer()
        {
            InitializeValue(Guid.NewGuid(), () => Id);
            // The list is given this customer, so every contact added through it can reach the
            // owner from the start.
            InitializeValue(new ContactList(this), () => Contacts);
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Built once, on the first read. It registers 22 schema sets in the order listed, and each
        /// set pairs one Customer schema resource name with the same Guid schema resource name.
        /// </summary>
        public static XmlSchemaSetCollectionReader<Customer> XmlSchemaSetCollectionReader
        {
            get
            {
                if (_XmlSchemaSetCollectionReader is null)
                {
                    _XmlSchemaSetCollectionReader = new XmlSchemaSetCollectionReader<Customer>();
                    // Any new Customer schema should be added as a set of its own, in the same
                    // pairing with the Guid schema.
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20190308.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20170215.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20150827.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20150402.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20150120.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20140918.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20131031.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20130509.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20121210.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20120713.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20120629.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20120611.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20120521.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20120510.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20120508.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20120423.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20120420.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20120402.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20120328.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20120314.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20120312.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                    _XmlSchemaSetCollectionReader.Add(new List<string>()
                    {
                        "FennoRen.Schemas.Customers.Customer.20120227.xsd",
                        "FennoRen.Schemas.Guid.20110603.xsd"
                    });
                }

                // Later reads skip the block above and return this same instance.
                return _XmlSchemaSetCollectionReader;
            }
        }

        /// <summary>
        /// Always empty for a customer; contact names are held on the Contact objects in Contacts.
        /// </summary>
        public string ContactName => GetValue(() => ContactName, () => string.Empty);

        /// <summary>
        /// Serialized after Id, since element Order 14 follows Id's 13.
        /// </summary>
        [XmlElement(Order = 14)]
        public ContactList Contacts
        {
            get => GetValue(() => Contacts);
            set => SetValue(value, () => Contacts);
        }

        /// <summary>
        /// Mirrors Name. MapNotifications refreshes it when Name changes.
        /// </summary>
        public string CustomerName => GetValue(() => CustomerName, () => Name);

        /// <summary>
        /// False both when the list is null and when it is empty.
        /// </summary>
        public bool HasContacts => GetValue(() => HasContacts, () => Contacts != null && Contacts.Count > 0);

        [XmlElement(Order = 13)]
        public Guid Id
        {
            get => GetValue(() => Id);
            set => SetValue(value, () => Id);
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Any Customer, subclasses included, with the same Id is equal, whatever its other fields
        /// hold. Null and non-Customer objects give false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is Customer))
                return false;

            return ((Customer)obj).Id == this.Id;
        }

        /// <summary>
        /// Hashes only Id, so equal customers always share a hash code, as Equals requires.
        /// </summary>
        public override int GetHashCode() => HashUtilities.GetHashCode(Id);

        #endregion Public Methods

        #region Protected Methods

        protected override void MapNotifications()
        {
            base.MapNotifications();
            MapProperty(() => Name).Affects(() => CustomerName);
            // Replacing the list and adding or removing contacts can both change HasContacts, so
            // both changes are mapped.
            MapProperty(() => Contacts).Affects(() => HasContacts);

            MapProperty(() => Contacts, c => c.Count).Affects(() => HasContacts);
        }

        #endregion Protected Methods
    }
}
