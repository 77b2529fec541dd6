/*
 * Maps a record with an integer key and two strings onto the OpenAccess persistence runtime. Each
 * public property hands off to a static accessor pair. These read and write the backing fields
 * directly, or route through an attached StateManager so it can load values lazily and track
 * changes. The runtime drives the rest: the static constructor registers the type and its field
 * metadata, and NewInstance attaches a manager and flags before copying the key from an
 * IntIdentity. ReplaceField and ProvideField move values between the fields and the manager by
 * slot number, and the state queries return false or null while no manager is attached.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using System.ComponentModel;

namespace BelveNix
{
    public class ExtendedProperty : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Backing field for ExtendedPropertyId, registered at slot 0 and filled from the
        /// IntIdentity key in CopyKeyFieldsFromObjectId.
        /// </summary>
        int rp;
        /// <summary>
        /// Backing field for Name, registered at slot 1.
        /// </summary>
        string rq;
        /// <summary>
        /// Backing field for Value, registered at slot 2.
        /// </summary>
        string rr;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
	    protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        [EditorBrowsable(EditorBrowsableState.Never)]
	    private static readonly int OpenAccessEnhancedSlotCount;

        public int ExtendedPropertyId
        {
            get
            {
                // The key getter returns the raw field with no flags or loaded check, unlike the
                // Name and Value getters.
                return rs(this);
            }
            set
            {
                rt(this, value);
            }
        }

        public string Name
        {
            get
            {
                return ru(this);
            }
            set
            {
                rv(this, value);
            }
        }

        public string Value
        {
            get
            {
                return rw(this);
            }
            set
            {
                rx(this, value);
            }
        }


        /// <summary>
        /// This query and those below return false or null, or do nothing, when no manager is
        /// attached, so they can be called on a fresh unattached instance without error.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            // The field name is passed through unchecked; the manager interprets it.
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }




        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int rs(ExtendedProperty owner)
        {
            return owner.rp;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void rt(ExtendedProperty owner, int value)
        {
	        // Unlike the string setters, no flags are checked here. Any attached manager receives
	        // the old and new values for slot 0 and takes over storing them, so the field itself
	        // is written here only when no manager is present.
	        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) 
            {
		        stateManager.SetField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.rp, value);
                return;
	        }
            owner.rp = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string ru(ExtendedProperty owner)
        {
            // Example: flags 1, a manager attached and slot 1 not yet loaded returns the manager's
            // GetStringField result, with the current rq passed along. Flags 0, no manager or an
            // already loaded slot returns rq directly.
            if (owner.OpenAccessEnhancedFlags > 0) 
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) 
                {
			        int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
			        if (!stateManager.IsLoaded(owner, fieldNumber)) 
                    {
				        return stateManager.GetStringField(owner, fieldNumber, owner.rq);
			        }
		        }
            }
            return owner.rq;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void rv(ExtendedProperty owner, string value)
        {
            // The manager gets the old and new value and decides what to store, so rq is not
            // assigned on that path.
            if (owner.OpenAccessEnhancedFlags != 0) 
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		        if (stateManager != null) 
                {
			        stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.rq, value);
                    return;
		        }
	        }
            owner.rq = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string rw(ExtendedProperty owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0) 
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		        if (stateManager != null) 
                {
			        // Same path as the Name getter, but for slot 2 and rr.
			        int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
			        if (!stateManager.IsLoaded(owner, fieldNumber)) 
                    {
				        return stateManager.GetStringField(owner, fieldNumber, owner.rr);
			        }
		        }
            }
            return owner.rr;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void rx(ExtendedProperty owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0) 
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) 
                {
			        // Same path as the Name setter, but for slot 2 and rr.
			        stateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.rr, value);
                    return;
		        }
	        }
            owner.rr = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
	        // An existing manager decides its successor through ReplacingStateManager, so the
	        // argument is not simply assigned. Only the first attachment stores the argument
	        // directly.
	        if (OpenAccessEnhancedStateManager != null) 
            {
		        OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
                return;
	        }
            OpenAccessEnhancedStateManager = stateManager;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns an absolute field number into a local slot: 0
            // is rp, 1 is rq and 2 is rr. Any other number throws MemberAccessException, and a
            // missing manager causes a NullReferenceException.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
		        case 0:
			        rp = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					return;
		        case 1:
			        rq = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
		        case 2:
			        rr = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
		        default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Pushes the current value of a slot to the manager, the reverse of ReplaceField, with
            // the same slot mapping and the same failure on unknown numbers.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
		        case 0:
			        OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, rp);
			        return;
		        case 1:
			        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, rq);
			        return;
		        case 2:
			        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, rr);
			        return;
		        default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
	        if (OpenAccessEnhancedStateManager == null) 
            {
		        return;
	        }
	        OpenAccessEnhancedStateManager.PreSerialize(this);
	}


        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            // Flags come only from the manager, and until this runs they stay 0, which keeps the
            // string accessors on the direct field path.
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
	        // A null array throws, and an empty one does nothing. Fields are replaced in array
	        // order, and the loop stops at the first unknown number, leaving earlier fields
	        // already replaced.
	        for (int i = 0; i < fieldNumbers.Length; i++) 
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
	        }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
	        // Same order and failure behaviour as ReplaceFields, but it provides the values
	        // instead.
	        for (int i = 0; i < fieldNumbers.Length; i++) 
            {
		        OpenAccessEnhancedProvideField(fieldNumbers[i]);
	        }
        }



        [EditorBrowsable(EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory handed to the registry; the new instance has no manager and zeroed flags.
            return new ExtendedProperty();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static ExtendedProperty()
        {
	        // Runs once before the type is first used. The array index of each entry must match
	        // the slot numbers used by the accessors and both switch statements, or values would
	        // go to the wrong fields.
	        OpenAccessEnhancedSlotCount = 3;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
	        // The GetField lookups depend on the names rp, rq and rr; renaming a field makes the
	        // lookup return null. Only the key entry has the first flag set, while the other two
	        // have the second.
	        infos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ExtendedProperty).GetField("rp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "ExtendedPropertyId");
	        infos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ExtendedProperty).GetField("rq", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Name");
	        infos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ExtendedProperty).GetField("rr", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Value");
            
            // A null base type registers the class with no persistent base.
            Type baseType = null;

            // IntIdentity here matches the identity built and read by the object-id methods below.
            Type oidType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);

            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ExtendedProperty), oidType, infos, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
	        // With the inherited count at its default, this gives 3 + 0 = 3.
	        return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // Always throws, because only the opposite direction, CopyKeyFieldsFromObjectId, is
            // implemented for the single-field IntIdentity.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // The cast throws InvalidCastException for any other identity type, and a null id
            // passes the cast but fails on getKey.
            global::Telerik.OpenAccess.RT.OID.IntIdentity tempVar0 = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
	
	        // Written straight to rp rather than through rt, so no manager is notified of the key.
	        rp = tempVar0.getKey();
	
	
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Built from the raw rp value rather than through rs.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ExtendedProperty), rp);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Parsing of the string is left entirely to IntIdentity.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ExtendedProperty), idString);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            ExtendedProperty result = new ExtendedProperty();
            // The manager must be attached first because ReplaceFlags returns early without one.
            // The key is copied last as a direct field write.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            ExtendedProperty result = new ExtendedProperty();
            // Same setup without a key, so rp stays 0 until it is set.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

         
    }
}
