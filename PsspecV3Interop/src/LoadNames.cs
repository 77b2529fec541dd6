namespace PsspecV3Interop
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using MelvoNex;

    /// <summary>
    /// LoadNames is made up of "n" amount of LoadName
    /// </summary>
    [XmlInclude(typeof(LoadName))]
    public class LoadNames : IXmlSchemaSetCollectionReader<LoadNames>
    {
        #region Member Fields

        /// <summary>
        /// Static Schema Set Collection Reader 
        /// </summary>
        private static XmlSchemaSetCollectionReader<LoadNames> _XmlSchemaSetCollectionReader;

        #endregion

        #region Props
        /// <summary>
        /// Gets a static instance of the LoadNames XML Schema Set Collection Reader 
        /// </summary>
        public static XmlSchemaSetCollectionReader<LoadNames> XmlSchemaSetCollectionReader
        {
            // Created once per process, with the embedded loadname schema added on first use.
            get
            {
                // If we do not already have an Object
                if (_XmlSchemaSetCollectionReader == null)
                {
                    // Create a new Object
                    _XmlSchemaSetCollectionReader = new XmlSchemaSetCollectionReader<LoadNames>();

                    // Add the desired file that is an embedded resource in the current assembly to the 
                    // XmlSchemaSetCollectionReader Collection
                    _XmlSchemaSetCollectionReader.Add(new System.Collections.Generic.List<string>(new string[] { "PsspecV3Interop.loadname.xsd" }));
                }

                // Return the Object to the caller
                return _XmlSchemaSetCollectionReader;
            }
        }

        /// <summary>
        /// Stays null until the first add or load; the methods below treat null as an empty list.
        /// </summary>
        public LoadName[] LoadNameList { get; set; }

        /// <summary>
        /// Explicit Interface implementation for IXmlSchemaSetCollectionReader
        /// </summary>
        XmlSchemaSetCollectionReader<LoadNames> IXmlSchemaSetCollectionReader<LoadNames>.XmlSchemaSetCollectionReader
        {
            get
            {
                // Return our static reader 
                return LoadNames.XmlSchemaSetCollectionReader;
            }
        }

        #endregion

        #region Callbacks
        /// <summary>
        /// Only errors show a message; warnings are ignored.
        /// </summary>
        public static void ValidationCallback(object sender, ValidationEventArgs args)
        {
            if (args.Severity == XmlSeverityType.Error)
            {
                // Shows a modal message box, so it blocks the calling thread until the user
                // dismisses it.
                MessageBox.Show("Data Validation Error, Deserialization might fail");
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Adds a load name to the Load List
        /// </summary>
        /// <param name="loadName">
        /// String value for the LoadName description.
        /// </param>
        /// <param name="loadTypeDesc">
        /// String value for the LoadType description.
        /// </param>
        /// <param name="loadType">
        /// Enumerated value for the LoadType. LoadType determines the loadmark displayed for the Load.
        /// Specific enumeration values for this parameter defined in systemstate.cs.
        /// </param>
        public void AddLoadName(string loadName, string loadTypeDesc, SystemState.LoadTypeEnum loadType)
        {
            // LoadTypeDescription is never set here; only the full description is filled in.
            LoadName newLoadName = new LoadName();

            // Set the LoadType values.
            newLoadName.LoadTypeFullDescription = loadTypeDesc;
            // The enum is stored as its numeric value so it serializes as an integer.
            newLoadName.LoadTypeID = (int)loadType;

            // Set the identifier
            newLoadName.Identifier = Guid.NewGuid().ToString();
            // No duplicate check is done here; callers use CheckForLoadName first.
            newLoadName.LoadNameDescription = loadName;

            // Add it to the list
            this.AddLoadName(newLoadName);
            // Saves right after adding, unlike the overload below.
            this.SaveLoadNames();
        }

        /// <summary>
        /// Adds a LoadName to the Load List.
        /// </summary>
        /// <param name="passedinLoadName">
        /// LoadName object describing the desired name for the load.
        /// </param>
        /// <returns>
        /// The newly added passedinLoadName.
        /// </returns>
        public LoadName AddLoadName(LoadName passedinLoadName)
        {
            // If this the first Load Name to be added.
            if (this.LoadNameList == null)
            {
                // Create the List, with the size of 1.
                this.LoadNameList = new LoadName[1];

                // Add the passed in Load Name to the first position of the Load List.
                this.LoadNameList[0] = passedinLoadName;
            }
            else
            {
                // Else the List is not empty, therefore we create a new temporary list
                // with the size of LoadNameList + 1.
                LoadName[] n_LoadNameList = new LoadName[this.LoadNameList.Length + 1];

                // Grows the array by one on every add; the list is copied each time.
                for (int i = 0; i < this.LoadNameList.Length; i++)
                {
                    // Place the Load Names into the new temporary list
                    n_LoadNameList[i] = this.LoadNameList[i];
                }

                // Place the new Load Name at the end of the temporary list.
                n_LoadNameList[n_LoadNameList.Length - 1] = passedinLoadName;

                // Designate the temporary list as the current Load Name list.
                this.LoadNameList = n_LoadNameList;
            }

            // Does not save; the caller must call SaveLoadNames.
            return passedinLoadName;
        }

        /// <summary>
        /// Autocompletes a combo box
        /// </summary>
        /// <param name="cbo">
        /// The combo box to autocomplete
        /// </param>
        /// <param name="e">
        /// The KeyEventArgs of the event calling this function.
        /// </param>
        public void AutoCompleteCombo(ref ComboBox cbo, KeyEventArgs e)
        {
            //ignore action keys
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Up
                || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab
                || e.KeyCode == Keys.Back || e.KeyCode == Keys.Left
                || e.KeyCode == Keys.Right || e.KeyCode == Keys.Capital
                || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey)
            {
                // These keys are skipped so deleting or navigating does not refill the text the
                // user just removed.
                return;
            }

            //variables to hold ComboBox text, and matching text in item (for auto-complete)
            string strMatchComboText;
            // FindString matches the start of an item, so the matched item always begins with the
            // typed text.
            string strFoundText;

            //find a matching string
            strMatchComboText = cbo.Text;
            // FindString is not case-sensitive, so typing "ab" can match "ABC".
            int Pos = cbo.FindString(strMatchComboText);

            //if found a match, fill-in the remaining text and select the auto-completed part
            if (Pos >= 0)
            {
                // The typed prefix is kept as typed and only the rest is taken from the item, e.g.
                // "ab" plus "C" from "ABC".
                object objItem = cbo.Items[Pos];
                // The rest of the item's text after the typed prefix; empty when the text already
                // matches an item exactly.
                strFoundText = cbo.GetItemText(objItem).Substring(strMatchComboText.Length);
                cbo.Text = strMatchComboText.ToString() + strFoundText.ToString();
                // Selects only the completed part, so the next key typed replaces it.
                cbo.SelectionStart = strMatchComboText.Length;
                cbo.SelectionLength = strFoundText.Length;
            }
        }

        /// <summary>
        /// Checks for existence of a LoadName in the Load List.
        /// </summary>
        /// <param name="identifier">
        /// String containing the GUID of the loadname being compared.
        /// </param>
        /// <param name="loadName">
        /// String containing the description of the load name being checked.
        /// </param>
        /// <returns>
        /// True if the load name is found, false if otherwise.
        /// </returns>
        public bool CheckForLoadName(string identifier, string loadName)
        {
            // True only when another entry with a different identifier has the same description,
            // so an entry never conflicts with itself.
            bool retVal = false;

            if ((this.LoadNameList != null) &&
                  (this.LoadNameList.Length > 0))
            {
                // Using LINQ extension, retreive the list of load names that match the LoadNameDescription
                IEnumerable<LoadName> matchingLoadName = from nextLoadName in this.LoadNameList where 
                                                   nextLoadName.Identifier != identifier &&
                                                   nextLoadName.LoadNameDescription == loadName select nextLoadName;
                // If nothing returned, return false
                if (matchingLoadName == null)
                {
                    retVal = false;
                }
                // Else if there are items returned for the query check if the count > 0
                else
                {
                    // The query is only run here, on ToList; the comparison is exact and
                    // case-sensitive.
                    retVal = (matchingLoadName.ToList<LoadName>().Count > 0);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Deletes a Load Name from the Load List
        /// </summary>
        /// <param name="pidentifier">
        /// String containg the GUID of the LoadName being deleted.
        /// </param>
        public void DeleteLoadName(string pidentifier)
        {
            // Non-persistant collection to use for holding temporary Load Name array.
            LoadName[] n_LoadNameList = null;

            // The list is only changed when the identifier is present; otherwise it is left as it is.
            if (this.LoadNameList != null && this.LoadNameList.Any(x => x.Identifier == pidentifier))
            {
                // Set up the counters. These allow us to keep track of our list position to 
                // prevent skipping an array object.
                int totalCount = 0,
                    i = 0;

                // Makes for a shorter variable to put in our for loop.
                totalCount = this.LoadNameList.Length - 1;

                // If there is only one loadname in the list, we don't need to delete.
                if (totalCount > 0)
                {
                    // Set the size for the temporary load name array.
                    n_LoadNameList = new LoadName[totalCount];

                    // Copies all entries except the match into an array one shorter. Nothing is
                    // saved.
                    for (int iCount = 0; iCount < this.LoadNameList.Length; iCount++)
                    {
                        // If the Loadname in our current position is the one requested
                        //   skip it.
                        if (this.LoadNameList[iCount].Identifier != pidentifier)
                        {
                            // Move the load name items to the new position of our non-persitant collection.
                            n_LoadNameList[i] = this.LoadNameList[iCount];

                            // Move the position of the non-persistant collection counter forward 1 slot.
                            i++;
                        }
                    }
                }

                // Designate the Loadname List as our non-persistant collection.
                this.LoadNameList = n_LoadNameList;
            }
        }

        /// <summary>
        /// Retrieves a list of load names based upon the LoadName.LoadTypeID property.
        /// </summary>
        /// <param name="loadType">
        /// Enumerated value for load type. Defined in systemstate.cs file.
        /// </param>
        /// <returns>
        /// Sorted List of Load Names
        /// </returns>
        public IEnumerable<LoadName> GetSpecifiLoadNames(SystemState.LoadTypeEnum loadType)
        {
            // Null when there is no list, otherwise a query that runs each time it is enumerated.
            IEnumerable<LoadName> result = null;

            if (this.LoadNameList != null)
            {
                // Sorted by description, so lists show alphabetically whatever order they were
                // added in.
                result = from nextLoadName in this.LoadNameList where
                    nextLoadName.LoadTypeID == (int)loadType
                    orderby nextLoadName.LoadNameDescription ascending
                    select nextLoadName;
            }

            return result;
        }

        /// <summary>
        /// Loads the list of LoadName from the deserialized LoadNames.Xml object.
        /// </summary>
        /// <param name="filePath">
        /// The file path of LoadName.xml
        /// </param>
        /// <returns>
        /// LoadNames object, as defined in the contents of the given file.
        /// </returns>
        public LoadNames LoadLoadNames(string filePath)
        {
            // Returns an empty object, not null, when the file is missing or no schema reads it.
            LoadNames returnObject = new LoadNames();

            // If there is a config file, then load the available Loadnames
            if (File.Exists(filePath))
            {
                // Reset the reader
                XmlSchemaSetCollectionReader.Reset();

                // Iterate through our list of Xml Schemas
                while (XmlSchemaSetCollectionReader.Read())
                {
                    // Tries each schema from the shared reader in turn and keeps the first that
                    // deserializes.
                    try
                    {
                        // Deserialize our returnObject
                        returnObject = MelvoNex.Serializer.DeserializeObject<LoadNames>(FileReader.Read(filePath),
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

            return returnObject;
        }

        /// <summary>
        /// Serializes a LoadNames object to the .\config\LoadName.XML file. 
        /// </summary>
        public void SaveLoadNames()
        {
            // Create a file to write to.
            LoadNames obj_writeObject = this;

            // Serialize to a Xml file.
            XmlSerializer ser = new XmlSerializer(typeof(LoadNames));
            // Always writes to this fixed path whatever file was loaded. The verbatim string keeps
            // both backslashes, which Windows accepts.
            StreamWriter writer = new StreamWriter(@"C:\\PSSPEC\config\LoadName.XML");

            ser.Serialize(writer, obj_writeObject);
            // If serialization throws, the writer is never closed and the file may be left partly
            // written.
            writer.Close();
        }
        #endregion
    }
}
