/*
 * Static accessor pairs send reads and writes of ten persistent members of CoolingPackage through
 * the Telerik OpenAccess state manager attached to the instance. When no manager is attached, or
 * the flags say not to use it, they use the plain field on the object instead. Each member is
 * addressed by a fixed ordinal from 79 to 88 plus OpenAccessEnhancedInheritedFieldCount, and the
 * getter and setter of a pair must use the same ordinal. Getters ask IsLoaded first and call into
 * the manager only for a member that is not yet loaded, while setters pass every write to the
 * manager when one is present. OpenAccessEnhancedReplaceStateManager swaps the manager that all
 * these accessors depend on.
 */
namespace BelveNix
{
    using System.Collections.Generic;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Query.Fluent;
    
    
    public partial class CoolingPackage
    {
        /// <summary>
        /// Reads the member at ordinal 79. The manager is consulted only when
        /// OpenAccessEnhancedFlags is positive and a manager is attached. In every other case the
        /// field on owner is returned as it is, so an instance with no manager behaves like a plain
        /// object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_MaximumPackCurrent(CoolingPackage owner)
        {
            // A flags value of zero or below skips the manager, even when one is attached.
            if ((owner.OpenAccessEnhancedFlags > ((short)(0)))
                        && (owner.OpenAccessEnhancedStateManager != null))
            {
                // The absolute index is shifted by the members counted for base types. For
                // example, if OpenAccessEnhancedInheritedFieldCount is 4, this member is index 83.
                int __fieldIndex79 = 79 + OpenAccessEnhancedInheritedFieldCount;
                // Once the member is loaded, the manager is not asked again and the field value
                // below is returned directly.
                if ((owner.OpenAccessEnhancedStateManager.IsLoaded(owner, __fieldIndex79) == false))
                {
                    // The current field value is passed along with the index, and whatever
                    // GetField returns goes straight to the caller.
                    return owner.OpenAccessEnhancedStateManager.GetField(owner, __fieldIndex79, owner.dw);
                }
            }
            return owner.dw;
        }
        
