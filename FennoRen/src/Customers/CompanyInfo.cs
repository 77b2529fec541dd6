/*
 * Holds a company's name, web address, phone, fax and postal address as change-notifying
 * properties, each read and written through the Notifier base's GetValue and SetValue, keyed by a
 * lambda that names the property. The XmlElement Order values, not the declaration order, set the
 * serialized element order: Name, web address, phone, cell phone, fax, street, unit, city, region,
 * country, postal code, then the second street line. HasCountry is computed from Country and kept
 * out of XML, and MapNotifications ties the two together.
 */
using System.Xml.Serialization;
using Encompass.INotify;

namespace FennoRen.Customers
{
    public class CompanyInfo : Notifier, INamed
    {
        #region Public Properties

        /// <summary>
        /// Orders 1 to 12 are each used once across these properties, and XmlSerializer requires
        /// every serialized member to carry an Order once any does, so a new element needs its own
        /// unused number.
        /// </summary>
        [XmlElement(Order = 5)]
        public string CellPhoneNumber
        {
            get => GetValue(() => this.CellPhoneNumber);
            set => SetValue(value, () => this.CellPhoneNumber);
        }

        [XmlElement(Order = 8)]
        public string City
        {
            get => GetValue(() => this.City);
            set => SetValue(value, () => this.City);
        }

        [XmlElement(Order = 10)]
        public Country Country
        {
            get => GetValue(() => this.Country);
            set => SetValue(value, () => this.Country);
        }

        [XmlElement(Order = 4)]
        public string FaxNumber
        {
            get => GetValue(() => this.FaxNumber);
            set => SetValue(value, () => this.FaxNumber);
        }

        /// <summary>
        /// Left out of XML because it is derived: the second lambda computes it from Country, and
        /// the property has no setter.
        /// </summary>
        [XmlIgnore]
        public bool HasCountry => GetValue(() => this.HasCountry, () => this.Country != null);

        [XmlElement(Order = 1)]
        public virtual string Name
        {
            get => GetValue(() => this.Name);
            set => SetValue(value, () => this.Name);
        }

        [XmlElement(Order = 3)]
        public string PhoneNumber
        {
            get => GetValue(() => this.PhoneNumber);
            set => SetValue(value, () => this.PhoneNumber);
        }

        [XmlElement(Order = 11)]
        public string PostalCode
        {
            get => GetValue(() => this.PostalCode);
            set => SetValue(value, () => this.PostalCode);
        }

        [XmlElement(Order = 9)]
        public string StateRegion
        {
            get => GetValue(() => this.StateRegion);
            set => SetValue(value, () => this.StateRegion);
        }

        [XmlElement(Order = 6)]
        public string StreetAddress
        {
            get => GetValue(() => this.StreetAddress);
            set => SetValue(value, () => this.StreetAddress);
        }

        [XmlElement(Order = 12)]
        public string StreetAddress2
        {
            get => GetValue(() => this.StreetAddress2);
            set => SetValue(value, () => this.StreetAddress2);
        }

        [XmlElement(Order = 7)]
        public string UnitNumber
        {
            get => GetValue(() => this.UnitNumber);
            set => SetValue(value, () => this.UnitNumber);
        }

        [XmlElement(Order = 2)]
        public string WebAddress
        {
            get => GetValue(() => this.WebAddress);
            set => SetValue(value, () => this.WebAddress);
        }

        #endregion

        #region Overrides
        protected override void MapNotifications()
        {
            // Keeps the base class's mappings before adding this class's own.
            base.MapNotifications();
            // Declares that a change to Country also affects HasCountry, because HasCountry has no
            // setter through which a change could be reported.
            this.MapProperty(() => this.Country)
                .Affects(() => this.HasCountry);
        }

        #endregion
    }
}
