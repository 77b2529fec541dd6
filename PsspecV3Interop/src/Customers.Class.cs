namespace PsspecV3Interop
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using MelvoNex;


    /// <summary>
    /// Customers is made up of "n" amount of Customer
    /// </summary>
    [XmlInclude(typeof(Contact))]
    [XmlInclude(typeof(Contacts))]
    [XmlInclude(typeof(Customer))]
    public class Customers : IXmlSchemaSetCollectionReader<Customers>
    {
        /// <summary>
        /// Static Schema Set Collection Reader 
        /// </summary>
        private static XmlSchemaSetCollectionReader<Customers> _XmlSchemaSetCollectionReader;

        /// <summary>
        /// The default constructor
        /// </summary>
        public Customers()
        { }

        /// <summary>
        /// passedinFilePath constructor of Customers
        /// </summary>
        /// <param name="passedinFilePath">
        /// File path of Customers.Xml 
        /// </param>
        public Customers(string passedinFilePath)
        {
            // The list starts empty rather than null, so the loops in this class can run before
            // anything is added; the parameterless constructor leaves it null for the XML
            // serializer to fill.
            this.FilePath = passedinFilePath;

            // Our customer collection
            this.CustomerList = new Customer[0];
        }

        /// <summary>
        /// Gets a static instance of the Customers XML Schema Set Collection Reader 
        /// </summary>
        public static XmlSchemaSetCollectionReader<Customers> XmlSchemaSetCollectionReader
        {
            // The reader is created once per process and shared by every Customers instance, with
            // the single embedded schema added on first use.
            get
            {
                // If we do not already have an Object
                if (_XmlSchemaSetCollectionReader == null)
                {
                    // Create a new Object
                    _XmlSchemaSetCollectionReader = new XmlSchemaSetCollectionReader<Customers>();

                    // Add the desired file that is an embedded resource in the current assembly to the 
                    // XmlSchemaSetCollectionReader Collection
                    _XmlSchemaSetCollectionReader.Add(new System.Collections.Generic.List<string>(new string[] { "PsspecV3Interop.Customers.xsd" }));
                }

                // Return the Object to the caller
                return _XmlSchemaSetCollectionReader;
            }
        }

        /// <summary>
        /// Gets the Customer blank Identifier
        /// </summary>
        public Guid BlankCustomerIdentifier
        {
            // The same fixed value as DefaultContactIdentifier, so a contact and a customer can
            // carry one marker identifier.
            get
            {
                // A converter that is used to convert this string to a GUID
                GuidConverter suTypeConverter = new GuidConverter();

                // We need to use the type converter to convert our 
                // CustomerIdentifier string to a guid
                return (Guid)suTypeConverter.ConvertFromString("aaaaaaaa-bbbb-cccc-dddd-eeeeeeeeeeee");
            }
        }

        /// <summary>
        /// Gets or sets the customer count
        /// </summary>
        public int CustomerCount { get; set; }

        /// <summary>
        /// Gets or sets the customer list
        /// </summary>
        public Customer[] CustomerList { get; set; }

        /// <summary>
        /// Gets the Contact blank Identifier
        /// </summary>
        public Guid DefaultContactIdentifier
        {
            // Matches BlankCustomerIdentifier; DeleteContact refuses to remove a contact with this
            // identifier.
            get
            {
                // A converter that is used to convert this string to a GUID
                GuidConverter suTypeConverter = new GuidConverter();

                // We need to use the type converter to convert our 
                // CustomerIdentifier string to a guid
                return (Guid)suTypeConverter.ConvertFromString("aaaaaaaa-bbbb-cccc-dddd-eeeeeeeeeeee");
            }
        }

        /// <summary>
        /// Gets or sets the file path
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Gets or sets Identifies this object to the Saved Settings. 
        /// Plugin and Customer Controls store this to the Settings
        /// File for Settings on restoration. 
        /// </summary>
        public Guid Identifier { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this is dirty
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Optionally used to signal that we want the data to 
        /// show up in the Customers Screen.
        /// Should be used in concert with Order.
        /// </summary>
        public bool KeepAround { get; set; }

        /// <summary>
        /// Optionally used to order the object. Should be 
        /// used in concert with KeepAround. '0' would be empty.
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Explicit Interface implementation for IXmlSchemaSetCollectionReader
        /// </summary>
        XmlSchemaSetCollectionReader<Customers> IXmlSchemaSetCollectionReader<Customers>.XmlSchemaSetCollectionReader
        {
            // Lets generic code that only knows the interface reach the shared static reader.
            get
            {
                // Return our static reader 
                return Customers.XmlSchemaSetCollectionReader;
            }
        }

        #region public methods

        /// <summary>
        /// Adds a contact to the customer with the given identifier and then saves the whole file.
        /// If no customer matches, nothing is added, null is returned, and the file is still saved.
        /// </summary>
        public Contact AddContact(Contact passedinContact, Guid passedinCustomerIdentifier)
        {
            Contact ret = null;

            foreach (Customer temp in this.CustomerList)
            {
                if (temp.Identifier == passedinCustomerIdentifier)
                {
                    // Found the customer so we add the contact
                    ret = temp.AddContact(passedinContact);

                    // No need to check anymore customers
                    break;
                }
            }

            // Save the whole file, setting the order properly
            this.SaveCustomer();

            // Return the Contact back to our caller
            return ret;
        }

        /// <summary>
        /// Adds a new Customer to the Customer List.
        /// </summary>
        /// <param name="passedinCustomer">
        /// The Customer to add to the list.
        /// </param>
        /// <returns>
        /// </returns>
        public Customer AddCustomer(Customer passedinCustomer)
        {
            // Marked dirty first, but SaveCustomer below clears the flags again, so a successful
            // call leaves the collection clean.
            this.IsDirty = true;

            //  If this Customer hasn't been seeded yet with a Contact, then we
            //  autoseed the collection with a standard Contact.
            if (passedinCustomer.ContactList.ContactCollection.Length == 0)
            {
                // Is this the Blank Customer
                if (passedinCustomer.Identifier == this.BlankCustomerIdentifier)
                {
                    // Blank Contact is added
                    passedinCustomer.AddContact(this.CreateBlankContact(passedinCustomer.Identifier));
                }
                else
                {
                    // Default Contact is added
                    passedinCustomer.AddContact(this.CreateDefaultContact(passedinCustomer.Identifier));                 
                }
            }

            // If this the first Customer to be added to the list.
            if (this.CustomerList == null)
            {
                // Create the Collection, with the size of 1.
                this.CustomerList = new Customer[1];

                // Add the passed in Customer to the first position of the Customer List.
                this.CustomerList[0] = passedinCustomer;
            }
            else
            {
                // Else the List is not empty, therefore we create a new temporary list
                // with the size of Customer Collection + 1.
                Customer[] n_CustomerCollection = new Customer[this.CustomerList.Length + 1];

                // The array grows by one on every add, so adding n customers copies about n
                // squared over two references in all.
                for (int i = 0; i < this.CustomerList.Length; i++)
                {
                    // Place the customers into the new temporary collection
                    n_CustomerCollection[i] = this.CustomerList[i];
                }

                // Place the new customer at the end of the temporary collection array.
                n_CustomerCollection[n_CustomerCollection.Length - 1] = passedinCustomer;

                // Designate the temporary collection as the current Customer Collection.
                this.CustomerList = n_CustomerCollection;
            }

            // Save this file to reflect the new addition to the customer list.
            this.SaveCustomer();

            // Renumbers the open customers after saving, so the new sequence numbers are only in
            // memory until the next save.
            this.UpdateOpenCustomerSequence();

            // Get the recently added customer from the recently updated customer list.
            passedinCustomer = this.FindCustomer(passedinCustomer.Identifier);

            // Returns the element from the list, found again by identifier; with duplicate
            // identifiers this is the first match, not always the object passed in.
            return passedinCustomer;
        }

        /// <summary>
        /// Cleans all Customers in the Collection, setting IsDirty to False
        /// </summary>
        public void CleanCustomer()
        {
            // Clears the collection flag and then every customer's flag; a null CustomerList
            // throws here.
            this.IsDirty = false;

            foreach (Customer temp in this.CustomerList)
            {
                temp.CleanCustomer();
            }
        }

        /// <summary>
        /// Clears the specified Customer from the Customer Collection
        /// </summary>
        public void Clear(Guid passedinCustomerIdentifier)
        {
            // Only the first customer with a matching identifier is cleared; a missing identifier
            // does nothing.
            foreach (Customer temp in this.CustomerList)
            {
                if (temp.Identifier == passedinCustomerIdentifier)
                {
                    temp.Clear();
                    return;
                }
            }

            return;
        }

        /// <summary>
        /// Creates a blank contact.
        /// </summary>
        /// <returns>
        /// The newly created blank contact.
        /// </returns>
        public Contact CreateBlankContact(Guid passedinCustomerIdentifier)
        {
            // The contact is tied to the given customer identifier; both names are empty, unlike
            // the default contact.
            Contact blankContact = new Contact(passedinCustomerIdentifier);

            blankContact.FirstName = string.Empty;
            blankContact.LastName = string.Empty;
            
            return blankContact;
        }

        /// <summary>
        /// Returns null when no customer has this identifier.
        /// </summary>
        public Contact CreateContact(Guid passedinCustomerIdentifier)
        {
            Contact ret = null;

            foreach (Customer temp in this.CustomerList)
            {
                if (temp.Identifier == passedinCustomerIdentifier)
                {
                    // Found the customer so we get the contact
                    ret = temp.CreateContact();

                    // No need to check anymore customers
                    break;
                }
            }

            // Return the Contact back to our caller
            return ret;
        }


        /// <summary>
        /// Creates a standard customer with the necessary items for persistence.
        /// </summary>
        /// <returns>
        /// </returns>
        public Customer CreateCustomer()
        {
            // The new customer gets a fresh identifier and the current list length as its starting
            // number, e.g. 3 with three customers already present.
            Customer customer = new Customer(Guid.NewGuid(), GetCustomerCount());

            return customer;
        }

        /// <summary>
        /// Creates a default contact.
        /// </summary>
        /// <returns>
        /// The newly created default contact.
        /// </returns>
        public Contact CreateDefaultContact(Guid passedinCustomerIdentifier)
        {
            Contact defaultContact = new Contact(passedinCustomerIdentifier);

            defaultContact.FirstName = "Default";
            defaultContact.LastName  = "Contact";

            return defaultContact;
        }

        /// <summary>
        /// A contact carrying the fixed default identifier is never deleted, and nothing is saved
        /// when the customer is not found.
        /// </summary>
        public void DeleteContact(Guid passedinContactIdentifier, Guid passedinCustomerIdentifier)
        {
            if (passedinContactIdentifier != this.DefaultContactIdentifier)
            {
                foreach (Customer temp in this.CustomerList)
                {
                    if (temp.Identifier == passedinCustomerIdentifier)
                    {
                        // Found the customer so we delete the contact
                        temp.DeleteContact(passedinContactIdentifier);

                        // Now save the whole file
                        this.SaveCustomer();

                        // No need to check anymore customers
                        return;
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Builds a list of every customer except the match; a missing identifier keeps them all.
        /// </summary>
        public void DeleteCustomer(Guid passedinCustomerIdentifier)
        {
            // Non-persistant collection to use for holding temporary Customer array.
            Customer[] n_CustomerCollection = null;

            this.IsDirty = true;

            if (this.CustomerList != null)
            {
                // Set up the counters. These allow us to keep track of our list position to 
                // prevent skipping an array object.
                int i, j = 0;

                // Makes for a shorter variable to put in our for loop.
                i = Array.FindAll(this.CustomerList, c => c.Identifier != passedinCustomerIdentifier).Length;

                // If there is only one Customer in the list, we don't need to delete.
                if (i <= 0)
                {
                    // No customer is left once the match is taken out.
                    n_CustomerCollection = new Customer[0];
                }
                else
                {
                    // Set the size for the temporary customer collection.
                    n_CustomerCollection = new Customer[i];

                    for (int iCount = 0; iCount < this.CustomerList.Length; iCount++)
                    {
                        // If the customer in our current position is the one requested
                        //   skip it.
                        if (this.CustomerList[iCount].Identifier != passedinCustomerIdentifier)
                        {
                            // Move the customer items to the new position of our non-persitant collection.
                            n_CustomerCollection[j] = this.CustomerList[iCount];

                            // Move the position of the non-persistant collection counter forward 1 slot.
                            j++;
                        }
                    }
                }

                // Designate the Customer List as our non-persistant collection.
                this.CustomerList = n_CustomerCollection;

                // Renumbers the remaining open customers so their sequence has no gap, e.g. 0, 1,
                // 2 after deleting sequence 1 of four.
                this.UpdateOpenCustomerSequence();
            }

            this.SaveCustomer();
        }

        /// <summary>
        /// Returns null when either the customer or the contact is not found.
        /// </summary>
        public Contact FindContact(Guid passedinContactIdentifier, Guid passedinCustomerIdentifier)
        {
            Contact ret = null;

            foreach (Customer temp in this.CustomerList)
            {
                if (temp.Identifier == passedinCustomerIdentifier)
                {
                    // Found the customer so we get the contact
                    ret = temp.FindContact(passedinContactIdentifier);

                    // No need to check anymore customers
                    break;
                }
            }

            // Return the Contact back to our caller
            return ret;
        }

        /// <summary>
        /// Finds a customer inside of the Customer List using the indicated Identifier.
        /// </summary>
        /// <param name="passedinCustomerIdentifier">
        /// </param>
        /// <returns>
        /// </returns>
        public Customer FindCustomer(Guid passedinCustomerIdentifier)
        {
            // Linear search; the first match wins and null means not found.
            Customer customer = null;

            foreach (Customer temp in this.CustomerList)
            {
                if (temp.Identifier == passedinCustomerIdentifier)
                {
                    customer = temp;

                    break;
                }
            }

            return customer;
        }

        /// <summary>
        /// Only closed, non-blank customers are listed. They are the same objects as in this list,
        /// and nothing is saved, so their dirty flags stay as they are.
        /// </summary>
        public Customers GetAllClosedCustomersTable()
        {
            Customers closedCustomerTable = new Customers();

            if (this.CustomerList != null)
            {
                System.Collections.ArrayList closedCustomers = new System.Collections.ArrayList();
                foreach (Customer temp in this.CustomerList)
                {
                    if ((temp.Identifier != this.BlankCustomerIdentifier) && (temp.CustomerState == SystemState.CustomerStateEnum.Closed))
                    {
                        closedCustomers.Add(temp);
                    }
                }
                closedCustomerTable.CustomerList = (Customer[])closedCustomers.ToArray(typeof(Customer));
            }

            return closedCustomerTable;
        }

        /// <summary>
        /// Every customer, including the blank one, becomes a row in list order.
        /// </summary>
        public System.Data.DataTable GetAllCustomersTable()
        {
            System.Data.DataTable allCustomerTable = this.CreateCustomersDataTable();

            if (this.CustomerList != null)
            {
                foreach (Customer temp in this.CustomerList)
                {
                    // First get the data for the indivitual customer
                    System.Data.DataTable dt = temp.GetCustomerData();

                    // Assumes GetCustomerData returns exactly one row whose columns line up by
                    // position with CreateCustomersDataTable; extra columns would overrun the new
                    // row.
                    System.Data.DataRow newRow = allCustomerTable.NewRow();

                    // Then place the data into our table
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        // Copies by column index, not by name, so the column order in both tables
                        // must match.
                        newRow[i] = dt.Rows[0][i];
                    }

                    // Then add the newly build customer row to the 
                    // customer collection
                    allCustomerTable.Rows.Add(newRow);
                }
            }

            // Return a DataTable to our caller
            return allCustomerTable;
        }

        /// <summary>
        /// Same shape as GetAllCustomersTable but limited to open customers other than the blank
        /// one.
        /// </summary>
        public System.Data.DataTable GetAllOpenCustomersTable()
        {
            System.Data.DataTable openCustomerTable = this.CreateCustomersDataTable();

            if (this.CustomerList != null)
            {
                foreach (Customer temp in this.CustomerList)
                {
                    if ((temp.Identifier != this.BlankCustomerIdentifier) && (temp.CustomerState == SystemState.CustomerStateEnum.Open))
                    {
                        // First get the data for the indivitual customer
                        System.Data.DataTable dt = temp.GetCustomerData();

                        // Copies the customer's single row by column position.
                        System.Data.DataRow newRow = openCustomerTable.NewRow();

                        // Then place the data into our table
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            newRow[i] = dt.Rows[0][i];
                        }

                        // Then add the newly build customer row to the 
                        // customer collection
                        openCustomerTable.Rows.Add(newRow);
                    }
                }
            }

            // Return a DataTable to our caller
            return openCustomerTable;
        }

        /// <summary>
        /// The blank customer is never counted, even if its state is Closed.
        /// </summary>
        public int GetClosedCustomerCount()
        {
            int ret = 0;

            // Loop through our Customer list
            foreach (Customer temp in this.CustomerList)
            {
                // If this is a Closed Customer
                if ((temp.Identifier != this.BlankCustomerIdentifier) && (temp.CustomerState == SystemState.CustomerStateEnum.Closed))
                {
                    ret++;
                }
            }

            return ret;
        }

        /// <summary>
        /// Zero means either no contacts or no customer with this identifier.
        /// </summary>
        public int GetContactCountForCustomer(Guid passedinCustomerIdentifier)
        {
            int ret = 0;

            foreach (Customer temp in this.CustomerList)
            {
                if (temp.Identifier == passedinCustomerIdentifier)
                {
                    // Found the customer so we get the contact
                    ret = temp.GetContactCountForCustomer();

                    // No need to check anymore customers
                    break;
                }
            }

            // Return the Contact count back to our caller
            return ret;
        }

        /// <summary>
        /// Returns null when no customer has this identifier.
        /// </summary>
        public System.Data.DataTable GetContactsTableForCustomer(Guid passedinCustomerIdentifier)
        {
            System.Data.DataTable ret = null;

            foreach (Customer temp in this.CustomerList)
            {
                if (temp.Identifier == passedinCustomerIdentifier)
                {
                    // Found the customer so we get the contact
                    ret = temp.GetContactsTable();

                    // No need to check anymore customers
                    break;
                }
            }

            // Return the Contact DataTable back to our caller
            return ret;
        }

        /// <summary>
        /// Get the number of customers currently in the collection.
        /// </summary>
        /// <returns>
        /// </returns>
        public int GetCustomerCount()
        {
            // Return the list count.
            return this.CustomerList.Length;
        }

        /// <summary>
        /// The blank customer is never counted; this matches the rows in GetAllOpenCustomersTable.
        /// </summary>
        public int GetOpenCustomerCount()
        {
            int ret = 0;

            // Loop through our Customer list
            foreach (Customer temp in this.CustomerList)
            {
                // If this is an Open Customer
                if ((temp.Identifier != this.BlankCustomerIdentifier) && (temp.CustomerState == SystemState.CustomerStateEnum.Open))
                {
                    ret++;
                }
            }

            return ret;
        }

        /// <summary>
        /// Inserts a customer into the Customer List at the indicated position.
        /// </summary>
        /// <param name="passedinCustomer">
        /// </param>
        /// <param name="passedinCustomerOrder">
        /// </param>
        /// <returns>
        /// </returns>
        public Customer InsertAt(Customer passedinCustomer, int passedinCustomerOrder)
        {
            // Inserts at the given position, with the order counted from zero among the existing
            // customers.
            int iCount = 0;

            // CustomerList will be converted to this arraylist, inserted, and converted back.
            System.Collections.ArrayList localCustomerList = new System.Collections.ArrayList();

            // Set this to indicate that changes have been made.
            this.IsDirty = true;

            // If the CustomerList is empty create it. Else, convert it to ArrayList, insert
            //   and save it.
            if (this.CustomerList == null)
            {
                // Create the CustomerList
                this.CustomerList = new Customer[1];

                // Add the first item to the list
                this.CustomerList[0] = passedinCustomer;
            }
            else
            {
                // Create a temporary Customer List
                Customer[] n_CustomerCollection = new Customer[this.CustomerList.Length + 1];

                // If the list isn't empty, iterate it and insert it into a temporary
                //   ArrayList called localCustomerList.
                if (this.CustomerList.Length != 0)
                {
                    // Copies the array into an ArrayList so it can insert without shifting
                    // elements by hand.
                    for (iCount = 0; iCount < this.CustomerList.Length; iCount++)
                    {
                        // Copy to local customer list
                        localCustomerList.Add(this.CustomerList[iCount]);
                    }

                    // Need to offset the sequence since customer list is 0 based
                    passedinCustomerOrder++;
                }

                // Insert the passed in customer in the indicated position of the local customer list
                localCustomerList.Insert(passedinCustomerOrder, passedinCustomer);

                // Convert the ArrayList back to an array.
                iCount = 0;
                // Copies the ArrayList back into an array one longer than the old list; the two
                // always have the same count.
                foreach (Customer temp in localCustomerList)
                {
                    n_CustomerCollection[iCount] = temp;

                    iCount++;
                }

                // Set the new list as our CustomerList
                this.CustomerList = n_CustomerCollection;
            }

            // Save this file to reflect the new addition to the customer list.
            this.SaveCustomer();

            // Update the customer sequence
            this.UpdateOpenCustomerSequence();

            // Get the recently added customer from the recently updated customer list.
            passedinCustomer = this.FindCustomer(passedinCustomer.Identifier);

            // Returns the stored element found by identifier, after the save and renumbering
            // above.
            return passedinCustomer;
        }

        /// <summary>
        /// Dirty if the collection flag is set or any customer reports itself dirty; stops at the
        /// first dirty customer.
        /// </summary>
        public bool IsCustomerCollectionDirty()
        {
            bool isDirty = false;

            // First check our Collection dirty state, if this is true then we 
            // have been altered and there is no reason to keep checking the 
            // individual customers.
            if (this.IsDirty)
            {
                isDirty = true;
            }
            else
            {
                // Else we check our individual Customers
                foreach (Customer cust in this.CustomerList)
                {
                    // If the customer is dirty
                    if (cust.IsCustomerDirty())
                    {
                        isDirty = true;

                        // No need to check more customers
                        break;
                    }
                }
            }

            // Return our status back to the caller
            return isDirty;
        }

        /// <summary>
        /// Loads, deserializes, and returns a Customer object.
        /// </summary>
        /// <param name="passedinFilePath">
        /// The passedinFilePath of our Customer File desired to load.
        /// </param>
        /// <returns>
        /// The Customer object created via the deserialization of the 
        /// Customer Xml File.
        /// </returns>
        public Customer LoadCustomer(string passedinFilePath)
        {
            // Customer will be loaded with the values supplied by the Xml Call
            Customer customer = new Customer(Guid.NewGuid(), this.GetOpenCustomerCount());

            // Load the Xml File into our customer object
            customer = customer.LoadCustomer(passedinFilePath);

            // Create a new identifier so we remove any previous association the saved
            // file might have
            customer.Identifier = Guid.NewGuid();

            // The caller's customer is loaded from the file and always gets a new identifier, so a
            // loaded file never keeps the identifier it was saved with.
            try
            {
                // If the Contacts are null, then
                // Initialize the Customer's Contact Collection.  
                // This will also create an default contact.
                if (customer.ContactList == null)
                {
                    // A new contact list is tied to the new identifier and seeded with one default
                    // contact.
                    customer.ContactList = new Contacts(customer.Identifier);
                    customer.ContactList.AddContact(customer.ContactList.CreateDefaultContact());
                }

                // If the Contact Collection is empty, Add the Callers Default Contact
                if (customer.ContactList.ContactCollection.Length == 0)
                {
                    // An empty contact list from the file also gets a default contact, so a loaded
                    // customer always has at least one.
                    customer.ContactList.AddContact(customer.ContactList.CreateDefaultContact());
                }

                // Update any contacts with the customer identifier
                foreach (Contact contact in customer.ContactList.ContactCollection)
                {
                    // Re-points every contact at the new identifier, so contacts from the file
                    // stay linked to this customer.
                    contact.CustomerIdentifier = customer.Identifier;
                }
            }
            catch (Exception)
            {
                // Could possibly log the error but not required
                // since it will always initialize the contact list and add the default
            }


            // Any exception while fixing up contacts is swallowed, and the customer is returned as
            // it stands.
            return customer;
        }

        /// <summary>
        /// Loads, deserializes, and populates the Customers collection with Customer Objects read in from the XML file.
        /// </summary>
        /// <param name="passedinFilePath">
        /// The file path of the Customer file.
        /// </param>
        /// <returns>
        /// Returns a Customers object populated from the Xml File
        /// </returns>
        public Customers LoadCustomers(string passedinFilePath)
        {
            // Stays null if the file is missing or no schema reads it, so callers must handle a
            // null result.
            Customers returnObject = null;

            // If there is a Customers file, then load the available Customers
            if (File.Exists(string.Format("{0}Customers.XML",
                                          passedinFilePath)))
            {
                // Reset the reader
                XmlSchemaSetCollectionReader.Reset();

                // Iterate through our list of Xml Schemas
                while (XmlSchemaSetCollectionReader.Read())
                {
                    // Each schema in the shared reader is tried in turn; the first that
                    // deserializes without an exception wins.
                    try
                    {
                        // Deserialize our returnObject
                        returnObject = MelvoNex.Serializer.DeserializeObject<Customers>(FileReader.Read(string.Format("{0}Customers.XML",
                                                                                                                                 passedinFilePath)),
                                                                                                    XmlSchemaSetCollectionReader.XmlSchemaSet);
                    }
                    catch (Exception)
                    {
                        // Iterate to the next schema
                        continue;
                    }

                    // We are successful in loading so we can exit the while loop
                    break;
                }
            }

            // FilePath is used as a plain prefix, e.g. C:\data\ gives C:\data\Customers.XML, so it
            // needs a trailing separator.
            return returnObject;
        }

        /// <summary>
        /// Only the first matching customer is affected, and nothing is saved.
        /// </summary>
        public void ResetContact(Guid passedinContactIdentifier, Guid passedinCustomerIdentifier)
        {
            foreach (Customer temp in this.CustomerList)
            {
                if (temp.Identifier == passedinCustomerIdentifier)
                {
                    // Found the customer so we reset the contact
                    temp.ResetContact(passedinContactIdentifier);

                    // No need to check anymore customers
                    return;
                }
            }

            return;
        }

        /// <summary>
        /// Resets the first customer with a matching identifier and does not save.
        /// </summary>
        public void ResetCustomer(Guid passedinCustomerIdentifier)
        {
            foreach (Customer temp in this.CustomerList)
            {
                if (temp.Identifier == passedinCustomerIdentifier)
                {
                    // Found the customer so we reset
                    temp.Reset();

                    // No need to check anymore customers
                    return;
                }
            }

            return;
        }

        /// <summary>
        /// Saves a Customers object to XML.
        /// </summary>
        public void SaveCustomer()
        {          
            // Save the file with a stream writer
            XmlSerializer ser = new XmlSerializer(typeof(Customers));
            // The whole collection is rewritten in place. If serialization throws, the writer
            // stays open and the file may be left partly written.
            StreamWriter writer = new StreamWriter(string.Format("{0}Customers.XML",
                                                                  this.FilePath));
            // Every public read-write property is serialized, including IsDirty and CustomerCount.
            ser.Serialize(writer, this);
            // The flags are cleared only after the write succeeds.
            writer.Close();

            // Reset the dirty flags
            this.CleanCustomer();
        }

        /// <summary>
        /// Unlike most lookups here, there is no break, so every customer with this identifier is
        /// sorted. Nothing is saved.
        /// </summary>
        public void SortContacts(Guid passedinCustomerIdentifier)
        {
            foreach (Customer temp in this.CustomerList)
            {
                if (temp.Identifier == passedinCustomerIdentifier)
                {
                    // Found the customer so we sort contacts
                    temp.SortContacts();
                }
            }
        }

        /// <summary>
        /// Moves one contact to a new index within each matching customer. Nothing is saved.
        /// </summary>
        public void SortContacts(Guid passedinContactIdentifier, int passedinNewIndex, Guid passedinCustomerIdentifier)
        {
            foreach (Customer temp in this.CustomerList)
            {
                if (temp.Identifier == passedinCustomerIdentifier)
                {
                    // Found the customer so we sort contacts
                    temp.SortContacts(passedinContactIdentifier, passedinNewIndex);
                }
            }
        }

        /// <summary>
        /// Saves even when no customer matches.
        /// </summary>
        public void UpdateContact(Contact passedinContact, Guid passedinCustomerIdentifier)
        {
            foreach (Customer temp in this.CustomerList)
            {
                if (temp.Identifier == passedinCustomerIdentifier)
                {
                    // Found the customer so we update the contact
                    temp.UpdateContact(passedinContact);

                    // No need to check anymore customers
                    break;
                }
            }

            // Need to save
            this.SaveCustomer();
        }

        /// <summary>
        /// Updates the passed in customer in the Customer List.
        /// </summary>
        /// <param name="passedinCustomer">
        /// The customer to update
        /// </param>
        /// <returns>
        /// </returns>
        public Customer UpdateCustomer(Customer passedinCustomer)
        {
            // The customer is replaced by deleting and reinserting it at its OpenCustomerSequence,
            // which sets its position in the full list.
            Customer customer = null;

            // If there isn't a list, then it doesn't exist so add it
            if (this.CustomerList == null)
            {
                // AddCustomer saves and renumbers as well, so a null list takes the same path as
                // adding a new customer.
                this.AddCustomer(passedinCustomer);
            }
            else
            {
                // Delete the passedinCustomer before inserting it
                this.DeleteACustomer(passedinCustomer.Identifier);

                // Else there is a list so insert it at the desired position
                this.InsertAt(passedinCustomer,
                              passedinCustomer.OpenCustomerSequence);
            }

            // Update the Open Customer Sequence 
            this.UpdateOpenCustomerSequence();

            // Also Update the other Customers
            this.UpdateAllCustomerSequences();

            // If you do not wish to keep the Customer in the Collection Set
            if (passedinCustomer.KeepAround != true)
            {
                // Delete the Customer
                this.DeleteCustomer(passedinCustomer.Identifier);
            }
            else
            {
                // Load our Customer to be returned to the caller
                customer = this.FindCustomer(passedinCustomer.Identifier);
            }

            // Save the Collection
            this.SaveCustomer();

            // Return customer to the caller
            return customer;
        }

        /// <summary>
        /// Gives open, non-blank customers consecutive numbers from zero in list order; closed and
        /// blank customers keep their old numbers.
        /// </summary>
        public void UpdateOpenCustomerSequence()
        {
            // Sequence start
            int sequence = 0;

            foreach (Customer temp in this.CustomerList)
            {
                // If this is an Open Customer
                if ((temp.Identifier != this.BlankCustomerIdentifier) && (temp.CustomerState == SystemState.CustomerStateEnum.Open))
                {
                    temp.OpenCustomerSequence = sequence;

                    sequence++;
                }
            }
        }
        #endregion public methods
        #region private methods

        /// <summary>
        /// The column order here is the order rows are copied by position from GetCustomerData.
        /// </summary>
        private System.Data.DataTable CreateCustomersDataTable()
        {
            System.Data.DataTable customersTable = new System.Data.DataTable("CustomersTable");

            // Every column is a string, including the identifier.
            customersTable.Columns.Add(new System.Data.DataColumn("Identifier",   typeof(string)));
            customersTable.Columns.Add(new System.Data.DataColumn("CustomerName", typeof(string)));
            customersTable.Columns.Add(new System.Data.DataColumn("WebAddress",   typeof(string)));
            customersTable.Columns.Add(new System.Data.DataColumn("PhoneNumber",  typeof(string)));
            customersTable.Columns.Add(new System.Data.DataColumn("StreetAddress", typeof(string)));
            customersTable.Columns.Add(new System.Data.DataColumn("UnitNumber",   typeof(string)));
            customersTable.Columns.Add(new System.Data.DataColumn("City",         typeof(string)));
            customersTable.Columns.Add(new System.Data.DataColumn("StateRegion",  typeof(string)));
            customersTable.Columns.Add(new System.Data.DataColumn("PostalCode",   typeof(string)));
            customersTable.Columns.Add(new System.Data.DataColumn("Country",      typeof(string)));

            return customersTable;
        }

        /// <summary>
        /// Deletes a customer from the Customer List.
        /// </summary>
        /// <param name="passedinCustomerIdentifier">
        /// The identifier of the customer to delete.
        /// </param>
        private void DeleteACustomer(Guid passedinCustomerIdentifier)
        {
            // Non-persistant collection to use for holding temporary Customer array.
            Customer[] n_CustomerCollection = null;

            // Same as DeleteCustomer: every customer but the match is kept.
            this.IsDirty = true;

            if (this.CustomerList != null)
            {
                // Set up the counters. These allow us to keep track of our list position to 
                // prevent skipping an array object.
                int i, j = 0;

                // Makes for a shorter variable to put in our for loop.
                i = Array.FindAll(this.CustomerList, c => c.Identifier != passedinCustomerIdentifier).Length;

                // If there is only one Customer in the list, we don't need to delete.
                if (i <= 0)
                {
                    // No customer is left once the match is taken out.
                    n_CustomerCollection = new Customer[0];
                }
                else
                {
                    // Set the size for the temporary customer collection.
                    n_CustomerCollection = new Customer[i];

                    for (int iCount = 0; iCount < this.CustomerList.Length; iCount++)
                    {
                        // If the customer in our current position is the one requested
                        //   skip it.
                        if (this.CustomerList[iCount].Identifier != passedinCustomerIdentifier)
                        {
                            // Move the customer items to the new position of our non-persitant collection.
                            n_CustomerCollection[j] = this.CustomerList[iCount];

                            // Move the position of the non-persistant collection counter forward 1 slot.
                            j++;
                        }
                    }
                }

                // Designate the Customer List as our non-persistant collection.
                this.CustomerList = n_CustomerCollection;

                // Renumbers the open customers before saving.
                this.UpdateOpenCustomerSequence();
            }

            this.SaveCustomer();
        }

        /// <summary>
        /// Sets Order to the position plus one, e.g. the third customer gets 3, so 0 is never used
        /// for a customer in the list.
        /// </summary>
        private void UpdateAllCustomerSequences()
        {
            // If we have a populated CustomerList
            if (this.CustomerList.Length != 0)
            {
                // Iterate through the list and update each's sequence to its position in the 
                // collection + 1
                for (int i = 0; i < this.CustomerList.Length; i++)
                {
                    // Covers every customer, open, closed and blank alike.
                    this.CustomerList[i].Order = (i + 1);
                }
            }
        }

        #endregion private methods
    }
}
