/*
 * A GensetType record holds a flag, a code, an integer id, a name and two lists of related Combo
 * and GenApp objects, and it cooperates with a Telerik OpenAccess StateManager for loading and
 * change tracking. Public properties forward to static get and set helpers that use the attached
 * manager when there is one and otherwise read or write the private backing fields directly. The
 * manager calls back through ReplaceField and ProvideField using slot numbers 0 to 5, and the
 * static constructor registers the fields with the PersistentClassesRegistry in that same order.
 * Runtime-created instances get a manager first, then flags, then their key from an object id.
 */
namespace BelveNix
{
    /// <summary>
    /// The slot number of each persistent field must be the same in its get and set helpers, in
    /// ReplaceField, in ProvideField and in the static constructor's setupData array, or reads and
    /// writes land in the wrong field.
    /// </summary>
    public class GensetType : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// There is no public setter, so the list object itself can only be swapped through
        /// OpenAccessEnhancedSet_Combos or by the manager through ReplaceField slot 4; callers
        /// change its contents instead.
        /// </summary>
        public System.Collections.Generic.IList<BelveNix.Combo> Combos
        {
            get { return OpenAccessEnhancedGet_Combos(this); }
        }
        
        /// <summary>
        /// Backed by adh in slot 0; reads may be served by the manager when the slot is not yet
        /// loaded.
        /// </summary>
        public bool Default
        {
            get { return OpenAccessEnhancedGet_Default(this); }
            set { OpenAccessEnhancedSet_Default(this, value); }
        }
        
        public System.Collections.Generic.IList<BelveNix.GenApp> GenApps
        {
            get { return OpenAccessEnhancedGet_GenApps(this); }
        }
        
        /// <summary>
        /// Backed by adi in slot 1, using the string-specific manager calls rather than the generic
        /// ones.
        /// </summary>
        public string GensetTypeCode
        {
            get { return OpenAccessEnhancedGet_GensetTypeCode(this); }
            set { OpenAccessEnhancedSet_GensetTypeCode(this, value); }
        }
        
        /// <summary>
        /// Backed by adj in slot 2, which is also the single integer key used to build and read
        /// IntIdentity object ids.
        /// </summary>
        public int GensetTypeId
        {
            get { return OpenAccessEnhancedGet_GensetTypeId(this); }
            set { OpenAccessEnhancedSet_GensetTypeId(this, value); }
        }
        
        /// <summary>
        /// Backed by adk in slot 3, handled the same way as GensetTypeCode.
        /// </summary>
        public string Name
        {
            get { return OpenAccessEnhancedGet_Name(this); }
            set { OpenAccessEnhancedSet_Name(this, value); }
        }
        
        /// <summary>
        /// Starts as an empty list, so an object that was never attached still returns a non-null
        /// Combos; ReplaceField slot 4 may later replace it with whatever list the manager
        /// supplies.
        /// </summary>
        private System.Collections.Generic.IList<BelveNix.Combo> _Combos = new System.Collections.Generic.List<Combo>();
        
        private System.Collections.Generic.IList<BelveNix.GenApp> _GenApps = new System.Collections.Generic.List<GenApp>();
        
        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both NewInstance
        /// overloads; it sets nothing beyond the field initializers.
        /// </summary>
        public GensetType()
        {
        }
        