        /// <summary>
        /// Writes the member at ordinal 79. Unlike the getter, this tests for any non-zero flags
        /// value, so a negative flags value still routes the write through the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_MaximumPackCurrent(CoolingPackage owner, decimal value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                if ((owner.OpenAccessEnhancedStateManager != null))
                {
                    // Both the old field value and the new value go to SetField. The method then
                    // returns without assigning the field itself, leaving any update of it to the
                    // manager.
                    owner.OpenAccessEnhancedStateManager.SetField(owner, 79 + OpenAccessEnhancedInheritedFieldCount, owner.dw, value);
                    return;
                }
            }
            // Reached when flags are zero or no manager is attached. The value is stored directly
            // and the manager is not told.
            owner.dw = value;
        }
        
        /// <summary>
        /// Same read path as ordinal 79, applied to ordinal 80 and its own field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_MaximumPumpCurrent(CoolingPackage owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0)))
                        && (owner.OpenAccessEnhancedStateManager != null))
            {
                // With OpenAccessEnhancedInheritedFieldCount at 0, this is absolute index 80.
                int __fieldIndex80 = 80 + OpenAccessEnhancedInheritedFieldCount;
                if ((owner.OpenAccessEnhancedStateManager.IsLoaded(owner, __fieldIndex80) == false))
                {
                    return owner.OpenAccessEnhancedStateManager.GetField(owner, __fieldIndex80, owner.dx);
                }
            }
            return owner.dx;
        }
        
        /// <summary>
        /// Same write path as ordinal 79, applied to ordinal 80. A negative flags value is routed
        /// here as well.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_MaximumPumpCurrent(CoolingPackage owner, decimal value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                if ((owner.OpenAccessEnhancedStateManager != null))
                {
                    // The ordinal literal is repeated here rather than shared with the getter, so
                    // the two must be kept equal by hand.
                    owner.OpenAccessEnhancedStateManager.SetField(owner, 80 + OpenAccessEnhancedInheritedFieldCount, owner.dx, value);
                    return;
                }
            }
            owner.dx = value;
        }
        
        /// <summary>
        /// The four pump voltage members take the consecutive ordinals 81 to 84. Each accessor pair
        /// hardcodes its own ordinal and field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_Pump1Voltage(CoolingPackage owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0)))
                        && (owner.OpenAccessEnhancedStateManager != null))
            {
                int __fieldIndex81 = 81 + OpenAccessEnhancedInheritedFieldCount;
                if ((owner.OpenAccessEnhancedStateManager.IsLoaded(owner, __fieldIndex81) == false))
                {
                    // For an unloaded member, the manager supplies the value and the field is not
                    // read directly.
                    return owner.OpenAccessEnhancedStateManager.GetField(owner, __fieldIndex81, owner.ea);
                }
            }
            return owner.ea;
        }
        
        /// <summary>
        /// Write path for ordinal 81, following the same flags and manager checks as the other
        /// decimal setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_Pump1Voltage(CoolingPackage owner, decimal value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                if ((owner.OpenAccessEnhancedStateManager != null))
                {
                    owner.OpenAccessEnhancedStateManager.SetField(owner, 81 + OpenAccessEnhancedInheritedFieldCount, owner.ea, value);
                    return;
                }
            }
            owner.ea = value;
        }
        
        /// <summary>
        /// Read path for ordinal 82, which is the next ordinal after the previous voltage member.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_Pump2Voltage(CoolingPackage owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0)))
                        && (owner.OpenAccessEnhancedStateManager != null))
            {
                int __fieldIndex82 = 82 + OpenAccessEnhancedInheritedFieldCount;
                if ((owner.OpenAccessEnhancedStateManager.IsLoaded(owner, __fieldIndex82) == false))
                {
                    return owner.OpenAccessEnhancedStateManager.GetField(owner, __fieldIndex82, owner.eb);
                }
            }
            return owner.eb;
        }
        
        /// <summary>
        /// Write path for ordinal 82.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_Pump2Voltage(CoolingPackage owner, decimal value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                if ((owner.OpenAccessEnhancedStateManager != null))
                {
                    owner.OpenAccessEnhancedStateManager.SetField(owner, 82 + OpenAccessEnhancedInheritedFieldCount, owner.eb, value);
                    return;
                }
            }
            owner.eb = value;
        }
        
        /// <summary>
        /// Read path for ordinal 83.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_Pump3Voltage(CoolingPackage owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0)))
                        && (owner.OpenAccessEnhancedStateManager != null))
            {
                int __fieldIndex83 = 83 + OpenAccessEnhancedInheritedFieldCount;
                if ((owner.OpenAccessEnhancedStateManager.IsLoaded(owner, __fieldIndex83) == false))
                {
                    return owner.OpenAccessEnhancedStateManager.GetField(owner, __fieldIndex83, owner.ec);
                }
            }
            return owner.ec;
        }
        
        /// <summary>
        /// Write path for ordinal 83.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_Pump3Voltage(CoolingPackage owner, decimal value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                if ((owner.OpenAccessEnhancedStateManager != null))
                {
                    owner.OpenAccessEnhancedStateManager.SetField(owner, 83 + OpenAccessEnhancedInheritedFieldCount, owner.ec, value);
                    return;
                }
            }
            owner.ec = value;
        }
        
        /// <summary>
        /// Read path for ordinal 84, the last of the voltage members.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_Pump4Voltage(CoolingPackage owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0)))
                        && (owner.OpenAccessEnhancedStateManager != null))
            {
                int __fieldIndex84 = 84 + OpenAccessEnhancedInheritedFieldCount;
                if ((owner.OpenAccessEnhancedStateManager.IsLoaded(owner, __fieldIndex84) == false))
                {
                    return owner.OpenAccessEnhancedStateManager.GetField(owner, __fieldIndex84, owner.ed);
                }
            }
            return owner.ed;
        }
        
        /// <summary>
        /// Write path for ordinal 84.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_Pump4Voltage(CoolingPackage owner, decimal value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                if ((owner.OpenAccessEnhancedStateManager != null))
                {
                    owner.OpenAccessEnhancedStateManager.SetField(owner, 84 + OpenAccessEnhancedInheritedFieldCount, owner.ed, value);
                    return;
                }
            }
            owner.ed = value;
        }
        
        /// <summary>
        /// Ordinal 85 is the only string member, so it uses GetStringField instead of GetField. The
        /// flags and loaded checks are the same as for the decimal members.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_VoltageNotes(CoolingPackage owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0)))
                        && (owner.OpenAccessEnhancedStateManager != null))
            {
                int __fieldIndex85 = 85 + OpenAccessEnhancedInheritedFieldCount;
                if ((owner.OpenAccessEnhancedStateManager.IsLoaded(owner, __fieldIndex85) == false))
                {
                    // The current string, which may be null, is passed along as with the decimal
                    // getters.
                    return owner.OpenAccessEnhancedStateManager.GetStringField(owner, __fieldIndex85, owner.el);
                }
            }
            return owner.el;
        }
        
        /// <summary>
        /// Write path for the string member at ordinal 85.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_VoltageNotes(CoolingPackage owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                if ((owner.OpenAccessEnhancedStateManager != null))
                {
                    // SetStringField takes the same arguments in the same order as SetField:
                    // instance, index, old value, new value.
                    owner.OpenAccessEnhancedStateManager.SetStringField(owner, 85 + OpenAccessEnhancedInheritedFieldCount, owner.el, value);
                    return;
                }
            }
            owner.el = value;
        }
        
        /// <summary>
        /// The wattage members at ordinals 86 and 87 follow the decimal read pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_Pump1Wattage(CoolingPackage owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0)))
                        && (owner.OpenAccessEnhancedStateManager != null))
            {
                int __fieldIndex86 = 86 + OpenAccessEnhancedInheritedFieldCount;
                if ((owner.OpenAccessEnhancedStateManager.IsLoaded(owner, __fieldIndex86) == false))
                {
                    return owner.OpenAccessEnhancedStateManager.GetField(owner, __fieldIndex86, owner.em);
                }
            }
            return owner.em;
        }
        
        /// <summary>
        /// Write path for ordinal 86.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_Pump1Wattage(CoolingPackage owner, decimal value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                if ((owner.OpenAccessEnhancedStateManager != null))
                {
                    owner.OpenAccessEnhancedStateManager.SetField(owner, 86 + OpenAccessEnhancedInheritedFieldCount, owner.em, value);
                    return;
                }
            }
            owner.em = value;
        }
        
        /// <summary>
        /// Read path for ordinal 87.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_Pump2Wattage(CoolingPackage owner)
        {
            if ((owner.OpenAccessEnhancedFlags > ((short)(0)))
                        && (owner.OpenAccessEnhancedStateManager != null))
            {
                int __fieldIndex87 = 87 + OpenAccessEnhancedInheritedFieldCount;
                if ((owner.OpenAccessEnhancedStateManager.IsLoaded(owner, __fieldIndex87) == false))
                {
                    return owner.OpenAccessEnhancedStateManager.GetField(owner, __fieldIndex87, owner.en);
                }
            }
            return owner.en;
        }
        
        /// <summary>
        /// Write path for ordinal 87.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_Pump2Wattage(CoolingPackage owner, decimal value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                if ((owner.OpenAccessEnhancedStateManager != null))
                {
                    owner.OpenAccessEnhancedStateManager.SetField(owner, 87 + OpenAccessEnhancedInheritedFieldCount, owner.en, value);
                    return;
                }
            }
            owner.en = value;
        }
        
        /// <summary>
        /// The collection member at ordinal 88 ignores OpenAccessEnhancedFlags entirely. An
        /// attached manager alone is enough to send the read through it whenever the member is not
        /// loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<GenApp> OpenAccessEnhancedGet_GenApps(CoolingPackage owner)
        {
            if ((owner.OpenAccessEnhancedStateManager != null))
            {
                int __fieldIndex88 = 88 + OpenAccessEnhancedInheritedFieldCount;
                if ((owner.OpenAccessEnhancedStateManager.IsLoaded(owner, __fieldIndex88) == false))
                {
                    // GetObjectField returns object, so the result is cast to IList of GenApp. A
                    // non-null value of any other type would throw InvalidCastException here.
                    return ((System.Collections.Generic.IList<GenApp>)(owner.OpenAccessEnhancedStateManager.GetObjectField(owner, __fieldIndex88, owner._GenApps)));
                }
            }
            // Returns the stored list reference itself, so changes the caller makes to it are made
            // to the instance's own list.
            return owner._GenApps;
        }
        
        /// <summary>
        /// Like the getter, this ignores flags. With a manager attached, both the previous list
        /// reference and the new one go to SetObjectField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_GenApps(CoolingPackage owner, System.Collections.Generic.IList<GenApp> value)
        {
            if ((owner.OpenAccessEnhancedStateManager != null))
            {
                // Returns without assigning the field, as the decimal setters do.
                owner.OpenAccessEnhancedStateManager.SetObjectField(owner, 88 + OpenAccessEnhancedInheritedFieldCount, owner._GenApps, value);
                return;
            }
            // With no manager attached, the reference is stored as given, so later changes to that
            // list are visible through the getter.
            owner._GenApps = value;
        }
        
        /// <summary>
        /// Installs a state manager for this instance. If one is already attached, that manager's
        /// ReplacingStateManager is given this instance and the proposed manager, and its result is
        /// stored. If none is attached, the argument is stored directly. Every accessor above reads
        /// OpenAccessEnhancedStateManager, so this call changes how all of them behave.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if ((this.OpenAccessEnhancedStateManager != null))
            {
                // The result of ReplacingStateManager is stored, not the argument, so the attached
                // manager can differ from the one passed in.
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                // With no current manager, the argument is stored as given. If it is null, the
                // instance stays unmanaged and all accessors keep using plain field access.
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
    }
}
