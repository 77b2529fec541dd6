/*
 * Stores a temperature-rise record: nine scalar values and five related-object lists that are read
 * and written through the Telerik OpenAccess StateManager when one is attached, or through plain
 * private fields when none is. Each public property forwards to a static
 * OpenAccessEnhancedGet_/Set_ method, which uses OpenAccessEnhancedFlags and a slot number to
 * choose between the state manager and the backing field. The slot numbers 0 to 13 appear in the
 * accessors, in the ReplaceField/ProvideField switches and in the static constructor's registry
 * array, and all of them must agree. The identity is the single int TempRiseId, wrapped in an
 * IntIdentity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Telerik.OpenAccess;
namespace BelveNix {

/// <summary>
///An OpenAccess persistent class.
///</summary>
public class TempRise : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
    /// <summary>
    /// Backing fields for the scalar properties: aec is Active, aed is DefaultForNonUl2200, aee is
    /// DefaultForUl2200, aef is Description, aeg is TemperatureRise, aeh is TempRiseCode, aei is
    /// TempRiseId, aej is Ul2200 and aek is ValueOrder. Declaration order does not match slot
    /// order. aeg is declared before aeh but uses slot 6, while aeh uses slot 4, so always find a
    /// field's slot in the accessors, not here.
    /// </summary>
    private bool aec;
    private bool aed;
    private bool aee;
    private string aef;
    private int aeg;
    private string aeh;
    private int aei;
    private bool aej;
    private int aek;
    /// <summary>
    /// This field is never assigned in the class, so by the language rules it stays 0. Every slot
    /// number is written as "n + OpenAccessEnhancedInheritedFieldCount", so for this type the
    /// runtime field number equals the local slot, for example 3 for Description.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    #region VariableDeclaration

    /// <summary>
    /// Stays null until OpenAccessEnhancedReplaceStateManager installs one. While it is null, every
    /// accessor reads and writes the private fields directly and the status queries return false or
    /// null. Because it is NonSerialized, a deserialized copy starts without a state manager and
    /// works on its own field values.
    /// </summary>
    [System.NonSerialized]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
    /// <summary>
    /// Set only by OpenAccessEnhancedReplaceFlags, from the state manager. Scalar getters consult
    /// the state manager only when this is greater than zero, and scalar setters only when it is
    /// non-zero, so a negative value routes writes through the state manager while reads still come
    /// from the raw fields.
    /// </summary>
    [System.NonSerialized]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected short OpenAccessEnhancedFlags;
    /// <summary>
    /// Assigned 14 in the static constructor, the same count as the registry entries and as
    /// OpenAccessEnhancedGetManagedFieldCount returns.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;
    #endregion

    /// <summary>
    /// Slot 0, backed by aec.
    /// </summary>
    public bool Active {
        get {
            return OpenAccessEnhancedGet_Active(this);
        }
        set {
            OpenAccessEnhancedSet_Active(this, value);
        }
    }
    
    /// <summary>
    /// Read-only at the property level. Replacing the whole list is possible only through the
    /// static OpenAccessEnhancedSet_Combos, and callers otherwise change the returned list in
    /// place.
    /// </summary>
    public System.Collections.Generic.IList<Combo> Combos {
        get {
            return OpenAccessEnhancedGet_Combos(this);
        }
    }
    
    public bool DefaultForNonUl2200 {
        get {
            return OpenAccessEnhancedGet_DefaultForNonUl2200(this);
        }
        set {
            OpenAccessEnhancedSet_DefaultForNonUl2200(this, value);
        }
    }
    
    public bool DefaultForUl2200 {
        get {
            return OpenAccessEnhancedGet_DefaultForUl2200(this);
        }
        set {
            OpenAccessEnhancedSet_DefaultForUl2200(this, value);
        }
    }
    
    public string Description {
        get {
            return OpenAccessEnhancedGet_Description(this);
        }
        set {
            OpenAccessEnhancedSet_Description(this, value);
        }
    }
    
    public System.Collections.Generic.IList<GenApp> GenApps {
        get {
            return OpenAccessEnhancedGet_GenApps(this);
        }
    }
    
    public System.Collections.Generic.IList<GeneratorTempRiseRating> GeneratorTempRiseRatings {
        get {
            return OpenAccessEnhancedGet_GeneratorTempRiseRatings(this);
        }
    }
    
    public System.Collections.Generic.IList<GensetRoleTypeTempRise> GensetRoleTypeTempRises {
        get {
            return OpenAccessEnhancedGet_GensetRoleTypeTempRises(this);
        }
    }
    
    /// <summary>
    /// Slot 6, backed by aeg, not by the next declared field.
    /// </summary>
    public int TemperatureRise {
        get {
            return OpenAccessEnhancedGet_TemperatureRise(this);
        }
        set {
            OpenAccessEnhancedSet_TemperatureRise(this, value);
        }
    }
    
    public string TempRiseCode {
        get {
            return OpenAccessEnhancedGet_TempRiseCode(this);
        }
        set {
            OpenAccessEnhancedSet_TempRiseCode(this, value);
        }
    }
    
    /// <summary>
    /// Identity value. Its getter never consults the state manager, unlike the other scalar
    /// properties.
    /// </summary>
    public int TempRiseId {
        get {
            return OpenAccessEnhancedGet_TempRiseId(this);
        }
        set {
            OpenAccessEnhancedSet_TempRiseId(this, value);
        }
    }
    
    public bool Ul2200 {
        get {
            return OpenAccessEnhancedGet_Ul2200(this);
        }
        set {
            OpenAccessEnhancedSet_Ul2200(this, value);
        }
    }
    
    public int ValueOrder {
        get {
            return OpenAccessEnhancedGet_ValueOrder(this);
        }
        set {
            OpenAccessEnhancedSet_ValueOrder(this, value);
        }
    }
    
    public System.Collections.Generic.IList<VoltageTempRise> VoltageTempRises {
        get {
            return OpenAccessEnhancedGet_VoltageTempRises(this);
        }
    }
    
    /// <summary>
    /// Each list starts as an empty List, so a new object that has no state manager returns an
    /// empty collection rather than null from its property.
    /// </summary>
    private System.Collections.Generic.IList<Combo> _Combos = new System.Collections.Generic.List<Combo>();
    private System.Collections.Generic.IList<GenApp> _GenApps = new System.Collections.Generic.List<GenApp>();
    private System.Collections.Generic.IList<GeneratorTempRiseRating> _GeneratorTempRiseRatings = new System.Collections.Generic.List<GeneratorTempRiseRating>();
    private System.Collections.Generic.IList<GensetRoleTypeTempRise> _GensetRoleTypeTempRises = new System.Collections.Generic.List<GensetRoleTypeTempRise>();
    private System.Collections.Generic.IList<VoltageTempRise> _VoltageTempRises = new System.Collections.Generic.List<VoltageTempRise>();
    
    /// <summary>
    /// The state queries from here to OpenAccessEnhancedIsDeleted return false when no state
    /// manager is attached, so a detached or newly constructed object reports as not persistent,
    /// not transactional, not new, not dirty and not deleted.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsPersistent() {
        if (OpenAccessEnhancedStateManager == null){
            return false;
        }
        return OpenAccessEnhancedStateManager.IsPersistent(this);
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsTransactional() {
        if (OpenAccessEnhancedStateManager == null){
            return false;
        }
        return OpenAccessEnhancedStateManager.IsTransactional(this);
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsNew() {
        if (OpenAccessEnhancedStateManager == null){
            return false;
        }
        return OpenAccessEnhancedStateManager.IsNew(this);
    }
    
    /// <summary>
    /// fieldName is passed to the state manager unchanged. This method does not check that it names
    /// one of this class's fields.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDirty(string fieldName) {
        if (OpenAccessEnhancedStateManager == null){
            return false;
        }
        return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDeleted() {
        if (OpenAccessEnhancedStateManager == null){
            return false;
        }
        return OpenAccessEnhancedStateManager.IsDeleted(this);
    }
    
    /// <summary>
    /// With no state manager this is a silent no-op, so marking a field dirty on a detached object
    /// has no effect.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public void OpenAccessEnhancedMakeDirty(string fieldName) {
        if (OpenAccessEnhancedStateManager == null){
            return;
        }
        OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
    }
    
    /// <summary>
    /// Returns null rather than throwing when the object is not attached to a state manager.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
        if (OpenAccessEnhancedStateManager == null){
            return null;
        }
        return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
    }
    
    /// <summary>
    /// Returns null when detached. Use OpenAccessEnhancedNewObjectIdInstance to build an identity
    /// from the current aei value instead.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
        if (OpenAccessEnhancedStateManager == null){
            return null;
        }
        return OpenAccessEnhancedStateManager.GetObjectId(this);
    }
    
    /// <summary>
    /// Pattern shared by every scalar getter. If Flags is above zero, a state manager is attached
    /// and it reports the slot as not loaded, the value comes from the state manager's GetField,
    /// which receives the current field value. In every other case the backing field is returned as
    /// it stands. This method never writes the fetched value back into aec.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static bool OpenAccessEnhancedGet_Active(TempRise owner) {
        if (((owner.OpenAccessEnhancedFlags > 0) 
                    && (owner.OpenAccessEnhancedStateManager != null))) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // The slot is 0 plus the inherited count. It must equal the index of the "Active"
            // entry in the static constructor and case 0 in the switches.
            int oaenFieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
            if ((sm.IsLoaded(owner, oaenFieldIndex) == false)) {
                return sm.GetField(owner, oaenFieldIndex, owner.aec);
            }
        }
        return owner.aec;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_Active(TempRise owner, bool value) {
        // Pattern shared by every scalar setter. When Flags is non-zero and a state manager
        // exists, the write goes to SetField with both the old and the new value, and the method
        // returns without touching aec. Otherwise the new value is stored directly.
        if (((owner.OpenAccessEnhancedFlags != 0) 
                    && (owner.OpenAccessEnhancedStateManager != null))) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // The old value aec is passed alongside the new one, so the state manager receives
            // both values when it takes the write.
            sm.SetField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.aec, value);
            return;
        }
        owner.aec = value;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static bool OpenAccessEnhancedGet_DefaultForNonUl2200(TempRise owner) {
        if (((owner.OpenAccessEnhancedFlags > 0) 
                    && (owner.OpenAccessEnhancedStateManager != null))) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // Slot 1. It must match fieldInfos[1] and case 1 of the replace and provide switches.
            int oaenFieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
            if ((sm.IsLoaded(owner, oaenFieldIndex) == false)) {
                return sm.GetField(owner, oaenFieldIndex, owner.aed);
            }
        }
        return owner.aed;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_DefaultForNonUl2200(TempRise owner, bool value) {
        if (((owner.OpenAccessEnhancedFlags != 0) 
                    && (owner.OpenAccessEnhancedStateManager != null))) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // Uses slot 1, the same slot as the getter above. Keeping the two in step keeps reads
            // and writes on the same registered field.
            sm.SetField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.aed, value);
            return;
        }
        owner.aed = value;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static bool OpenAccessEnhancedGet_DefaultForUl2200(TempRise owner) {
        if (((owner.OpenAccessEnhancedFlags > 0) 
                    && (owner.OpenAccessEnhancedStateManager != null))) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // Slot 2, registered under the name "DefaultForUl2200".
            int oaenFieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
            if ((sm.IsLoaded(owner, oaenFieldIndex) == false)) {
                return sm.GetField(owner, oaenFieldIndex, owner.aee);
            }
        }
        return owner.aee;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_DefaultForUl2200(TempRise owner, bool value) {
        if (((owner.OpenAccessEnhancedFlags != 0) 
                    && (owner.OpenAccessEnhancedStateManager != null))) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            sm.SetField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.aee, value);
            return;
        }
        owner.aee = value;
    }
    
    /// <summary>
    /// String slots go through GetStringField rather than the generic GetField, and the same split
    /// applies in the setter and in both switches.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_Description(TempRise owner) {
        if (((owner.OpenAccessEnhancedFlags > 0) 
                    && (owner.OpenAccessEnhancedStateManager != null))) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            int oaenFieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
            if ((sm.IsLoaded(owner, oaenFieldIndex) == false)) {
                return sm.GetStringField(owner, oaenFieldIndex, owner.aef);
            }
        }
        return owner.aef;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_Description(TempRise owner, string value) {
        if (((owner.OpenAccessEnhancedFlags != 0) 
                    && (owner.OpenAccessEnhancedStateManager != null))) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // SetStringField receives both the old and the new value of aef, the same as the
            // scalar SetField path.
            sm.SetStringField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner.aef, value);
            return;
        }
        owner.aef = value;
    }
    
    /// <summary>
    /// Slot 4. This getter and its setter are the only other string accessors besides Description.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_TempRiseCode(TempRise owner) {
        if (((owner.OpenAccessEnhancedFlags > 0) 
                    && (owner.OpenAccessEnhancedStateManager != null))) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            int oaenFieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
            if ((sm.IsLoaded(owner, oaenFieldIndex) == false)) {
                return sm.GetStringField(owner, oaenFieldIndex, owner.aeh);
            }
        }
        return owner.aeh;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_TempRiseCode(TempRise owner, string value) {
        if (((owner.OpenAccessEnhancedFlags != 0) 
                    && (owner.OpenAccessEnhancedStateManager != null))) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            sm.SetStringField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner.aeh, value);
            return;
        }
        owner.aeh = value;
    }
    
    /// <summary>
    /// Reads aei directly, whatever the flags and state manager say. This value is also the one
    /// OpenAccessEnhancedNewObjectIdInstance wraps into the identity.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGet_TempRiseId(TempRise owner) {
        return owner.aei;
    }
    
    /// <summary>
    /// Unlike the other scalar setters, this one ignores OpenAccessEnhancedFlags. Whenever a state
    /// manager is attached, the write goes to SetField on slot 5, and aei is assigned here only
    /// when the object is detached.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_TempRiseId(TempRise owner, int value) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((sm != null)) {
            sm.SetField(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner.aei, value);
            return;
        }
        owner.aei = value;
    }
    
    /// <summary>
    /// Backed by aeg on slot 6. The slot number, not the field's declaration position, is what ties
    /// this accessor to fieldInfos[6] and case 6.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGet_TemperatureRise(TempRise owner) {
        if (((owner.OpenAccessEnhancedFlags > 0) 
                    && (owner.OpenAccessEnhancedStateManager != null))) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            int oaenFieldIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
            if ((sm.IsLoaded(owner, oaenFieldIndex) == false)) {
                return sm.GetField(owner, oaenFieldIndex, owner.aeg);
            }
        }
        return owner.aeg;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_TemperatureRise(TempRise owner, int value) {
        if (((owner.OpenAccessEnhancedFlags != 0) 
                    && (owner.OpenAccessEnhancedStateManager != null))) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            sm.SetField(owner, (6 + OpenAccessEnhancedInheritedFieldCount), owner.aeg, value);
            return;
        }
        owner.aeg = value;
    }
    
    /// <summary>
    /// Slot 7, backed by aej.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static bool OpenAccessEnhancedGet_Ul2200(TempRise owner) {
        if (((owner.OpenAccessEnhancedFlags > 0) 
                    && (owner.OpenAccessEnhancedStateManager != null))) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            int oaenFieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
            if ((sm.IsLoaded(owner, oaenFieldIndex) == false)) {
                return sm.GetField(owner, oaenFieldIndex, owner.aej);
            }
        }
        return owner.aej;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_Ul2200(TempRise owner, bool value) {
        if (((owner.OpenAccessEnhancedFlags != 0) 
                    && (owner.OpenAccessEnhancedStateManager != null))) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            sm.SetField(owner, (7 + OpenAccessEnhancedInheritedFieldCount), owner.aej, value);
            return;
        }
        owner.aej = value;
    }
    
    /// <summary>
    /// Slot 8 is the last scalar slot. Slots 9 to 13 that follow are the collection fields.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGet_ValueOrder(TempRise owner) {
        if (((owner.OpenAccessEnhancedFlags > 0) 
                    && (owner.OpenAccessEnhancedStateManager != null))) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            int oaenFieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
            if ((sm.IsLoaded(owner, oaenFieldIndex) == false)) {
                return sm.GetField(owner, oaenFieldIndex, owner.aek);
            }
        }
        return owner.aek;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_ValueOrder(TempRise owner, int value) {
        if (((owner.OpenAccessEnhancedFlags != 0) 
                    && (owner.OpenAccessEnhancedStateManager != null))) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            sm.SetField(owner, (8 + OpenAccessEnhancedInheritedFieldCount), owner.aek, value);
            return;
        }
        owner.aek = value;
    }
    #region GetterMethods

    /// <summary>
    /// Collection getters check only for a state manager, not Flags. When one is attached and slot
    /// 9 is not loaded, the list comes from GetObjectField. Otherwise the locally held list is
    /// returned.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Collections.Generic.IList<Combo> OpenAccessEnhancedGet_Combos(TempRise owner) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((sm != null)) {
            int oaenFieldIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
            if ((sm.IsLoaded(owner, oaenFieldIndex) == false)) {
                // GetObjectField returns an object that is cast back to IList<Combo>. If anything
                // else is returned, the cast throws InvalidCastException.
                return ((System.Collections.Generic.IList<Combo>)(sm.GetObjectField(owner, oaenFieldIndex, owner._Combos)));
            }
        }
        return owner._Combos;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_Combos(TempRise owner, System.Collections.Generic.IList<Combo> value) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((sm != null)) {
            sm.SetObjectField(owner, (9 + OpenAccessEnhancedInheritedFieldCount), owner._Combos, value);
            return;
        }
        owner._Combos = value;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Collections.Generic.IList<GenApp> OpenAccessEnhancedGet_GenApps(TempRise owner) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((sm != null)) {
            // Slot 10, registered as "GenApps".
            int oaenFieldIndex = 10 + OpenAccessEnhancedInheritedFieldCount;
            if ((sm.IsLoaded(owner, oaenFieldIndex) == false)) {
                return ((System.Collections.Generic.IList<GenApp>)(sm.GetObjectField(owner, oaenFieldIndex, owner._GenApps)));
            }
        }
        return owner._GenApps;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_GenApps(TempRise owner, System.Collections.Generic.IList<GenApp> value) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((sm != null)) {
            sm.SetObjectField(owner, (10 + OpenAccessEnhancedInheritedFieldCount), owner._GenApps, value);
            return;
        }
        owner._GenApps = value;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Collections.Generic.IList<GeneratorTempRiseRating> OpenAccessEnhancedGet_GeneratorTempRiseRatings(TempRise owner) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((sm != null)) {
            // Slot 11, registered as "GeneratorTempRiseRatings".
            int oaenFieldIndex = 11 + OpenAccessEnhancedInheritedFieldCount;
            if ((sm.IsLoaded(owner, oaenFieldIndex) == false)) {
                return ((System.Collections.Generic.IList<GeneratorTempRiseRating>)(sm.GetObjectField(owner, oaenFieldIndex, owner._GeneratorTempRiseRatings)));
            }
        }
        return owner._GeneratorTempRiseRatings;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_GeneratorTempRiseRatings(TempRise owner, System.Collections.Generic.IList<GeneratorTempRiseRating> value) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((sm != null)) {
            sm.SetObjectField(owner, (11 + OpenAccessEnhancedInheritedFieldCount), owner._GeneratorTempRiseRatings, value);
            return;
        }
        owner._GeneratorTempRiseRatings = value;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Collections.Generic.IList<GensetRoleTypeTempRise> OpenAccessEnhancedGet_GensetRoleTypeTempRises(TempRise owner) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((sm != null)) {
            // Slot 12, registered as "GensetRoleTypeTempRises".
            int oaenFieldIndex = 12 + OpenAccessEnhancedInheritedFieldCount;
            if ((sm.IsLoaded(owner, oaenFieldIndex) == false)) {
                return ((System.Collections.Generic.IList<GensetRoleTypeTempRise>)(sm.GetObjectField(owner, oaenFieldIndex, owner._GensetRoleTypeTempRises)));
            }
        }
        return owner._GensetRoleTypeTempRises;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_GensetRoleTypeTempRises(TempRise owner, System.Collections.Generic.IList<GensetRoleTypeTempRise> value) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((sm != null)) {
            sm.SetObjectField(owner, (12 + OpenAccessEnhancedInheritedFieldCount), owner._GensetRoleTypeTempRises, value);
            return;
        }
        owner._GensetRoleTypeTempRises = value;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Collections.Generic.IList<VoltageTempRise> OpenAccessEnhancedGet_VoltageTempRises(TempRise owner) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((sm != null)) {
            // Slot 13 is the highest slot. OpenAccessEnhancedGetManagedFieldCount reports 14, one
            // past it.
            int oaenFieldIndex = 13 + OpenAccessEnhancedInheritedFieldCount;
            if ((sm.IsLoaded(owner, oaenFieldIndex) == false)) {
                return ((System.Collections.Generic.IList<VoltageTempRise>)(sm.GetObjectField(owner, oaenFieldIndex, owner._VoltageTempRises)));
            }
        }
        return owner._VoltageTempRises;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_VoltageTempRises(TempRise owner, System.Collections.Generic.IList<VoltageTempRise> value) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((sm != null)) {
            sm.SetObjectField(owner, (13 + OpenAccessEnhancedInheritedFieldCount), owner._VoltageTempRises, value);
            return;
        }
        owner._VoltageTempRises = value;
    }
    #endregion
    /// <summary>
    /// On first attachment the given manager is stored directly. After that, the current manager is
    /// asked through ReplacingStateManager, and whatever it returns becomes the new value, so the
    /// existing manager decides the outcome of a replacement.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
        if ((this.OpenAccessEnhancedStateManager != null)) {
            this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
        }
        else {
            this.OpenAccessEnhancedStateManager = stateManager;
        }
    }
    
    /// <summary>
    /// Called by the state manager to push a value into one field. The local slot is fieldNumber
    /// minus the inherited count. For example, fieldNumber 4 gives case 4 and assigns aeh, the
    /// TempRiseCode field, from ReplacingStringField. It dereferences
    /// OpenAccessEnhancedStateManager without a null check, so it needs an attached manager.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
        switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
            case 0:
                this.aec = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                return;
            case 1:
                this.aed = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                return;
            case 2:
                this.aee = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                return;
            case 3:
                this.aef = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                return;
            case 4:
                this.aeh = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                return;
            case 5:
                this.aei = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                return;
            case 6:
                this.aeg = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                return;
            case 7:
                this.aej = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                return;
            case 8:
                this.aek = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                return;
            case 9:
                // Collection slots receive whatever object the state manager supplies, cast to the
                // list type. This cast throws if the object is of another type.
                this._Combos = ((System.Collections.Generic.IList<Combo>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                return;
            case 10:
                this._GenApps = ((System.Collections.Generic.IList<GenApp>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                return;
            case 11:
                this._GeneratorTempRiseRatings = ((System.Collections.Generic.IList<GeneratorTempRiseRating>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                return;
            case 12:
                this._GensetRoleTypeTempRises = ((System.Collections.Generic.IList<GensetRoleTypeTempRise>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                return;
            case 13:
                this._VoltageTempRises = ((System.Collections.Generic.IList<VoltageTempRise>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                return;
            // Any number outside 0 to 13, such as 14 or -1, ends here with a
            // MemberAccessException, so a slot must be added here and in every other slot table
            // together.
            default:
                throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
    }
    
    /// <summary>
    /// The reverse of OpenAccessEnhancedReplaceField: it hands the current value of one field to
    /// the state manager. It uses the same slot mapping, so case 4 provides aeh and case 6 provides
    /// aeg. It also needs a manager to be attached.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
        switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
            case 0:
                OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.aec);
                return;
            case 1:
                OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.aed);
                return;
            case 2:
                OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.aee);
                return;
            case 3:
                OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.aef);
                return;
            case 4:
                OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.aeh);
                return;
            case 5:
                OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.aei);
                return;
            case 6:
                OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.aeg);
                return;
            case 7:
                OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.aej);
                return;
            case 8:
                OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.aek);
                return;
            case 9:
                OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._Combos);
                return;
            case 10:
                OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._GenApps);
                return;
            case 11:
                OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._GeneratorTempRiseRatings);
                return;
            case 12:
                OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._GensetRoleTypeTempRises);
                return;
            case 13:
                OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._VoltageTempRises);
                return;
            default:
                throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }
    }
    
    /// <summary>
    /// Does nothing when detached. Otherwise the state manager is told before this object is
    /// serialized.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedPreSerialize() {
        if ((OpenAccessEnhancedStateManager == null)) {
            return;
        }
        OpenAccessEnhancedStateManager.PreSerialize(this);
    }
    
    /// <summary>
    /// Has no effect until a state manager is installed, so OpenAccessEnhancedReplaceStateManager
    /// must be called first, as the NewInstance methods do.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFlags() {
        if ((OpenAccessEnhancedStateManager == null)) {
            return;
        }
        OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
    }
    
    /// <summary>
    /// Applies OpenAccessEnhancedReplaceField to each number in array order. The first invalid
    /// number throws, leaving earlier slots replaced and later ones untouched, and an empty array
    /// does nothing.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
        for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
            OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }
    }
    
    /// <summary>
    /// Provides each listed field in order. It stops at the first invalid number with the same
    /// exception as the single-field version.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
        for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
            OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }
    }
    
    /// <summary>
    /// Passed to the registry as a CreateInstance delegate, so instances can be created without a
    /// state manager attached.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
        return new TempRise();
    }
    
    /// <summary>
    /// Registers TempRise with PersistentClassesRegistry when the type is first used. Each
    /// fieldInfos entry is found by reflecting on the private field name, and its array index is
    /// the slot number every accessor and switch relies on.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static TempRise() {
        OpenAccessEnhancedSlotCount = 14;
        // The array length must equal OpenAccessEnhancedSlotCount and the 14 returned by
        // OpenAccessEnhancedGetManagedFieldCount.
        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[14];
        // GetField looks up the private field by its literal name "aec". Renaming a backing field
        // without updating this string makes GetField return null for that entry.
        fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TempRise).GetField("aec", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "Active");
        fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TempRise).GetField("aed", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "DefaultForNonUl2200");
        fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TempRise).GetField("aee", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "DefaultForUl2200");
        fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TempRise).GetField("aef", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "Description");
        fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TempRise).GetField("aeh", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "TempRiseCode");
        // The TempRiseId entry is the only one whose first boolean flag is true. Its flags differ
        // from those of every other scalar entry.
        fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TempRise).GetField("aei", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), true, false, false, "TempRiseId");
        fieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TempRise).GetField("aeg", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "TemperatureRise");
        fieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TempRise).GetField("aej", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "Ul2200");
        fieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TempRise).GetField("aek", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "ValueOrder");
        // Entries 9 to 13 are the collection fields, named with their underscore prefixes. All
        // three of their boolean flags are false.
        fieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TempRise).GetField("_Combos", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "Combos");
        fieldInfos[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TempRise).GetField("_GenApps", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "GenApps");
        fieldInfos[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TempRise).GetField("_GeneratorTempRiseRatings", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "GeneratorTempRiseRatings");
        fieldInfos[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TempRise).GetField("_GensetRoleTypeTempRises", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "GensetRoleTypeTempRises");
        fieldInfos[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TempRise).GetField("_VoltageTempRises", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "VoltageTempRises");
        // A null base class is passed, which fits the inherited field count of 0 used throughout.
        System.Type baseClass = null;
        // The identity type is IntIdentity. OpenAccessEnhancedCopyKeyFieldsFromObjectId and
        // OpenAccessEnhancedNewObjectIdInstance both depend on this choice.
        System.Type oidType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(TempRise), oidType, fieldInfos, baseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
    }
    
    /// <summary>
    /// Returns 14 + 0 = 14, the number of registered slots.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount() {
        return (14 + OpenAccessEnhancedInheritedFieldCount);
    }
    
    /// <summary>
    /// Always throws MemberAccessException. With a single-int identity, the key goes the other way,
    /// through OpenAccessEnhancedCopyKeyFieldsFromObjectId and
    /// OpenAccessEnhancedNewObjectIdInstance.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
        throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
    }
    
    /// <summary>
    /// Writes the identity key straight into aei, bypassing the TempRiseId setter and so bypassing
    /// the state manager.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
        // An id of another IObjectId type makes this cast throw InvalidCastException. A null id
        // passes the cast and then fails with NullReferenceException at getKey.
        Telerik.OpenAccess.RT.OID.IntIdentity oid = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
        this.aei = oid.getKey();
    }
    
    /// <summary>
    /// Builds the identity from the current aei value. On a fresh, unassigned object that value is
    /// 0.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
        return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(TempRise), this.aei);
    }
    
    /// <summary>
    /// The string is passed to IntIdentity unchanged. Any parsing and validation happen there.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
        return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(TempRise), idString);
    }
    
    /// <summary>
    /// Order matters here. The state manager is installed first because ReplaceFlags returns early
    /// without one. The key is copied last, directly into aei, so the new instance carries the
    /// given identity.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
        TempRise instance = new TempRise();
        instance.OpenAccessEnhancedReplaceStateManager(stateManager);
        instance.OpenAccessEnhancedReplaceFlags();
        instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
        return instance;
    }
    
    /// <summary>
    /// Same as the overload above, but without an identity, so aei stays at its default of 0 until
    /// it is set.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
        TempRise instance = new TempRise();
        instance.OpenAccessEnhancedReplaceStateManager(stateManager);
        instance.OpenAccessEnhancedReplaceFlags();
        return instance;
    }
}
}