        /// <summary>
        /// Each state query below returns false, or null for the reference-returning ones, when no
        /// manager is attached, so a newly constructed or deserialized object reports itself as not
        /// persistent, not new and so on.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Without a manager this returns quietly, so marking a field dirty on a detached object
        /// has no effect and records nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Not serialized, so a deserialized copy arrives with no manager and every query and
        /// accessor falls back to the plain backing fields.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Written only by OpenAccessEnhancedReplaceFlags. Getters consult the manager only when
        /// this is greater than 0, while most setters do so when it is nonzero; with a value of -1,
        /// for example, Default reads adh directly but writes go through SetField.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Backing field for Default. The static constructor looks it up by the name "adh" through
        /// reflection, so renaming it breaks registration.
        /// </summary>
        private bool adh;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_Default(GensetType owner)
        {
            // The manager is asked for the value only if flags are positive, a manager is attached
            // and slot 0 is not loaded; in every other case adh is returned as it stands.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
                sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index;
                    // OpenAccessEnhancedInheritedFieldCount is never assigned in this class, so it
                    // keeps its default of 0 and the index here is simply 0.
                    index = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        // The current adh is passed along with the slot index, and the manager's
                        // result is returned without being stored in adh here.
                        return sm.GetField<bool>(owner, index, owner.adh);
                    }
                }
            }
            return owner.adh;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_Default(GensetType owner, bool value)
        {
            // With nonzero flags and a manager attached, the old and new values go to SetField and
            // the method returns without writing adh itself; otherwise the value is stored
            // directly.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
                sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField<bool>(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.adh, value);
                    return;
                }
            }
            owner.adh = value;
        }
        
        /// <summary>
        /// Added to every local slot number when talking to the manager and subtracted again in
        /// ReplaceField and ProvideField; since it stays 0 here, global and local slot numbers are
        /// equal.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Set to 6 in the static constructor, matching the six entries in setupData.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Backing field for GensetTypeCode, registered by the name "adi".
        /// </summary>
        private string adi;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_GensetTypeCode(GensetType owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
                sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index;
                    index = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        // GetStringField is the string counterpart of GetField<T>, with the same
                        // lazy-load rule as the Default getter.
                        return sm.GetStringField(owner, index, owner.adi);
                    }
                }
            }
            return owner.adi;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_GensetTypeCode(GensetType owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
                sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.adi, value);
                    return;
                }
            }
            owner.adi = value;
        }
        
        /// <summary>
        /// Backing field for GensetTypeId and the key value; it can be set by the setter, by
        /// ReplaceField slot 2, or directly by OpenAccessEnhancedCopyKeyFieldsFromObjectId.
        /// </summary>
        private int adj;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_GensetTypeId(GensetType owner)
        {
            // The id is never lazily loaded: the getter returns adj without checking flags or the
            // manager.
            return owner.adj;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_GensetTypeId(GensetType owner, int value)
        {
            // Unlike the other scalar setters, this one ignores OpenAccessEnhancedFlags and hands
            // the change to the manager whenever one is attached, whatever the flags hold.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
            sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                sm.SetField<int>(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.adj, value);
                return;
            }
            owner.adj = value;
        }
        
        /// <summary>
        /// Backing field for Name, registered by the name "adk".
        /// </summary>
        private string adk;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_Name(GensetType owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
                sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index;
                    index = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetStringField(owner, index, owner.adk);
                    }
                }
            }
            return owner.adk;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_Name(GensetType owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
                sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner.adk, value);
                    return;
                }
            }
            owner.adk = value;
        }
        
        /// <summary>
        /// The list getters skip the flags check and consult the manager whenever one is attached
        /// and the slot is not loaded, casting the returned object to the list type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<BelveNix.Combo> OpenAccessEnhancedGet_Combos(GensetType owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
            sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                int index;
                index = (4 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, index) == false)) {
                    // If the manager returns an object that is not an IList<Combo>, this cast
                    // throws InvalidCastException.
                    return ((System.Collections.Generic.IList<BelveNix.Combo>)(sm.GetObjectField(owner, index, owner._Combos)));
                }
            }
            return owner._Combos;
        }
        
        /// <summary>
        /// Not called by the Combos property, which is read-only, so this is the only direct way to
        /// replace the list while keeping the manager informed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_Combos(GensetType owner, System.Collections.Generic.IList<BelveNix.Combo> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
            sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                sm.SetObjectField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner._Combos, value);
                return;
            }
            owner._Combos = value;
        }
        
        /// <summary>
        /// Same rule as the Combos getter, using slot 5 for _GenApps.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<BelveNix.GenApp> OpenAccessEnhancedGet_GenApps(GensetType owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
            sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                int index;
                index = (5 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, index) == false)) {
                    return ((System.Collections.Generic.IList<BelveNix.GenApp>)(sm.GetObjectField(owner, index, owner._GenApps)));
                }
            }
            return owner._GenApps;
        }
        
        /// <summary>
        /// Same rule as OpenAccessEnhancedSet_Combos, using slot 5 for _GenApps.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_GenApps(GensetType owner, System.Collections.Generic.IList<BelveNix.GenApp> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
            sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                sm.SetObjectField(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner._GenApps, value);
                return;
            }
            owner._GenApps = value;
        }
        
        /// <summary>
        /// An already attached manager decides what replaces it through ReplacingStateManager; only
        /// a detached object takes the new manager as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
                return;
            }
            this.OpenAccessEnhancedStateManager = stateManager;
        }
        
        /// <summary>
        /// Converts the manager's field number to a local slot and pulls that slot's value from the
        /// manager into the backing field, writing the field directly because the public setters
        /// would route the value back to the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.adh = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    return;
                case 1:
                    this.adi = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 2:
                    this.adj = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 3:
                    this.adk = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 4:
                    this._Combos = ((System.Collections.Generic.IList<BelveNix.Combo>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 5:
                    this._GenApps = ((System.Collections.Generic.IList<BelveNix.GenApp>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                default:
                    // Any slot outside 0 to 5 ends here; with the inherited count at 0, a field
                    // number of 6 or -1 throws MemberAccessException.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Mirror of ReplaceField: it pushes the current backing value of one slot to the manager,
        /// using the same slot-to-field mapping, which must be kept in step with it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, this.adh);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.adi);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this.adj);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.adk);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._Combos);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._GenApps);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Lets the attached manager act on the object before serialization, and does nothing for a
        /// detached object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Copies the flags from the manager. The getters and setters read OpenAccessEnhancedFlags,
        /// so until this runs they keep bypassing the manager even though one is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Replaces each listed field in order; an empty array does nothing, a null array throws
        /// NullReferenceException, and an invalid number throws partway, leaving the earlier fields
        /// already replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Provides each listed field in order, with the same empty, null and invalid-number
        /// behaviour as OpenAccessEnhancedReplaceFields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Factory handed to the registry as a CreateInstance delegate, so the runtime can
        /// construct GensetType objects without reflection.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new GensetType();
        }
        
        /// <summary>
        /// Registers the type with its six persistent fields, its key type and its factory. The
        /// setupData index of each entry is the slot number used everywhere else, and each name
        /// string must match an existing private field, or GetField returns null for that entry.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static GensetType()
        {
            OpenAccessEnhancedSlotCount = 6;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] setupData = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
            setupData[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BelveNix.GensetType).GetField("adh", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "Default");
            setupData[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BelveNix.GensetType).GetField("adi", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "GensetTypeCode");
            // The adj entry is the only one whose first flag is true, and its flags differ from
            // those of the other scalar fields.
            setupData[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BelveNix.GensetType).GetField("adj", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), true, false, false, "GensetTypeId");
            setupData[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BelveNix.GensetType).GetField("adk", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "Name");
            setupData[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BelveNix.GensetType).GetField("_Combos", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "Combos");
            setupData[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BelveNix.GensetType).GetField("_GenApps", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "GenApps");
            // No separate static type is registered; the key is described solely by keyType.
            System.Type staticType = null;
            // IntIdentity is a single integer key, which matches the cast in
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId and the adj value used in
            // OpenAccessEnhancedNewObjectIdInstance.
            System.Type keyType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(BelveNix.GensetType), keyType, setupData, staticType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // With no inherited fields this returns 6 + 0 = 6, the number of slots handled by
            // ReplaceField and ProvideField.
            return (6 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // Always throws, because the key is held as a single IntIdentity built from adj and
            // copying only runs from the id into the object.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // An id of any other type throws InvalidCastException here; the key is then written
            // straight into adj, bypassing the setter and the manager.
            Telerik.OpenAccess.RT.OID.IntIdentity localId = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            this.adj = localId.getKey();
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds an id from the current adj; for example, with adj equal to 7 the result is an
            // IntIdentity for GensetType with key 7.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(BelveNix.GensetType), this.adj);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // The conversion of idString into a key is left to IntIdentity's string constructor.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(BelveNix.GensetType), idString);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            BelveNix.GensetType result = new BelveNix.GensetType();
            // The manager is attached first because OpenAccessEnhancedReplaceFlags returns early
            // when none is present, which would leave the flags at 0.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            // The key is copied last, directly into adj, so the object is addressable before any
            // other field has been loaded.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // The same setup without an id, so adj stays 0 until a setter or ReplaceField slot 2
            // assigns it.
            BelveNix.GensetType result = new BelveNix.GensetType();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
