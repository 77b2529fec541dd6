/*
 * Attaches a text key to a field and turns it into display text through the Descriptions resource
 * table. If no resource matches the key, the key itself is returned.
 */
namespace FennoRen.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class EnumDescriptionAttribute : Attribute
    {
        #region Private Fields

        private readonly string _Description;

        #endregion Private Fields

        #region Public Constructors

        public EnumDescriptionAttribute(string description)
        {
            _Description = description;
        }

        #endregion Public Constructors

        #region Public Properties

        public string Description
        {
            // The lookup runs on every read, so the result follows the current UI culture. A null
            // key would make GetString throw.
            get => Resources.Descriptions.ResourceManager.GetString(_Description) ?? _Description;
        }

        #endregion Public Properties
    }
}
