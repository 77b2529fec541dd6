/*
 * Defines Fuel, a persistent object whose five public properties (FuelId, FuelType, FuelTypeId,
 * Key, Name) keep their values in private fields. Every read and write goes through a static
 * accessor that consults an attached Telerik OpenAccess StateManager when one is present. Each
 * property maps to a slot number, its fixed offset 0 to 4 plus
 * OpenAccessEnhancedInheritedFieldCount. The accessors, ReplaceField/ProvideField and the order of
 * the array registered in the static constructor all use those same numbers. The manager is
 * attached through ReplaceStateManager, after which ReplaceFlags copies its flags into
 * OpenAccessEnhancedFlags, which several accessors test; identity is the single int in ry wrapped
 * in an IntIdentity.
 */
using System;
using Telerik.OpenAccess;


namespace BelveNix
{
  public class Fuel: global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
    /// <summary>
    /// Backing value of FuelId, slot 0; also the only value copied into and out of the IntIdentity
    /// object id.
    /// </summary>
    private int ry;
    /// <summary>
    /// Backing reference of FuelType, slot 1; the manager reads and writes it as an object field.
    /// </summary>
    private FuelType rz;
    /// <summary>
    /// Backing value of FuelTypeId, slot 2.
    /// </summary>
    private int sa;
    /// <summary>
    /// Backing string of Key, slot 3.
    /// </summary>
    private string sb;
    /// <summary>
    /// Backing string of Name, slot 4.
    /// </summary>
    private string sc;
    /// <summary>
    /// No property touches its field directly; the static pair it calls decides whether the state
    /// manager sees the read or write.
    /// </summary>
    public int FuelId
    { 
      get { return Fuel.OpenAccessEnhancedGetFuelId(this); }
      set { Fuel.OpenAccessEnhancedSetFuelId(this, value); }
    }
    /// <summary>
    /// When a manager is attached and reports slot 1 as not loaded, the getter returns the
    /// manager's value instead of rz.
    /// </summary>
    public FuelType FuelType
    { 
      get { return Fuel.OpenAccessEnhancedGetFuelType(this); }
      set { Fuel.OpenAccessEnhancedSetFuelType(this, value); }
    }
    /// <summary>
    /// Kept in its own slot, separate from FuelType; setting one does not change the other in this
    /// class.
    /// </summary>
    public int FuelTypeId
    { 
      get { return Fuel.OpenAccessEnhancedGetFuelTypeId(this); }
      set { Fuel.OpenAccessEnhancedSetFuelTypeId(this, value); }
    }
    public string Key
    { 
      get { return Fuel.OpenAccessEnhancedGetKey(this); }
      set { Fuel.OpenAccessEnhancedSetKey(this, value); }
    }
    public string Name
    { 
      get { return Fuel.OpenAccessEnhancedGetName(this); }
      set { Fuel.OpenAccessEnhancedSetName(this, value); }
    }

#pragma warning restore 1591
/// <summary>
/// The status queries below answer false, or null for the two that return objects, when no manager
/// is attached, so a newly constructed Fuel reports not persistent, not new, not dirty and not
/// deleted; otherwise each forwards to the manager with this instance.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public bool OpenAccessEnhancedIsPersistent()
{
  if (this.@OpenAccessEnhancedStateManager == null)
  {
    return false;
  }else
  {
    return this.@OpenAccessEnhancedStateManager.IsPersistent(this);
  }
}

#pragma warning restore 1591
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public bool OpenAccessEnhancedIsTransactional()
{
  if (this.@OpenAccessEnhancedStateManager == null)
  {
    return false;
  }else
  {
    return this.@OpenAccessEnhancedStateManager.IsTransactional(this);
  }
}

#pragma warning restore 1591
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public bool OpenAccessEnhancedIsNew()
{
  if (this.@OpenAccessEnhancedStateManager == null)
  {
    return false;
  }else
  {
    return this.@OpenAccessEnhancedStateManager.IsNew(this);
  }
}

#pragma warning restore 1591
/// <summary>
/// fieldName is passed to the manager unchanged; this class does no name-to-slot mapping.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public bool OpenAccessEnhancedIsDirty(string fieldName)
{
  if (this.@OpenAccessEnhancedStateManager == null)
  {
    return false;
  }else
  {
    return this.@OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
  }
}

#pragma warning restore 1591
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public bool OpenAccessEnhancedIsDeleted()
{
  if (this.@OpenAccessEnhancedStateManager == null)
  {
    return false;
  }else
  {
    return this.@OpenAccessEnhancedStateManager.IsDeleted(this);
  }
}

#pragma warning restore 1591
/// <summary>
/// Without a manager the call has no effect and leaves no record of the change.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public void OpenAccessEnhancedMakeDirty(string fieldName)
{
  if (this.@OpenAccessEnhancedStateManager == null)
  {
    return ;
  }else
  {
    this.@OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
  }
}

#pragma warning restore 1591
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
{
  if (this.@OpenAccessEnhancedStateManager == null)
  {
    return null;
  }else
  {
    return this.@OpenAccessEnhancedStateManager.GetPersistenceManager(this);
  }
}

#pragma warning restore 1591
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
{
  if (this.@OpenAccessEnhancedStateManager == null)
  {
    return null;
  }else
  {
    return this.@OpenAccessEnhancedStateManager.GetObjectId(this);
  }
}

#pragma warning restore 1591
/// <summary>
/// Returns ry directly with no load check, unlike the other getters, so the id is whatever was last
/// set or copied from an object id.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGetFuelId ( Fuel owner)
{
  return owner.ry;
}

#pragma warning restore 1591
/// <summary>
/// This setter tests only whether a manager is attached, not the flags; without one ry is written
/// directly.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetFuelId (Fuel owner, int value)
{
  if (owner.@OpenAccessEnhancedStateManager != null)
  {
    // The manager receives slot 0, the old ry and the new value; ry itself is not assigned on this
    // path.
    owner.@OpenAccessEnhancedStateManager.SetField<int>(owner, 0 +global::BelveNix.Fuel.OpenAccessEnhancedInheritedFieldCount, owner.ry, value);
  }else
  {
    owner.ry = value;
  }
}

#pragma warning restore 1591
/// <summary>
/// Ignores the flags: if a manager is attached and slot 1 is not loaded, GetObjectField's result is
/// returned with rz passed as the current value; otherwise rz is returned as is.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static FuelType OpenAccessEnhancedGetFuelType ( Fuel owner)
{
  if (owner.@OpenAccessEnhancedStateManager != null)
  {
    global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.@OpenAccessEnhancedStateManager;
    int @by = 1 +global::BelveNix.Fuel.OpenAccessEnhancedInheritedFieldCount;
    if (!stateManager.IsLoaded(owner, @by))
    {
      return (FuelType)stateManager.GetObjectField(owner, @by, owner.rz);
    }
  }
  return (FuelType)owner.rz;
}

#pragma warning restore 1591
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetFuelType (Fuel owner, FuelType value)
{
  if (owner.@OpenAccessEnhancedStateManager != null)
  {
    owner.@OpenAccessEnhancedStateManager.SetObjectField(owner, 1 +global::BelveNix.Fuel.OpenAccessEnhancedInheritedFieldCount, owner.rz, value);
  }else
  {
    owner.rz = value;
  }
}

#pragma warning restore 1591
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGetFuelTypeId ( Fuel owner)
{
  // Flags is a short and only positive values take the manager path, so zero or negative flags
  // return sa directly even when a manager is attached.
  if (owner.@OpenAccessEnhancedFlags > 0)
  {
    global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.@OpenAccessEnhancedStateManager;
    if (stateManager != null)
    {
      int @by = 2 +global::BelveNix.Fuel.OpenAccessEnhancedInheritedFieldCount;
      // Example: with the inherited count at 0, @by is 2; if the manager reports slot 2 as loaded,
      // sa is already current and is returned below.
      if (!stateManager.IsLoaded(owner, @by))
      {
        return (int)stateManager.GetField<int>(owner, @by, owner.sa);
      }
    }
  }
  return owner.sa;
}

#pragma warning restore 1591
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetFuelTypeId (Fuel owner, int value)
{
  // Unlike the getter's > 0 test, any nonzero flags value, negative included, routes the write to
  // the manager when one exists.
  if (owner.@OpenAccessEnhancedFlags != 0)
  {
    if (owner.@OpenAccessEnhancedStateManager != null)
    {
      // The manager gets both the old sa and the new value; sa is not assigned here.
      owner.@OpenAccessEnhancedStateManager.SetField<int>(owner, 2 +global::BelveNix.Fuel.OpenAccessEnhancedInheritedFieldCount, owner.sa, value);
    }else
    {
      owner.sa = value;
    }
  }else
  {
    owner.sa = value;
  }
}

#pragma warning restore 1591
/// <summary>
/// Same lookup order as FuelTypeId but for slot 3, using GetStringField; a null sb is passed
/// through as the current value.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetKey ( Fuel owner)
{
  if (owner.@OpenAccessEnhancedFlags > 0)
  {
    global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.@OpenAccessEnhancedStateManager;
    if (stateManager != null)
    {
      int @by = 3 +global::BelveNix.Fuel.OpenAccessEnhancedInheritedFieldCount;
      if (!stateManager.IsLoaded(owner, @by))
      {
        return (string)stateManager.GetStringField(owner, @by, owner.sb);
      }
    }
  }
  return owner.sb;
}

#pragma warning restore 1591
/// <summary>
/// Slot 3 form of the flags-then-manager write; flags of 0 always assign sb directly.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetKey (Fuel owner, string value)
{
  if (owner.@OpenAccessEnhancedFlags != 0)
  {
    if (owner.@OpenAccessEnhancedStateManager != null)
    {
      owner.@OpenAccessEnhancedStateManager.SetStringField(owner, 3 +global::BelveNix.Fuel.OpenAccessEnhancedInheritedFieldCount, owner.sb, value);
    }else
    {
      owner.sb = value;
    }
  }else
  {
    owner.sb = value;
  }
}

#pragma warning restore 1591
/// <summary>
/// Slot 4 (4 + 0): positive flags, attached manager and an unloaded slot lead to the manager's
/// value; any other case returns sc.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetName ( Fuel owner)
{
  if (owner.@OpenAccessEnhancedFlags > 0)
  {
    global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.@OpenAccessEnhancedStateManager;
    if (stateManager != null)
    {
      int @by = 4 +global::BelveNix.Fuel.OpenAccessEnhancedInheritedFieldCount;
      if (!stateManager.IsLoaded(owner, @by))
      {
        return (string)stateManager.GetStringField(owner, @by, owner.sc);
      }
    }
  }
  return owner.sc;
}

#pragma warning restore 1591
/// <summary>
/// Slot 4 form of the write; the manager is used only when flags are nonzero and a manager exists.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetName (Fuel owner, string value)
{
  if (owner.@OpenAccessEnhancedFlags != 0)
  {
    if (owner.@OpenAccessEnhancedStateManager != null)
    {
      owner.@OpenAccessEnhancedStateManager.SetStringField(owner, 4 +global::BelveNix.Fuel.OpenAccessEnhancedInheritedFieldCount, owner.sc, value);
    }else
    {
      owner.sc = value;
    }
  }else
  {
    owner.sc = value;
  }
}

#pragma warning restore 1591
/// <summary>
/// When a manager is already attached, it is asked via ReplacingStateManager and whatever it
/// returns is stored, which may differ from the argument; only a detached instance stores the
/// argument directly.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceStateManager( global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
{
  if (this.@OpenAccessEnhancedStateManager != null)
  {
    this.@OpenAccessEnhancedStateManager = this.@OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
  }else
  {
    this.@OpenAccessEnhancedStateManager = stateManager;
  }
}

#pragma warning restore 1591
/// <summary>
/// Takes an absolute slot number and subtracts the inherited count to reach 0..4. Every case
/// dereferences the manager, so one must be attached, and each pulls the new value from it into the
/// backing field. Example: fieldNumber 3 selects case 3, and sb receives ReplacingStringField's
/// result. Any other number throws MemberAccessException.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
{
  switch (fieldNumber - global::BelveNix.Fuel.OpenAccessEnhancedInheritedFieldCount)
  {
    case 0:
      {
        this.ry = this.@OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
        return ;
      }
    case 1:
      {
        this.rz = (FuelType)this.@OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
        return ;
      }
    case 2:
      {
        this.sa = this.@OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
        return ;
      }
    case 3:
      {
        this.sb = this.@OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
        return ;
      }
    case 4:
      {
        this.sc = this.@OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
        return ;
      }
    default:
      {
        throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
      }
  }
}

#pragma warning restore 1591
/// <summary>
/// Mirror of ReplaceField: each case hands the current backing value to the manager under the same
/// slot number, so its cases must stay aligned with ReplaceField and the registry array.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
{
  switch (fieldNumber - global::BelveNix.Fuel.OpenAccessEnhancedInheritedFieldCount)
  {
    case 0:
      {
        this.@OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this.ry);
        return ;
      }
    case 1:
      {
        this.@OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.rz);
        return ;
      }
    case 2:
      {
        this.@OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this.sa);
        return ;
      }
    case 3:
      {
        this.@OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.sb);
        return ;
      }
    case 4:
      {
        this.@OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.sc);
        return ;
      }
    default:
      {
        throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
      }
  }
}

