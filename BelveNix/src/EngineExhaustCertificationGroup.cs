/*
 * Holds an engine exhaust certification group as a persistent object with a default flag, a
 * description, an integer id and two related lists of Combo and Engine objects. The scalar values
 * are plain get/set pairs, while the lists are exposed read-only.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace BelveNix
{
    /// <summary>
    /// Represents OpenAccess' persistent class EngineExhaustCertificationGroup.
    /// </summary>
    [Persistent()]
    public class EngineExhaustCertificationGroup
    {
        private bool _Default;
        private string _Description;
        private int _EngineExhaustCertificationGroupId;
        /// <summary>
        /// Both lists are created when the object is built, so a new group exposes empty lists
        /// rather than null.
        /// </summary>
        private IList<Combo> _Combos = new List<Combo>();
        private IList<Engine> _Engines = new List<Engine>();

        #region Managed fields and properties

        /// <summary>
        /// With no setter, callers change membership by adding to or removing from this same list
        /// instance, never by replacing it.
        /// </summary>
        public IList<Combo> Combos
        {
            get { return this._Combos; }
        }

        public bool Default
        {
            get { return _Default; }
            set { _Default = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public int EngineExhaustCertificationGroupId
        {
            get { return _EngineExhaustCertificationGroupId; }
            set { _EngineExhaustCertificationGroupId = value; }
        }

        /// <summary>
        /// Like Combos, this returns the field's own list, so changes made through it affect the
        /// group directly.
        /// </summary>
        public IList<Engine> Engines
        {
            get { return this._Engines; }
        }

        #endregion
    }
}
