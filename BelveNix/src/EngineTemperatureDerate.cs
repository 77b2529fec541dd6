/*
 * Defines a persistent record that links to an Engine and holds its own id, the engine id and four
 * decimal values: Interval, RangeLowerBound, RangeUpperBound and Rate. It is wired into Telerik
 * OpenAccess. Each public property delegates to a pair of static accessors. Those accessors either
 * use the private backing field directly or route the read or write through the attached
 * StateManager, which can load a field that is not yet loaded and record changes. A field is
 * addressed by a slot number: its position (0 to 6) plus the inherited field count. The accessors,
 * the ReplaceField/ProvideField switches and the static constructor's registration all use this
 * same numbering. A new managed instance gets its state manager first, then its flags, then its
 * integer key in qv.
 */
using System;
using System.ComponentModel;

namespace BelveNix
{
	/// <summary>
	/// A plain instance with no state manager behaves as an ordinary in-memory object: every
	/// accessor falls through to its backing field.
	/// </summary>
	public class EngineTemperatureDerate : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Backing field for Engine, slot 0; read and written through GetObjectField/SetObjectField
		/// rather than GetField/SetField.
		/// </summary>
		private Engine qt;
		/// <summary>
		/// Backing field for EngineId, slot 1.
		/// </summary>
		private int qu;
		/// <summary>
		/// Backing field for EngineTemperatureDerateId, slot 2. It is also the integer key copied
		/// from an IntIdentity and used to build new object ids.
		/// </summary>
		private int qv;
		/// <summary>
		/// Backing field for Interval, slot 3.
		/// </summary>
		private decimal qw;
		/// <summary>
		/// Backing field for RangeLowerBound, slot 4.
		/// </summary>
		private decimal qx;
		/// <summary>
		/// Backing field for RangeUpperBound, slot 5.
		/// </summary>
		private decimal qy;
		/// <summary>
		/// Backing field for Rate, slot 6.
		/// </summary>
		private decimal qz;

		/// <summary>
		/// Not assigned anywhere in this class, and as a private static readonly field it can only
		/// be set here, so it stays 0. Every slot number is therefore just the local position.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Null until OpenAccessEnhancedReplaceStateManager attaches one. Because it is
		/// NonSerialized, a deserialized copy starts with no manager and uses plain field access.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Set only by OpenAccessEnhancedReplaceFlags. The int and decimal getters consult the
		/// manager only when this is greater than 0, and their setters only when it is nonzero. At
		/// 0, those members read and write the fields directly.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Set to 7 in the static constructor, matching the seven registered fields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Unlike the int and decimal properties, ra/rb ignore the flags and go through the state
		/// manager whenever one is attached.
		/// </summary>
		public Engine Engine
		{
			get { return EngineTemperatureDerate.ra(this); }
			set { EngineTemperatureDerate.rb(this, value); }
		}

		public int EngineId
		{
			get { return EngineTemperatureDerate.rc(this); }
			set { EngineTemperatureDerate.rd(this, value); }
		}

		/// <summary>
		/// The getter re always returns qv directly. The setter rf routes through the state manager
		/// whenever one is attached, regardless of flags.
		/// </summary>
		public int EngineTemperatureDerateId
		{
			get { return EngineTemperatureDerate.re(this); }
			set { EngineTemperatureDerate.rf(this, value); }
		}

		public decimal Interval
		{
			get { return EngineTemperatureDerate.rg(this); }
			set { EngineTemperatureDerate.rh(this, value); }
		}

		public decimal RangeLowerBound
		{
			get { return EngineTemperatureDerate.ri(this); }
			set { EngineTemperatureDerate.rj(this, value); }
		}

		public decimal RangeUpperBound
		{
			get { return EngineTemperatureDerate.rk(this); }
			set { EngineTemperatureDerate.rl(this, value); }
		}

		public decimal Rate
		{
			get { return EngineTemperatureDerate.rm(this); }
			set { EngineTemperatureDerate.rn(this, value); }
		}

		/// <summary>
		/// Leaves every field at its default and no state manager attached.
		/// </summary>
		public EngineTemperatureDerate()
		{
		}