#pragma warning restore 1591
/// <summary>
/// Does nothing when detached; the manager and flags fields are NonSerialized, so only the
/// manager's PreSerialize call prepares the instance before serialization.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedPreSerialize()
{
  if (this.@OpenAccessEnhancedStateManager == null)
  {
    return ;
  }else
  {
    this.@OpenAccessEnhancedStateManager.PreSerialize(this);
  }
}

#pragma warning restore 1591
/// <summary>
/// Leaves flags unchanged when detached; a new instance therefore keeps 0, which sends the
/// accessors for slots 2 to 4 straight to their fields.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceFlags()
{
  if (this.@OpenAccessEnhancedStateManager == null)
  {
    return ;
  }else
  {
    this.@OpenAccessEnhancedFlags = this.@OpenAccessEnhancedStateManager.ReplacingFlags(this);
  }
}

#pragma warning restore 1591
/// <summary>
/// Replaces slots in array order; an empty array does nothing, and an invalid slot throws after the
/// earlier entries have already been replaced.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
{
  for (int i = 0; i < fieldNumbers.Length; i++)
  {
    this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
  }
}

#pragma warning restore 1591
/// <summary>
/// Same order and failure behaviour as ReplaceFields, but pushing current values to the manager.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
{
  for (int i = 0; i < fieldNumbers.Length; i++)
  {
    this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
  }
}

