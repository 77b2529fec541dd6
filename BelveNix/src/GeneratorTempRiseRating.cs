/*
 * Persists one rating record through Telerik OpenAccess: a decimal rating linked to a Generator
 * and to a TempRise, each held both as an object reference and as an integer id, plus the record's
 * own integer key. Each public property delegates to a static getter and setter pair. That pair
 * goes through the attached StateManager when there is one, and otherwise reads or writes the
 * private backing field directly. The six backing fields are addressed by slot numbers 0 to 5.
 * That numbering must agree across the accessors, the ReplaceField and ProvideField switches, and
 * the registry array built in the static constructor. Object identity is an IntIdentity whose key
 * is the abm field.
 */
using System;
using Telerik.OpenAccess;

#pragma warning disable 1591

namespace BelveNix {
    /// <summary>
    /// Implements PersistenceCapable, so the OpenAccess runtime can attach a state manager, push
    /// field values in, pull them out, and create fresh instances through the factory registered in
    /// the static constructor.
    /// </summary>
    public class GeneratorTempRiseRating : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {

        /// <summary>
        /// Slot 0 holds the Generator reference behind the Generator property. It is read and
        /// written with GetObjectField and SetObjectField rather than the value-field calls.
        /// </summary>
        private Generator abk;

        /// <summary>
        /// Slot 1 holds the integer behind GeneratorId. Nothing in this class keeps it in step with
        /// abk, so setting one leaves the other unchanged.
        /// </summary>
        private int abl;

        /// <summary>
        /// Slot 2 holds the identity key behind GeneratorTempRiseRatingId. NewObjectIdInstance
        /// wraps it in an IntIdentity and CopyKeyFieldsFromObjectId writes it back from one.
        /// </summary>
        private int abm;

        /// <summary>
        /// Slot 3 holds the decimal behind Rating; it starts at 0 on a new instance.
        /// </summary>
        private decimal abn;

        /// <summary>
        /// Slot 4 holds the TempRise reference behind TempRise and is handled with the object-field
        /// calls, like abk.
        /// </summary>
        private TempRise abo;

        /// <summary>
        /// Slot 5 holds the integer behind TempRiseId. It is kept separately from the abo reference
        /// and is not updated when abo changes.
        /// </summary>
        private int abp;
		
        /// <summary>
        /// Added to every local slot number to form the absolute field number. It is 0, so local
        /// and absolute numbers coincide: TempRiseId uses 5 + 0 = 5.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

        /// <summary>
        /// Set only through ReplaceStateManager. While it is null the instance is detached:
        /// accessors touch the backing fields directly and the status queries return false or null.
        /// NonSerialized keeps it out of binary serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Filled from the state manager by ReplaceFlags and 0 on a new instance. The GeneratorId,
        /// Rating and TempRiseId getters consult the manager only when this is positive, but their
        /// setters do so whenever it is nonzero. A negative value therefore sends writes, but not
        /// reads, through the manager.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Matches the six backing fields and the length of the registry array;
        /// GetManagedFieldCount adds the inherited count to it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 6;



        /// <summary>
        /// Assigning a Generator here does not change GeneratorId, since the two are separate slots
        /// written independently.
        /// </summary>
        public global::BelveNix.Generator Generator {
            get {

                return global::BelveNix.GeneratorTempRiseRating.abq(this);

            }
            set {

                global::BelveNix.GeneratorTempRiseRating.abr(this, value);

            }
        }

        /// <summary>
        /// Goes through abs and abt, which check OpenAccessEnhancedFlags before involving the state
        /// manager.
        /// </summary>
        public int GeneratorId {
            get {

                return global::BelveNix.GeneratorTempRiseRating.abs(this);

            }
            set {

                global::BelveNix.GeneratorTempRiseRating.abt(this, value);

            }
        }

        /// <summary>
        /// The getter reads abm through abu, which never involves the state manager. The setter abv
        /// routes through the manager whenever one is attached.
        /// </summary>
        public int GeneratorTempRiseRatingId {
            get {

                return global::BelveNix.GeneratorTempRiseRating.abu(this);

            }
            set {

                global::BelveNix.GeneratorTempRiseRating.abv(this, value);

            }
        }

        /// <summary>
        /// The accessors gate on flags the same way GeneratorId does, using the decimal overloads
        /// of GetField and SetField.
        /// </summary>
        public decimal Rating {
            get {

                return global::BelveNix.GeneratorTempRiseRating.abw(this);

            }
            set {

                global::BelveNix.GeneratorTempRiseRating.abx(this, value);

            }
        }

