/*
 * Lets a CoolingPackage instance answer questions about its persistence state and read or write
 * its stored values through an OpenAccess state manager when one is attached. The query methods
 * first check OpenAccessEnhancedStateManager for null and otherwise pass the call on with this
 * instance, so an instance with no manager reports false or null. Each pair of static accessors
 * works on one backing field, which the manager knows by a fixed local index plus
 * OpenAccessEnhancedInheritedFieldCount. A reader consults the manager only for a field that is
 * not yet loaded. A writer gives the manager both the old and the new value instead of assigning
 * the field. With no manager, or a zero flag value, every accessor reads or writes the field
 * directly.
 */
using BelveNix;
using System;
using System.Data;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
#pragma warning disable 1591


namespace BelveNix
{
	/// <summary>
	/// A class representing the attibutes/relations of the CoolingPackage persistent type.
	/// </summary>
	public partial class CoolingPackage : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// A generated method needed to determine 
		/// whether the instance is managed.
		/// </summary>
		/// <returns>Whether the instance is managed.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public bool OpenAccessEnhancedIsPersistent() 
		{	
			// Without a state manager there is nothing to ask, so false is returned instead of
			// dereferencing null.
			if(OpenAccessEnhancedStateManager == null)
				return false;			
			// Passes this instance so the shared manager answers for this particular object.
			return OpenAccessEnhancedStateManager.IsPersistent(this);		
		}
		
		/// <summary>
		/// A generated method needed to determine 
		/// whether the instance is transactional.
		/// </summary>
		/// <returns>Whether the instance is transactional.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() 
		{	
			// Same null guard as the other queries: an instance with no manager is never reported
			// as transactional.
			if(OpenAccessEnhancedStateManager == null)
				return false;			
			// Only reached with a manager present, which decides the answer for this object.
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		
		/// <summary>
		/// A generated method needed to determine whether 
		/// the instance is created in the current transaction.
		/// </summary>
		/// <returns>Whether the instance is created in the current transaction.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() 
		{	
			// With no manager the instance counts as not new, even if it was just constructed.
			if(OpenAccessEnhancedStateManager == null)
				return false;			
			// The answer comes from the manager's view of this object, not from any field on the
			// instance.
			return OpenAccessEnhancedStateManager.IsNew(this);
		}
		
		/// <summary>
		/// A generated method needed to determine 
		/// whether a field of the instance is dirty.
		/// </summary>
		/// <param name="fieldName">The name of the field to test.</param>
		/// <returns>Whether the field is dirty.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) 
		{	
			// fieldName is not checked here, so with no manager the result is false for any name,
			// including null or an unknown one.
			if(OpenAccessEnhancedStateManager == null)
				return false;			
			// The name is forwarded unchanged, and the manager decides how to match it.
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		/// <summary>
		/// A generated method needed to determine 
		/// whether a managed instance is deleted.
		/// </summary>
		/// <returns>Whether the instance is deleted.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() 
		{	
			// An instance with no manager is reported as not deleted.
			if(OpenAccessEnhancedStateManager == null)
				return false;			
			// The manager alone knows whether this object is marked for deletion.
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		
		/// <summary>
		/// A generated method needed to make a specific field dirty.
		/// </summary>
		/// <param name="fieldName">The name of the field to make dirty.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) 
		{	
			// With no manager the call simply returns, so marking a field dirty on an instance
			// with no manager has no effect and raises no error.
			if(OpenAccessEnhancedStateManager == null)
				return;			
			// The manager records the change for the named field of this instance.
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// A generated method needed to retrieve the associated PersistenceManager instance.
		/// </summary>
		/// <returns>
		/// A Telerik.OpenAccess.IPersistenceManager instance.
		/// </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
	        // Callers must handle a null result whenever the instance has no state manager.
	        if(OpenAccessEnhancedStateManager == null)	
		        return null;
	        // The manager supplies the persistence manager for this object.
	        return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// A generated method needed to retrieve the associated ObjectId instance.
        /// </summary>
        /// <returns>The associated Telerik.OpenAccess.ObjectIdentity instance if available.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			// As with the persistence manager, the identity is null when no state manager is set.
			if(OpenAccessEnhancedStateManager == null)
				return null;
			// The identity is obtained from the manager rather than stored on the instance.
			return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

		/// <summary>
		/// eo reads local field index 0 as a non-nullable decimal. It returns owner.bc unless a
		/// positive flag value, an attached manager and an unloaded field together send the read
		/// through GetField.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal eo(CoolingPackage owner)
		{
			   // Only a positive flag value leads to the manager. Zero or a negative value reads
			   // the field directly.
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   // The manager is read once into a local, so the null check and the calls below
				   // use the same reference.
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   // A nonzero flag does not by itself mean a manager is present, so a null
				   // manager also falls back to the field.
				   if (stateManager != null) 
				   {
					   // The local index is offset by the inherited count. With
					   // OpenAccessEnhancedInheritedFieldCount at 4 this field is number 4, and
					   // the next accessor pair uses 5.
					   int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
					   // A field that is already loaded skips the manager and falls through to the
					   // in-memory value. Only an unloaded field calls GetField, which is given
					   // the current owner.bc as its last argument.
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetField<decimal>(owner, fieldNumber, owner.bc);
				   }
			   }
				   
			   // Reached when there is no manager, when the flag value is not positive, or when
			   // the field is loaded.
			   return owner.bc;
		}

		/// <summary>
		/// ep writes field index 0, the same one eo reads. Both must use the same index so that the
		/// manager tracks a single field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void ep(CoolingPackage owner, decimal value)
		{
			// Unlike the reader, this test lets any nonzero flag value, negative included, try the
			// manager.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					// SetField receives the current owner.bc and the new value, and this method
					// does not assign the field itself.
					stateManager.SetField<decimal>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.bc, value);
					// Returning here keeps the direct assignment below from also running after the
					// manager has been handed the change.
					return;
				}
			}
			// A direct write used when no manager takes part. No manager call is made, so nothing
			// is reported to it.
			owner.bc = value;
		}

