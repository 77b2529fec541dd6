/*
 * Holds one record's values in private fields behind public get/set properties, and does nothing
 * beyond storing and returning them. Several related objects appear twice, once as a reference and
 * once as an int id, and the two are stored independently. The only collection, GenAppRegions, is
 * created empty with the object and has no setter, so callers change its contents in place. No
 * property validates, converts or reacts to its input, so any rule about ranges or consistency
 * must be kept by the code that fills the object.
 */
using System.Collections.Generic;

namespace BelveNix
{
    /// <summary>
    /// When the parameterless constructor runs, every scalar field starts at its type default: 0
    /// for the int ids and the long kW values, 0m for the decimals, false for SkipVoltageDip, and
    /// null for the strings and object references.
    /// </summary>
    public class GenApp
    {
        private string _AppName;
        /// <summary>
        /// This reference and CoolingPackageId are stored separately. Assigning a CoolingPackage
        /// leaves the id unchanged, so a new object with a package attached still reports id 0
        /// until the id is set too. Engine, FuelType, Generator, GensetRoleType, GensetType and
        /// TempRise behave the same way with their ids.
        /// </summary>
        private CoolingPackage _CoolingPackage;
        private int _CoolingPackageId;
        /// <summary>
        /// The four Ecco values are plain decimals numbered 0 to 3. Nothing in the class groups or
        /// orders them or requires any of them to be set, so an unset one reads back as 0m.
        /// </summary>
        private decimal _Ecco0;
        private decimal _Ecco1;
        private decimal _Ecco2;
        private decimal _Ecco3;
        private Engine _Engine;
        private int _EngineId;
        private string _EntityStatus;
        /// <summary>
        /// FreqCo1 to FreqCo3 are numbered from 1, unlike the Ecco set, which starts at 0; code
        /// that indexes these sets must allow for that offset.
        /// </summary>
        private decimal _FreqCo1;
        private decimal _FreqCo2;
        private decimal _FreqCo3;
        private FuelType _FuelType;
        private int _FuelTypeId;
        private int _GenAppId;
        private Generator _Generator;
        private int _GeneratorId;
        /// <summary>
        /// GensetGeneratorRatedKW, GensetKW and ModelKW are three whole-number longs with no check
        /// tying them together; a value such as 500 in one says nothing about the others.
        /// </summary>
        private long _GensetGeneratorRatedKW;
        private long _GensetKW;
        private GensetRoleType _GensetRoleType;
        private int _GensetRoleTypeId;
        private GensetType _GensetType;
        private int _GensetTypeId;
        private string _MfgCode;
        private long _ModelKW;
        private string _Name;
        private decimal _RecoveryTime100;
        private decimal _RecoveryTime25;
        private decimal _RecoveryTime50;
        private decimal _RecoveryTime75;
        /// <summary>
        /// SkipVoltageDip defaults to false, and the class never reads it, so the VDipCo values are
        /// kept and returned whatever this flag holds.
        /// </summary>
        private bool _SkipVoltageDip;
        private TempRise _TempRise;
        private int _TempRiseId;
        private string _SpecLink;
        private decimal _VDipCo1;
        private decimal _VDipCo2;
        private decimal _VDipCo3;
        /// <summary>
        /// The list is created here before the constructor body runs, and the field is never
        /// reassigned, so GenAppRegions is never null for the life of the object.
        /// </summary>
        private IList<GenAppRegion> _GenAppRegions = new List<GenAppRegion>();
        /// <summary>
        /// The constructor body is empty, but the list initializer above has already run, so a new
        /// object has an empty region list and default values everywhere else.
        /// </summary>
        public GenApp() {}
        public string AppName
        {
            get
            {
                return _AppName;
            }
            set
            {
                _AppName = value;
            }
        }
        /// <summary>
        /// The getter returns the stored reference itself, so changes made through it reach the
        /// same CoolingPackage instance that any other holder sees.
        /// </summary>
        public CoolingPackage CoolingPackage
        {
            get
            {
                return _CoolingPackage;
            }
            set
            {
                _CoolingPackage = value;
            }
        }
        public int CoolingPackageId
        {
            get
            {
                return _CoolingPackageId;
            }
            set
            {
                _CoolingPackageId = value;
            }
        }
        public decimal Ecco0
        {
            get
            {
                return _Ecco0;
            }
            set
            {
                _Ecco0 = value;
            }
        }
        public decimal Ecco1
        {
            get
            {
                return _Ecco1;
            }
            set
            {
                _Ecco1 = value;
            }
        }
        public decimal Ecco2
        {
            get
            {
                return _Ecco2;
            }
            set
            {
                _Ecco2 = value;
            }
        }
        public decimal Ecco3
        {
            get
            {
                return _Ecco3;
            }
            set
            {
                _Ecco3 = value;
            }
        }
        public Engine Engine
        {
            get
            {
                return _Engine;
            }
            set
            {
                _Engine = value;
            }
        }
        public int EngineId
        {
            get
            {
                return _EngineId;
            }
            set
            {
                _EngineId = value;
            }
        }
        public string EntityStatus
        {
            get
            {
                return _EntityStatus;
            }
            set
            {
                _EntityStatus = value;
            }
        }
        public decimal FreqCo1
        {
            get
            {
                return _FreqCo1;
            }
            set
            {
                _FreqCo1 = value;
            }
        }
        public decimal FreqCo2
        {
            get
            {
                return _FreqCo2;
            }
            set
            {
                _FreqCo2 = value;
            }
        }
        public decimal FreqCo3
        {
            get
            {
                return _FreqCo3;
            }
            set
            {
                _FreqCo3 = value;
            }
        }
        public FuelType FuelType
        {
            get
            {
                return _FuelType;
            }
            set
            {
                _FuelType = value;
            }
        }
        public int FuelTypeId
        {
            get
            {
                return _FuelTypeId;
            }
            set
            {
                _FuelTypeId = value;
            }
        }
        public int GenAppId
        {
            get
            {
                return _GenAppId;
            }
            set
            {
                _GenAppId = value;
            }
        }
        /// <summary>
        /// This property has no setter and returns the field rather than a copy. Add, Remove or
        /// Clear on the returned list change this object's regions directly, and two reads give the
        /// same list instance.
        /// </summary>
        public IList<GenAppRegion> GenAppRegions
        {
            get
            {
                return _GenAppRegions;
            }
        }
        public Generator Generator
        {
            get
            {
                return _Generator;
            }
            set
            {
                _Generator = value;
            }
        }
        public int GeneratorId
        {
            get
            {
                return _GeneratorId;
            }
            set
            {
                _GeneratorId = value;
            }
        }
        /// <summary>
        /// Because these kW values are long, they hold only whole numbers; a fractional rating
        /// cannot be stored here, unlike in the decimal fields.
        /// </summary>
        public long GensetGeneratorRatedKW
        {
            get
            {
                return _GensetGeneratorRatedKW;
            }
            set
            {
                _GensetGeneratorRatedKW = value;
            }
        }
        public long GensetKW
        {
            get
            {
                return _GensetKW;
            }
            set
            {
                _GensetKW = value;
            }
        }
        public GensetRoleType GensetRoleType
        {
            get
            {
                return _GensetRoleType;
            }
            set
            {
                _GensetRoleType = value;
            }
        }
        public int GensetRoleTypeId
        {
            get
            {
                return _GensetRoleTypeId;
            }
            set
            {
                _GensetRoleTypeId = value;
            }
        }
        public GensetType GensetType
        {
            get
            {
                return _GensetType;
            }
            set
            {
                _GensetType = value;
            }
        }
        public int GensetTypeId
        {
            get
            {
                return _GensetTypeId;
            }
            set
            {
                _GensetTypeId = value;
            }
        }
        public string MfgCode
        {
            get
            {
                return _MfgCode;
            }
            set
            {
                _MfgCode = value;
            }
        }
        public long ModelKW
        {
            get
            {
                return _ModelKW;
            }
            set
            {
                _ModelKW = value;
            }
        }
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        /// <summary>
        /// No relation among the four RecoveryTime values is enforced; for example, RecoveryTime25
        /// may be set larger than RecoveryTime100 and is returned as given.
        /// </summary>
        public decimal RecoveryTime100
        {
            get
            {
                return _RecoveryTime100;
            }
            set
            {
                _RecoveryTime100 = value;
            }
        }
        public decimal RecoveryTime25
        {
            get
            {
                return _RecoveryTime25;
            }
            set
            {
                _RecoveryTime25 = value;
            }
        }
        public decimal RecoveryTime50
        {
            get
            {
                return _RecoveryTime50;
            }
            set
            {
                _RecoveryTime50 = value;
            }
        }
        public decimal RecoveryTime75
        {
            get
            {
                return _RecoveryTime75;
            }
            set
            {
                _RecoveryTime75 = value;
            }
        }
        public bool SkipVoltageDip
        {
            get
            {
                return _SkipVoltageDip;
            }
            set
            {
                _SkipVoltageDip = value;
            }
        }
        /// <summary>
        /// Like the other reference properties, this accepts and stores null as is, and setting it
        /// does not clear or change TempRiseId.
        /// </summary>
        public TempRise TempRise
        {
            get
            {
                return _TempRise;
            }
            set
            {
                _TempRise = value;
            }
        }
        public int TempRiseId
        {
            get
            {
                return _TempRiseId;
            }
            set
            {
                _TempRiseId = value;
            }
        }
        /// <summary>
        /// SpecLink is a free string; the setter does not check its format, so an empty string or
        /// null is stored exactly as given.
        /// </summary>
        public string SpecLink
        {
            get
            {
                return _SpecLink;
            }
            set
            {
                _SpecLink = value;
            }
        }
        /// <summary>
        /// VDipCo1 to VDipCo3 are independent decimals that default to 0m, like the other numbered
        /// coefficients here.
        /// </summary>
        public decimal VDipCo1
        {
            get
            {
                return _VDipCo1;
            }
            set
            {
                _VDipCo1 = value;
            }
        }
        public decimal VDipCo2
        {
            get
            {
                return _VDipCo2;
            }
            set
            {
                _VDipCo2 = value;
            }
        }
        /// <summary>
        /// Like every setter in the class, this one just overwrites its field, with no side effect
        /// on any other property.
        /// </summary>
        public decimal VDipCo3
        {
            get
            {
                return _VDipCo3;
            }
            set
            {
                _VDipCo3 = value;
            }
        }
    }
}
