/*
 * Person and address details kept in the Notifier property store through GetValue and SetValue,
 * with FullName and HasCountry derived from the stored values. XmlElement Order fixes the XML
 * element sequence from 1 to 15, with Name first. Contact continues the sequence at 16 with its
 * Id. MapNotifications links each derived property to the stored properties it reads, so changing
 * a name part or Country refreshes them.
 */
namespace FennoRen.Customers
{
    using Encompass.INotify;
    using System;
    using System.Linq.Expressions;
    using System.Xml.Serialization;

    public class UserInfo : Notifier, INamed
    {
        /// <summary>
        /// The parameterless constructor that XmlSerializer needs to create instances.
        /// </summary>
        public UserInfo()
        {
        }

        [XmlElement(Order = 8)]
        public string CellPhoneNumber
        {
            get => GetValue(() => CellPhoneNumber);
            set => SetValue(value, () => CellPhoneNumber);
        }

        [XmlElement(Order = 11)]
        public string City
        {
            get => GetValue(() => City);
            set => SetValue(value, () => City);
        }

        [XmlElement(Order = 13)]
        public Country Country
        {
            get => GetValue(() => Country);
            set => SetValue(value, () => Country);
        }

        [XmlElement(Order = 5)]
        public string EmailAddress
        {
            get => GetValue(() => EmailAddress);
            set => SetValue(value, () => EmailAddress);
        }

        [XmlElement(Order = 7)]
        public string FaxNumber
        {
            get => GetValue(() => FaxNumber);
            set => SetValue(value, () => FaxNumber);
        }

        [XmlElement(Order = 2)]
        public string FirstName
        {
            get => GetValue(() => FirstName);
            set => SetValue(value, () => FirstName);
        }

        /// <summary>
        /// Null name parts count as empty, the two are joined with a space, and the result is
        /// trimmed so that a missing part leaves no stray space. A first name X with no last name
        /// gives X, and with both missing the result is an empty string. Trim also removes any
        /// leading or trailing whitespace stored in the names themselves.
        /// </summary>
        public string FullName => GetValue(() => FullName, () =>
        {
            string firstName = (this.FirstName != null) ? this.FirstName : string.Empty;
            string lastName = (this.LastName != null) ? this.LastName : string.Empty;
            return string.Format("{0} {1}", firstName, lastName).Trim();
        });

        /// <summary>
        /// True whenever a Country object is set. The mapping below ties it to changes of Country.
        /// </summary>
        public bool HasCountry => GetValue(() => HasCountry, () => Country != null);

        [XmlElement(Order = 3)]
        public string LastName
        {
            get => GetValue(() => LastName);
            set => SetValue(value, () => LastName);
        }

        /// <summary>
        /// Virtual, so derived types can change how Name is read or written. Customer's
        /// CustomerName follows it.
        /// </summary>
        [XmlElement(Order = 1)]
        public virtual string Name
        {
            get => GetValue(() => Name);
            set => SetValue(value, () => Name);
        }

        [XmlElement(Order = 6)]
        public string PhoneNumber
        {
            get => GetValue(() => PhoneNumber);
            set => SetValue(value, () => PhoneNumber);
        }

        [XmlElement(Order = 14)]
        public string PostalCode
        {
            get => GetValue(() => PostalCode);
            set => SetValue(value, () => PostalCode);
        }

        [XmlElement(Order = 12)]
        public string StateRegion
        {
            get => GetValue(() => StateRegion);
            set => SetValue(value, () => StateRegion);
        }

        [XmlElement(Order = 9)]
        public string StreetAddress
        {
            get => GetValue(() => StreetAddress);
            set => SetValue(value, () => StreetAddress);
        }

        /// <summary>
        /// Written after PostalCode, because its Order of 15 is the highest in this class.
        /// </summary>
        [XmlElement(Order = 15)]
        public string StreetAddress2
        {
            get => GetValue(() => StreetAddress2);
            set => SetValue(value, () => StreetAddress2);
        }

        [XmlElement(Order = 4)]
        public string Title
        {
            get => GetValue(() => Title);
            set => SetValue(value, () => Title);
        }

        [XmlElement(Order = 10)]
        public string UnitNumber
        {
            get => GetValue(() => UnitNumber);
            set => SetValue(value, () => UnitNumber);
        }

        protected override void MapNotifications()
        {
            base.MapNotifications();
            // FullName reads both name parts, so each part is mapped separately.
            MapProperty(() => FirstName).Affects(() => FullName);
            MapProperty(() => LastName).Affects(() => FullName);

            MapProperty(() => Country).Affects(() => HasCountry);
        }
    }
}
