/*
 * Maps a persistent record linking a GensetRoleType and a TempRise, with a Default flag and
 * integer ids, onto the Telerik OpenAccess PersistenceCapable contract. Public properties send
 * every read and write through static Get/Set methods. These defer to the attached StateManager
 * when one exists and otherwise fall back to the private fields. The state manager drives loading
 * and saving by calling ReplaceField and ProvideField with slot numbers 0 to 5, which match the
 * order of the fields registered in the static constructor. Instances created by the runtime
 * receive their manager, then their flags, then their key, in that order.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.RT;
using BelveNix;

namespace BelveNix
{
    public class GensetRoleTypeTempRise : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// aco through act are the six persisted slots 0 to 5, in declaration order. Each slot
        /// number must stay in step with the switch cases in OpenAccessEnhancedReplaceField and
        /// OpenAccessEnhancedProvideField and with the fields array in the static constructor.
        /// </summary>
        private bool aco;
        private GensetRoleType acp;
        private int acq;
        /// <summary>
        /// acr holds the integer key: it is copied in from and out to the IntIdentity object id,
        /// and its getter never consults the state manager.
        /// </summary>
        private int acr;
        private TempRise acs;
        private int act;
        /// <summary>
        /// Offset added to every slot number; nothing in this class assigns it, so it stays 0 and
        /// slot k maps directly to field number k.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Null while the object is unmanaged; every accessor and lifecycle check tests for null
        /// and then falls back to the private field or returns false or null.
        /// </summary>
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Read by the value-typed getters and setters to decide whether to involve the state
        /// manager; it is set only from the manager in OpenAccessEnhancedReplaceFlags, so it stays
        /// 0 on an object created with new.
        /// </summary>
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 6 in the static constructor, matching the six registered fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Each property is a thin wrapper around its static accessor, so code using the property
        /// gets the state manager's loading and change tracking.
        /// </summary>
        public bool Default { get { return GetDefault(this); } set { SetDefault(this, value); } }
        public GensetRoleType GensetRoleType { get { return GetGensetRoleType(this); } set { SetGensetRoleType(this, value); } }
        public int GensetRoleTypeId { get { return GetGensetRoleTypeId(this); } set { SetGensetRoleTypeId(this, value); } }
        public int GensetRoleTypeTempRiseId { get { return GetGensetRoleTypeTempRiseId(this); } set { SetGensetRoleTypeTempRiseId(this, value); } }
        public TempRise TempRise { get { return GetTempRise(this); } set { SetTempRise(this, value); } }
        public int TempRiseId { get { return GetTempRiseId(this); } set { SetTempRiseId(this, value); } }
        /// <summary>
        /// Leaves every field at its default with no state manager attached, so the accessors read
        /// and write the private fields directly until the runtime attaches one.
        /// </summary>
        public GensetRoleTypeTempRise()
        {
        }
        // Methods from PersistenceCapable
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // With no state manager the object counts as transient, so each of these checks
            // reports false instead of throwing.
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // MakeDirty on an unmanaged object does nothing.
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            // Returns null, not an exception, for an object that no persistence manager has taken
            // up.
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        // Get- and Set-methods for static accessor for persistent fields
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool GetDefault(GensetRoleTypeTempRise owner)
        {
            // A positive flags value means the manager may need to supply the value. The value is
            // fetched from the manager only when IsLoaded reports slot 0 as not loaded, with the
            // current aco passed as the fallback. Example: with flags 0 on a new object, the
            // getter returns aco without touching the manager.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetField<bool>(owner, fieldIndex, owner.aco);
                }
            }
            return owner.aco;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetDefault(GensetRoleTypeTempRise owner, bool value)
        {
            // The setter uses a different test from the getter: any nonzero flags value, including
            // a negative one, hands the write to SetField with the old and new values and returns
            // without assigning aco itself.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<bool>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.aco, value);
                    return;
                }
            }
            owner.aco = value;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static GensetRoleType GetGensetRoleType(GensetRoleTypeTempRise owner)
        {
            // Reference slots skip the flags test. Whenever a manager is attached, an unloaded
            // slot 1 is fetched through GetObjectField and cast to GensetRoleType.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndex))
                    return (GensetRoleType)stateManager.GetObjectField(owner, fieldIndex, owner.acp);
            }
            return owner.acp;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetGensetRoleType(GensetRoleTypeTempRise owner, GensetRoleType value)
        {
            // Any attached manager receives the write through SetObjectField together with the old
            // reference, and acp is not assigned here.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.acp, value);
                return;
            }
            owner.acp = value;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int GetGensetRoleTypeId(GensetRoleTypeTempRise owner)
        {
            // Same pattern as GetDefault, for slot 2 as an int.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetField<int>(owner, fieldIndex, owner.acq);
                }
            }
            return owner.acq;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetGensetRoleTypeId(GensetRoleTypeTempRise owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.acq, value);
                    return;
                }
            }
            owner.acq = value;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int GetGensetRoleTypeTempRiseId(GensetRoleTypeTempRise owner)
        {
            // The key is read straight from acr without asking the manager;
            // OpenAccessEnhancedNewInstance fills acr from the object id before returning the
            // instance.
            return owner.acr;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetGensetRoleTypeTempRiseId(GensetRoleTypeTempRise owner, int value)
        {
            // Unlike the other int setters, this one ignores the flags and goes through SetField
            // whenever a manager is attached.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.acr, value);
                return;
            }
            owner.acr = value;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static TempRise GetTempRise(GensetRoleTypeTempRise owner)
        {
            // Same pattern as GetGensetRoleType, for slot 4 cast to TempRise.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndex))
                    return (TempRise)stateManager.GetObjectField(owner, fieldIndex, owner.acs);
            }
            return owner.acs;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetTempRise(GensetRoleTypeTempRise owner, TempRise value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.acs, value);
                return;
            }
            owner.acs = value;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int GetTempRiseId(GensetRoleTypeTempRise owner)
        {
            // Same pattern as GetDefault, for slot 5 as an int.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetField<int>(owner, fieldIndex, owner.act);
                }
            }
            return owner.act;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetTempRiseId(GensetRoleTypeTempRise owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.act, value);
                    return;
                }
            }
            owner.act = value;
        }

        // Interface OpenAccess-enhanced methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            // An object that already has a manager lets that manager choose the replacement, and
            // whatever ReplacingStateManager returns becomes the new manager; only an unmanaged
            // object adopts stateManager directly.
            if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else OpenAccessEnhancedStateManager = stateManager;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the absolute field number into this class's
            // slot 0 to 5. Example: field number 2 with an offset of 0 selects case 2 and stores
            // the manager's int into acq.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // A manager must already be attached before this runs, since there is no null
                    // check here.
                    aco = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    return;
                case 1:
                    // Object slots come back untyped and are cast, so a value of another type
                    // throws InvalidCastException.
                    acp = (GensetRoleType)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 2:
                    acq = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 3:
                    acr = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 4:
                    acs = (TempRise)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 5:
                    act = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
            }
            // Any number outside 0 to 5 after the offset lands here and throws
            // MemberAccessException.
            throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirror of ReplaceField: hands the current value of the requested slot to the
            // manager, reading the private field directly without going through the Get accessors.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, aco);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, acp);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, acq);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, acr);
                    return;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, acs);
                    return;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, act);
                    return;
            }
            throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // Flags come only from the manager; without one they keep their current value, which
            // is 0 for a fresh object.
            if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Processes the numbers in array order, and an empty array does nothing. An invalid
            // number throws partway through, leaving the earlier slots already replaced.
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Same order and failure behaviour as OpenAccessEnhancedReplaceFields; slots before an
            // invalid number have already been provided.
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Used as the CreateInstance delegate registered in the static constructor.
            return new GensetRoleTypeTempRise();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        static GensetRoleTypeTempRise()
        {
            // Each RegistryFieldInfo looks up its private field by name through reflection, so
            // renaming aco through act without updating these strings makes GetField return null.
            // Each array index must equal the slot used in the switches, and acr is the only entry
            // whose first flag is true.
            OpenAccessEnhancedSlotCount = 6;
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[6];
            fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(GensetRoleTypeTempRise).GetField("aco", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Default");
            fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(GensetRoleTypeTempRise).GetField("acp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "GensetRoleType");
            fields[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(GensetRoleTypeTempRise).GetField("acq", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "GensetRoleTypeId");
            fields[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(GensetRoleTypeTempRise).GetField("acr", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "GensetRoleTypeTempRiseId");
            fields[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(GensetRoleTypeTempRise).GetField("acs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "TempRise");
            fields[5] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(GensetRoleTypeTempRise).GetField("act", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TempRiseId");
            System.Type managingType = null;
            // The object id type is IntIdentity, which matches the int key in acr and the casts in
            // the key-copy methods; managingType is left null.
            System.Type oidType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            PersistentClassesRegistry.RegisterType(typeof(GensetRoleTypeTempRise), oidType, fields, managingType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Six slots plus the inherited offset, which is 0 here.
            return OpenAccessEnhancedInheritedFieldCount + 6;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // Always throws; key values reach this object only through the from-object-id
            // direction.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // Casts the id to IntIdentity. An id of any other type throws InvalidCastException,
            // and a null id throws NullReferenceException when getKey is called.
            Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            acr = oid.getKey();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds the id from acr as it is now; on an object whose key was never set, that
            // value is 0.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(GensetRoleTypeTempRise), acr);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(String idString)
        {
            // Passes the string unchanged to IntIdentity together with this type.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(GensetRoleTypeTempRise), idString);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Order matters here. The manager must be attached before ReplaceFlags, which does
            // nothing without one, and the key is copied last so acr holds the id's value on the
            // returned object.
            GensetRoleTypeTempRise result = new GensetRoleTypeTempRise();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Same as the overload above but without copying a key, so acr stays 0 until the
            // manager replaces slot 3.
            GensetRoleTypeTempRise result = new GensetRoleTypeTempRise();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
