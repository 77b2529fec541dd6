/*
 * Holds one persistable country record with five stored values: an int id, two strings, a Region
 * reference and an int region id. Every property read and write goes through a static accessor
 * pair, which either touches the private field directly or defers to an attached StateManager. The
 * static constructor registers the type with PersistentClassesRegistry, along with its five fields
 * in slot order and an IntIdentity key type. OpenAccessEnhancedReplaceStateManager attaches a
 * state manager, and OpenAccessEnhancedReplaceFlags then copies its flags; the accessors consult
 * both, and the ReplaceField/ProvideField switches map field numbers back onto the same private
 * fields.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace BelveNix
{
    /// <summary>
    /// Registered with a null persistent base type, so its own slots start at the inherited field
    /// count, which is 0 here.
    /// </summary>
    public class Country : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Private backing fields in slot order 0 to 4. Each is touched only by the static
        /// accessors or the Replace/Provide switches. The static constructor looks them up by these
        /// exact names through reflection, so renaming one makes that lookup return null.
        /// </summary>
        private int lm;
        private string ln;
        private string lo;
        private Region lp;
        private int lq;
        /// <summary>
        /// Never assigned, so it keeps the default 0. Every field number in this class is this
        /// offset plus the slot; for example, Name is field 0 + 2 = 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Null until OpenAccessEnhancedReplaceStateManager runs. While it is null, the accessors
        /// read and write the private fields directly and the state queries return false or null.
        /// NonSerialized keeps it out of runtime serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Copied from the state manager by OpenAccessEnhancedReplaceFlags. The string and RegionId
        /// accessors test it before involving the state manager: reads do so only when it is
        /// positive, writes when it is any non-zero value.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected System.Int16 OpenAccessEnhancedFlags;

        /// <summary>
        /// Key property. Reads through lr always come straight from lm, while writes through ls go
        /// to the state manager whenever one is attached.
        /// </summary>
        public int CountryId
        {
            get
            {
                return lr(this);
            }
            set
            {
                ls(this, value);
            }
        }
        public string Iso
        {
            get
            {
                return lt(this);
            }
            set
            {
                lu(this, value);
            }
        }
        public string Name
        {
            get
            {
                return lv(this);
            }
            set
            {
                lw(this, value);
            }
        }
        /// <summary>
        /// Unlike the other non-key properties, this reference goes through lx and ly, which ignore
        /// the flags and only check whether a state manager exists.
        /// </summary>
        public BelveNix.Region Region
        {
            get
            {
                return lx(this);
            }
            set
            {
                ly(this, value);
            }
        }
        public int RegionId
        {
            get
            {
                return lz(this);
            }
            set
            {
                ma(this, value);
            }
        }

        /// <summary>
        /// Set to 5 in the static constructor, one per private field;
        /// OpenAccessEnhancedGetManagedFieldCount adds the inherited count to it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance overloads build
        /// instances through this parameterless constructor.
        /// </summary>
        public Country()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // Each state query uses the same guard. With no state manager the answer is false (or
            // null, or no action for MakeDirty); otherwise the question is passed on with this
            // object as the subject.
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// fieldName is passed through unchanged; nothing here checks it against the registered
        /// names such as "Iso".
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// On a detached object the request is silently dropped.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns null when detached. For an attached object the id comes from the state manager,
        /// not from lm.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Getter behind CountryId. It reads lm with no flag or state-manager check.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int lr(BelveNix.Country owner)
        {
            return owner.lm;
        }
        /// <summary>
        /// Setter behind CountryId. With a state manager attached, it passes field number 0 +
        /// offset and the old and new values to SetField&lt;int&gt; and returns without writing lm.
        /// Only when detached is lm assigned directly, and the flags are never consulted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void ls(BelveNix.Country owner, int value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetField<int>(owner, (OpenAccessEnhancedInheritedFieldCount + 0), owner.lm, value);
                return;
            }
            owner.lm = value;
        }
        /// <summary>
        /// Getter behind Iso (slot 1). With flags 1 and slot 1 not loaded, the value comes from
        /// GetStringField, given the current ln. With flags 0 or negative, no state manager, or the
        /// slot already loaded, ln is returned as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string lt(BelveNix.Country owner)
        {
            int flags = owner.OpenAccessEnhancedFlags;
            if (flags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int a0 = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(owner, a0))
                        return stateManager.GetStringField(owner, a0, owner.ln);
                }
            }
            return owner.ln;
        }
        /// <summary>
        /// Setter behind Iso. Non-zero flags plus an attached state manager hand the old ln and the
        /// new value to SetStringField and skip the direct write. Flags 0, or no state manager,
        /// assign ln directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void lu(BelveNix.Country owner, string value)
        {
            short flags = owner.OpenAccessEnhancedFlags;
            if (flags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.ln, value);
                    return;
                }
            }
            owner.ln = value;
        }
        /// <summary>
        /// Getter behind Name (slot 2, field lo), with the same positive-flags and not-loaded test
        /// as lt.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string lv(BelveNix.Country owner)
        {
            int flags = owner.OpenAccessEnhancedFlags;
            if (flags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int a0 = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(owner, a0))
                        return stateManager.GetStringField(owner, a0, owner.lo);
                }
            }
            return owner.lo;
        }
        /// <summary>
        /// Setter behind Name, following the same pattern as lu. For example, flags -1 with a state
        /// manager still go to SetStringField, because the test is != 0 rather than &gt; 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void lw(BelveNix.Country owner, string value)
        {
            short flags = owner.OpenAccessEnhancedFlags;
            if (flags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.lo, value);
                    return;
                }
            }
            owner.lo = value;
        }
        /// <summary>
        /// Getter behind Region (slot 3), with no flags test. Whenever a state manager is attached
        /// and slot 3 is not loaded, GetObjectField supplies the value. The cast to Region throws
        /// InvalidCastException if that value is of another type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static BelveNix.Region lx(BelveNix.Country owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int a0 = (3 + OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, a0))
                    return (BelveNix.Region)stateManager.GetObjectField(owner, a0, owner.lp);
            }
            return owner.lp;
        }
        /// <summary>
        /// Setter behind Region. Like ls, it defers to the state manager whenever one exists,
        /// regardless of flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void ly(BelveNix.Country owner, BelveNix.Region value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner.lp, value);
                return;
            }
            owner.lp = value;
        }
        /// <summary>
        /// Getter behind RegionId (slot 4, field lq). It uses the same positive-flags and
        /// not-loaded test as lt, with GetField&lt;int&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int lz(BelveNix.Country owner)
        {
            int flags = owner.OpenAccessEnhancedFlags;
            if (flags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int a0 = (4 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(owner, a0))
                        return stateManager.GetField<int>(owner, a0, (int)owner.lq);
                }
            }
            return owner.lq;
        }
        /// <summary>
        /// Setter behind RegionId, with the same non-zero-flags test as lu. RegionId and Region are
        /// separate slots, and nothing here keeps the two consistent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void ma(BelveNix.Country owner, int value)
        {
            short flags = owner.OpenAccessEnhancedFlags;
            if (flags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner.lq, value);
                    return;
                }
            }
            owner.lq = value;
        }

        /// <summary>
        /// The first attachment stores stateManager directly. Later calls let the current state
        /// manager's ReplacingStateManager choose the value, and whatever it returns becomes the
        /// field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
                return;
            }
            this.OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Subtracting the offset turns an absolute field number into a slot. With offset 0,
        /// fieldNumber 3 selects case 3, and lp receives ReplacingObjectField cast to Region. A
        /// state manager must be attached, or the call throws NullReferenceException.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    lm = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 1:
                    ln = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    lo = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    lp = (BelveNix.Region)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 4:
                    lq = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                default:
                    // Numbers outside 0 to 4 after the offset, such as 5 or -1, land here. The
                    // message says slot=-1 whatever the number was.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: it hands the current value of the
        /// selected slot to the state manager. It uses the same slot mapping and behaves the same
        /// way with no state manager or an out-of-range number.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, lm);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, ln);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, lo);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, lp);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, lq);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Does nothing when detached; otherwise it passes this object to the state manager's
        /// PreSerialize.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Must run after a state manager is attached, because with none it leaves the flags
        /// unchanged. The returned short then drives the flags tests in the string and RegionId
        /// accessors.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Applies OpenAccessEnhancedReplaceField to each number in order; for example, {0, 2}
        /// refreshes lm and then lo. A null array throws NullReferenceException and an empty one
        /// does nothing. A bad number throws after the earlier numbers have already been applied.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Runs the same loop over OpenAccessEnhancedProvideField, with the same null, empty and
        /// partial-failure behavior.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Passed to the registry as a CreateInstance delegate. It returns a bare instance with no
        /// state manager or flags set.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Country();
        }
        /// <summary>
        /// Runs once before Country is first used and registers the type. Entry i of the array
        /// names the field and property for slot i, matching the slot numbers used by the accessors
        /// and switches.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static Country()
        {
            {
                Country.OpenAccessEnhancedSlotCount = 5;
                Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
                // Each entry pairs a private field found by reflection with its property name. The
                // three booleans are passed as given, and only the id entry has the first one set.
                registryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Country).GetField("lm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "CountryId");
                registryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Country).GetField("ln", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Iso");
                registryFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Country).GetField("lo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Name");
                registryFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Country).GetField("lp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Region");
                registryFieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Country).GetField("lq", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RegionId");
                // A null base type registers Country without a persistent parent, matching the
                // inherited field count of 0.
                System.Type persistentBaseType = null;
                // Single int key type. It matches OpenAccessEnhancedCopyKeyFieldsFromObjectId and
                // OpenAccessEnhancedNewObjectIdInstance, which read an IntIdentity into lm and
                // build one from lm.
                System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
                Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Country), idType, registryFieldInfos, persistentBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Country.OpenAccessEnhancedCreateInstance));
            }
        }

        /// <summary>
        /// Returns 5 + 0 = 5 for this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws, whatever id is given. Key values move only from an id into lm, through
        /// the method below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// The cast throws InvalidCastException for any id that is not an IntIdentity; a null id
        /// passes the cast and then throws NullReferenceException at getKey. The key is written
        /// straight into lm, bypassing ls and the state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity oidTyped = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            lm = oidTyped.getKey();
        }

        /// <summary>
        /// Builds the id from the current lm, so a Country whose CountryId was never set gets key
        /// 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Country), lm);
        }

        /// <summary>
        /// The string goes to IntIdentity along with the Country type; nothing here reads it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Country), idString);
        }

        /// <summary>
        /// Attaches the state manager before copying flags, because OpenAccessEnhancedReplaceFlags
        /// does nothing without one. The key is copied last, so an id that is not an IntIdentity
        /// fails only after the instance is already attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            BelveNix.Country result = new BelveNix.Country();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        /// <summary>
        /// Same as the overload above but without an id, so lm keeps its default 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            BelveNix.Country result = new BelveNix.Country();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
