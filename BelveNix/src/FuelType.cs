/*
 * Models a fuel type, marked persistent for Telerik OpenAccess, with an id, code, description and
 * default flag, and three related lists of Combo, Fuel and GenApp objects.
 */
using System.Collections;
using System.Collections.Generic;
using Telerik.OpenAccess;

#pragma warning disable 1591

namespace BelveNix
{
	[global::Telerik.OpenAccess.PersistentAttribute()]
	public partial class FuelType
	{
		/// <summary>
		/// Each list starts empty when the object is created, so a new instance returns a non-null
		/// list.
		/// </summary>
		private System.Collections.Generic.IList<Combo> _Combos = new System.Collections.Generic.List<Combo>();

		private System.Collections.Generic.IList<Fuel> _Fuels = new System.Collections.Generic.List<Fuel>();

		private System.Collections.Generic.IList<GenApp> _GenApps = new System.Collections.Generic.List<GenApp>();

		/// <summary>
		/// Get-only, so callers change the contents of the returned list but cannot replace it.
		/// Fuels and GenApps work the same way.
		/// </summary>
		public System.Collections.Generic.IList<Combo> Combos
		{
			get
			{
				return this._Combos;
			}
		}

		public bool Default { get; set; }

		public IList<Fuel> Fuels
		{
			get
			{
				return this._Fuels;
			}
		}

		public string FuelTypeCode { get; set; }

		public string FuelTypeDescription { get; set; }

		public int FuelTypeId { get; set; }

		public System.Collections.Generic.IList<GenApp> GenApps
		{
			get
			{
				return this._GenApps;
			}
		}
	}
}
#pragma warning restore 1591
