/*
 * Holds one engine's specification as plain mutable data: scalar ratings, pressures, temperatures
 * and descriptive text, a reference to an exhaust certification group, and three child lists
 * (altitude derates, temperature derates, and GenApp entries). Every scalar property reads and
 * writes its private field directly, with no validation, conversion or change tracking, so any
 * value, including negative numbers or null strings, is stored exactly as given. The three list
 * properties have no setter: callers add or remove items through the list instance that the
 * property returns. No call order is required, because the constructor does nothing and all state
 * starts at its type's default.
 */
using System.Collections.Generic;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.DataTypes;
using System.Collections;

namespace BelveNix
{
	/// <summary>
	/// Until assigned, decimal and int fields read as 0 and string and reference fields read as
	/// null, so a zero or null here can mean either "not set" or a real value.
	/// </summary>
	public class Engine
	{
	    private decimal _approachTemp;
	    private string _aspiration;
	    private decimal _aspirationAirflow;
	    private string _cylinderConfig;
	    private int _cylinders;
	    private decimal _defaultExhaustPressure;
	    private decimal _defaultIntakePressure;
	    private int _derateId;
	    private decimal _displacement;
	    /// <summary>
	    /// The group object and the group id below are separate fields, and setting one never
	    /// updates the other. Code that changes the group should set both, or readers of the id
	    /// will see a stale value.
	    /// </summary>
	    private EngineExhaustCertificationGroup _engineExhaustCertificationGroup;
	    private int _engineExhaustCertificationGroupId;
	    private int _engineId;
	    private string _exhaustCertification;
	    private decimal _exhaustFlowRate;
	    private decimal _exhaustPressureMax;
	    private decimal _exhaustPressureMin;
	    private decimal _exhaustStackTemp;
	    private decimal _fuelConsumption;
	    private string _governor;
	    /// <summary>
	    /// The four heat values are kept as text, not decimals, so nothing here parses them or
	    /// checks their units; consumers must interpret the string themselves.
	    /// </summary>
	    private string _heatRadiatedToAmbient;
	    private string _heatRejectionToCac;
	    private string _heatRejectionToCoolant;
	    private string _heatRejectionToFuel;
	    private decimal _intakePressureMax;
	    private decimal _intakePressureMin;
	    private decimal _kWmNominal;
	    private string _mfgCode;
	    private string _model;
	    private string _name;
	    private int _ratedRpm;

	    /// <summary>
	    /// A typical pass-through property: reading and writing only touch its field, so it has no
	    /// side effects on any other property.
	    /// </summary>
	    public decimal ApproachTemp
	    {
	        get { return this._approachTemp; }
	        set { this._approachTemp = value; }
	    }

	    public string Aspiration
	    {
	        get { return this._aspiration; }
	        set { this._aspiration = value; }
	    }

	    public decimal AspirationAirflow
	    {
	        get { return this._aspirationAirflow; }
	        set { this._aspirationAirflow = value; }
	    }

	    public string CylinderConfig
	    {
	        get { return this._cylinderConfig; }
	        set { this._cylinderConfig = value; }
	    }

	    public int Cylinders
	    {
	        get { return this._cylinders; }
	        set { this._cylinders = value; }
	    }

	    public decimal DefaultExhaustPressure
	    {
	        get { return this._defaultExhaustPressure; }
	        set { this._defaultExhaustPressure = value; }
	    }

	    public decimal DefaultIntakePressure
	    {
	        get { return this._defaultIntakePressure; }
	        set { this._defaultIntakePressure = value; }
	    }

	    public int DerateId
	    {
	        get { return this._derateId; }
	        set { this._derateId = value; }
	    }

	    public decimal Displacement
	    {
	        get { return this._displacement; }
	        set { this._displacement = value; }
	    }

	    /// <summary>
	    /// Returns the same list instance every time, so items added by a caller stay with this
	    /// engine. The list is never null, because its field is initialised at declaration and
	    /// never reassigned.
	    /// </summary>
	    public System.Collections.Generic.IList<EngineAltitudeDerate> EngineAltitudeDerates
	    {
	        get { return this._EngineAltitudeDerates; }
	    }

	    public EngineExhaustCertificationGroup EngineExhaustCertificationGroup
	    {
	        get { return this._engineExhaustCertificationGroup; }
	        set { this._engineExhaustCertificationGroup = value; }
	    }