		/// <summary>
		/// This and the following state queries return false when no state manager is attached;
		/// otherwise they forward the question to it for this instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			else
				return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			else
				return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			else
				return this.OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// fieldName is passed through to the state manager unchanged; with no manager the answer
		/// is false for any name, including null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			else
				return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			else
				return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Does nothing when detached, so marking a field dirty on a plain object has no effect.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;
			else
				this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Returns null when detached, as does the object id query below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return null;
			else
				return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return null;
			else
				return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		/// <summary>
		/// Slot is 0 + 0 = 0. When a manager is attached and reports slot 0 as not loaded,
		/// GetObjectField is given the current qt and its result is returned. The result is not
		/// written back to qt here. In every other case qt itself is returned.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static Engine ra(EngineTemperatureDerate owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = ((global::BelveNix.EngineTemperatureDerate)owner).OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldIndex = ((0) + EngineTemperatureDerate.OpenAccessEnhancedInheritedFieldCount);
				if (!stateManager.IsLoaded(owner, fieldIndex))
				{
					return (global::BelveNix.Engine)stateManager.GetObjectField(owner, fieldIndex, owner.qt);
				}
			}
            
			return ((global::BelveNix.EngineTemperatureDerate)owner).qt;
		}

		/// <summary>
		/// When attached, qt is not assigned here. SetObjectField receives both the old qt and the
		/// new value, and any update of qt is left to the manager. Only a detached instance writes
		/// qt directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void rb(EngineTemperatureDerate owner, Engine value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
				stateManager.SetObjectField(owner, ((0) + EngineTemperatureDerate.OpenAccessEnhancedInheritedFieldCount), owner.qt, value);
			else
				owner.qt = value;
		}

		/// <summary>
		/// Goes to the manager only if flags &gt; 0, a manager is attached and slot 1 is not
		/// loaded. For example, with flags 1 and slot 1 unloaded, GetField supplies the value, cast
		/// to int. Otherwise qu is returned.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int rc(EngineTemperatureDerate owner)
		{
			if (((global::BelveNix.EngineTemperatureDerate)owner).OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = ((global::BelveNix.EngineTemperatureDerate)owner).OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldIndex = ((1) + EngineTemperatureDerate.OpenAccessEnhancedInheritedFieldCount);
					if (!stateManager.IsLoaded(owner, fieldIndex))
						return (int)stateManager.GetField(owner, fieldIndex, owner.qu);
				}
			}

			return owner.qu;
		}

		/// <summary>
		/// With nonzero flags and an attached manager, SetField gets the old qu and the new value.
		/// The early return keeps qu from also being written directly. Any other case assigns qu.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void rd(EngineTemperatureDerate owner, int value)
		{
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField(owner, (1) + EngineTemperatureDerate.OpenAccessEnhancedInheritedFieldCount, owner.qu, value);
                    return;
                }
            }
            owner.qu = value;
		}

		/// <summary>
		/// Never consults the state manager, so an unloaded slot 2 is not fetched through this
		/// path.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int re(EngineTemperatureDerate owner)
		{
			return owner.qv;
		}

		/// <summary>
		/// Unlike rd, it does not check the flags: an attached manager alone routes the write
		/// through SetField on slot 2.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void rf(EngineTemperatureDerate owner, int value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = ((global::BelveNix.EngineTemperatureDerate)owner).OpenAccessEnhancedStateManager;
			if (stateManager != null)
				stateManager.SetField(owner, ((2) + EngineTemperatureDerate.OpenAccessEnhancedInheritedFieldCount), owner.qv, value);
			else
				owner.qv = value;
		}

		/// <summary>
		/// Same three-step check as rc, on slot 3 (Interval). The manager's result is cast to
		/// decimal.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static decimal rg(EngineTemperatureDerate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = ((global::BelveNix.EngineTemperatureDerate)owner).OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldIndex = ((3) + EngineTemperatureDerate.OpenAccessEnhancedInheritedFieldCount);
					if (!stateManager.IsLoaded(owner, fieldIndex))
						return (decimal)stateManager.GetField(owner, fieldIndex, owner.qw);
				}
			}

			return owner.qw;
		}

		/// <summary>
		/// Mirrors rd for slot 3: routed through SetField only with nonzero flags and a manager;
		/// otherwise qw is assigned.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void rh(EngineTemperatureDerate owner, decimal value)
		{
			if (((global::BelveNix.EngineTemperatureDerate)owner).OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = ((global::BelveNix.EngineTemperatureDerate)owner).OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField(owner, ((3) + EngineTemperatureDerate.OpenAccessEnhancedInheritedFieldCount), owner.qw, value);
					return;
				}
			}
			owner.qw = value;
		}

		/// <summary>
		/// Reads slot 4 (RangeLowerBound) the same way. With flags 0 it always returns qx without
		/// touching the manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static decimal ri(EngineTemperatureDerate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = ((global::BelveNix.EngineTemperatureDerate)owner).OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldIndex = ((4) + EngineTemperatureDerate.OpenAccessEnhancedInheritedFieldCount);
					if (!stateManager.IsLoaded(owner, fieldIndex))
						return (decimal)stateManager.GetField(owner, fieldIndex, owner.qx);
				}
			}

			return owner.qx;
		}

		/// <summary>
		/// Writes slot 4 under the same nonzero-flags and attached-manager rule as rh.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void rj(EngineTemperatureDerate owner, decimal value)
		{
			if (((global::BelveNix.EngineTemperatureDerate)owner).OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = ((global::BelveNix.EngineTemperatureDerate)owner).OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField(owner, ((4) + EngineTemperatureDerate.OpenAccessEnhancedInheritedFieldCount), owner.qx, value);
					return;
				}
			}
			owner.qx = value;
		}

		/// <summary>
		/// Reads slot 5 (RangeUpperBound) with the same loaded check.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static decimal rk(EngineTemperatureDerate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = ((global::BelveNix.EngineTemperatureDerate)owner).OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldIndex = ((5) + EngineTemperatureDerate.OpenAccessEnhancedInheritedFieldCount);
					if (!stateManager.IsLoaded(owner, fieldIndex))
						return (decimal)stateManager.GetField(owner, fieldIndex, owner.qy);
				}
			}

			return owner.qy;
		}

		/// <summary>
		/// Writes slot 5 under the same rule.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void rl(EngineTemperatureDerate owner, decimal value)
		{
			if (((global::BelveNix.EngineTemperatureDerate)owner).OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = ((global::BelveNix.EngineTemperatureDerate)owner).OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField(owner, ((5) + EngineTemperatureDerate.OpenAccessEnhancedInheritedFieldCount), owner.qy, value);
					return;
				}
			}
			owner.qy = value;
		}

		/// <summary>
		/// Reads slot 6 (Rate) with the same loaded check.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static decimal rm(EngineTemperatureDerate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = ((global::BelveNix.EngineTemperatureDerate)owner).OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldIndex = ((6) + EngineTemperatureDerate.OpenAccessEnhancedInheritedFieldCount);
					if (!stateManager.IsLoaded(owner, fieldIndex))
						return (decimal)stateManager.GetField(owner, fieldIndex, owner.qz);
				}
			}

			return owner.qz;
		}

		/// <summary>
		/// Writes slot 6 under the same rule.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void rn(EngineTemperatureDerate owner, decimal value)
		{
			if (((global::BelveNix.EngineTemperatureDerate)owner).OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = ((global::BelveNix.EngineTemperatureDerate)owner).OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField(owner, ((6) + EngineTemperatureDerate.OpenAccessEnhancedInheritedFieldCount), owner.qz, value);
					return;
				}
			}
			owner.qz = value;
		}




		/// <summary>
		/// When a manager is already attached, that manager decides what replaces it via
		/// ReplacingStateManager. Only a detached instance takes the argument as is.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				this.OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Subtracts the inherited count to get the local slot; for example, fieldNumber 5 maps to
		/// qy, filled from ReplacingField&lt;decimal&gt;. The manager is dereferenced without a
		/// null check, so this needs one attached. Numbers outside 0 to 6 throw
		/// MemberAccessException.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.qt = (global::BelveNix.Engine)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					this.qu = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 2:
					this.qv = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 3:
					this.qw = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				case 4:
					this.qx = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				case 5:
					this.qy = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				case 6:
					this.qz = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Inverse of OpenAccessEnhancedReplaceField: it hands the current field value for the slot
		/// to the manager. It uses the same slot mapping, the same need for an attached manager and
		/// the same exception for unknown numbers.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.qt);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.qu);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.qv);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.qw);
					break;
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.qx);
					break;
				case 5:
					this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.qy);
					break;
				case 6:
					this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.qz);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Does nothing when detached; otherwise lets the manager prepare this instance before
		/// serialization.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// When detached the flags keep their current value, which is 0 on a new instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

        #region IPersistenceCapable.OpenAccessEnhancedReplaceFields, IPersistenceCapable.OpenAccessEnhancedProvideFields
        /// <summary>
        /// Replaces slots in array order. An invalid number throws partway through, leaving the
        /// earlier slots already replaced. A null array throws before any work.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Provides slots in array order with the same partial-progress behaviour on an invalid
        /// number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        #endregion


		#region OpenAccessEnhancedNewInstance, OpenAccessEnhancedRegisterClass, OpenAccessEnhancedGetManagedFieldCount

		/// <summary>
		/// Factory handed to the registry so it can create empty instances without a state manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return (global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)new EngineTemperatureDerate();
		}

		/// <summary>
		/// Each array index must equal the slot number used by the accessors and switches. Each
		/// field is looked up by its private name through reflection, so renaming a backing field
		/// also requires changing its string here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static EngineTemperatureDerate()
		{
			OpenAccessEnhancedSlotCount = 7;
			// Seven entries, one per slot; qv's entry is the only one whose first boolean is true.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] persistentFieldsInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
			persistentFieldsInfo[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::BelveNix.EngineTemperatureDerate).GetField("qt", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Engine");
			persistentFieldsInfo[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::BelveNix.EngineTemperatureDerate).GetField("qu", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "EngineId");
            persistentFieldsInfo[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::BelveNix.EngineTemperatureDerate).GetField("qv", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "EngineTemperatureDerateId");
			persistentFieldsInfo[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::BelveNix.EngineTemperatureDerate).GetField("qw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Interval");
			persistentFieldsInfo[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::BelveNix.EngineTemperatureDerate).GetField("qx", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "RangeLowerBound");
			persistentFieldsInfo[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::BelveNix.EngineTemperatureDerate).GetField("qy", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "RangeUpperBound");
			persistentFieldsInfo[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::BelveNix.EngineTemperatureDerate).GetField("qz", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Rate");
			// No persistent base type, which agrees with the inherited field count staying 0.
			global::System.Type persistentBaseType = null;
			// Identity is a single integer, supplied by qv in the key methods below.
			global::System.Type persistentKeyType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
				typeof(global::BelveNix.EngineTemperatureDerate),
				persistentKeyType, 
				persistentFieldsInfo, 
				persistentBaseType, 
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(global::BelveNix.EngineTemperatureDerate.OpenAccessEnhancedCreateInstance)
			);
		}

		/// <summary>
		/// With no inherited fields this returns 7 + 0 = 7.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 7 + OpenAccessEnhancedInheritedFieldCount;
		}

        #endregion

		#region CopyKeyFields

		/// <summary>
		/// Always throws: with a single-field integer identity there is nothing to copy into an id.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
        
		/// <summary>
		/// Any IObjectId that is not an IntIdentity throws InvalidCastException. The key is written
		/// straight into qv, bypassing rf and the state manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
            global::Telerik.OpenAccess.RT.OID.IntIdentity iid = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
            qv = iid.getKey();			
		}

		/// <summary>
		/// Builds an id from the current qv; for example, qv 42 yields an IntIdentity for this type
		/// with key 42.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::BelveNix.EngineTemperatureDerate),
				qv);
		}
        
		/// <summary>
		/// How the string is read is left entirely to IntIdentity.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::BelveNix.EngineTemperatureDerate), idString);
		}
		#endregion

		#region IPersistenceCapable.OpenAccessEnhancedNewInstance

		/// <summary>
		/// The state manager is attached first so that ReplaceFlags can read flags from it. The key
		/// is copied last, directly into qv.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			global::BelveNix.EngineTemperatureDerate newInstance = new BelveNix.EngineTemperatureDerate();
			newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			newInstance.OpenAccessEnhancedReplaceFlags();
			newInstance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return newInstance;
		}

		/// <summary>
		/// Same as the overload above but leaves qv at 0, since no id is copied.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			global::BelveNix.EngineTemperatureDerate newInstance = new BelveNix.EngineTemperatureDerate();
			newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			newInstance.OpenAccessEnhancedReplaceFlags();
			return newInstance;
		}

		#endregion

	}
}
