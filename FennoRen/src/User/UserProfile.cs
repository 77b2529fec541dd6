/*
 * Describes a user profile made of a name plus user and company details. These values live in the
 * Notifier base's value store instead of backing fields. Each property reads and writes through
 * GetValue and SetValue, keyed by an expression naming the property itself. The XmlElement orders
 * fix XmlSerializer output as Name, UserInfo, CompanyInfo.
 */
using Encompass.INotify;
using FennoRen.Customers;
using MelvoNex;
using System.Linq.Expressions;
using System.Xml.Serialization;

namespace FennoRen.User
{
    public class UserProfile : Notifier, INamed
    {
        /// <summary>
        /// Gives both nested objects fresh instances through InitializeValue; Name gets no starting
        /// value here.
        /// </summary>
        public UserProfile()
        {
            InitializeValue(new CompanyInfo(), () => this.CompanyInfo);
            InitializeValue(new UserInfo(), () => this.UserInfo);
        }

        [XmlElement(Order =3)]
        public CompanyInfo CompanyInfo
        {
            get
            {
                return GetValue<CompanyInfo>(() => this.CompanyInfo);
            }
            set
            {
                SetValue<CompanyInfo>(value, () => this.CompanyInfo);
            }
        }

        /// <summary>
        /// Virtual, so a subclass can override how the name is read or stored.
        /// </summary>
        [XmlElement(Order =1)]
        public virtual string Name
        {
            get
            {
                return GetValue <string>(() => this.Name);
            }
            set
            {
                SetValue(value, () => this.Name);
            }
        }

        [XmlElement(Order = 2)]
        public UserInfo UserInfo
        {
            get
            {
                return GetValue<UserInfo>(() => this.UserInfo);
            }
            set
            {
                SetValue<UserInfo>(value, () => this.UserInfo);
            }
        }
    }
}
