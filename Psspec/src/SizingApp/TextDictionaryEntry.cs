using System;
using System.Text;
using System.Reflection;
using FennoRen.Sizing.Loads;
using MelvoNex;
using MelvoNex.Attributes;
using PsspecXml;
using System.Xml.Serialization;
using FennoRen.Resources;
using System.Text.RegularExpressions;

namespace Psspec.SizingApp
{
    public class TextDictionaryEntry
    {
        public TextDictionaryEntry()
        {
        }

        // Create an entry for a custom/built in option
        public TextDictionaryEntry(String name, Type type)
        {
            Name = name;
            Type = type;
        }

        [SearchPropertyIgnore]
        public virtual string AssemblyQualifiedName
        {
            get
            {
                //If no type, just return the qualified name for object
                if (Type == null)
                {
                    // With no type set, the name of System.Object is returned, so a missing type
                    // still writes a readable value.
                    return typeof(object).AssemblyQualifiedName;
                }

                //For non-custom loads, just return the qualified name
                return Type.AssemblyQualifiedName;
            }
            set
            {
                // Names stored in older project files are rewritten to match the running class
                // library before the type is looked up.
                Assembly FennoRenAssembly = Assembly.GetAssembly(typeof(Load));
                StringBuilder publicKeyToken = new StringBuilder();
                publicKeyToken.Append("PublicKeyToken=");
                string name = FennoRenAssembly.GetName().Name;
                string version = FennoRenAssembly.GetName().Version.ToString();
                // Builds the token as lowercase hex, two characters per byte, matching how .NET
                // formats assembly names.
                foreach (byte bytevalue in FennoRenAssembly.GetName().GetPublicKeyToken())
                {
                    publicKeyToken.AppendFormat("{0:x2}", bytevalue);
                }
                string versionPattern = @"\d{1,4}\.\d{1,4}\.\d{1,4}\.\d{1,4}";
                string publicKeyTokenPattern = "PublicKeyToken=null";


                //When the name is loaded from the project file, it may have a different version number.
                //Replace it with the current version number and do a lookup for the load type.
                string normalizedName = Regex.Replace(value, versionPattern, version);
                normalizedName = Regex.Replace(normalizedName, publicKeyTokenPattern, publicKeyToken.ToString());

                //Replace the assembly name with the new name.
                foreach (string oldAssemblyName in OldAssemblyNames)
                {
                    // The old assembly names are regular expressions applied in order, and each
                    // match becomes the current library name.
                    normalizedName = Regex.Replace(normalizedName, oldAssemblyName, name);
                }

                // Type.GetType returns null when the name cannot be resolved, which leaves Type
                // null, not an error.
                System.Type resolvedType = Type.GetType(normalizedName);
                Type = (resolvedType == typeof(object)) ? null : resolvedType;
            }
        }

        public string Description { get { return (Type != null) ? ((App.PM.DefaultNames.ContainsKey(Type)) ? App.PM.DefaultNames[Type] : string.Empty) : string.Empty; } }

        public string Name { get; set; }

        private Type _Type;


        [XmlIgnore]
        public virtual Type Type
        {
            get
            {
                return _Type;
            }
            set
            {
                // Only types derived from Load, or null, may be set; anything else throws
                // InvalidCastException.
                if (value != null
                    && !value.IsSubclassOf(typeof(Load)))
                {
                    throw new InvalidCastException();
                }
                _Type = value;
            }
        }

        private string[] OldAssemblyNames
        {
            get
            {
                return new string[] { "FennoRen" };
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
