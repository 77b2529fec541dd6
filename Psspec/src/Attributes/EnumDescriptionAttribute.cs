/*
 * Marks enum fields with a description and, when read, looks that text up as a resource key,
 * returning the localized string if one exists or else the stored text itself.
 */
using System;

namespace Psspec.Attributes
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class EnumDescriptionAttribute : Attribute
	{
		#region Instance Data Members

		private readonly string _Description;
		
		#endregion

		#region Constructors and Finalizer

		public EnumDescriptionAttribute(string description)
		{ _Description = description; }

		#endregion

		#region Properties (Read Only)

		public string Description
		{
			get
			{
				var result = App_xaml.ResourceManager.GetString(_Description);
				if (result == null)
				{ return _Description; }
				return result;
			}
		}
		
		#endregion
	}
}
