/*
 * Supplies two factory overloads that build a fresh CoolingPackage from a state manager, with or
 * without an object id. Each one creates an instance with the parameterless constructor and then
 * wires it up through a fixed series of calls.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace BelveNix
{
    public partial class CoolingPackage : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// The steps run in a fixed order: attach the state manager, then copy the flags, then copy
        /// the key fields from the id. Nothing here checks the id before it is used.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            BelveNix.CoolingPackage result = new BelveNix.CoolingPackage();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        /// <summary>
        /// Same as the overload above, but it skips the id step, so the key fields stay as the
        /// constructor left them.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            BelveNix.CoolingPackage result = new BelveNix.CoolingPackage();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
