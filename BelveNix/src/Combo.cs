/*
 * Combo is a persistent record for Telerik OpenAccess that holds seven object references, each
 * paired with a separate int id, plus an int key, a status string and a bool. Every public
 * property forwards to a static Get/Set helper. The helper uses the plain private field when no
 * StateManager is attached and otherwise hands the read or write to the StateManager by slot
 * number 0 to 16. The StateManager pushes values in through OpenAccessEnhancedReplaceField and
 * pulls them out through OpenAccessEnhancedProvideField, using the same slot numbers. The static
 * constructor registers those slots, the IntIdentity key type and a factory with the OpenAccess
 * registry. OpenAccessEnhancedNewInstance attaches the StateManager, then the flags, then the key,
 * in that order.
 */
using System;
using System.Data;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace BelveNix {
    #region Class Combo

    /// <summary>
    /// Implements PersistenceCapable so the OpenAccess runtime can create instances, attach a
    /// StateManager and move field values in and out by slot number. The slot order is fixed by the
    /// order of entries in the registry array built in the static constructor.
    /// </summary>
    public class Combo : PersistenceCapable {

        #region Attributes

        /// <summary>
        /// Slot 0 and the only key field. OpenAccessEnhancedCopyKeyFieldsFromObjectId fills it from
        /// an IntIdentity, and OpenAccessEnhancedNewObjectIdInstance builds an IntIdentity from it.
        /// </summary>
        private int c;		// ComboId
        /// <summary>
        /// Each object reference (slots 1, 4, 6, 8, 11, 13, 15) sits next to its own int id slot.
        /// Nothing in this class copies between a reference and its id, so setting one leaves the
        /// other as it was.
        /// </summary>
        private EngineExhaustCertificationGroup d;		// EngineExhaustCertificationGroup
        private int e;		// EngineExhaustCertificationGroupId
        /// <summary>
        /// Slot 3, the only string slot; it goes through the string-specific StateManager calls
        /// rather than the generic GetField&lt;T&gt;/SetField&lt;T&gt;.
        /// </summary>
        private string f;		// EntityStatus
        private FuelType g;		// FuelType
        private int h;		// FuelTypeId
        private GensetRoleType i;		// GensetRoleType
        private int j;		// GensetRoleTypeId
        private GensetType k;		// GensetType
        private int l;		// GensetTypeId
        /// <summary>
        /// Slot 10, the only bool slot, read and written through GetField&lt;bool&gt; and
        /// SetField&lt;bool&gt;.
        /// </summary>
        private bool m;		// IntakeFilter
        private Region n;		// Region
        private int o;		// RegionId
        private TempRise p;		// TempRise
        private int q;		// TempRiseId
        private Voltage r;		// Voltage
        private int s;		// VoltageId

        #endregion // Attributes


        #region Constructors

        /// <summary>
        /// Leaves every field at its default (0, null, false) and attaches no StateManager. Until
        /// the runtime attaches one, all accessors read and write the private fields directly.
        /// </summary>
        public Combo() {
        }

        #endregion // Constructors




        #region Class Accessors

        /// <summary>
        /// The getter reads the key straight through GetComboId with no StateManager check. The
        /// setter goes through the StateManager whenever one is attached.
        /// </summary>
        public int ComboId {
            get {
                return GetComboId(this);
            }
            set {
                SetComboId(this, value);
            }
        }


        /// <summary>
        /// Reference properties check only whether a StateManager is attached, not
        /// OpenAccessEnhancedFlags. An attached object asks the StateManager for the value whenever
        /// slot 1 is reported as not loaded.
        /// </summary>
        public EngineExhaustCertificationGroup EngineExhaustCertificationGroup {
            get {
                return GetEngineExhaustCertificationGroup(this);
            }
            set {
                SetEngineExhaustCertificationGroup(this, value);
            }
        }


        /// <summary>
        /// Scalar id properties consult the StateManager only when OpenAccessEnhancedFlags is
        /// nonzero; with flags at 0 they act as plain fields even on an attached object.
        /// </summary>
        public int EngineExhaustCertificationGroupId {
            get {
                return GetEngineExhaustCertificationGroupId(this);
            }
            set {
                SetEngineExhaustCertificationGroupId(this, value);
            }
        }


        /// <summary>
        /// Gated by OpenAccessEnhancedFlags like the int ids, but uses the string variants of the
        /// StateManager calls.
        /// </summary>
        public string EntityStatus {
            get {
                return GetEntityStatus(this);
            }
            set {
                SetEntityStatus(this, value);
            }
        }


        public FuelType FuelType {
            get {
                return GetFuelType(this);
            }
            set {
                SetFuelType(this, value);
            }
        }


        public int FuelTypeId {
            get {
                return GetFuelTypeId(this);
            }
            set {
                SetFuelTypeId(this, value);
            }
        }


        public GensetRoleType GensetRoleType {
            get {
                return GetGensetRoleType(this);
            }
            set {
                SetGensetRoleType(this, value);
            }
        }


        public int GensetRoleTypeId {
            get {
                return GetGensetRoleTypeId(this);
            }
            set {
                SetGensetRoleTypeId(this, value);
            }
        }


        public GensetType GensetType {
            get {
                return GetGensetType(this);
            }
            set {
                SetGensetType(this, value);
            }
        }


        public int GensetTypeId {
            get {
                return GetGensetTypeId(this);
            }
            set {
                SetGensetTypeId(this, value);
            }
        }


        /// <summary>
        /// Same flags-gated path as the int ids, typed as bool in slot 10.
        /// </summary>
        public bool IntakeFilter {
            get {
                return GetIntakeFilter(this);
            }
            set {
                SetIntakeFilter(this, value);
            }
        }


        public Region Region {
            get {
                return GetRegion(this);
            }
            set {
                SetRegion(this, value);
            }
        }


        public int RegionId {
            get {
                return GetRegionId(this);
            }
            set {
                SetRegionId(this, value);
            }
        }


        public TempRise TempRise {
            get {
                return GetTempRise(this);
            }
            set {
                SetTempRise(this, value);
            }
        }


        public int TempRiseId {
            get {
                return GetTempRiseId(this);
            }
            set {
                SetTempRiseId(this, value);
            }
        }


        public Voltage Voltage {
            get {
                return GetVoltage(this);
            }
            set {
                SetVoltage(this, value);
            }
        }


        public int VoltageId {
            get {
                return GetVoltageId(this);
            }
            set {
                SetVoltageId(this, value);
            }
        }


        #endregion // Class Accessors

#region Generated Meta data

        /// <summary>
        /// Nothing in this class assigns this static readonly field, so it keeps its default 0.
        /// Every slot number used below therefore equals its case number; for example, slot 5
        /// arrives as fieldNumber 5 in OpenAccessEnhancedReplaceField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;


        /// <summary>
        /// Null on a detached object, and every accessor and status method tests for it first.
        /// Because it is NonSerialized, a deserialized copy starts with null here and falls back to
        /// the plain fields.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Copied from the StateManager by OpenAccessEnhancedReplaceFlags. Scalar and string
        /// getters go to the StateManager only when this is above 0, and their setters only when it
        /// is not 0, so a negative value sends writes but not reads through it. It is
        /// NonSerialized, so a deserialized copy holds 0.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// This and the four status checks below return false when detached instead of asking the
        /// StateManager. A new object that was never attached therefore reports not persistent, not
        /// new and not dirty.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// fieldName is passed through unchanged; no check against the registered field names
        /// happens here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Does nothing when detached, so marking a field dirty before a StateManager is attached
        /// is silently dropped.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null when detached, as does OpenAccessEnhancedGetObjectId below, so callers must
        /// handle null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Returns the field with no StateManager or IsLoaded check, so the key is always read from
        /// the object itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetComboId(Combo owner)
        {
            return owner.c;
        }

        /// <summary>
        /// Unlike the scalar setters further down, this ignores OpenAccessEnhancedFlags and uses
        /// the StateManager whenever one is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetComboId(Combo owner, int value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            // The StateManager gets the slot, the old value and the new value. c is not assigned
            // in that branch, so the stored key changes only through the StateManager.
            if (sm != null)
                sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.c, value);
            else
                owner.c = value;
        }

        /// <summary>
        /// Reads the reference and asks the StateManager for it when slot 1 is reported as not
        /// loaded. The current field value is passed along and the result is cast to
        /// EngineExhaustCertificationGroup.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static EngineExhaustCertificationGroup GetEngineExhaustCertificationGroup(Combo owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                if (!sm.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 1))
                    return (EngineExhaustCertificationGroup)sm.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.d);
            // Reached when detached, or when attached and slot 1 is already loaded.
            return owner.d;
        }

        /// <summary>
        /// When attached, the StateManager receives the old and new reference for slot 1; when
        /// detached, the field is assigned directly. EngineExhaustCertificationGroupId is not
        /// touched either way.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetEngineExhaustCertificationGroup(Combo owner, EngineExhaustCertificationGroup value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.d, value);
            else
                owner.d = value;
        }

        /// <summary>
        /// Same load-on-read pattern as the reference getters, but gated by OpenAccessEnhancedFlags
        /// &gt; 0 first. For example, flags 0 with a StateManager attached returns e without any
        /// IsLoaded call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetEngineExhaustCertificationGroupId(Combo owner)
        {
            // Checked before the StateManager so a zero or negative flags value skips every
            // StateManager call.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    if (!sm.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 2))
                        return sm.GetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.e);
            }
            return owner.e;
        }

        /// <summary>
        /// Gated by flags != 0 and by an attached StateManager; if either is missing, control falls
        /// through to the direct assignment.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetEngineExhaustCertificationGroupId(Combo owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.e, value);
                    // Returning here skips the direct assignment, so on this path the field
                    // changes only through the StateManager.
                    return;
                }
            }
            owner.e = value;
        }

        /// <summary>
        /// String slot 3 uses GetStringField instead of GetField&lt;T&gt; but otherwise follows the
        /// flags-gated scalar pattern. On the direct path a null string is returned as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string GetEntityStatus(Combo owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    if (!sm.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 3))
                        return sm.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.f);
            }
            return owner.f;
        }

        /// <summary>
        /// Passes old and new string to SetStringField when attached with nonzero flags. On the
        /// direct path null is stored like any other value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetEntityStatus(Combo owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.f, value);
                    return;
                }
            }
            owner.f = value;
        }

        /// <summary>
        /// FuelType reference in slot 4; reads consult the StateManager regardless of flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static FuelType GetFuelType(Combo owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                if (!sm.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 4))
                    return (FuelType)sm.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner.g);
            return owner.g;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetFuelType(Combo owner, FuelType value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner.g, value);
            else
                owner.g = value;
        }

        /// <summary>
        /// FuelTypeId in slot 5. A read goes to the StateManager only when flags &gt; 0, a
        /// StateManager is attached and slot 5 is not loaded, all three together.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetFuelTypeId(Combo owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    if (!sm.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 5))
                        return sm.GetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner.h);
            }
            return owner.h;
        }

        /// <summary>
        /// With flags at 0, an attached object still stores the value directly into h, and the
        /// StateManager receives no SetField call for it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetFuelTypeId(Combo owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner.h, value);
                    return;
                }
            }
            owner.h = value;
        }

        /// <summary>
        /// GensetRoleType reference in slot 6; reads consult the StateManager regardless of flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static GensetRoleType GetGensetRoleType(Combo owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                if (!sm.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 6))
                    return (GensetRoleType)sm.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 6, owner.i);
            return owner.i;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetGensetRoleType(Combo owner, GensetRoleType value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 6, owner.i, value);
            else
                owner.i = value;
        }

        /// <summary>
        /// Slot 7. The number passed to IsLoaded and GetField must match case 7 in
        /// OpenAccessEnhancedReplaceField and index 7 in the registry array, or values land in the
        /// wrong field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetGensetRoleTypeId(Combo owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    if (!sm.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 7))
                        return sm.GetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 7, owner.j);
            }
            return owner.j;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetGensetRoleTypeId(Combo owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 7, owner.j, value);
                    return;
                }
            }
            owner.j = value;
        }

        /// <summary>
        /// GensetType reference in slot 8, same pattern as slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static GensetType GetGensetType(Combo owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                if (!sm.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 8))
                    return (GensetType)sm.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 8, owner.k);
            return owner.k;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetGensetType(Combo owner, GensetType value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 8, owner.k, value);
            else
                owner.k = value;
        }

        /// <summary>
        /// GensetTypeId in slot 9, flags-gated read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetGensetTypeId(Combo owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    if (!sm.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 9))
                        return sm.GetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 9, owner.l);
            }
            return owner.l;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetGensetTypeId(Combo owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 9, owner.l, value);
                    return;
                }
            }
            owner.l = value;
        }

        /// <summary>
        /// Slot 10 bool; GetField&lt;bool&gt; receives m as the current value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool GetIntakeFilter(Combo owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    if (!sm.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 10))
                        return sm.GetField<bool>(owner, OpenAccessEnhancedInheritedFieldCount + 10, owner.m);
            }
            return owner.m;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetIntakeFilter(Combo owner, bool value)
        {
            // Note the gate here is flags != 0, while GetIntakeFilter uses flags > 0.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<bool>(owner, OpenAccessEnhancedInheritedFieldCount + 10, owner.m, value);
                    return;
                }
            }
            owner.m = value;
        }

        /// <summary>
        /// Region reference in slot 11, same pattern as slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Region GetRegion(Combo owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                if (!sm.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 11))
                    return (Region)sm.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 11, owner.n);
            return owner.n;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetRegion(Combo owner, Region value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 11, owner.n, value);
            else
                owner.n = value;
        }

        /// <summary>
        /// RegionId in slot 12, flags-gated read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetRegionId(Combo owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    if (!sm.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 12))
                        return sm.GetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 12, owner.o);
            }
            return owner.o;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetRegionId(Combo owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 12, owner.o, value);
                    return;
                }
            }
            owner.o = value;
        }

        /// <summary>
        /// TempRise reference in slot 13, same pattern as slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static TempRise GetTempRise(Combo owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                if (!sm.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 13))
                    return (TempRise)sm.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 13, owner.p);
            return owner.p;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetTempRise(Combo owner, TempRise value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 13, owner.p, value);
            else
                owner.p = value;
        }

        /// <summary>
        /// TempRiseId in slot 14, flags-gated read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetTempRiseId(Combo owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    if (!sm.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 14))
                        return sm.GetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 14, owner.q);
            }
            return owner.q;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetTempRiseId(Combo owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 14, owner.q, value);
                    return;
                }
            }
            owner.q = value;
        }

        /// <summary>
        /// Voltage reference in slot 15, the last reference slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Voltage GetVoltage(Combo owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                if (!sm.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 15))
                    return (Voltage)sm.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 15, owner.r);
            return owner.r;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetVoltage(Combo owner, Voltage value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 15, owner.r, value);
            else
                owner.r = value;
        }

        /// <summary>
        /// Slot 16 is the highest slot, so OpenAccessEnhancedSlotCount of 17 is this slot plus one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetVoltageId(Combo owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    if (!sm.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 16))
                        return sm.GetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 16, owner.s);
            }
            return owner.s;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetVoltageId(Combo owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 16, owner.s, value);
                    return;
                }
            }
            owner.s = value;
        }

        /// <summary>
        /// If a StateManager is already attached, the current one chooses its replacement through
        /// ReplacingStateManager and that answer is stored, possibly null. Only a detached object
        /// takes the argument directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Called by the StateManager to push a value into one slot: the slot number picks the
        /// field and the matching Replacing* call fetches the value. It requires an attached
        /// StateManager because OpenAccessEnhancedStateManager is dereferenced without a null test.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // With the inherited count at 0, fieldNumber 12 selects case 12 and assigns o, which
            // backs RegionId.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Value-type slots use the generic ReplacingField<T> with the field's exact
                    // type, int or bool.
                    c = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 1:
                    // Reference slots come back as object and are cast, so a value of another type
                    // throws InvalidCastException here.
                    d = (EngineExhaustCertificationGroup)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    e = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 3:
                    // The string slot has its own ReplacingStringField call and needs no cast.
                    f = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 4:
                    g = (FuelType)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 5:
                    h = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 6:
                    i = (GensetRoleType)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 7:
                    j = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 8:
                    k = (GensetType)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 9:
                    l = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 10:
                    m = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    break;
                case 11:
                    n = (Region)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 12:
                    o = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 13:
                    p = (TempRise)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 14:
                    q = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 15:
                    r = (Voltage)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 16:
                    s = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                // Slot numbers outside 0 to 16, such as 17 or -1, end here and throw
                // MemberAccessException. The fixed text says slot=-1 whatever number arrived.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Mirror of OpenAccessEnhancedReplaceField: it hands the current value of one slot to the
        /// StateManager through the Provided* call for its type. The case list must stay in step
        /// with the replace switch and the registry array, and it also needs an attached
        /// StateManager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, c);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, d);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, e);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, f);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, g);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, h);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, i);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, j);
                    break;
                case 8:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, k);
                    break;
                case 9:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, l);
                    break;
                case 10:
                    OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, m);
                    break;
                case 11:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, n);
                    break;
                case 12:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, o);
                    break;
                case 13:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, p);
                    break;
                case 14:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, q);
                    break;
                case 15:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, r);
                    break;
                case 16:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, s);
                    break;
                // Same out-of-range rule as the replace switch.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Does nothing when detached; otherwise it hands the object to the StateManager's
        /// PreSerialize. The StateManager and flags fields are NonSerialized and do not travel with
        /// the object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Refreshes the flags that gate the scalar and string accessors; a detached object keeps
        /// its current flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Replaces each listed slot in array order. An empty array does nothing, a null array
        /// throws NullReferenceException, and one bad slot throws after the earlier ones are
        /// already replaced. The loop variable i hides the field i (GensetRoleType) inside this
        /// method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; ++i)
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }

        /// <summary>
        /// Same loop for providing values, with the same empty, null and bad-slot behaviour; the
        /// local i again hides the field i.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; ++i)
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }

        /// <summary>
        /// Factory handed to the registry as a CreateInstance delegate. The object it returns is
        /// detached until a StateManager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Combo();
        }

        /// <summary>
        /// Number of slots this class declares, set to 17 in the static constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Runs once before Combo is first used and registers the class with the OpenAccess
        /// runtime. Any change to the field list must keep the array index, the reflected field
        /// name and the slot numbers in the accessors and both switches in step.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static Combo()
        {
            OpenAccessEnhancedSlotCount = 17;
            // Index n of this array describes slot n: index 0 is c, index 1 is d, and so on
            // through index 16, which is s.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[17];
            // Fields are looked up by their private names, so renaming c through s without
            // updating these strings makes GetField return null for that entry. Index 0 is the
            // only entry whose first flag is true, and it is the key field.
            registryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Combo).GetField("c", global::System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), true, false, false, "ComboId");
            registryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Combo).GetField("d", global::System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "EngineExhaustCertificationGroup");
            // Scalar and string slots set the second flag true and reference slots leave all three
            // flags false. This matches which accessors check OpenAccessEnhancedFlags; ComboId is
            // the one scalar that has neither the flag nor the check.
            registryFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Combo).GetField("e", global::System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "EngineExhaustCertificationGroupId");
            registryFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Combo).GetField("f", global::System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "EntityStatus");
            registryFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Combo).GetField("g", global::System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "FuelType");
            registryFields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Combo).GetField("h", global::System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "FuelTypeId");
            registryFields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Combo).GetField("i", global::System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "GensetRoleType");
            registryFields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Combo).GetField("j", global::System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "GensetRoleTypeId");
            registryFields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Combo).GetField("k", global::System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "GensetType");
            registryFields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Combo).GetField("l", global::System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "GensetTypeId");
            registryFields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Combo).GetField("m", global::System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "IntakeFilter");
            registryFields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Combo).GetField("n", global::System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "Region");
            registryFields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Combo).GetField("o", global::System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "RegionId");
            registryFields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Combo).GetField("p", global::System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "TempRise");
            registryFields[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Combo).GetField("q", global::System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "TempRiseId");
            registryFields[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Combo).GetField("r", global::System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "Voltage");
            registryFields[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Combo).GetField("s", global::System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "VoltageId");
            // Null is passed as the type-id type for this class.
            global::System.Type persistentTypeIdType = null;
            // Identity type for a single int key, tied to the IntIdentity casts and constructors
            // further down.
            global::System.Type keyType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Registers the type, its key type, the slot table and the factory delegate together.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Combo), keyType, registryFields, persistentTypeIdType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Combo.OpenAccessEnhancedCreateInstance));
            // Registers 21 types at once: Combo first, followed by 20 others that include every
            // type Combo references.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterAssembly(new global::System.Type[] { typeof(Combo), typeof(CoolingPackage), typeof(Country), typeof(Engine), typeof(EngineAltitudeDerate), typeof(EngineExhaustCertificationGroup), typeof(EngineTemperatureDerate), typeof(ExtendedProperty), typeof(Fuel), typeof(FuelType), typeof(GenApp), typeof(GenAppRegion), typeof(Generator), typeof(GeneratorTempRiseRating), typeof(GensetRoleType), typeof(GensetRoleTypeTempRise), typeof(GensetType), typeof(Region), typeof(TempRise), typeof(Voltage), typeof(VoltageTempRise) });
        }

        /// <summary>
        /// Returns 17 plus the inherited count of 0, so 17; the valid slot numbers in both switches
        /// are 0 to 16.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedSlotCount + Combo.OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws MemberAccessException. With a single IntIdentity key, the key is copied
        /// only in the other direction, from id to object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            // Any IObjectId that isn't an IntIdentity throws InvalidCastException here, and a null
            // id throws when getKey is called.
            Telerik.OpenAccess.RT.OID.IntIdentity key = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            // Writes c directly, bypassing SetComboId and the StateManager, so no change is
            // recorded for the key.
            this.c = key.getKey();
        }

        /// <summary>
        /// Builds the id from the current c; for example, c = 42 gives an IntIdentity for Combo
        /// with key 42.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Combo), this.c);
        }

        /// <summary>
        /// Hands the string form of the key to IntIdentity, with Combo as the type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Combo), idString);
        }

        /// <summary>
        /// Creates an attached object for a known id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            Combo instance = new Combo();
            // The order matters: the StateManager is attached first because
            // OpenAccessEnhancedReplaceFlags returns early without one. The key is copied last,
            // straight into c.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        /// <summary>
        /// Same as the overload above but without an id, so c stays 0 until something sets it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            Combo instance = new Combo();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        #endregion
    }

    #endregion // Class Combo

}