        /// <summary>
        /// The accessors ignore the flags and go to the state manager whenever one is attached,
        /// exactly as Generator does.
        /// </summary>
        public global::BelveNix.TempRise TempRise {
            get {

                return global::BelveNix.GeneratorTempRiseRating.aby(this);

            }
            set {

                global::BelveNix.GeneratorTempRiseRating.abz(this, value);

            }
        }

        public int TempRiseId {
            get {

                return global::BelveNix.GeneratorTempRiseRating.aca(this);

            }
            set {

                global::BelveNix.GeneratorTempRiseRating.acb(this, value);

            }
        }
		
        /// <summary>
        /// Leaves every field at its default: null references, zero ids and rating, no state
        /// manager and flags 0. The registered factory and both NewInstance overloads build
        /// instances through this constructor.
        /// </summary>
        public GeneratorTempRiseRating() {

        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {

            // A detached instance is never reported as persistent; the status queries below share
            // this null check.
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }

            return this.OpenAccessEnhancedStateManager.IsPersistent(this);

        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {

            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }

            return this.OpenAccessEnhancedStateManager.IsTransactional(this);

        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {

            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }

            return this.OpenAccessEnhancedStateManager.IsNew(this);

        }

        /// <summary>
        /// The fieldName is passed to the state manager unchecked. When detached, the result is
        /// false for any name, including null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {

            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }

            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);

        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {

            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }

            return this.OpenAccessEnhancedStateManager.IsDeleted(this);

        }

        /// <summary>
        /// Does nothing on a detached instance, so a field marked dirty before attachment is not
        /// remembered afterwards.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {

            if (this.OpenAccessEnhancedStateManager == null) {
                return;
            }

            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);

        }

        /// <summary>
        /// Returns null rather than throwing when detached, so callers must handle a null manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {

            if (this.OpenAccessEnhancedStateManager == null) {
                return null;
            }

            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);

        }

        /// <summary>
        /// Returns null when detached; when attached, the id comes from the state manager's
        /// GetObjectId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {

            if (this.OpenAccessEnhancedStateManager == null) {
                return null;
            }

            return this.OpenAccessEnhancedStateManager.GetObjectId(this);

        }

        /// <summary>
        /// Reads slot 0. With a manager attached, it returns the cached abk when the slot is
        /// loaded. Otherwise it hands the current abk to GetObjectField and casts the result to
        /// Generator, so a result of another type throws InvalidCastException. No flags check is
        /// made.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::BelveNix.Generator abq(global::BelveNix.GeneratorTempRiseRating owner) {

            global::Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;


            if (local != null) {

                // Absolute slot 0 + 0 = 0. It must match case 0 in ReplaceField and ProvideField
                // and the index of infos[0].
                int sfnum = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (local.IsLoaded(owner, sfnum)) {
                    return owner.abk;
                }

                return (global::BelveNix.Generator)local.GetObjectField(owner, sfnum, owner.abk);
            }

            return owner.abk;

        }

        /// <summary>
        /// Writes slot 0. When attached, the old and new references go to SetObjectField and abk is
        /// not assigned by this method. The only other write to abk in this class is in
        /// ReplaceField.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void abr(global::BelveNix.GeneratorTempRiseRating owner, global::BelveNix.Generator value) {

            global::Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;


            if (local != null) {

                local.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.abk, value);
                return;
            }

            owner.abk = value;

        }

        /// <summary>
        /// Reads slot 1 but involves the manager only when the flags are positive. With flags 0,
        /// abl is returned directly without calling IsLoaded. With flags 1 and the slot unloaded,
        /// the result is whatever GetField returns when given abl as the current value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int abs(global::BelveNix.GeneratorTempRiseRating owner) {

            if (owner.OpenAccessEnhancedFlags > 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;

                if (local != null) {

                    int sfnum = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (local.IsLoaded(owner, sfnum)) {
                        return owner.abl;
                    }

                    return local.GetField(owner, sfnum, owner.abl);
                }
            }

            return owner.abl;

        }

        /// <summary>
        /// Writes slot 1 using a nonzero test, not the getter's positive test. While attached with
        /// flags 0, the value is stored straight into abl and the manager is never told about the
        /// change.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void abt(global::BelveNix.GeneratorTempRiseRating owner, int value) {

            if (owner.OpenAccessEnhancedFlags != 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;

                if (local != null) {

                    local.SetField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.abl, value);
                    return;
                }
            }

            owner.abl = value;

        }

        /// <summary>
        /// Returns abm directly in every state, with no flags or state-manager check, unlike the
        /// other getters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int abu(global::BelveNix.GeneratorTempRiseRating owner) {
			
			return owner.abm;

        }

        /// <summary>
        /// Writes the key slot 2 through SetField whenever a manager is attached, regardless of the
        /// flags. Only when detached is abm assigned here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void abv(global::BelveNix.GeneratorTempRiseRating owner, int value) {

            global::Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;


            if (local != null) {

                local.SetField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.abm, value);
                return;
            }

            owner.abm = value;

        }

        /// <summary>
        /// Follows the abs pattern for decimal slot 3: the flags must be positive before IsLoaded
        /// or GetField is called.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal abw(global::BelveNix.GeneratorTempRiseRating owner) {

            if (owner.OpenAccessEnhancedFlags > 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;

                if (local != null) {

                    int sfnum = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (local.IsLoaded(owner, sfnum)) {
                        return owner.abn;
                    }

                    return local.GetField(owner, sfnum, owner.abn);
                }
            }

            return owner.abn;

        }

        /// <summary>
        /// Follows the abt pattern for slot 3: a nonzero flags value plus an attached manager send
        /// the old and new decimal to SetField.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void abx(global::BelveNix.GeneratorTempRiseRating owner, decimal value) {

            if (owner.OpenAccessEnhancedFlags != 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;

                if (local != null) {

                    local.SetField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.abn, value);
                    return;
                }
            }

            owner.abn = value;

        }

        /// <summary>
        /// Reads slot 4 the same way abq reads slot 0, casting the manager's result to TempRise.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::BelveNix.TempRise aby(global::BelveNix.GeneratorTempRiseRating owner) {

            global::Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;


            if (local != null) {

                int sfnum = 4 + OpenAccessEnhancedInheritedFieldCount;
                if (local.IsLoaded(owner, sfnum)) {
                    return owner.abo;
                }

                return (global::BelveNix.TempRise)local.GetObjectField(owner, sfnum, owner.abo);
            }

            return owner.abo;

        }

        /// <summary>
        /// Writes slot 4 the same way abr writes slot 0; when attached, abo is left untouched here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void abz(global::BelveNix.GeneratorTempRiseRating owner, global::BelveNix.TempRise value) {

            global::Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;


            if (local != null) {

                local.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.abo, value);
                return;
            }

            owner.abo = value;

        }

        /// <summary>
        /// Reads slot 5 with the same positive-flags gate as abs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int aca(global::BelveNix.GeneratorTempRiseRating owner) {

            if (owner.OpenAccessEnhancedFlags > 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;

                if (local != null) {

                    int sfnum = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (local.IsLoaded(owner, sfnum)) {
                        return owner.abp;
                    }

                    return local.GetField(owner, sfnum, owner.abp);
                }
            }

            return owner.abp;

        }

        /// <summary>
        /// Writes slot 5 with the same nonzero-flags gate as abt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void acb(global::BelveNix.GeneratorTempRiseRating owner, int value) {

            if (owner.OpenAccessEnhancedFlags != 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;

                if (local != null) {

                    local.SetField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.abp, value);
                    return;
                }
            }

            owner.abp = value;

        }

        /// <summary>
        /// The first attachment stores the given manager directly. Once attached, the current
        /// manager's ReplacingStateManager decides what is stored, which need not be the argument.
        /// Passing null to a detached instance leaves it detached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {

            if (this.OpenAccessEnhancedStateManager != null) {

                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
                return;
            }

            this.OpenAccessEnhancedStateManager = stateManager;

        }

        /// <summary>
        /// Pulls one value from the state manager straight into a backing field, skipping the
        /// property setters so no further manager calls are made. It needs an attached manager;
        /// when detached it dereferences null and throws NullReferenceException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Subtracting the inherited count (0) gives the local slot. For example, fieldNumber 3
            // selects case 3 and refills abn with ReplacingField of decimal.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.abk = (global::BelveNix.Generator)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 1:
                    this.abl = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 2:
                    this.abm = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 3:
                    this.abn = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    return;
                case 4:
                    this.abo = (global::BelveNix.TempRise)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 5:
                    this.abp = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                // Any number outside 0 to 5 after the subtraction, such as 6 or -1, throws
                // MemberAccessException.
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of ReplaceField: it hands the current backing value of one slot to the state
        /// manager. Fields are read directly rather than through the getters, so IsLoaded and
        /// GetField are not called. A detached instance throws NullReferenceException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.abk);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.abl);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.abm);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.abn);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.abo);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.abp);
                    return;
                // Numbers outside 0 to 5 throw, exactly as in ReplaceField.
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Does nothing when detached. The state manager and flags are NonSerialized, so they are
        /// not carried along when the object is serialized.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {

            if (this.OpenAccessEnhancedStateManager == null) {
                return;
            }

            this.OpenAccessEnhancedStateManager.PreSerialize(this);

        }

        /// <summary>
        /// Leaves the flags unchanged when detached, so it must run after ReplaceStateManager, and
        /// both NewInstance overloads call them in that order. The returned value then steers the
        /// value-type accessors.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {

            if (this.OpenAccessEnhancedStateManager == null) {
                return;
            }

            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);

        }

        /// <summary>
        /// Replaces fields in array order. A null array throws NullReferenceException and an empty
        /// one does nothing. A duplicate number refills that slot twice. An out-of-range number
        /// throws after the earlier entries have already been replaced. For example, [1, 3] refills
        /// abl and then abn.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; i < fieldNumbers.Length; ++i) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Follows the same order and failure rules as ReplaceFields, calling ProvideField for each
        /// entry.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; i < fieldNumbers.Length; ++i) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }



        /// <summary>
        /// Handed to the registry as the CreateInstance delegate; returns a detached instance with
        /// default fields.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {

            return new global::BelveNix.GeneratorTempRiseRating();

        }

        /// <summary>
        /// Runs once, before the type is first used, and registers the class with
        /// PersistentClassesRegistry. It passes six field descriptors, the IntIdentity id type, a
        /// null key type and the factory. Each descriptor finds a private instance field by name
        /// through reflection, so renaming a backing field without updating its string makes
        /// GetField yield null for that entry.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static GeneratorTempRiseRating() {
            // The array index of each descriptor must equal the slot number used by the accessors
            // and switches, and the string names the matching public property.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];

            infos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::BelveNix.GeneratorTempRiseRating).GetField("abk", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Generator");

            infos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::BelveNix.GeneratorTempRiseRating).GetField("abl", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "GeneratorId");

            // abm, the field NewObjectIdInstance uses as the key, is the only descriptor whose
            // first flag is true.
            infos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::BelveNix.GeneratorTempRiseRating).GetField("abm", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, "GeneratorTempRiseRatingId");

            infos[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::BelveNix.GeneratorTempRiseRating).GetField("abn", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Rating");

            infos[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::BelveNix.GeneratorTempRiseRating).GetField("abo", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "TempRise");

            infos[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::BelveNix.GeneratorTempRiseRating).GetField("abp", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "TempRiseId");

            global::System.Type keyType = null;
            // IntIdentity must agree with the cast in CopyKeyFieldsFromObjectId and the
            // constructors in both NewObjectIdInstance overloads.
            global::System.Type idType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::BelveNix.GeneratorTempRiseRating), idType, infos, keyType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));

        }

        /// <summary>
        /// Returns 6 + 0 = 6, the number of slots the ReplaceField and ProvideField switches
        /// accept.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {

            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;

        }

        /// <summary>
        /// Throws MemberAccessException for every id passed, so no key value is ever copied into an
        /// id by this method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id) {

            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");

        }

        /// <summary>
        /// Casts id to IntIdentity and stores its key in abm directly, without going through abv or
        /// the state manager. An id of another type throws InvalidCastException, and a null id
        /// throws NullReferenceException at getKey.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id) {

            global::Telerik.OpenAccess.RT.OID.IntIdentity loid = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;

            this.abm = loid.getKey();

        }

        /// <summary>
        /// Wraps the current abm in an IntIdentity tagged with this type. On a new instance abm is
        /// 0, so the id holds key 0 until a key is assigned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {

            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::BelveNix.GeneratorTempRiseRating), this.abm);

        }

        /// <summary>
        /// IntIdentity builds the key from idString; nothing here checks the string first.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {

            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::BelveNix.GeneratorTempRiseRating), idString);

        }

        /// <summary>
        /// Order matters here. The manager is attached first because ReplaceFlags does nothing
        /// while detached, and only then is the key copied from id into abm. The other fields keep
        /// their defaults until they are replaced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {

            global::BelveNix.GeneratorTempRiseRating result = new global::BelveNix.GeneratorTempRiseRating();

            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);

            return result;

        }

        /// <summary>
        /// Works like the overload above but takes no id, so abm stays 0 on the returned instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {

            global::BelveNix.GeneratorTempRiseRating result = new global::BelveNix.GeneratorTempRiseRating();

            result.OpenAccessEnhancedReplaceStateManager(stateManager);

            result.OpenAccessEnhancedReplaceFlags();

            return result;

        }
    }
}

#pragma warning restore 1591
