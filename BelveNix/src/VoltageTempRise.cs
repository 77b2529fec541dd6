/*
 * Defines VoltageTempRise, a persistent entity that links a Voltage to a TempRise through both
 * object references and integer ids, with a Default flag and the integer key VoltageTempRiseId.
 * Each public property calls a static Get/Set pair. That pair uses the private backing field
 * directly when no StateManager is attached, and otherwise asks the attached manager for unloaded
 * values and reports writes to it. Every field has a fixed slot number, 0 to 5 plus
 * OpenAccessEnhancedInheritedFieldCount. The same numbers appear in the accessors, in the
 * ReplaceField/ProvideField switches and in the registry order built by the static constructor, so
 * all of these must change together.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using System;
using System.ComponentModel;

namespace BelveNix
{
    public class VoltageTempRise : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Backs Default in slot 0. The static constructor looks this field up by its name through
        /// reflection, so renaming it breaks registration.
        /// </summary>
        private bool agz;

        /// <summary>
        /// Backs the TempRise reference in slot 1.
        /// </summary>
        private TempRise aha;

        /// <summary>
        /// Backs TempRiseId in slot 2.
        /// </summary>
        private int ahb;

        /// <summary>
        /// Backs the Voltage reference in slot 3.
        /// </summary>
        private Voltage ahc;

        /// <summary>
        /// Backs VoltageId in slot 4.
        /// </summary>
        private int ahd;

        /// <summary>
        /// Backs the key VoltageTempRiseId in slot 5. It is the value copied to and from the
        /// IntIdentity object id.
        /// </summary>
        private int ahe;

        /// <summary>
        /// Offset added to every local slot number. Nothing in this class assigns it, so it keeps
        /// the default 0 and local slots 0 to 5 double as absolute field numbers.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// The instance of the StateManager class that is associated with this persistent instance. This can be
		/// null if the persistent instance is transient and was not constructed with a state manager or
		/// when persistent instance is detached from the StateManager.
		/// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Bit flags representing small things about the persistent instance.
		/// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 6 in the static constructor, one per persistent field, matching the registry
        /// array length and OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Initializes a new instance of the VoltageTempRise class.
		/// </summary>
		public VoltageTempRise() {
		}

		/// <summary>
		/// Each state query here answers false, or null for object results, when no manager is
		/// attached. A transient or detached instance therefore reports not persistent, not new,
		/// not dirty and not deleted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() {
			// The manager is read into a local once, so the null check and the call use the same
			// reference even if the field is replaced in between.
			var sm = this.OpenAccessEnhancedStateManager;
			if (sm == null)
				return false;
			return sm.IsPersistent(this);
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() {
			var sm = this.OpenAccessEnhancedStateManager;
			if (sm == null)
				return false;
			return sm.IsTransactional(this);
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() {
			var sm = this.OpenAccessEnhancedStateManager;
			if (sm == null)
				return false;
			return sm.IsNew(this);
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) {
			var sm = this.OpenAccessEnhancedStateManager;
			if (sm == null)
				return false;
			return sm.IsDirty(this, fieldName);
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() {
			var sm = this.OpenAccessEnhancedStateManager;
			if (sm == null)
				return false;
			return sm.IsDeleted(this);
		}

		/// <summary>
		/// With no manager the call does nothing, so marking a field dirty only has an effect while
		/// the instance is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) {
			var sm = this.OpenAccessEnhancedStateManager;
			if (sm == null)
				return;
			sm.MakeDirty(this, fieldName);
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
			var sm = this.OpenAccessEnhancedStateManager;
			if (sm == null)
				return null;
			return sm.GetPersistenceManager(this);
		}

		/// <summary>
		/// Returns null when detached; an id for a detached instance can still be built from ahe
		/// with OpenAccessEnhancedNewObjectIdInstance.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
			var sm = this.OpenAccessEnhancedStateManager;
			if (sm == null)
				return null;
			return sm.GetObjectId(this);
		}

		/// <summary>
		/// Consults the manager only when the flags are positive, a manager is attached and slot 0
		/// is not loaded. The manager gets the current agz and returns the value to use. In every
		/// other case, such as a new object with flags 0, agz is returned as it stands.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static bool GetDefault(VoltageTempRise owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				var sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // With the inherited count at 0 this is slot 0.
                    int slot = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot)) {
						return sm.GetField<bool>(owner, slot, owner.agz);
					}
				}
			}
			return owner.agz;
		}

		/// <summary>
		/// Any nonzero flags with an attached manager send the write through SetField with the old
		/// and new value, so the manager sees the change. The getter, by contrast, needs positive
		/// flags. Otherwise agz is assigned directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void SetDefault(VoltageTempRise owner, bool value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				var sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetField<bool>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.agz, value);
					return;
				}
			}
			owner.agz = value;
		}

		/// <summary>
		/// Reference fields skip the flags test. Whenever a manager is attached and slot 1 is
		/// unloaded, GetObjectField supplies the value, which is then cast to TempRise.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static TempRise GetTempRise(VoltageTempRise owner) {
			var sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) {
					return (TempRise)sm.GetObjectField(owner, slot, owner.aha);
				}
			}
			return owner.aha;
		}

		/// <summary>
		/// An attached manager always takes reference writes, whatever the flags. Without one, aha
		/// is assigned directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void SetTempRise(VoltageTempRise owner, TempRise value) {
			var sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.aha, value);
				return;
			}
			owner.aha = value;
		}

		/// <summary>
		/// Same pattern as GetDefault for slot 2. With flags 0 the stored ahb is returned even if a
		/// manager is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int GetTempRiseId(VoltageTempRise owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				var sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slot = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot)) {
						return sm.GetField<int>(owner, slot, owner.ahb);
					}
				}
			}
			return owner.ahb;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void SetTempRiseId(VoltageTempRise owner, int value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				var sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.ahb, value);
					return;
				}
			}
			owner.ahb = value;
		}

		/// <summary>
		/// Mirrors GetTempRise for the Voltage reference, using slot 3 and a cast to Voltage.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static Voltage GetVoltage(VoltageTempRise owner) {
			var sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int slot = 3 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) {
					return (Voltage)sm.GetObjectField(owner, slot, owner.ahc);
				}
			}
			return owner.ahc;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void SetVoltage(VoltageTempRise owner, Voltage value) {
			var sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				sm.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.ahc, value);
				return;
			}
			owner.ahc = value;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int GetVoltageId(VoltageTempRise owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				var sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Tracing the slot: 4 + 0 gives absolute field 4.
                    int slot = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot)) {
						return sm.GetField<int>(owner, slot, owner.ahd);
					}
				}
			}
			return owner.ahd;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void SetVoltageId(VoltageTempRise owner, int value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				var sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.ahd, value);
					return;
				}
			}
			owner.ahd = value;
		}

		/// <summary>
		/// The key is read straight from ahe without asking the manager. It reflects whatever was
		/// last assigned or copied in from an object id.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int GetVoltageTempRiseId(VoltageTempRise owner) {
			return owner.ahe;
		}

		/// <summary>
		/// Writes to the key go through any attached manager without the flags test that the other
		/// value fields use.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void SetVoltageTempRiseId(VoltageTempRise owner, int value) {
			var sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				sm.SetField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.ahe, value);
				return;
			}
			owner.ahe = value;
		}

        /// <summary>
        /// The public properties hold no logic of their own. They delegate to the static accessors
        /// so that every read and write passes the same manager checks.
        /// </summary>
        public bool Default
        {
            get {
                return GetDefault(this);
            }
            set {
                SetDefault(this, value);
            }
        }

        public TempRise TempRise
        {
            get {
                return GetTempRise(this);
            }
            set {
                SetTempRise(this, value);
            }
        }

        public int TempRiseId
        {
            get {
                return GetTempRiseId(this);
            }
            set {
                SetTempRiseId(this, value);
            }
        }

        public Voltage Voltage
        {
            get {
                return GetVoltage(this);
            }
            set {
                SetVoltage(this, value);
            }
        }

        public int VoltageId
        {
            get {
                return GetVoltageId(this);
            }
            set {
                SetVoltageId(this, value);
            }
        }

        public int VoltageTempRiseId
        {
            get {
                return GetVoltageTempRiseId(this);
            }
            set {
                SetVoltageTempRiseId(this, value);
            }
        }

        /// <summary>
        /// An attached manager chooses its successor through ReplacingStateManager, and the result
        /// is stored. Only a detached instance takes the argument as given, so passing null to a
        /// detached instance leaves it detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			if (this.OpenAccessEnhancedStateManager != null) {
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			} else {
				this.OpenAccessEnhancedStateManager = stateManager;
			}
		}

		/// <summary>
		/// Loads one absolute field number from the manager into its backing field, after
		/// subtracting the inherited count. For example, field 3 with count 0 fills ahc through
		/// ReplacingObjectField and a cast to Voltage. A number outside 0 to 5 after subtraction
		/// throws MemberAccessException. The manager is used without a null check, so one must be
		/// attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					this.agz = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
					break;
				case 1:
					this.aha = (TempRise)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 2:
					this.ahb = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 3:
					this.ahc = (Voltage)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 4:
					this.ahd = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 5:
					this.ahe = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The reverse of OpenAccessEnhancedReplaceField: hands the current value of one field to
		/// the manager, using the same slot mapping and the same exception for unknown numbers. A
		/// manager must be attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, this.agz);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.aha);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this.ahb);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.ahc);
					break;
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this.ahd);
					break;
				case 5:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this.ahe);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Does nothing when detached. The manager and flags fields are marked NonSerialized, so
		/// they are not written out with the instance.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize() {
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Flags are refreshed only from an attached manager. A detached instance keeps its flags,
		/// which start at 0 on a new object and so make the value getters read their fields
		/// directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags() {
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Replaces fields in array order. An empty array does nothing and a null array throws
		/// NullReferenceException. An invalid number throws partway through, leaving the earlier
		/// fields already replaced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
			for (int i = 0; i < fieldNumbers.Length; i++) {
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Provides fields in array order, with the same empty, null and partial-failure behaviour
		/// as OpenAccessEnhancedReplaceFields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
			for (int i = 0; i < fieldNumbers.Length; i++) {
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Factory passed to RegisterType. It returns a detached instance with no manager, flags 0
		/// and every field at its default.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new VoltageTempRise();
		}

		/// <summary>
		/// Runs once, before the type is first used. It registers six RegistryFieldInfo entries
		/// whose array index equals the slot number. Each entry is found by reflection on its
		/// private field name and tagged with its public property name. IntIdentity is the
		/// object-id type and no separate id type is given. Only the ahe entry has its first flag
		/// set, and ahe is also the field that feeds the IntIdentity key.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static VoltageTempRise() {
			OpenAccessEnhancedSlotCount = 6;
			var registryFieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
			registryFieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VoltageTempRise).GetField("agz", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Default");
			registryFieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VoltageTempRise).GetField("aha", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "TempRise");
			registryFieldInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VoltageTempRise).GetField("ahb", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TempRiseId");
			registryFieldInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VoltageTempRise).GetField("ahc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Voltage");
			registryFieldInfo[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VoltageTempRise).GetField("ahd", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "VoltageId");
			registryFieldInfo[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VoltageTempRise).GetField("ahe", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "VoltageTempRiseId");
			Type jdoIdType = null;
			Type oidType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(VoltageTempRise), oidType, registryFieldInfo, jdoIdType, OpenAccessEnhancedCreateInstance);
		}

		/// <summary>
		/// Six local fields plus the inherited count, so 6 + 0 = 6 here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			return 6 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Always throws MemberAccessException. Key fields are never copied into an id here; an
		/// IntIdentity carrying ahe comes from OpenAccessEnhancedNewObjectIdInstance.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// Casts the id to IntIdentity, so any other id type throws InvalidCastException and null
		/// throws NullReferenceException. The key is written straight into ahe, bypassing the
		/// manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
			ahe = (int)(((Telerik.OpenAccess.RT.OID.IntIdentity)id).getKey());
		}

		/// <summary>
		/// Builds the id from the current ahe. For example, ahe 42 yields an IntIdentity for
		/// VoltageTempRise with key 42, and a new object yields key 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(VoltageTempRise), ahe);
		}

		/// <summary>
		/// The key comes from the string passed in, not from ahe, and the instance itself is left
		/// unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(VoltageTempRise), idString);
		}

		/// <summary>
		/// The order matters. The manager is attached first because ReplaceFlags does nothing
		/// without one, then the flags are read, then the key is copied from the id so the new
		/// instance reports the right VoltageTempRiseId.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
			var result = new VoltageTempRise();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}

		/// <summary>
		/// Same steps as the overload above but without an id, so ahe stays 0 until a key is
		/// assigned or copied in.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			var result = new VoltageTempRise();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
    }
}
