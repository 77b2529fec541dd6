/*
 * Routes reads and writes of a run of CoolingPackage members through the OpenAccess state manager
 * when one is attached, and touches the members directly otherwise. Every method is static, takes
 * the owning instance and handles one member. Getters return the member, or whatever GetField
 * returns when a state manager reports that slot unloaded. Setters hand the old and new values to
 * SetField. Slots are numbered locally from 58 to 78 and shifted by
 * OpenAccessEnhancedInheritedFieldCount. Getters consult the state manager only when
 * OpenAccessEnhancedFlags is positive, while setters do so for any nonzero flags value.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.SPI.metadata;

namespace BelveNix
{
    public partial class CoolingPackage : PersistenceCapable
    {
        /// <summary>
        /// Setter for local slot 58 that stores value into ee, either through the state manager or
        /// by plain assignment. EditorBrowsable(Never) hides it from IntelliSense listings, but it
        /// stays public and callable from any code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void jf(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            // Any nonzero flags value, negative ones included, sends the write toward the state
            // manager. The getters below require flags above zero, so with flags of -1 a setter
            // calls SetField while a getter reads its member directly.
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                // The state manager is read once into a local, so the null test and the SetField
                // call use the same reference.
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                // Casting to object makes this a reference comparison, so any == operator that
                // StateManager might define is bypassed. A null manager falls through to the
                // direct assignment below.
                if((object)sm != null)
                {
                    // The slot number is 58 plus the inherited field count, so a count of 10 gives
                    // 68. The current value of ee is passed as the old value next to the new one.
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 58 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@ee, value);
                    // Returning here skips the plain assignment, so on this path the method never
                    // writes ee itself, and the SetField call is its only effect.
                    return;
                }
            }
            // Reached when the flags are zero or no state manager is attached. The value is stored
            // with no call to the state manager.
            owner.@ee = value;
        }
        
        /// <summary>
        /// Getter for local slot 59, returning ef. It pairs with jh, which writes the same member
        /// under the same slot number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal jg(BelveNix.CoolingPackage owner)
        {
            // The short flags value is widened to int and must be strictly positive. Zero or
            // negative flags return ef as stored without asking the state manager.
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    // fn is computed once and reused for both IsLoaded and GetField, so the two
                    // calls always address the same slot, for example 59 + 3 = 62 with an
                    // inherited count of 3.
                    int fn = 59 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    // Only an unloaded slot goes to the state manager. When IsLoaded reports true,
                    // the in-memory ef is returned below.
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        // The current ef is passed in and GetField's result is returned as is.
                        // This method does not copy that result back into ef.
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@ef);
                    }
                }
            }
            // Shared exit for zero or negative flags, a null state manager, or a slot that is
            // already loaded.
            return owner.@ef;
        }
        
        /// <summary>
        /// Setter paired with jg for slot 59, writing ef. It follows the same flag test, null check
        /// and early return as jf, with only the slot number and member changed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void jh(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 59 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@ef, value);
                    return;
                }
            }
            owner.@ef = value;
        }
        
        /// <summary>
        /// Getter for local slot 60 returning eg, paired with jj. Like jg, it asks GetField only
        /// when the flags are positive, the state manager is non-null and the slot is not yet
        /// loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal ji(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 60 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@eg);
                    }
                }
            }
            return owner.@eg;
        }
        
        /// <summary>
        /// Setter for slot 60 writing eg. A nonzero flags value with a non-null state manager sends
        /// the old and new values to SetField; otherwise eg is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void jj(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 60 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@eg, value);
                    return;
                }
            }
            owner.@eg = value;
        }
        
        /// <summary>
        /// Getter for slot 61 returning eh, paired with jl. With an inherited count of 0 the state
        /// manager sees field number 61; with a count of 4 it sees 65.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal jk(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 61 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@eh);
                    }
                }
            }
            return owner.@eh;
        }
        
        /// <summary>
        /// Setter for slot 61 writing eh. Because of the early return after SetField, this method
        /// does not assign eh on the managed path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void jl(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 61 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@eh, value);
                    return;
                }
            }
            owner.@eh = value;
        }
        
        /// <summary>
        /// Getter for slot 62 returning ei, paired with jn. A loaded slot, a missing state manager
        /// or non-positive flags all return ei unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal jm(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 62 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@ei);
                    }
                }
            }
            return owner.@ei;
        }
        
        /// <summary>
        /// Setter for slot 62 writing ei, with the same branching as jf but a different slot and
        /// member.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void jn(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 62 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@ei, value);
                    return;
                }
            }
            owner.@ei = value;
        }
        
        /// <summary>
        /// Getter for slot 63 and the only pair here typed Int32 rather than Decimal. The generic
        /// argument of GetField changes to Int32 to match ej.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 jo(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 63 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        // The current ej travels into GetField<Int32> as the in-memory value, and
                        // the returned int is handed back without being stored.
                        return sm.GetField<System.Int32>((PersistenceCapable)owner, fn, owner.@ej);
                    }
                }
            }
            return owner.@ej;
        }
        
        /// <summary>
        /// Setter for slot 63 writing the Int32 member ej through SetField&lt;Int32&gt; or by
        /// assignment. A caller holding a Decimal needs an explicit conversion, which can throw
        /// OverflowException outside the int range.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void jp(BelveNix.CoolingPackage owner, System.Int32 value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    // Old and new values are both Int32 here, so the state manager's
                    // SetField<Int32> sees the same type that the getter jo reads.
                    sm.SetField<System.Int32>((PersistenceCapable)owner, 63 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@ej, value);
                    return;
                }
            }
            owner.@ej = value;
        }
        
        /// <summary>
        /// Getter for slot 64 returning ek, back to Decimal, and paired with jr.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal jq(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 64 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@ek);
                    }
                }
            }
            return owner.@ek;
        }
        
        /// <summary>
        /// Setter for slot 64 writing ek. Zero flags or a null state manager lead to a plain
        /// assignment with no call to the state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void jr(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 64 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@ek, value);
                    return;
                }
            }
            owner.@ek = value;
        }
        
        /// <summary>
        /// Getter for slot 65 returning db. From here the slot numbers keep rising by one while the
        /// members come from the d-prefixed names, so the shared slot number, not the name, ties js
        /// to its setter jt.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal js(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 65 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@db);
                    }
                }
            }
            return owner.@db;
        }
        
        /// <summary>
        /// Setter for slot 65 writing db. The old db is read before the call so SetField receives
        /// both the previous and the incoming value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void jt(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 65 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@db, value);
                    return;
                }
            }
            owner.@db = value;
        }
        
        /// <summary>
        /// Getter for slot 66 returning dc, paired with jv. An unloaded slot under positive flags
        /// is answered by GetField instead of the stored dc.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal ju(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 66 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@dc);
                    }
                }
            }
            return owner.@dc;
        }
        
        /// <summary>
        /// Setter for slot 66 writing dc. Negative flags still take the SetField path here even
        /// though ju would read dc directly under the same flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void jv(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 66 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@dc, value);
                    return;
                }
            }
            owner.@dc = value;
        }
        
        /// <summary>
        /// Getter for slot 67 returning dd, paired with jx.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal jw(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 67 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@dd);
                    }
                }
            }
            return owner.@dd;
        }
        
        /// <summary>
        /// Setter for slot 67 writing dd through SetField when managed, and by direct assignment
        /// otherwise.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void jx(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 67 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@dd, value);
                    return;
                }
            }
            owner.@dd = value;
        }
        
        /// <summary>
        /// Getter for slot 68 returning de, paired with jz. With an inherited count of 10 the state
        /// manager is asked about field 78.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal jy(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 68 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@de);
                    }
                }
            }
            return owner.@de;
        }
        
        /// <summary>
        /// Setter for slot 68 writing de. Its early return means de is assigned here only on the
        /// unmanaged path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void jz(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 68 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@de, value);
                    return;
                }
            }
            owner.@de = value;
        }
        
        /// <summary>
        /// Getter for slot 69 returning dh, paired with kb. The member names go from de to dh while
        /// the slot numbers stay consecutive, 68 then 69.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal ka(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 69 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@dh);
                    }
                }
            }
            return owner.@dh;
        }
        
        /// <summary>
        /// Setter for slot 69 writing dh, using the same slot offset as ka so reads and writes of
        /// dh agree on the field number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void kb(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 69 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@dh, value);
                    return;
                }
            }
            owner.@dh = value;
        }
        
        /// <summary>
        /// Getter for slot 70 returning di, paired with kd.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal kc(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 70 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@di);
                    }
                }
            }
            return owner.@di;
        }
        
        /// <summary>
        /// Setter for slot 70 writing di. A null state manager is treated like zero flags and falls
        /// back to assignment.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void kd(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 70 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@di, value);
                    return;
                }
            }
            owner.@di = value;
        }
        
        /// <summary>
        /// Getter for slot 71 returning dj, paired with kf. IsLoaded is checked before GetField, so
        /// a loaded slot never reaches GetField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal ke(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 71 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@dj);
                    }
                }
            }
            return owner.@dj;
        }
        
        /// <summary>
        /// Setter for slot 71 writing dj through SetField when a state manager is attached under
        /// nonzero flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void kf(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 71 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@dj, value);
                    return;
                }
            }
            owner.@dj = value;
        }
        
        /// <summary>
        /// Getter for slot 72 returning dk, paired with kh.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal kg(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 72 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@dk);
                    }
                }
            }
            return owner.@dk;
        }
        
        /// <summary>
        /// Setter for slot 72 writing dk. It passes the current dk as the old value, so that read
        /// happens before any change.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void kh(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 72 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@dk, value);
                    return;
                }
            }
            owner.@dk = value;
        }
        
        /// <summary>
        /// Getter for slot 73 returning dn, paired with kj. The member sequence moves from dk to dn
        /// while the slot goes from 72 to 73.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal ki(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 73 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@dn);
                    }
                }
            }
            return owner.@dn;
        }
        
        /// <summary>
        /// Setter for slot 73 writing dn, branching like every other setter here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void kj(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 73 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@dn, value);
                    return;
                }
            }
            owner.@dn = value;
        }
        
        /// <summary>
        /// Getter for slot 74 returning dp, paired with kl.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal kk(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 74 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@dp);
                    }
                }
            }
            return owner.@dp;
        }
        
        /// <summary>
        /// Setter for slot 74 writing dp. With an inherited count of 2 the state manager receives
        /// field number 76.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void kl(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 74 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@dp, value);
                    return;
                }
            }
            owner.@dp = value;
        }
        
        /// <summary>
        /// Getter for slot 75 returning dq, paired with kn. Non-positive flags skip the state
        /// manager entirely.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal km(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 75 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@dq);
                    }
                }
            }
            return owner.@dq;
        }
        
        /// <summary>
        /// Setter for slot 75 writing dq, either by SetField with the old and new values or by
        /// direct assignment.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void kn(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 75 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@dq, value);
                    return;
                }
            }
            owner.@dq = value;
        }
        
        /// <summary>
        /// Getter for slot 76 returning dr, paired with kp.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal ko(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 76 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@dr);
                    }
                }
            }
            return owner.@dr;
        }
        
        /// <summary>
        /// Setter for slot 76 writing dr. The managed path returns right after SetField, leaving
        /// the member untouched by this method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void kp(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 76 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@dr, value);
                    return;
                }
            }
            owner.@dr = value;
        }
        
        /// <summary>
        /// Getter for slot 77 returning du, paired with kr. The member names jump from dr to du
        /// while the slot numbers stay consecutive.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal kq(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 77 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@du);
                    }
                }
            }
            return owner.@du;
        }
        
        /// <summary>
        /// Setter for slot 77 writing du, with the same slot number that kq reads from.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void kr(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 77 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@du, value);
                    return;
                }
            }
            // Plain store used when the flags are zero or no state manager is attached, so du
            // changes with no call into the state manager.
            owner.@du = value;
        }
        
        /// <summary>
        /// Getter for slot 78 returning dv, the highest local slot in this part. With an inherited
        /// count of 5 it asks the state manager about field 83.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Decimal ks(BelveNix.CoolingPackage owner)
        {
            if((int)owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    int fn = 78 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount;
                    if(!sm.IsLoaded((PersistenceCapable)owner, fn))
                    {
                        return sm.GetField<System.Decimal>((PersistenceCapable)owner, fn, owner.@dv);
                    }
                }
            }
            // Reached for non-positive flags, a missing state manager or a loaded slot, and
            // returns dv exactly as held in memory.
            return owner.@dv;
        }
        
        /// <summary>
        /// Setter for slot 78 writing dv and paired with ks. Nonzero flags with a state manager go
        /// through SetField; otherwise the value is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void kt(BelveNix.CoolingPackage owner, System.Decimal value)
        {
            if(owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if((object)sm != null)
                {
                    sm.SetField<System.Decimal>((PersistenceCapable)owner, 78 + CoolingPackage.OpenAccessEnhancedInheritedFieldCount, owner.@dv, value);
                    return;
                }
            }
            // Direct write of dv used only when the managed path above was not taken.
            owner.@dv = value;
        }
    }
}
