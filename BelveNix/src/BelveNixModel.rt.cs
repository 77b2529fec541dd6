/*
 * Holds a persisted Region record (a name, a region code, an integer key and three related lists)
 * for the Telerik OpenAccess runtime. Each public property calls a static accessor. The accessor
 * passes reads and writes to the attached StateManager when the instance's flags and manager allow
 * it, and otherwise uses the private backing field directly. The static constructor registers the
 * backing fields with PersistentClassesRegistry in slot order. That slot order must match the slot
 * numbers hard-coded in every accessor and in the ReplaceField/ProvideField switches. The runtime
 * attaches a manager through OpenAccessEnhancedNewInstance, which sets the manager, then the
 * flags, then the key.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using BelveNix;

#pragma warning disable 1591

namespace BelveNix
{
	#region Entity Classes
	
	/// <summary>
	/// Implements PersistenceCapable, so the runtime can create instances, move field values in and
	/// out by slot number, and build IntIdentity object ids from the key field.
	/// </summary>
	public class Region : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Backing field for Name, registered as slot 0.
		/// </summary>
		private System.String adt;
		/// <summary>
		/// Backing field for RegionCode, registered as slot 1.
		/// </summary>
		private System.String adu;
		/// <summary>
		/// Backing field for RegionId, registered as slot 2; it is also the single key copied to
		/// and from IntIdentity ids.
		/// </summary>
		private System.Int32 adv;
		/// <summary>
		/// Never assigned in this class, so it keeps the default 0. Every slot number below is a
		/// local index plus this value, so the local indexes 0 to 5 are also the absolute slots.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Null while the instance is not attached. Every method that uses it checks for null
		/// first, except the Replace/Provide field methods, which are meant to be called by the
		/// manager itself.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Starts at 0, so a newly constructed Region reads and writes its backing fields directly
		/// until OpenAccessEnhancedReplaceFlags copies a value from the manager.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags = 0;
		/// <summary>
		/// The field initializer runs before the static constructor body, which then overwrites
		/// this value with 6, one per registered field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 0 + OpenAccessEnhancedInheritedFieldCount; 
		/// <summary>
		/// The three collection properties have getters only; replacing a whole list is possible
		/// only through the static OpenAccessEnhancedSet_ methods.
		/// </summary>
		public System.Collections.Generic.IList<BelveNix.Combo> Combos { get { return OpenAccessEnhancedGet_Combos(this); } }
		public System.Collections.Generic.IList<BelveNix.Country> Countries { get { return OpenAccessEnhancedGet_Countries(this); } }
		public System.Collections.Generic.IList<BelveNix.GenAppRegion> GenAppRegions { get { return OpenAccessEnhancedGet_GenAppRegions(this); } }
		/// <summary>
		/// Like RegionCode and RegionId, this property does no work of its own; all state handling
		/// happens in the static accessor it calls.
		/// </summary>
		public System.String Name { 
			get {
				return OpenAccessEnhancedGet_Name(this); 
			} 
			set { 
				OpenAccessEnhancedSet_Name(this, value);
			}
		}
		public System.String RegionCode { 
			get {
				return OpenAccessEnhancedGet_RegionCode(this); 
			} 
			set { 
				OpenAccessEnhancedSet_RegionCode(this, value);
			}
		}
		public System.Int32 RegionId { 
			get {
				return OpenAccessEnhancedGet_RegionId(this); 
			} 
			set { 
				OpenAccessEnhancedSet_RegionId(this, value);
			}
		}
		/// <summary>
		/// The lists start as empty List instances, so a detached Region returns an empty, non-null
		/// collection instead of null.
		/// </summary>
		private System.Collections.Generic.IList<BelveNix.Combo> _Combos = new System.Collections.Generic.List<BelveNix.Combo>();		private System.Collections.Generic.IList<BelveNix.Country> _Countries = new System.Collections.Generic.List<BelveNix.Country>();		private System.Collections.Generic.IList<BelveNix.GenAppRegion> _GenAppRegions = new System.Collections.Generic.List<BelveNix.GenAppRegion>();		public Region()
		{
		}
		
		/// <summary>
		/// This method and the status queries after it return false when no StateManager is
		/// attached, so a plain new Region reports itself as not persistent, not new, not dirty and
		/// not deleted.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (null == this.OpenAccessEnhancedStateManager)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsPersistent((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (null == this.OpenAccessEnhancedStateManager)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsTransactional((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (null == this.OpenAccessEnhancedStateManager)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsNew((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
		}
		
		/// <summary>
		/// The field name is passed to the manager as given; this class does not check whether it
		/// names one of the six registered fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (null == this.OpenAccessEnhancedStateManager)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsDirty((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldName);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (null == this.OpenAccessEnhancedStateManager)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsDeleted((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
		}
		
		/// <summary>
		/// Does nothing on a detached instance, so marking a field dirty before the object is
		/// attached is lost.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (null == this.OpenAccessEnhancedStateManager)
			{
				return;
			}
			this.OpenAccessEnhancedStateManager.MakeDirty((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldName);
		}
		
		/// <summary>
		/// Returns null on a detached instance, the same as OpenAccessEnhancedGetObjectId below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (null == this.OpenAccessEnhancedStateManager)
			{
				return null;
			}
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (null == this.OpenAccessEnhancedStateManager)
			{
				return null;
			}
			return this.OpenAccessEnhancedStateManager.GetObjectId((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
		}
		
		/// <summary>
		/// Read path for Name. Callers get the managed value when the slot is unloaded, and the
		/// local field otherwise.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_Name(Region owner)
		{
			// Only a positive flag value sends the read to the manager. Zero or a negative value
			// skips the manager and returns adt as it stands.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slot 0 plus the inherited count of 0 gives slot 0, the index under which adt
					// is registered in the static constructor.
					int slotNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
					// When the slot is already loaded the manager is not called, and the method
					// falls through to return the local field.
					if (!sm.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner), slotNumber))
					{
						return sm.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner), slotNumber, owner.adt);
					}
				}
			}
			// Reached when the instance is detached, the flags are not positive, or the slot is
			// loaded.
			return owner.adt;
		}
		
		/// <summary>
		/// Write path for Name. Unlike the getter, any nonzero flag value, including a negative
		/// one, sends the write to the manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_Name(Region owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					 
					// The manager gets both the current adt and the new value. This path returns
					// without assigning adt, so any change to the field comes from the manager.
					sm.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner), 0 + OpenAccessEnhancedInheritedFieldCount, owner.adt, value);
					return;
				}
			}
			// Direct assignment happens only when the flags are 0 or no manager is attached.
			owner.adt = (System.String)value;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_RegionCode(Region owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slotNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner), slotNumber))
					{
						return sm.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner), slotNumber, owner.adu);
					}
				}
			}
			return owner.adu;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_RegionCode(Region owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					 
					sm.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner), 1 + OpenAccessEnhancedInheritedFieldCount, owner.adu, value);
					return;
				}
			}
			owner.adu = (System.String)value;
		}
		
		/// <summary>
		/// The key getter ignores both the flags and the manager and always returns adv. The key is
		/// never loaded lazily; OpenAccessEnhancedCopyKeyFieldsFromObjectId or the setter supplies
		/// it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Int32 OpenAccessEnhancedGet_RegionId(Region owner)
		{
				// The body is only the return of the backing field.
				return owner.adv;
		}
		
		/// <summary>
		/// The key setter checks only for an attached manager and ignores the flags, unlike the
		/// Name and RegionCode setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_RegionId(Region owner, System.Int32 value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				 
				// Slot 2 matches the RegistryFieldInfo for adv in the static constructor.
				sm.SetField<System.Int32>(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner), 2 + OpenAccessEnhancedInheritedFieldCount, owner.adv, value);
				return;
			}
			owner.adv = (System.Int32)value;
		}
		
		/// <summary>
		/// The collection getters skip the flags check and ask the manager whenever one is attached
		/// and the slot is not loaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<BelveNix.Combo> OpenAccessEnhancedGet_Combos(Region owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// For example, slot 3 plus 0 gives 3, which fields[3] in the static constructor
				// ties to _Combos.
				int slotNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner), slotNumber))
				{
					// The manager's result is cast to IList of Combo, so it must return a
					// compatible list for this slot.
					return ((System.Collections.Generic.IList<BelveNix.Combo>)sm.GetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner), slotNumber, owner._Combos));
				}
			}
			// On a detached instance this is the empty list created at construction, unless a
			// setter has replaced it.
			return owner._Combos;
		}
		
		/// <summary>
		/// The collection setters also ignore the flags and check only whether a manager is
		/// attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_Combos(Region owner, System.Collections.Generic.IList<BelveNix.Combo> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				 
				// The old and new lists both go to the manager, and _Combos is not assigned on
				// this path.
				sm.SetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner), 3 + OpenAccessEnhancedInheritedFieldCount, owner._Combos, value);
				return;
			}
			owner._Combos = (System.Collections.Generic.IList<BelveNix.Combo>)value;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<BelveNix.Country> OpenAccessEnhancedGet_Countries(Region owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slotNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner), slotNumber))
				{
					return ((System.Collections.Generic.IList<BelveNix.Country>)sm.GetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner), slotNumber, owner._Countries));
				}
			}
			return owner._Countries;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_Countries(Region owner, System.Collections.Generic.IList<BelveNix.Country> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				 
				sm.SetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner), 4 + OpenAccessEnhancedInheritedFieldCount, owner._Countries, value);
				return;
			}
			owner._Countries = (System.Collections.Generic.IList<BelveNix.Country>)value;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<BelveNix.GenAppRegion> OpenAccessEnhancedGet_GenAppRegions(Region owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slotNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner), slotNumber))
				{
					return ((System.Collections.Generic.IList<BelveNix.GenAppRegion>)sm.GetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner), slotNumber, owner._GenAppRegions));
				}
			}
			return owner._GenAppRegions;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_GenAppRegions(Region owner, System.Collections.Generic.IList<BelveNix.GenAppRegion> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				 
				sm.SetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner), 5 + OpenAccessEnhancedInheritedFieldCount, owner._GenAppRegions, value);
				return;
			}
			owner._GenAppRegions = (System.Collections.Generic.IList<BelveNix.GenAppRegion>)value;
		}
		
		/// <summary>
		/// Called first in OpenAccessEnhancedNewInstance, before the flags are read.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// When a manager is already attached, the current manager produces the replacement, so
			// it can refuse or adjust the handover.
			if (null != this.OpenAccessEnhancedStateManager)
			{
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, stateManager);
				return;
			}
			// With no current manager, the argument is taken as is, including null.
			this.OpenAccessEnhancedStateManager = stateManager;
		}
		
		/// <summary>
		/// The manager calls this to push a value into one slot. The slot number selects the
		/// backing field, and the value is read back from the manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// The inherited count is subtracted to get the local slot; for example, fieldNumber 4
			// gives case 4 and sets _Countries.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					this.adt = this.OpenAccessEnhancedStateManager.ReplacingStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this), fieldNumber);
					break;
				case 1:
					this.adu = this.OpenAccessEnhancedStateManager.ReplacingStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this), fieldNumber);
					break;
				case 2:
					this.adv = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this), fieldNumber);
					break;
				case 3:
					this._Combos = (System.Collections.Generic.IList<BelveNix.Combo>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this), fieldNumber);
					break;
				case 4:
					this._Countries = (System.Collections.Generic.IList<BelveNix.Country>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this), fieldNumber);
					break;
				case 5:
					this._GenAppRegions = (System.Collections.Generic.IList<BelveNix.GenAppRegion>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this), fieldNumber);
					break;
				default:
					// Any slot outside 0 to 5 throws, so the manager must use only the six numbers
					// registered for this type.
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Mirror of OpenAccessEnhancedReplaceField. The manager asks for one slot, and the current
		/// backing value is handed back through a Provided call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this), fieldNumber, this.adt);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this), fieldNumber, this.adu);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this), fieldNumber, this.adv);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this), fieldNumber, this._Combos);
					break;
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this), fieldNumber, this._Countries);
					break;
				case 5:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this), fieldNumber, this._GenAppRegions);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Lets the attached manager prepare before serialization; with no manager it does nothing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (null == this.OpenAccessEnhancedStateManager)
			{
				return;
			}
			this.OpenAccessEnhancedStateManager.PreSerialize((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
		}
		
		/// <summary>
		/// Copies the manager's flag value into OpenAccessEnhancedFlags, which decides whether the
		/// Name and RegionCode accessors consult the manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			// Without a manager the flags keep their old value, which is 0 on a new instance.
			if (null == this.OpenAccessEnhancedStateManager)
			{
				return ;
			}
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
		}
		
		/// <summary>
		/// Replaces fields in array order. A null array throws, and an invalid slot throws after
		/// earlier slots in the array have already been replaced.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		
		/// <summary>
		/// Provides fields in array order, with the same failure behaviour as
		/// OpenAccessEnhancedReplaceFields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		
		/// <summary>
		/// Passed to RegisterType as the factory delegate, so the registry can construct a Region
		/// without reflection on the constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new Region();
		}
		
		/// <summary>
		/// Runs once per type before first use and registers the type. The order of the fields
		/// array defines the slot numbers used by all accessors and switches.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static Region()
		{
			// Slot count 6 sizes the array; adding a persisted field means changing this count,
			// this array, the switches and OpenAccessEnhancedGetManagedFieldCount together.
			OpenAccessEnhancedSlotCount = 6;				Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			// Each entry looks up a private instance field by its name string. Type.GetField
			// returns null when no field has that name, so these strings must match the
			// declarations above.
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Region).GetField("adt", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Name");
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Region).GetField("adu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RegionCode");
			// The adv entry has a flag pattern that differs from both string entries and from the
			// list entries that follow.
			fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Region).GetField("adv", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "RegionId");
			fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Region).GetField("_Combos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Combos");
			fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Region).GetField("_Countries", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Countries");
			fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Region).GetField("_GenAppRegions", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "GenAppRegions");
			// A null base type registers Region with no persistent base class, which fits
			// OpenAccessEnhancedInheritedFieldCount staying 0.
			System.Type persistentBaseType = null;
			// IntIdentity matches the single Int32 key held in adv.
			System.Type identityType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			// Registers the Region type together with its identity type, field table, base type
			// and factory.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Region), identityType, fields, persistentBaseType, OpenAccessEnhancedCreateInstance);		}
		
		/// <summary>
		/// Returns 6 plus the inherited count of 0, the same number as the registered field array.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 6 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		/// <summary>
		/// Always throws, because keys move the other way here:
		/// OpenAccessEnhancedNewObjectIdInstance builds an IntIdentity directly from adv.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		/// <summary>
		/// Used by OpenAccessEnhancedNewInstance to load the key into adv directly, bypassing the
		/// manager-aware setter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// An id of any other identity type fails this cast with InvalidCastException.
			Telerik.OpenAccess.RT.OID.IntIdentity singleKey = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this.adv = (System.Int32)singleKey.getKey();
		}
		
		/// <summary>
		/// Builds an id from the current key. On an unsaved Region whose RegionId was never set,
		/// adv is still 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Region), this.adv);
		}
		
		/// <summary>
		/// Parses the id from a string through IntIdentity instead of reading adv.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Region), idString);
		}
		
		/// <summary>
		/// The order matters: ReplaceFlags returns early without a manager, so the manager is set
		/// first, then the flags are read, then the key is copied from the id.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			Region instance = new Region();
			// Attaches the given manager to the new instance.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			// Reads the flags from the manager that was just attached.
			instance.OpenAccessEnhancedReplaceFlags();
			// Copies the key from the id into adv, so the key is present before any lazy load.
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}
		
		/// <summary>
		/// Same as the overload above but without an id, so adv stays 0 until the key is assigned.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			Region instance = new Region();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
	}
	
	#endregion
}
#pragma warning restore 1591
