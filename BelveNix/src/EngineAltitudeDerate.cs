/*
 * Defines a persistent entity that the OpenAccess runtime loads, tracks and saves. It holds an
 * Engine reference, an integer identity, an integer EngineId and four decimals. Each public
 * property forwards to a static get/set helper. When the instance has a state manager (and, for
 * most fields, the flags allow it), the helper asks the manager; otherwise it reads or writes the
 * private field directly. The runtime addresses the values by slot numbers 0–6, plus the inherited
 * field count, through ReplaceField and ProvideField, and those slots must line up with the
 * registry entries built in the static constructor. NewInstance wires up a fresh object in a fixed
 * order: state manager, then flags, then the key copied from the object id.
 */
namespace BelveNix
{
    using System;
    using System.ComponentModel;
    
    
    public class EngineAltitudeDerate : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Slot 0 backs the Engine property and is passed to the runtime as an object field, not as
        /// a typed value.
        /// </summary>
        private Engine pp;
        
        /// <summary>
        /// Slot 1 backs EngineAltitudeDerateId and is the only field copied to and from the
        /// IntIdentity object id.
        /// </summary>
        private int pq;
        
        /// <summary>
        /// Slots 2–6 follow in declaration order: pr backs EngineId, ps backs Interval, pt backs
        /// RangeLowerBound, pu backs RangeUpperBound and pv backs Rate.
        /// </summary>
        private int pr;
        
        private decimal ps;
        
        private decimal pt;
        
        private decimal pu;
        
        private decimal pv;
        
        #region OpenAccess Metadata
		