#pragma warning restore 1591
/// <summary>
/// Factory passed to the registry in the static constructor; it returns a detached instance with
/// flags 0.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
{
  return new Fuel();
}

#pragma warning restore 1591
/// <summary>
/// Registers the five backing fields with the OpenAccess registry, looking each up by its string
/// name with nonpublic instance binding, so the strings must match the field names. Array index
/// equals slot number; reordering these entries would mismatch the switch cases and accessors. The
/// id type is IntIdentity and no list wrapper type is supplied.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
static Fuel()
{
  global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] oaFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
  oaFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Fuel).GetField("ry", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "FuelId");
  oaFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Fuel).GetField("rz", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "FuelType");
  oaFields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Fuel).GetField("sa", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FuelTypeId");
  oaFields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Fuel).GetField("sb", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Key");
  oaFields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Fuel).GetField("sc", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Name");
  System.Type OpenAccessEnhancedListWrapper = null;
  global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Fuel), typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity), oaFields, OpenAccessEnhancedListWrapper, global::BelveNix.Fuel.OpenAccessEnhancedCreateInstance);
}

#pragma warning restore 1591
/// <summary>
/// Five own slots plus the inherited count; with that count at 0 this returns 5.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGetManagedFieldCount()
{
  return 5 + global::BelveNix.Fuel.OpenAccessEnhancedInheritedFieldCount;
}