	    public int EngineExhaustCertificationGroupId
	    {
	        get { return this._engineExhaustCertificationGroupId; }
	        set { this._engineExhaustCertificationGroupId = value; }
	    }

	    public int EngineId
	    {
	        get { return this._engineId; }
	        set { this._engineId = value; }
	    }

	    public System.Collections.Generic.IList<EngineTemperatureDerate> EngineTemperatureDerates
	    {
	        get { return this._EngineTemperatureDerates; }
	    }

	    public string ExhaustCertification
	    {
	        get { return this._exhaustCertification; }
	        set { this._exhaustCertification = value; }
	    }

	    public decimal ExhaustFlowRate
	    {
	        get { return this._exhaustFlowRate; }
	        set { this._exhaustFlowRate = value; }
	    }

	    /// <summary>
	    /// The maximum and minimum are independent setters, so nothing enforces min &lt;= max. For
	    /// example, setting ExhaustPressureMin to 5 and ExhaustPressureMax to 3 is accepted as is.
	    /// </summary>
	    public decimal ExhaustPressureMax
	    {
	        get { return this._exhaustPressureMax; }
	        set { this._exhaustPressureMax = value; }
	    }

	    public decimal ExhaustPressureMin
	    {
	        get { return this._exhaustPressureMin; }
	        set { this._exhaustPressureMin = value; }
	    }

	    public decimal ExhaustStackTemp
	    {
	        get { return this._exhaustStackTemp; }
	        set { this._exhaustStackTemp = value; }
	    }

	    public decimal FuelConsumption
	    {
	        get { return this._fuelConsumption; }
	        set { this._fuelConsumption = value; }
	    }

	    public System.Collections.Generic.IList<GenApp> GenApps
	    {
	        get { return this._GenApps; }
	    }

	    public string Governor
	    {
	        get { return this._governor; }
	        set { this._governor = value; }
	    }

	    public string HeatRadiatedToAmbient
	    {
	        get { return this._heatRadiatedToAmbient; }
	        set { this._heatRadiatedToAmbient = value; }
	    }

	    public string HeatRejectionToCac
	    {
	        get { return this._heatRejectionToCac; }
	        set { this._heatRejectionToCac = value; }
	    }

	    public string HeatRejectionToCoolant
	    {
	        get { return this._heatRejectionToCoolant; }
	        set { this._heatRejectionToCoolant = value; }
	    }

	    public string HeatRejectionToFuel
	    {
	        get { return this._heatRejectionToFuel; }
	        set { this._heatRejectionToFuel = value; }
	    }

	    /// <summary>
	    /// The intake bounds follow the same rule: DefaultIntakePressure is not checked to fall
	    /// between IntakePressureMin and IntakePressureMax.
	    /// </summary>
	    public decimal IntakePressureMax
	    {
	        get { return this._intakePressureMax; }
	        set { this._intakePressureMax = value; }
	    }

	    public decimal IntakePressureMin
	    {
	        get { return this._intakePressureMin; }
	        set { this._intakePressureMin = value; }
	    }

	    public decimal KWmNominal
	    {
	        get { return this._kWmNominal; }
	        set { this._kWmNominal = value; }
	    }

	    public string MfgCode
	    {
	        get { return this._mfgCode; }
	        set { this._mfgCode = value; }
	    }

	    public string Model
	    {
	        get { return this._model; }
	        set { this._model = value; }
	    }

	    public string Name
	    {
	        get { return this._name; }
	        set { this._name = value; }
	    }

	    public int RatedRpm
	    {
	        get { return this._ratedRpm; }
	        set { this._ratedRpm = value; }
	    }

	    /// <summary>
	    /// These three lists are created when the object is constructed and are reachable only
	    /// through the getter-only properties above. Because nothing replaces them, each engine
	    /// owns exactly one list of each kind for its lifetime.
	    /// </summary>
	    private System.Collections.Generic.IList<EngineAltitudeDerate> _EngineAltitudeDerates = new System.Collections.Generic.List<EngineAltitudeDerate>();
	    private System.Collections.Generic.IList<EngineTemperatureDerate> _EngineTemperatureDerates = new System.Collections.Generic.List<EngineTemperatureDerate>();
	    private System.Collections.Generic.IList<GenApp> _GenApps = new System.Collections.Generic.List<GenApp>();

	    /// <summary>
	    /// Performs no initialisation beyond the field initialisers, so a new engine has empty
	    /// child lists, zero numbers, and null strings and group.
	    /// </summary>
	    public Engine()
	    {
	    }
	}
	
}