		/// <summary>
		/// Added to every slot number before it reaches the runtime. Nothing in this class assigns
		/// it, so it keeps the int default, and field numbers here equal the local slots 0–6.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Null while the object is transient, and every status method and accessor checks it
		/// first. It is marked NonSerialized, so a serialized copy comes back without a manager and
		/// uses the fields directly.
		/// </summary>
		[System.NonSerialized()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		
		/// <summary>
		/// Set only by ReplaceFlags from the state manager. The accessors for slots 2–6 consult the
		/// manager only when this is nonzero, so at zero they are plain field reads and writes.
		/// </summary>
		[System.NonSerialized()] 
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
		
		/// <summary>
		/// Assigned 7 in the static constructor, matching the seven registry entries built there
		/// and the seven switch cases below.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

#endregion
        
        #region EngineAltitudeDerate.Engine
		
		/// <summary>
		/// The referenced Engine instance.
		/// </summary>
		public Engine Engine
		{
			// Each property forwards to its static helper, so the rules about when the state
			// manager is involved sit in one place per field.
			get
			{
				return OpenAccessEnhancedGetEngine(this);
			}
			set
			{
				OpenAccessEnhancedSetEngine(this, value);
			}
		}
        
        #endregion
        
        #region EngineAltitudeDerate.EngineAltitudeDerateId
		
		/// <summary>
		/// The EngineAltitudeDerateId property.
		/// </summary>
		public int EngineAltitudeDerateId
		{
			get
			{
				return OpenAccessEnhancedGetEngineAltitudeDerateId(this);
			}
			set
			{
				OpenAccessEnhancedSetEngineAltitudeDerateId(this, value);
			}
		}
        
        #endregion
        
        #region EngineAltitudeDerate.EngineId
		
		/// <summary>
		/// The EngineId property.
		/// </summary>
		public int EngineId
		{
			get
			{
				return OpenAccessEnhancedGetEngineId(this);
			}
			set
			{
				OpenAccessEnhancedSetEngineId(this, value);
			}
		}
        
        #endregion
        
        #region EngineAltitudeDerate.Interval
		
		/// <summary>
		/// The Interval property.
		/// </summary>
		public decimal Interval
		{
			get
			{
				return OpenAccessEnhancedGetInterval(this);
			}
			set
			{
				OpenAccessEnhancedSetInterval(this, value);
			}
		}
        
        #endregion
        
        #region EngineAltitudeDerate.RangeLowerBound
		
		/// <summary>
		/// The RangeLowerBound property.
		/// </summary>
		public decimal RangeLowerBound
		{
			get
			{
				return OpenAccessEnhancedGetRangeLowerBound(this);
			}
			set
			{
				OpenAccessEnhancedSetRangeLowerBound(this, value);
			}
		}
        
        #endregion
        
        #region EngineAltitudeDerate.RangeUpperBound
		
		/// <summary>
		/// The RangeUpperBound property.
		/// </summary>
		public decimal RangeUpperBound
		{
			get
			{
				return OpenAccessEnhancedGetRangeUpperBound(this);
			}
			set
			{
				OpenAccessEnhancedSetRangeUpperBound(this, value);
			}
		}
        
        #endregion
        
        #region EngineAltitudeDerate.Rate
		
		/// <summary>
		/// The Rate property.
		/// </summary>
		public decimal Rate
		{
			get
			{
				return OpenAccessEnhancedGetRate(this);
			}
			set
			{
				OpenAccessEnhancedSetRate(this, value);
			}
		}
        
        #endregion
        
        
        /// <summary>
        /// The constructor of the EngineAltitudeDerate class.
        /// </summary>
        public EngineAltitudeDerate()
        {
            
            #region EngineAltitudeDerate.Constructor
			
			// The constructor does no work, so both the registry's factory and NewInstance start
			// from an instance whose fields hold their type defaults.
			;
			
#endregion
        }

        #region Provide/Replace Fields

		/// <summary>
		/// Determines whether this instance is persistent.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			// An instance with no state manager reports not persistent instead of failing. The
			// same early return guards each status method below.
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		/// <summary>
		/// Determines whether this instance is transactional.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		/// <summary>
		/// Determines whether this instance is new.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// Determines whether the field is dirty.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			// fieldName is passed on unchanged; an instance without a manager always reports not
			// dirty.
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		/// <summary>
		/// Determines whether the instance is deleted.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Sets the field dirty.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			// With no state manager attached, nothing tracks changes, so the call does nothing.
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Gets the persistence manager.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			// Returns null when no manager is attached, as GetObjectId does below.
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// Gets the object identifier.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{ 
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this); 
		}

		/// <summary>
		/// Reads slot 0. Unlike the getters for value fields, this one does not check the flags.
		/// Any instance with a manager whose slot is not yet loaded asks that manager, passing the
		/// current pp as the fallback, and the result is cast back to Engine.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static Engine OpenAccessEnhancedGetEngine(EngineAltitudeDerate owner)
		{
			if (owner.OpenAccessEnhancedStateManager != null)
				if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 0 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount))
				{
					return (Engine)owner.OpenAccessEnhancedStateManager.GetObjectField(owner, 0 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount, owner.pp);
				}
			return owner.pp;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetEngine(EngineAltitudeDerate owner, Engine value)
		{
			if (owner.OpenAccessEnhancedStateManager != null) {
				// The manager receives both the old and the new reference. The early return means
				// pp itself is not assigned here while a manager is present.
				owner.OpenAccessEnhancedStateManager.SetObjectField(owner, 0 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount, owner.pp, value);
				return;
			}
			owner.pp = value;
		}

		/// <summary>
		/// The identity getter never consults the state manager; it always returns pq as stored.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetEngineAltitudeDerateId(EngineAltitudeDerate owner)
		{
			return owner.pq;
		}

		/// <summary>
		/// Writes to the identity go through the manager whenever one is attached, whatever the
		/// flags hold.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetEngineAltitudeDerateId(EngineAltitudeDerate owner, int value)
		{
			if (owner.OpenAccessEnhancedStateManager != null) {
				owner.OpenAccessEnhancedStateManager.SetField<int>(owner, 1 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount, owner.pq, value);
				return;
			}
			owner.pq = value;
		}
		
		/// <summary>
		/// The manager is asked only when the flags are positive and slot 2 is not loaded;
		/// otherwise pr is returned as it is. For example, an instance with no manager has flags 0
		/// and simply returns pr.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetEngineId(EngineAltitudeDerate owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 2 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount))
					{
						return owner.OpenAccessEnhancedStateManager.GetField<int>(owner, 2 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount, owner.pr);
					}
			}
			return owner.pr;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetEngineId(EngineAltitudeDerate owner, int value)
		{
			// The two ifs nest without braces. The manager is used only when the flags are nonzero
			// and a manager exists, and every other case falls through to the direct assignment.
			// The getter tests flags > 0 while this tests != 0, so a negative flag value sends
			// writes through the manager but reads straight from the field.
			if(owner.OpenAccessEnhancedFlags != 0)				
			if (owner.OpenAccessEnhancedStateManager != null) {
				owner.OpenAccessEnhancedStateManager.SetField<int>(owner, 2 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount, owner.pr, value);
				return;
			}
			owner.pr = value;
		}

		/// <summary>
		/// Same pattern as the EngineId getter, for slot 3: the manager is asked only when the
		/// flags are positive and the slot is not loaded, with ps as the fallback.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGetInterval(EngineAltitudeDerate owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 3 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount))
					{
						return owner.OpenAccessEnhancedStateManager.GetField<decimal>(owner, 3 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount, owner.ps);
					}
			}
			return owner.ps;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetInterval(EngineAltitudeDerate owner, decimal value)
		{
			// As for EngineId: the write goes to the manager when the flags are nonzero and a
			// manager is attached; otherwise ps is set directly.
			if(owner.OpenAccessEnhancedFlags != 0)				
			if (owner.OpenAccessEnhancedStateManager != null) {
				owner.OpenAccessEnhancedStateManager.SetField<decimal>(owner, 3 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount, owner.ps, value);
				return;
			}
			owner.ps = value;
		}

		/// <summary>
		/// Slot 4 follows the same flag and loaded-slot checks, with pt as the fallback.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGetRangeLowerBound(EngineAltitudeDerate owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 4 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount))
					{
						return owner.OpenAccessEnhancedStateManager.GetField<decimal>(owner, 4 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount, owner.pt);
					}
			}
			return owner.pt;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetRangeLowerBound(EngineAltitudeDerate owner, decimal value)
		{
			// Same nested condition as the other setters; pt is assigned directly whenever the
			// manager path is not taken.
			if(owner.OpenAccessEnhancedFlags != 0)				
			if (owner.OpenAccessEnhancedStateManager != null) {
				owner.OpenAccessEnhancedStateManager.SetField<decimal>(owner, 4 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount, owner.pt, value);
				return;
			}
			owner.pt = value;
		}

		/// <summary>
		/// Slot 5 follows the same flag and loaded-slot checks, with pu as the fallback.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGetRangeUpperBound(EngineAltitudeDerate owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 5 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount))
					{
						return owner.OpenAccessEnhancedStateManager.GetField<decimal>(owner, 5 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount, owner.pu);
					}
			}
			return owner.pu;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetRangeUpperBound(EngineAltitudeDerate owner, decimal value)
		{
			// Same nested condition as the other setters; pu is assigned directly whenever the
			// manager path is not taken.
			if(owner.OpenAccessEnhancedFlags != 0)				
			if (owner.OpenAccessEnhancedStateManager != null) {
				owner.OpenAccessEnhancedStateManager.SetField<decimal>(owner, 5 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount, owner.pu, value);
				return;
			}
			owner.pu = value;
		}

		/// <summary>
		/// Slot 6 follows the same flag and loaded-slot checks, with pv as the fallback.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGetRate(EngineAltitudeDerate owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				if (owner.OpenAccessEnhancedStateManager != null)
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 6 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount))
					{
						return owner.OpenAccessEnhancedStateManager.GetField<decimal>(owner, 6 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount, owner.pv);
					}
			}
			return owner.pv;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetRate(EngineAltitudeDerate owner, decimal value)
		{
			// Same nested condition as the other setters; pv is assigned directly whenever the
			// manager path is not taken.
			if(owner.OpenAccessEnhancedFlags != 0)				
			if (owner.OpenAccessEnhancedStateManager != null) {
				owner.OpenAccessEnhancedStateManager.SetField<decimal>(owner, 6 + EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount, owner.pv, value);
				return;
			}
			owner.pv = value;
		}

		/// <summary>
		/// Replaces the StateManager.
		/// </summary>
		/// <param name="stateManager">The state manager.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// When a manager is already attached, that manager decides the result through
			// ReplacingStateManager, which receives the proposed replacement. Only an instance
			// with no manager takes the argument as it is.
			if(OpenAccessEnhancedStateManager!=null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}
	
		/// <summary>
		/// Replaces the specified field.
		/// </summary>
		/// <param name="fieldNumber">The field number.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count turns the runtime's absolute field number into this
			// class's slot. With a count of 0, field number 3 lands in case 3 and overwrites ps
			// with the value the manager supplies.
			switch (fieldNumber - EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: 
					// There is no null check here. The manager is expected to drive these calls,
					// so OpenAccessEnhancedStateManager must be set or a NullReferenceException
					// results.
					this.pp = (Engine)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					this.pq = (int)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 2:
					this.pr = (int)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 3:
					this.ps = (decimal)this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				case 4:
					this.pt = (decimal)this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				case 5:
					this.pu = (decimal)this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				case 6:
					this.pv = (decimal)this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				// Any number outside slots 0–6, for example 7 with a count of 0, throws
				// MemberAccessException. A new persistent field therefore needs a case here, a
				// case in ProvideField and an entry in the static registry.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");

			}
		}

		/// <summary>
		/// Provides the specified field.
		/// </summary>
		/// <param name="fieldNumber">The field number.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Mirrors ReplaceField: it hands the current value of the requested slot to the
			// manager instead of receiving one, and it also needs an attached manager.
			switch (fieldNumber - EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
						this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.pp);
						break;
				case 1:
						this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.pq);
						break;
				case 2:
						this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.pr);
						break;
				case 3:
						this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.ps);
						break;
				case 4:
						this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.pt);
						break;
				case 5:
						this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.pu);
						break;
				case 6:
						this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.pv);
						break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");

			}
		}

		/// <summary>
		/// Called when the instance is about to be serialized.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// Instances with no manager skip this step; attached ones let the manager prepare
			// before serialization.
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Replaces the flags.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			// Copies the manager's flag value into OpenAccessEnhancedFlags. With no manager the
			// flags keep their current value, so a freshly constructed object stays at 0.
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this); 
		}

		/// <summary>
		/// Replaces the fields.
		/// </summary>
		/// <param name="fieldNumbers">The field numbers.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Fields are replaced in array order. An invalid number stops the loop with an
			// exception after the earlier slots have already been overwritten, and a null array
			// throws NullReferenceException.
			for (int i = 0; i < fieldNumbers.Length; i++)
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}

		/// <summary>
		/// Provides the fields.
		/// </summary>
		/// <param name="fieldNumbers">The field numbers.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// Same order and failure behaviour as ReplaceFields, but for handing values to the
			// manager.
			for (int i = 0; i < fieldNumbers.Length; i++)
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}

		/// <summary>
		/// Create new instance of the class EngineAltitudeDerate.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Passed to the registry as the factory delegate; it builds a plain instance with no
			// manager through the empty constructor.
			return new EngineAltitudeDerate();
		}
	
		/// <summary>
		/// Initializes static metadata for the class EngineAltitudeDerate.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		static EngineAltitudeDerate()
		{
			// This 7, the array length and the 7 in GetManagedFieldCount must all agree with the
			// seven switch cases.
			OpenAccessEnhancedSlotCount = 7;		
			// Each entry's index equals the slot number used by the accessors and switches.
			// Reordering these lines without reordering the cases would pair values with the wrong
			// fields.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] openAccessEnhancedPersistentFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
			// Fields are looked up by their private names through reflection, so renaming a field
			// without updating its string makes GetField return null for that entry. The string
			// argument matches the property name. pq's entry on the next line is the only one
			// whose first flag is true.
			openAccessEnhancedPersistentFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EngineAltitudeDerate).GetField("pp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Engine");
			openAccessEnhancedPersistentFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EngineAltitudeDerate).GetField("pq", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "EngineAltitudeDerateId");
			openAccessEnhancedPersistentFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EngineAltitudeDerate).GetField("pr", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EngineId");
			openAccessEnhancedPersistentFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EngineAltitudeDerate).GetField("ps", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Interval");
			openAccessEnhancedPersistentFieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EngineAltitudeDerate).GetField("pt", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RangeLowerBound");
			openAccessEnhancedPersistentFieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EngineAltitudeDerate).GetField("pu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RangeUpperBound");
			openAccessEnhancedPersistentFieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EngineAltitudeDerate).GetField("pv", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Rate");
			// idType is null and the persistent identity type is IntIdentity, which matches the
			// single int key handled by the object-id methods below.
			System.Type idType = null;
			System.Type persistentType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EngineAltitudeDerate), persistentType, openAccessEnhancedPersistentFieldInfos, idType, OpenAccessEnhancedCreateInstance);
		}
	
		/// <summary>
		/// Gets the total field count.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total managed slots are the inherited count plus this class's seven, for example 0 +
			// 7 = 7.
			return EngineAltitudeDerate.OpenAccessEnhancedInheritedFieldCount + 7;
		}
		
		/// <summary>
		/// Copies to the object id.
		/// </summary>
		/// <param name="id">The id.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// Every call throws. Object ids for this class are built from pq by
			// NewObjectIdInstance.
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// Copies from object id.
		/// </summary>
		/// <param name="id">The id.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// The cast requires an IntIdentity, so any other id type throws InvalidCastException,
			// and a null id fails when getKey is called.
			Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			// Assigns pq directly, bypassing the SetField path that the property setter uses when
			// a manager is attached.
			this.pq = oid.getKey();
		}

		/// <summary>
		/// Creates a new empty instance of the IntIdentity class.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Wraps the current pq value together with the class type.
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(EngineAltitudeDerate), this.pq);
		}

		/// <summary>
		/// Creates a new IntIdentity id instance from a string.
		/// </summary>
		/// <param name="idString">The id string.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Parsing of idString is left to IntIdentity.
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(EngineAltitudeDerate), idString);
		}
		
		/// <summary>
		/// Creates new instance of the EngineAltitudeDerate class with the specified state manager and object id.
		/// </summary>
		/// <param name="stateManager">The state manager.</param>
		/// <param name="id">The object id.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// The order matters. The manager must be attached before ReplaceFlags, which returns
			// early without one, and the key is copied last, straight into pq.
			EngineAltitudeDerate instance = new EngineAltitudeDerate();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}
	
		/// <summary>
		/// Creates new instance of the EngineAltitudeDerate class with the specified state manager.
		/// </summary>
		/// <param name="stateManager">The state manager.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same as the overload above but with no object id, so pq keeps its default value.
			EngineAltitudeDerate instance = new EngineAltitudeDerate();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
        #endregion
    }
}
