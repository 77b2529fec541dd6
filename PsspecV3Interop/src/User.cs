using System;
using MelvoNex;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace PsspecV3Interop
{
    /// <summary>
    /// Without this XmlInclude the serializer does not know about the nested CompanyInformation
    /// type.
    /// </summary>
    [XmlInclude(typeof(CompanyInformation))]        //Need this for the serializer to know about nested complex classes
    public class User : IXmlSchemaSetCollectionReader<User>
    {
        #region Fields

        /// <summary>
        ///  XmlSchemaSetCollectionReader
        /// </summary>
        private static XmlSchemaSetCollectionReader<User> _XmlSchemaSetCollectionReader;

        #endregion



        #region Consturctors

        /// <summary>
        /// Constructor for User class
        /// </summary>
        public User()
        {
            this.CellPhoneNumber = string.Empty;
            this.City = string.Empty;
            this.Country = string.Empty;
            this.EmailAddress = string.Empty;
            this.FaxNumber = string.Empty;
            this.FirstName = string.Empty;
            this.LastName = string.Empty;
            this.PhoneNumber = string.Empty;
            this.PostalCode = string.Empty;
            this.StateRegion = string.Empty;
            this.StreetAddress = string.Empty;
            this.Title = string.Empty;
            this.UnitNumber = string.Empty;
            // Company is created here so that the nested initializer in CloneUser can set its
            // members without a null reference.
            this.Company = new CompanyInformation();
        }

        #endregion



        #region Properties

        /// <summary>
        /// Gets the XmlSchemaSetCollectionReader
        /// </summary>
        public static XmlSchemaSetCollectionReader<User> XmlSchemaSetCollectionReader
        {
            get
            {
                // if procedure has not yet been initialized, instatiate it
                if (_XmlSchemaSetCollectionReader == null)
                {
                    _XmlSchemaSetCollectionReader = new XmlSchemaSetCollectionReader<User>();
                    _XmlSchemaSetCollectionReader.Add(new List<string> { "PsspecV3Interop.userprofile.xsd" });
                }

                // return the parameterized XmlSchemaCollectionReader
                return _XmlSchemaSetCollectionReader;
            }
        }

        /// <summary>
        /// Gets/Sets the User's cell phone number
        /// </summary>
        public string CellPhoneNumber { get; set; }

        /// <summary>
        /// Gets/Sets the User's city
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Gets/Sets the User's company object
        /// </summary>
        public CompanyInformation Company { get; set; }

        /// <summary>
        /// Gets/Sets the User's country
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        /// Gets/Sets the User's email address
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        /// Gets/Sets the User's fax number
        /// </summary>
        public string FaxNumber { get; set; }

        /// <summary>
        /// Gets/Sets the User's first name
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Gets/Sets the User's last name
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Gets/Sets the User's phone number
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Gets/Sets the User's postal code
        /// </summary>
        public string PostalCode { get; set; }

        /// <summary>
        /// Gets/Sets the User's state or region
        /// </summary>
        public string StateRegion { get; set; }

        /// <summary>
        /// Gets/Sets the User's street address
        /// </summary>
        public string StreetAddress { get; set; }

        /// <summary>
        /// Gets/Sets the User's title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets/Sets the User's unit number, such as: Quarters, Suites, Units, etc.
        /// </summary>
        public string UnitNumber { get; set; }

        /// <summary>
        /// XmlSchemaCollectionReader for serializing the User object
        /// </summary>
        XmlSchemaSetCollectionReader<User> IXmlSchemaSetCollectionReader<User>.XmlSchemaSetCollectionReader { get { return XmlSchemaSetCollectionReader; } }

        #endregion



        #region Methods
        public User CloneUser()
        {
            // The clone has its own CompanyInformation with each listed field copied; string
            // values are shared, and company members not listed here keep their default values.
            User newUser = new User() { CellPhoneNumber = this.CellPhoneNumber, City = this.City, 
                                        Company = { CellPhoneNumber = this.Company.CellPhoneNumber, City = this.Company.City, 
                                                    CompanyName = this.Company.CompanyName, Country = this.Company.Country,
                                                    FaxNumber = this.Company.FaxNumber, PhoneNumber = this.Company.PhoneNumber,
                                                    PostalCode = this.Company.PostalCode, StateRegion = this.Company.StateRegion,
                                                    StreetAddress = this.Company.StreetAddress, UnitNumber = this.Company.UnitNumber,
                                                    WebAddress = this.Company.WebAddress }, Country = this.Country,
                                                        EmailAddress = this.EmailAddress, FaxNumber = this.FaxNumber,
                                                        FirstName = this.FirstName, LastName = this.LastName,
                                                        PhoneNumber = this.PhoneNumber, PostalCode = this.PostalCode,
                                                        StateRegion = this.StateRegion, StreetAddress = this.StreetAddress,
                                                        Title = this.Title, UnitNumber = this.UnitNumber
            };

            return newUser;
        }
        
        /// <summary>
        /// Retrieves the Userprofile.xml serialized file from disk and deserializes it
        /// </summary>
        public User LoadUser(string filePath)
        {
            User targetUser = null;

            // Reset the IEnumerator<T> state to the beginning
            User.XmlSchemaSetCollectionReader.Reset();

            // Iterate over all available versions of User.XmlSchemaSet until deserialization fully succeeds
            while (User.XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    // Each userprofile schema version is tried in order, and the first that
                    // deserializes wins; the method returns null if every version fails or the
                    // file cannot be read.
                    targetUser = Serializer.DeserializeObject<User>(FileReader.Read(filePath), User.XmlSchemaSetCollectionReader.XmlSchemaSet);
                }
                catch (Exception)
                {
                    continue;
                }
                break;
            }

            // Return the loaded User object to the caller
            return targetUser;
        }

        /// <summary>
        /// Writes the serialized User object to disk
        /// </summary>
        /// <param name="filePath">File path of serialized Xml file</param>
        public void SaveUser(string filePath)
        {
            User user = this;
            XmlSerializer serializer = new XmlSerializer(typeof(User));
            // An existing profile is overwritten; if Serialize throws, the writer is left open and
            // the file may be partly written.
            StreamWriter writer = new StreamWriter(filePath);
            serializer.Serialize(writer, user);
            writer.Close();
        }
        #endregion
    }
}
