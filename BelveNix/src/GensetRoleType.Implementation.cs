/*
 * GensetRoleType is a persistent entity with a flag, a description, a code, an integer id and
 * three related lists, registered with the Telerik OpenAccess runtime so that a StateManager can
 * load, track and write its values. Each public property goes through a static accessor that
 * either reads or writes the private backing field directly or routes the call through the
 * attached StateManager. The accessors check the slot number and, for most scalars, the flags
 * first. The runtime moves values in and out by slot number through the Replace/Provide methods.
 * New instances are built by attaching a manager, pulling flags, then copying the integer key. The
 * static constructor records the seven slots, by reflection, against IntIdentity keys.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace BelveNix
{
   /// <summary>
   /// The class keeps one invariant across all its members: slots 0 to 6 map in the same order to
   /// acc, acd, ace, acf, _Combos, _GenApps and _GensetRoleTypeTempRises. Adding or reordering a
   /// persisted field means changing the registry array, both switch statements, the accessor slot
   /// numbers and the counts together.
   /// </summary>
   public class GensetRoleType : PersistenceCapable
   {
      /// <summary>
      /// Backing value for Default, slot 0.
      /// </summary>
      private bool acc;
      /// <summary>
      /// Backing value for Description, slot 1.
      /// </summary>
      private string acd;
      /// <summary>
      /// Backing value for GensetRoleTypeCode, slot 2.
      /// </summary>
      private string ace;
      /// <summary>
      /// Backing value for GensetRoleTypeId, slot 3, and also the key copied into and out of
      /// IntIdentity object ids.
      /// </summary>
      private int acf;
      /// <summary>
      /// Offset added to every slot number; it is never assigned in this class, so it keeps the
      /// default of zero and slot numbers equal field numbers.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      private static readonly int OpenAccessEnhancedInheritedFieldCount;
      /// <summary>
      /// Null while the object is detached; every helper below checks it before use, except
      /// ReplaceField and ProvideField, which dereference it unconditionally. Being NonSerialized,
      /// it is also null after deserialization.
      /// </summary>
      [NonSerialized]
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected StateManager OpenAccessEnhancedStateManager;
      /// <summary>
      /// Zero means accessors read and write the plain fields; a nonzero value, pulled from the
      /// manager by ReplaceFlags, lets Default, Description and GensetRoleTypeCode defer to the
      /// StateManager.
      /// </summary>
      [NonSerialized]
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected short OpenAccessEnhancedFlags = 0;
      /// <summary>
      /// Set to 7 in the static constructor and used to size the registry array.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      private static readonly int OpenAccessEnhancedSlotCount;
      /// <summary>
      /// No public setter: callers change the relation by editing the returned list, which while
      /// attached may be whatever list the StateManager hands back for slot 4.
      /// </summary>
      public System.Collections.Generic.IList<Combo> Combos
      {
         get
         {
            return OpenAccessEnhancedGet_Combos(this);
         }
      }
      public bool Default
      {
         get
         {
            return OpenAccessEnhancedGet_Default(this);
         }
         set
         {
            OpenAccessEnhancedSet_Default(this, value);
         }
      }
      public string Description
      {
         get
         {
            return OpenAccessEnhancedGet_Description(this);
         }
         set
         {
            OpenAccessEnhancedSet_Description(this, value);
         }
      }
      public System.Collections.Generic.IList<GenApp> GenApps
      {
         get
         {
            return OpenAccessEnhancedGet_GenApps(this);
         }
      }
      public string GensetRoleTypeCode
      {
         get
         {
            return OpenAccessEnhancedGet_GensetRoleTypeCode(this);
         }
         set
         {
            OpenAccessEnhancedSet_GensetRoleTypeCode(this, value);
         }
      }
      /// <summary>
      /// The setter reaches the StateManager whenever one is attached, regardless of the flags,
      /// because this value is also the object's key.
      /// </summary>
      public int GensetRoleTypeId
      {
         get
         {
            return OpenAccessEnhancedGet_GensetRoleTypeId(this);
         }
         set
         {
            OpenAccessEnhancedSet_GensetRoleTypeId(this, value);
         }
      }
      public System.Collections.Generic.IList<GensetRoleTypeTempRise> GensetRoleTypeTempRises
      {
         get
         {
            return OpenAccessEnhancedGet_GensetRoleTypeTempRises(this);
         }
      }
      /// <summary>
      /// Initialized to empty lists, so a new detached instance returns an empty list rather than
      /// null from each collection property.
      /// </summary>
      private System.Collections.Generic.IList<Combo> _Combos = new System.Collections.Generic.List<Combo>();              
      private System.Collections.Generic.IList<GenApp> _GenApps = new System.Collections.Generic.List<GenApp>();              
      private System.Collections.Generic.IList<GensetRoleTypeTempRise> _GensetRoleTypeTempRises = new System.Collections.Generic.List<GensetRoleTypeTempRise>();              

      /// <summary>
      /// This status query and the ones after it return false, or do nothing, when no StateManager
      /// is attached; otherwise they forward to the manager with this instance.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsPersistent()
      {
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
         if (OpenAccessEnhancedStateManager == null) return;
         OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
      }

      /// <summary>
      /// Returns null for a detached object, so callers must handle null before using the
      /// persistence manager.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
      {
         if (OpenAccessEnhancedStateManager == null) return null;
         return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
      {
         if (OpenAccessEnhancedStateManager == null) return null;
         return OpenAccessEnhancedStateManager.GetObjectId(this);
      }

      /// <summary>
      /// The manager is consulted only when the flags are positive, a manager is attached and slot
      /// 0 is not yet loaded; in that case its result, given acc as the current value, is returned.
      /// For example, with flags 0 the method returns acc with no manager call at all.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static bool OpenAccessEnhancedGet_Default(GensetRoleType owner)
      {
         if (owner.OpenAccessEnhancedFlags > 0)
         {
            StateManager homeStateManager = owner.OpenAccessEnhancedStateManager;
            if (homeStateManager != null)
            {
               int field = 0 + OpenAccessEnhancedInheritedFieldCount;
               if (!homeStateManager.IsLoaded(owner, field))
               {
                  return homeStateManager.GetField<bool>(owner, field, owner.acc);
               }
            }
         }
         return owner.acc;
      }

      /// <summary>
      /// With nonzero flags and an attached manager the new value goes to SetField along with the
      /// old acc, and the field is not written here; otherwise acc is assigned directly.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_Default(GensetRoleType owner, bool value)
      {
         if (owner.OpenAccessEnhancedFlags != 0)
         {
            StateManager homeStateManager = owner.OpenAccessEnhancedStateManager;
            if (homeStateManager != null)
            {
               homeStateManager.SetField<bool>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.acc, value);
               return;
            }
         }
         owner.acc = value;
      }

      /// <summary>
      /// Same path as the Default getter, for slot 1 and the string field acd, through the
      /// string-specific manager call.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGet_Description(GensetRoleType owner)
      {
         if (owner.OpenAccessEnhancedFlags > 0)
         {
            StateManager homeStateManager = owner.OpenAccessEnhancedStateManager;
            if (homeStateManager != null)
            {
               int field = 1 + OpenAccessEnhancedInheritedFieldCount;
               if (!homeStateManager.IsLoaded(owner, field))
               {
                  return homeStateManager.GetStringField(owner, field, owner.acd);
               }
            }
         }
         return owner.acd;
      }

      /// <summary>
      /// Same path as the Default setter for slot 1, passing the previous acd and the new value to
      /// SetStringField.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_Description(GensetRoleType owner, string value)
      {
         if (owner.OpenAccessEnhancedFlags != 0)
         {
            StateManager homeStateManager = owner.OpenAccessEnhancedStateManager;
            if (homeStateManager != null)
            {
               homeStateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.acd, value);
               return;
            }
         }
         owner.acd = value;
      }

      /// <summary>
      /// Same path as the Default getter for slot 2, using ace as the current value.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGet_GensetRoleTypeCode(GensetRoleType owner)
      {
         if (owner.OpenAccessEnhancedFlags > 0)
         {
            StateManager homeStateManager = owner.OpenAccessEnhancedStateManager;
            if (homeStateManager != null)
            {
               int field = 2 + OpenAccessEnhancedInheritedFieldCount;
               if (!homeStateManager.IsLoaded(owner, field))
               {
                  return homeStateManager.GetStringField(owner, field, owner.ace);
               }
            }
         }
         return owner.ace;
      }

      /// <summary>
      /// Same path as the Default setter for slot 2 and ace.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_GensetRoleTypeCode(GensetRoleType owner, string value)
      {
         if (owner.OpenAccessEnhancedFlags != 0)
         {
            StateManager homeStateManager = owner.OpenAccessEnhancedStateManager;
            if (homeStateManager != null)
            {
               homeStateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.ace, value);
               return;
            }
         }
         owner.ace = value;
      }

      /// <summary>
      /// Reads acf directly with no manager call, unlike the other scalar getters.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGet_GensetRoleTypeId(GensetRoleType owner)
      {
         return owner.acf;
      }

      /// <summary>
      /// No flags check: any attached manager receives the change for slot 3, and acf is assigned
      /// directly only when detached.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_GensetRoleTypeId(GensetRoleType owner, int value)
      {
         StateManager homeStateManager = owner.OpenAccessEnhancedStateManager;
         if (homeStateManager != null)
         {
            homeStateManager.SetField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.acf, value);
            return;
         }
         owner.acf = value;
      }

      /// <summary>
      /// No flags check: with a manager attached and slot 4 unloaded, the manager's object is cast
      /// to IList of Combo, which throws InvalidCastException if the manager returns another type.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static System.Collections.Generic.IList<Combo> OpenAccessEnhancedGet_Combos(GensetRoleType owner)
      {
         StateManager homeStateManager = owner.OpenAccessEnhancedStateManager;
         if (homeStateManager != null)
         {
            int field = 4 + OpenAccessEnhancedInheritedFieldCount;
            if (!homeStateManager.IsLoaded(owner, field))
            {
               return (System.Collections.Generic.IList<Combo>) homeStateManager.GetObjectField(owner, field, owner._Combos);
            }
         }
         return owner._Combos;
      }

      /// <summary>
      /// Routes through SetObjectField with old and new lists when attached; no public property
      /// calls it, so it is reached only by direct calls.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_Combos(GensetRoleType owner, System.Collections.Generic.IList<Combo> value)
      {
         StateManager homeStateManager = owner.OpenAccessEnhancedStateManager;
         if (homeStateManager != null)
         {
            homeStateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, (System.Collections.Generic.IList<Combo>) owner._Combos, (System.Collections.Generic.IList<Combo>) value);
            return;
         }
         owner._Combos = value;
      }

      /// <summary>
      /// Same path as the Combos getter, for slot 5 and _GenApps.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static System.Collections.Generic.IList<GenApp> OpenAccessEnhancedGet_GenApps(GensetRoleType owner)
      {
         StateManager homeStateManager = owner.OpenAccessEnhancedStateManager;
         if (homeStateManager != null)
         {
            int field = 5 + OpenAccessEnhancedInheritedFieldCount;
            if (!homeStateManager.IsLoaded(owner, field))
            {
               return (System.Collections.Generic.IList<GenApp>) homeStateManager.GetObjectField(owner, field, owner._GenApps);
            }
         }
         return owner._GenApps;
      }

      /// <summary>
      /// Same path as the Combos setter, for slot 5.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_GenApps(GensetRoleType owner, System.Collections.Generic.IList<GenApp> value)
      {
         StateManager homeStateManager = owner.OpenAccessEnhancedStateManager;
         if (homeStateManager != null)
         {
            homeStateManager.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, (System.Collections.Generic.IList<GenApp>) owner._GenApps, (System.Collections.Generic.IList<GenApp>) value);
            return;
         }
         owner._GenApps = value;
      }

      /// <summary>
      /// Same path as the Combos getter, for slot 6 and _GensetRoleTypeTempRises.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static System.Collections.Generic.IList<GensetRoleTypeTempRise> OpenAccessEnhancedGet_GensetRoleTypeTempRises(GensetRoleType owner)
      {
         StateManager homeStateManager = owner.OpenAccessEnhancedStateManager;
         if (homeStateManager != null)
         {
            int field = 6 + OpenAccessEnhancedInheritedFieldCount;
            if (!homeStateManager.IsLoaded(owner, field))
            {
               return (System.Collections.Generic.IList<GensetRoleTypeTempRise>) homeStateManager.GetObjectField(owner, field, owner._GensetRoleTypeTempRises);
            }
         }
         return owner._GensetRoleTypeTempRises;
      }

      /// <summary>
      /// Same path as the Combos setter, for slot 6.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_GensetRoleTypeTempRises(GensetRoleType owner, System.Collections.Generic.IList<GensetRoleTypeTempRise> value)
      {
         StateManager homeStateManager = owner.OpenAccessEnhancedStateManager;
         if (homeStateManager != null)
         {
            homeStateManager.SetObjectField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, (System.Collections.Generic.IList<GensetRoleTypeTempRise>) owner._GensetRoleTypeTempRises, (System.Collections.Generic.IList<GensetRoleTypeTempRise>) value);
            return;
         }
         owner._GensetRoleTypeTempRises = value;
      }

      /// <summary>
      /// When a manager is already attached, that manager's ReplacingStateManager chooses the
      /// result, so it takes part in the handover; otherwise the given manager, which may be null,
      /// is stored directly.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
      {
         if (OpenAccessEnhancedStateManager != null)
         {
            OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            return;
         }
         OpenAccessEnhancedStateManager = stateManager;
      }

      /// <summary>
      /// Writes the manager's value into one slot; a StateManager must be attached, or this throws
      /// NullReferenceException.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
      {
         // Subtracting the inherited count turns a field number into a local slot; with the count
         // at zero, field 4 selects _Combos and 7 falls to default.
         switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
         {
            case 0:
               acc = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
               break;
            case 1:
               acd = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
               break;
            case 2:
               ace = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
               break;
            case 3:
               acf = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
               break;
            case 4:
               _Combos = (System.Collections.Generic.IList<Combo>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
               break;
            case 5:
               _GenApps = (System.Collections.Generic.IList<GenApp>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
               break;
            case 6:
               _GensetRoleTypeTempRises = (System.Collections.Generic.IList<GensetRoleTypeTempRise>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
               break;
            // Any slot outside 0 to 6 throws MemberAccessException and leaves every field
            // unchanged.
            default:
               throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
         }
      }

      /// <summary>
      /// Reverse of ReplaceField: hands the current value of one slot to the manager, with the same
      /// slot mapping and the same need for an attached manager.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
      {
         switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
         {
            case 0:
               OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, acc);
               break;
            case 1:
               OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, acd);
               break;
            case 2:
               OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, ace);
               break;
            case 3:
               OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, acf);
               break;
            case 4:
               OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _Combos);
               break;
            case 5:
               OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _GenApps);
               break;
            case 6:
               OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _GensetRoleTypeTempRises);
               break;
            default:
               throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
         }
      }

      /// <summary>
      /// Gives an attached manager a chance to act before serialization; detached objects are
      /// serialized as they are.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedPreSerialize()
      {
         if (OpenAccessEnhancedStateManager == null) return;
         OpenAccessEnhancedStateManager.PreSerialize(this);
      }

      /// <summary>
      /// Leaves the flags at their current value when detached, so a fresh instance keeps 0 and
      /// plain field access.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceFlags()
      {
         if (OpenAccessEnhancedStateManager == null) return;
         OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
      }

      /// <summary>
      /// Replaces each listed field in array order, stopping at the first invalid slot; an empty
      /// array does nothing and a null array throws NullReferenceException.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
      {
         int length = fieldNumbers.Length;
         for (int i = 0; i < length; ++i) OpenAccessEnhancedReplaceField(fieldNumbers[i]);
      }

      /// <summary>
      /// Provides each listed field in order, with the same empty, null and invalid-slot behaviour
      /// as ReplaceFields.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
      {
         int length = fieldNumbers.Length;
         for (int i = 0; i < length; ++i) OpenAccessEnhancedProvideField(fieldNumbers[i]);
      }

      /// <summary>
      /// Factory passed to the registry so the runtime can build instances without a public
      /// constructor call.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      private static PersistenceCapable OpenAccessEnhancedCreateInstance()
      {
         return new GensetRoleType();
      }

      /// <summary>
      /// Runs once before first use of the type and registers it; the names passed to GetField must
      /// match the private field names exactly, or GetField returns null for that slot.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      static GensetRoleType()
      {
         OpenAccessEnhancedSlotCount = 7;
         Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldList = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
         // Slots 0 to 2 share the same three boolean options, while the mapped property name is
         // the last argument.
         registryFieldList[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(GensetRoleType).GetField("acc", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "Default");
         registryFieldList[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(GensetRoleType).GetField("acd", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "Description");
         registryFieldList[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(GensetRoleType).GetField("ace", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "GensetRoleTypeCode");
         // The key field is registered with different first two options from the other scalars.
         registryFieldList[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(GensetRoleType).GetField("acf", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), true, false, false, "GensetRoleTypeId");
         // The three collection slots share the same three boolean options, all false.
         registryFieldList[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(GensetRoleType).GetField("_Combos", System.Reflection.BindingFlags.NonPublic |System.Reflection.BindingFlags.Instance), false, false, false, "Combos");
         registryFieldList[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(GensetRoleType).GetField("_GenApps", System.Reflection.BindingFlags.NonPublic |System.Reflection.BindingFlags.Instance), false, false, false, "GenApps");
         registryFieldList[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(GensetRoleType).GetField("_GensetRoleTypeTempRises", System.Reflection.BindingFlags.NonPublic |System.Reflection.BindingFlags.Instance), false, false, false, "GensetRoleTypeTempRises");

         // A null base type registers this class with no persistent superclass, which matches the
         // zero inherited field count.
         System.Type baseType = null;
         // Object ids for this type are IntIdentity values built from acf.
         System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
         Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(GensetRoleType), idType, registryFieldList, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(BelveNix.GensetRoleType.OpenAccessEnhancedCreateInstance));
      }

      /// <summary>
      /// Returns 7 while the inherited count is zero, matching the slot count and the switch cases
      /// 0 to 6.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount()
      {
          return 7 + OpenAccessEnhancedInheritedFieldCount;
      }

      /// <summary>
      /// Always throws; with a single integer key, ids are built by NewObjectIdInstance rather than
      /// filled from the object.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
      {
         throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
      }
   
      /// <summary>
      /// Casts the id to IntIdentity, so any other id type throws InvalidCastException, then writes
      /// the key straight into acf without going through the manager.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
      {
         Telerik.OpenAccess.RT.OID.IntIdentity intId = (Telerik.OpenAccess.RT.OID.IntIdentity) id;
         acf = intId.getKey();
      }

      /// <summary>
      /// Builds the id from the current acf, so an unsaved object with acf still 0 yields an id
      /// with key 0.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
      {
         return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(GensetRoleType), acf);
      }
   
      /// <summary>
      /// The string is passed through to the IntIdentity constructor, so its format rules are that
      /// class's.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
      {
         return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(GensetRoleType), idString);
      }

      /// <summary>
      /// Order matters: the manager is attached first so ReplaceFlags can read from it, then the
      /// key is copied from the id into acf.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
      {
         GensetRoleType instance = new GensetRoleType();
         instance.OpenAccessEnhancedReplaceStateManager(stateManager);
         instance.OpenAccessEnhancedReplaceFlags();
         instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
         return instance;
      }

      /// <summary>
      /// Same as the overload above, except that acf keeps its default of 0 because no id is given.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
      {
         GensetRoleType instance = new GensetRoleType();
         instance.OpenAccessEnhancedReplaceStateManager(stateManager);
         instance.OpenAccessEnhancedReplaceFlags();
         return instance;
      }
   }
}