#pragma warning restore 1591
/// <summary>
/// Always throws MemberAccessException; ids for this class are built from ry by
/// OpenAccessEnhancedNewObjectIdInstance.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
{
  throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
}

#pragma warning restore 1591
/// <summary>
/// The cast is unchecked, so an id that is not an IntIdentity throws InvalidCastException; getKey's
/// result is cast to int and written straight to ry, bypassing the manager.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
{
  global::Telerik.OpenAccess.RT.OID.IntIdentity castedId = ( global::Telerik.OpenAccess.RT.OID.IntIdentity )id;
  this.ry = (int)castedId.getKey();
}

#pragma warning restore 1591
/// <summary>
/// Wraps the current ry with the Fuel type; an instance whose id was never set gives key 0, since
/// ry defaults to 0.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
{
  return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Fuel), this.ry);
}

#pragma warning restore 1591
/// <summary>
/// The string is handed unparsed to IntIdentity's constructor.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
{
  return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Fuel), idString);
}

#pragma warning restore 1591
/// <summary>
/// Order matters: the manager must be attached before ReplaceFlags, which returns early without
/// one, and the key is copied last, directly into ry.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
{
  Fuel instance = new Fuel();
  instance.OpenAccessEnhancedReplaceStateManager(stateManager);
  instance.OpenAccessEnhancedReplaceFlags();
  instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
  return instance;
}

#pragma warning restore 1591
/// <summary>
/// Same as the two-argument overload but leaves ry at 0.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
{
  Fuel instance = new Fuel();
  instance.OpenAccessEnhancedReplaceStateManager(stateManager);
  instance.OpenAccessEnhancedReplaceFlags();
  return instance;
}

#pragma warning restore 1591
/// <summary>
/// Null until ReplaceStateManager runs; throughout this class null means detached.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
[global::System.NonSerialized]
protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

#pragma warning restore 1591
/// <summary>
/// Never assigned, so it keeps the default 0, and every slot number equals its local offset.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
private static readonly int OpenAccessEnhancedInheritedFieldCount;

#pragma warning restore 1591
/// <summary>
/// Set from the manager by ReplaceFlags; 0 on a new instance.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
[global::System.NonSerialized]
protected short OpenAccessEnhancedFlags;

#pragma warning restore 1591
/// <summary>
/// Number of own slots, equal to the five registry entries and switch cases.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
private static readonly int OpenAccessEnhancedSlotCount = 5;

  }
}