		/// <summary>
		/// eq reads local index 1 as a non-nullable decimal backed by owner.bd, following the same
		/// route as eo.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal eq(CoolingPackage owner)
		{
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   if (stateManager != null) 
				   {
					   // With an inherited count of 0 this is field number 1. Each later pair adds
					   // one, up to 17 for fw.
					   int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetField<decimal>(owner, fieldNumber, owner.bd);
				   }
			   }
				   
			   return owner.bd;
		}

		/// <summary>
		/// er writes index 1 for eq. If the two indexes differed, the manager would track the write
		/// and the read as different fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void er(CoolingPackage owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					// The old owner.bd and the new value go to SetField, and the manager handles
					// the write from here.
					stateManager.SetField<decimal>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.bd, value);
					return;
				}
			}
			owner.bd = value;
		}

		/// <summary>
		/// es reads index 2 as a nullable decimal. A stored null comes back as null, with no
		/// conversion.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> es(CoolingPackage owner)
		{
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   if (stateManager != null) 
				   {
					   int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
					   // GetNullableField is used because the value can be null, unlike the
					   // GetField calls for indexes 0 and 1.
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetNullableField<decimal>(owner, fieldNumber, owner.be);
				   }
			   }
				   
			   return owner.be;
		}

		/// <summary>
		/// et writes index 2 for es. A null value is passed on as it is.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void et(CoolingPackage owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					// SetNullableField matches the nullable type of owner.be.
					stateManager.SetNullableField<decimal>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.be, value);
					return;
				}
			}
			owner.be = value;
		}

		/// <summary>
		/// eu reads index 3, backed by owner.bf, as a nullable decimal.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> eu(CoolingPackage owner)
		{
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   if (stateManager != null) 
				   {
					   int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetNullableField<decimal>(owner, fieldNumber, owner.bf);
				   }
			   }
				   
			   return owner.bf;
		}

		/// <summary>
		/// ev writes index 3, matching eu.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void ev(CoolingPackage owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<decimal>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.bf, value);
					return;
				}
			}
			owner.bf = value;
		}

		/// <summary>
		/// ew reads index 4, backed by owner.bg.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> ew(CoolingPackage owner)
		{
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   if (stateManager != null) 
				   {
					   int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetNullableField<decimal>(owner, fieldNumber, owner.bg);
				   }
			   }
				   
			   return owner.bg;
		}

		/// <summary>
		/// ex writes index 4, matching ew.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void ex(CoolingPackage owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<decimal>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.bg, value);
					return;
				}
			}
			owner.bg = value;
		}

		/// <summary>
		/// ey reads index 5, backed by owner.bh, as a nullable decimal.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> ey(CoolingPackage owner)
		{
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   if (stateManager != null) 
				   {
					   int fieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetNullableField<decimal>(owner, fieldNumber, owner.bh);
				   }
			   }
				   
			   return owner.bh;
		}

		/// <summary>
		/// ez writes index 5, matching ey.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void ez(CoolingPackage owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<decimal>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.bh, value);
					return;
				}
			}
			owner.bh = value;
		}

		/// <summary>
		/// fa reads index 6, backed by owner.bi.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> fa(CoolingPackage owner)
		{
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   if (stateManager != null) 
				   {
					   int fieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetNullableField<decimal>(owner, fieldNumber, owner.bi);
				   }
			   }
				   
			   return owner.bi;
		}

		/// <summary>
		/// fb writes index 6, matching fa.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void fb(CoolingPackage owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<decimal>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner.bi, value);
					return;
				}
			}
			owner.bi = value;
		}

		/// <summary>
		/// fc reads index 7, backed by owner.bj.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> fc(CoolingPackage owner)
		{
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   if (stateManager != null) 
				   {
					   int fieldNumber = 7 + OpenAccessEnhancedInheritedFieldCount;
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetNullableField<decimal>(owner, fieldNumber, owner.bj);
				   }
			   }
				   
			   return owner.bj;
		}

		/// <summary>
		/// fd writes index 7, matching fc.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void fd(CoolingPackage owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<decimal>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner.bj, value);
					return;
				}
			}
			owner.bj = value;
		}

		/// <summary>
		/// fe reads index 8, backed by owner.bk.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> fe(CoolingPackage owner)
		{
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   if (stateManager != null) 
				   {
					   int fieldNumber = 8 + OpenAccessEnhancedInheritedFieldCount;
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetNullableField<decimal>(owner, fieldNumber, owner.bk);
				   }
			   }
				   
			   return owner.bk;
		}

		/// <summary>
		/// ff writes index 8, matching fe.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void ff(CoolingPackage owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<decimal>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner.bk, value);
					return;
				}
			}
			owner.bk = value;
		}

		/// <summary>
		/// fg reads index 9, backed by owner.bl.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> fg(CoolingPackage owner)
		{
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   if (stateManager != null) 
				   {
					   int fieldNumber = 9 + OpenAccessEnhancedInheritedFieldCount;
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetNullableField<decimal>(owner, fieldNumber, owner.bl);
				   }
			   }
				   
			   return owner.bl;
		}

		/// <summary>
		/// fh writes index 9, matching fg.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void fh(CoolingPackage owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<decimal>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner.bl, value);
					return;
				}
			}
			owner.bl = value;
		}

		/// <summary>
		/// fi reads index 10, backed by owner.bm. With an inherited count of 2 the manager sees
		/// field number 12.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> fi(CoolingPackage owner)
		{
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   if (stateManager != null) 
				   {
					   int fieldNumber = 10 + OpenAccessEnhancedInheritedFieldCount;
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetNullableField<decimal>(owner, fieldNumber, owner.bm);
				   }
			   }
				   
			   return owner.bm;
		}

		/// <summary>
		/// fj writes index 10, matching fi.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void fj(CoolingPackage owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<decimal>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner.bm, value);
					return;
				}
			}
			owner.bm = value;
		}

		/// <summary>
		/// fk reads index 11, backed by owner.bn.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> fk(CoolingPackage owner)
		{
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   if (stateManager != null) 
				   {
					   int fieldNumber = 11 + OpenAccessEnhancedInheritedFieldCount;
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetNullableField<decimal>(owner, fieldNumber, owner.bn);
				   }
			   }
				   
			   return owner.bn;
		}

		/// <summary>
		/// fl writes index 11, matching fk.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void fl(CoolingPackage owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<decimal>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner.bn, value);
					return;
				}
			}
			owner.bn = value;
		}

		/// <summary>
		/// fm reads index 12, backed by owner.bo.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> fm(CoolingPackage owner)
		{
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   if (stateManager != null) 
				   {
					   int fieldNumber = 12 + OpenAccessEnhancedInheritedFieldCount;
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetNullableField<decimal>(owner, fieldNumber, owner.bo);
				   }
			   }
				   
			   return owner.bo;
		}

		/// <summary>
		/// fn writes index 12, matching fm.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void fn(CoolingPackage owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<decimal>(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner.bo, value);
					return;
				}
			}
			owner.bo = value;
		}

		/// <summary>
		/// fo reads index 13 and is the only accessor here typed as a nullable int rather than a
		/// decimal.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<int> fo(CoolingPackage owner)
		{
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   if (stateManager != null) 
				   {
					   int fieldNumber = 13 + OpenAccessEnhancedInheritedFieldCount;
					   // The type argument is int to match owner.bp. The same index must not be
					   // read with the decimal overload.
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetNullableField<int>(owner, fieldNumber, owner.bp);
				   }
			   }
				   
			   return owner.bp;
		}

		/// <summary>
		/// fp writes index 13 with SetNullableField&lt;int&gt;, mirroring fo.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void fp(CoolingPackage owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					// The old owner.bp and the new value go to the manager, and null is passed
					// through unchanged.
					stateManager.SetNullableField<int>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner.bp, value);
					return;
				}
			}
			owner.bp = value;
		}

		/// <summary>
		/// fq reads index 14, backed by owner.bq, as a nullable decimal again.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> fq(CoolingPackage owner)
		{
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   if (stateManager != null) 
				   {
					   int fieldNumber = 14 + OpenAccessEnhancedInheritedFieldCount;
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetNullableField<decimal>(owner, fieldNumber, owner.bq);
				   }
			   }
				   
			   return owner.bq;
		}

		/// <summary>
		/// fr writes index 14, matching fq.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void fr(CoolingPackage owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<decimal>(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner.bq, value);
					return;
				}
			}
			owner.bq = value;
		}

		/// <summary>
		/// fs reads index 15, backed by owner.br.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> fs(CoolingPackage owner)
		{
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   if (stateManager != null) 
				   {
					   int fieldNumber = 15 + OpenAccessEnhancedInheritedFieldCount;
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetNullableField<decimal>(owner, fieldNumber, owner.br);
				   }
			   }
				   
			   return owner.br;
		}

		/// <summary>
		/// ft writes index 15, matching fs.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void ft(CoolingPackage owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<decimal>(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner.br, value);
					return;
				}
			}
			owner.br = value;
		}

		/// <summary>
		/// fu reads index 16, backed by owner.bs.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> fu(CoolingPackage owner)
		{
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   if (stateManager != null) 
				   {
					   int fieldNumber = 16 + OpenAccessEnhancedInheritedFieldCount;
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetNullableField<decimal>(owner, fieldNumber, owner.bs);
				   }
			   }
				   
			   return owner.bs;
		}

		/// <summary>
		/// fv writes index 16, matching fu.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void fv(CoolingPackage owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<decimal>(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner.bs, value);
					return;
				}
			}
			owner.bs = value;
		}

		/// <summary>
		/// fw reads index 17, backed by owner.bt, the highest local index used here. With an
		/// inherited count of 0 it is field number 17.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> fw(CoolingPackage owner)
		{
			   if (owner.OpenAccessEnhancedFlags > 0) 
			   {
				   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				   if (stateManager != null) 
				   {
					   int fieldNumber = 17 + OpenAccessEnhancedInheritedFieldCount;
					   // As in every reader, an unloaded field is fetched through the manager with
					   // the current owner.bt as the fallback argument.
					   if(!stateManager.IsLoaded(owner, fieldNumber))
					       return stateManager.GetNullableField<decimal>(owner, fieldNumber, owner.bt);
				   }
			   }
				   
			   // Reached when there is no manager, when the flag value is not positive, or when
			   // the field is already loaded.
			   return owner.bt;
		}
	}
}
#pragma warning restore 1591
