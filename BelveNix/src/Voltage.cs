/*
 * Holds one voltage record as a plain object. Each scalar value sits in a private field that a
 * matching property reads and writes with no checks. The three related collections are created
 * empty along with the object and exposed through get-only properties. Nothing here ties fields to
 * each other or links the lists to the id values, so callers own that consistency.
 */
using System.Collections.Generic;

namespace BelveNix
{
    /// <summary>
    /// One supply voltage of the "Voltages" table: its code, frequency, phase and power factor,
    /// with the generators, combinations and temperature rises that use it.
    /// </summary>
    public class Voltage
    {
        /// <summary>
        /// The constructor does no work, so every field starts at its type default: strings null,
        /// numbers zero, booleans false and V3Value null, while the three lists start empty.
        /// </summary>
        public Voltage()
        {
        }

        #region Implementation of Fields
        //<Voltage>
        private bool _active;
        //<Voltage>
        private string _connection;
        //<Voltage>
        private bool _default;
        //<Voltage>
        private int _displayOrder;
        //<Voltage>
        private int _frequency;
        //<Voltage>
        private int _leads;
        //<Voltage>
        private string _name;
        //<Voltage>
        private int _phase;
        //<Voltage>
        private bool _phaseDefault;
        //<Voltage>
        private decimal _powerFactor;
        //<Voltage>
        private string _rangeDescription;
        //<Voltage>
        private bool _ul2200;
        //<Voltage>
        private int? _v3Value;
        //<Voltage>
        private int _value;
        //<Voltage>
        private string _voltageCode;
        //<Voltage>
        private int _voltageId;
        /// <summary>
        /// Created at construction, so Combos never returns null, even for an object built in code;
        /// a new Voltage reports zero combos until items are added to this list.
        /// </summary>
        private IList<Combo> _Combos = new List<Combo>();
        /// <summary>
        /// Same rule as the combos list: it is never null and starts empty.
        /// </summary>
        private IList<Generator> _Generators = new List<Generator>();
        /// <summary>
        /// Also created empty, so callers can add to VoltageTempRises at once without a null check.
        /// </summary>
        private IList<VoltageTempRise> _VoltageTempRises = new List<VoltageTempRise>();
        //</Voltage>
        #endregion

        #region Implementation of Properties
        //<Voltage>
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                _active =  value;
            }
        }
        //<Voltage>
        public System.Collections.Generic.IList<Combo> Combos
        {
            // Get-only, so the list itself can't be replaced; the same instance is returned on
            // every read, so adding to or removing from it changes this Voltage directly.
            get
            {
                return _Combos;
            }
        }
        //<Voltage>
        public string Connection
        {
            get
            {
                return _connection;
            }
            set
            {
                _connection =  value;
            }
        }
        //<Voltage>
        public bool Default
        {
            get
            {
                return _default;
            }
            set
            {
                // Setting Default on one Voltage does not clear it on any other; this class has no
                // view of other instances, so keeping a single default is up to the caller.
                _default =  value;
            }
        }
        //<Voltage>
        public int DisplayOrder
        {
            get
            {
                return _displayOrder;
            }
            set
            {
                _displayOrder =  value;
            }
        }
        //<Voltage>
        public int Frequency
        {
            get
            {
                return _frequency;
            }
            set
            {
                _frequency =  value;
            }
        }
        //<Voltage>
        public System.Collections.Generic.IList<Generator> Generators
        {
            get
            {
                return _Generators;
            }
        }
        //<Voltage>
        public int Leads
        {
            get
            {
                return _leads;
            }
            set
            {
                _leads =  value;
            }
        }
        //<Voltage>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name =  value;
            }
        }
        //<Voltage>
        public int Phase
        {
            get
            {
                return _phase;
            }
            set
            {
                _phase =  value;
            }
        }
        //<Voltage>
        public bool PhaseDefault
        {
            get
            {
                return _phaseDefault;
            }
            set
            {
                _phaseDefault =  value;
            }
        }
        //<Voltage>
        public decimal PowerFactor
        {
            get
            {
                return _powerFactor;
            }
            set
            {
                // Stored exactly as given; nothing here limits the range, so a value such as 1.2
                // is kept as is.
                _powerFactor =  value;
            }
        }
        //<Voltage>
        public string RangeDescription
        {
            get
            {
                return _rangeDescription;
            }
            set
            {
                _rangeDescription =  value;
            }
        }
        //<Voltage>
        public bool Ul2200
        {
            get
            {
                return _ul2200;
            }
            set
            {
                _ul2200 =  value;
            }
        }
        //<Voltage>
        public int? V3Value
        {
            get
            {
                // Nullable, unlike Value, so this figure may be absent; read it through HasValue
                // or GetValueOrDefault, since reading .Value while it is null throws.
                return _v3Value;
            }
            set
            {
                _v3Value =  value;
            }
        }
        //<Voltage>
        public int Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value =  value;
            }
        }
        //<Voltage>
        public string VoltageCode
        {
            get
            {
                return _voltageCode;
            }
            set
            {
                _voltageCode =  value;
            }
        }
        //<Voltage>
        public int VoltageId
        {
            get
            {
                return _voltageId;
            }
            set
            {
                // Any int is accepted, and changing it leaves the Combos, Generators and
                // VoltageTempRises lists untouched.
                _voltageId =  value;
            }
        }
        //<Voltage>
        public System.Collections.Generic.IList<VoltageTempRise> VoltageTempRises
        {
            get
            {
                return _VoltageTempRises;
            }
        }
        #endregion

    }
}
