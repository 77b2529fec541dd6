/*
 * Models one electrical load in a project, holding its starting and running electrical values plus
 * project and ownership links, and persists it as XML. Save writes the object with an
 * XmlSerializer, while Load tries each schema set held by a shared static reader in turn until one
 * deserializes the file. GetLoadData builds a one-row DataTable summarizing the load, with totals
 * that scale per-unit values by LoadQuantity. Most numeric properties keep raw values in protected
 * fields and round to two decimals only when read.
 */
using MelvoNex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;


namespace PsspecV3Interop
{
    /// <summary>
    /// These attributes let an XmlSerializer built for PowerLoad accept the listed derived load
    /// types, so a derived instance held in a PowerLoad reference can be written and read back with
    /// its concrete type recorded in the XML.
    /// </summary>
    [XmlInclude(typeof(LightingLoad))]
    [XmlInclude(typeof(PowerLoad))]
    [XmlInclude(typeof(MotorLoad))]
    [XmlInclude(typeof(MotorLoad))]
    [XmlInclude(typeof(AirConditioningLoad))]
    [XmlInclude(typeof(BatteryChargerLoad))]
    [XmlInclude(typeof(InductionFurnaceLoad))]
    [XmlInclude(typeof(OfficeEquipmentLoad))]
    [XmlInclude(typeof(ResistiveLoad))]
    [XmlInclude(typeof(UpsLoad))]
    [XmlInclude(typeof(WelderLoad))]
    public class PowerLoad : Calculator, IXmlSchemaSetCollectionReader<PowerLoad>
    {
        #region Declarations

        protected System.Guid _IdentifierKey;
        protected bool _KeepLoad;
        protected SystemState.UnitOfMeasurementEnum _LastPowerType;
        protected string _LoadComments;
        protected string _LoadName;
        protected int _LoadOrder;
        protected int _LoadQuantity;
        protected SystemState.LoadTypeEnum _LoadType;
        protected SystemState.NodeOwnerEnum _NodeOwner;
        protected System.Guid _NodeOwnerIdentifier;
        protected SystemState.MotorPhaseEnum _PhaseType;
        protected System.Guid _ProjectIdentifier;
        /// <summary>
        /// The running and starting fields keep full precision; rounding to two decimals happens
        /// only in the property getters, and the Total getters multiply these raw values by
        /// _LoadQuantity.
        /// </summary>
        protected double _RunningAmperes;
        protected double _RunningKiloVoltAmperes;
        protected double _RunningKiloWatts;
        protected double _RunningPowerFactor;
        protected double _ShaftHorsepower;
        protected double _StartingAmperes;
        protected double _StartingKiloVoltAmperes;
        protected double _StartingKiloWatts;
        protected double _StartingPowerFactor;
        protected double _Voltage;
        /// <summary>
        /// Created on first access through the XmlSchemaSetCollectionReader property and then
        /// shared by every PowerLoad instance and by the explicit interface member below.
        /// </summary>
        private static MelvoNex.XmlSchemaSetCollectionReader<PowerLoad> _XmlSchemaSetCollectionReader;

        #endregion Declarations

        #region Constructor

        public PowerLoad()
        {
            // A new load starts with IsDirty set and project defaults of 60 Hz, motor code "J", a
            // three-phase motor and 240 V. XmlSerializer also runs this parameterless constructor,
            // so values absent from a file keep these defaults after loading.
            this.IsDirty = true;
            this.ProjectHertz = 60;
            this.ProjectMotorCode = "J";
            this.ProjectMotorPhase = SystemState.MotorPhaseEnum.ThreePhase;
            this.LoadState = SystemState.LoadStateEnum.AssignedToLoads;
            this.Voltage = 240.0;
            // LoadComments starts as an empty string rather than null, so a fresh instance has a
            // usable comment value.
            this.LoadComments = string.Empty;
        }

        #endregion Constructor

        #region Methods

        #region Public Methods

        /// <summary>
        /// Returns XmlSchemaSetCollectionReader
        /// </summary>
        public static MelvoNex.XmlSchemaSetCollectionReader<PowerLoad> XmlSchemaSetCollectionReader
        {
            get
            {
                // Builds the reader on first use and registers the single schema resource name.
                // Later calls reuse the same instance, so its read position is shared by all
                // callers.
                if (_XmlSchemaSetCollectionReader == null)
                {
                    _XmlSchemaSetCollectionReader = new MelvoNex.XmlSchemaSetCollectionReader<PowerLoad>();
                    _XmlSchemaSetCollectionReader.Add(new List<string> { "PsspecV3Interop.Load.xsd" });
                }

                return _XmlSchemaSetCollectionReader;
            }
        }

        /// <summary>
        /// Returns a new table holding exactly one row for this load. The row is filled by column
        /// index, so each index below must match the column order in CreateLoadDataTable.
        /// </summary>
        public System.Data.DataTable GetLoadData()
        {
            System.Data.DataTable dataTable = this.CreateLoadDataTable();
            System.Data.DataRow dataRow;
            dataRow = dataTable.NewRow();

            dataRow[0] = this.IdentifierKey.ToString();
            dataRow[1] = LoadName.ToString();
            dataRow[2] = LoadQuantity;

            // The type column shows the enum name, followed by its Description text in parentheses
            // when the member carries one; a member Foo described as "Bar" becomes "Foo (Bar)".
            string loadTypeDescription = this.GetLoadTypeEnumDescription(LoadType.ToString());
            if (loadTypeDescription.Length > 0)
            {
                dataRow[3] = string.Format("{0} ({1})", LoadType.ToString(), loadTypeDescription);
            }
            else
            {
                dataRow[3] = LoadType.ToString();
            }

            // Totals come from the raw per-unit fields times LoadQuantity, rounded once, and are
            // passed as text into the double columns.
            dataRow[4] = this.TotalStartingKiloVoltAmperes.ToString();
            dataRow[5] = this.TotalStartingKiloWatts.ToString();
            dataRow[6] = this.TotalRunningKiloVoltAmperes.ToString();
            dataRow[7] = this.TotalRunningKiloWatts.ToString();
            // FrequencyDip and VoltageDip are plain stored values; nothing in this class computes
            // them.
            dataRow[8] = this.FrequencyDip;
            dataRow[9] = this.VoltageDip;
            dataRow[10] = this.ProjectIdentifier.ToString();
            dataRow[11] = this.NodeOwner.ToString();
            dataRow[12] = this.NodeOwnerIdentifier.ToString();
            dataRow[13] = this.IsNonLinear;
            dataTable.Rows.Add(dataRow);

            return dataTable;
        }

        /// <summary>
        /// Reads a load saved with PowerLoad as its root element. Each schema set is tried in turn
        /// and the first that deserializes wins; null when none accepts the file. Every load type
        /// overrides this to read its own root element.
        /// </summary>
        public virtual PowerLoad Load(string filePath)
        {
            PowerLoad loadedLoad = null;
            // Reset rewinds the shared reader so each call starts with the first schema set; Read
            // moves to the next set, and the loop ends when it returns false.
            XmlSchemaSetCollectionReader.Reset();
            while (XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    // The file is read again for each attempt. A schema violation or parse failure
                    // throws and moves on to the next set, while the first success leaves through
                    // the break below.
                    loadedLoad = Serializer.DeserializeObject<PowerLoad>(FileReader.Read(filePath),
                        XmlSchemaSetCollectionReader.XmlSchemaSet);
                }
                catch (Exception)
                {
                    continue;
                }

                break;
            }

            return loadedLoad;
        }

        /// <summary>
        /// Derives the other values from the one entered last (LastPowerType). A plain PowerLoad
        /// has no conversion rules of its own, so its values stay as they are.
        /// </summary>
        public virtual void Recalculate()
        {
        }

        /// <summary>
        /// Writes the load with PowerLoad as its root element; every load type overrides this to
        /// write its own.
        /// </summary>
        public virtual void Save(string filePath)
        {
            XmlSerializer writer = new XmlSerializer(typeof(PowerLoad));
            // The StreamWriter creates the file or overwrites an existing one at filePath; Close
            // flushes the XML to disk.
            System.IO.StreamWriter file = new System.IO.StreamWriter(filePath);
            writer.Serialize(file, this);
            file.Close();
        }

        private System.Data.DataTable CreateLoadDataTable()
        {
            // Column order here defines the indices used by GetLoadData: Identifier is 0, Load
            // Type is 3 and IsNonLinear is 13.
            System.Data.DataTable dataTable = new System.Data.DataTable()
            {
                Columns =
                        {
                            new System.Data.DataColumn("Identifier", typeof(string)),
                            new System.Data.DataColumn("Load Name", typeof(string)),
                            new System.Data.DataColumn("Load Quantity", typeof(int)),
                            new System.Data.DataColumn("Load Type", typeof(string)),
                            new System.Data.DataColumn("Starting kVA", typeof(double)),
                            new System.Data.DataColumn("Starting kW", typeof(double)),
                            new System.Data.DataColumn("Running kVA", typeof(double)),
                            new System.Data.DataColumn("Running kW", typeof(double)),
                            new System.Data.DataColumn("Frequency Dip", typeof(double)),
                            new System.Data.DataColumn("Voltage Dip", typeof(double)),
                            new System.Data.DataColumn("Project Identifier", typeof(string)),
                            new System.Data.DataColumn("Node Owner", typeof(string)),
                            new System.Data.DataColumn("Node Owner Identifier", typeof(string)),
                            new System.Data.DataColumn("IsNonLinear", typeof(bool))
                        }
            };

            return dataTable;
        }

        #endregion Public Methods

        #region Private Methods

        private string GetLoadTypeEnumDescription(string passedinLoadTypeName)
        {
            DescriptionAttribute[] attributes;

            // Looks up the public static field of LoadTypeEnum whose name matches the text, then
            // collects DescriptionAttribute instances declared directly on it, without inherited
            // ones. The name comes from LoadType.ToString(), which yields a member name for a
            // defined enum value.
            attributes = typeof(SystemState.LoadTypeEnum).GetField(passedinLoadTypeName).GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];

            // An undescribed member yields an empty string, which GetLoadData treats as having no
            // description.
            if (attributes.Length.Equals(0))
            {
                return string.Empty;
            }

            return attributes[0].Description;
        }

        #endregion Private Methods

        #endregion Methods

        #region Properties

        public double FrequencyDip { get; set; }
        public System.Guid IdentifierKey { get => _IdentifierKey; set => _IdentifierKey = value; }
        public bool IsDirty { get; set; }
        public bool IsNonLinear { get; set; }
        public bool KeepLoad { get => _KeepLoad; set => _KeepLoad = value; }
        public SystemState.UnitOfMeasurementEnum LastPowerType { get => _LastPowerType; set => _LastPowerType = value; }
        public string LoadComments { get => _LoadComments; set => _LoadComments = value; }
        public string LoadName { get => _LoadName; set => _LoadName = value; }
        public int LoadOrder { get => _LoadOrder; set => _LoadOrder = value; }
        public int LoadQuantity { get => _LoadQuantity; set => _LoadQuantity = value; }
        public SystemState.LoadStateEnum LoadState { get; set; }
        public SystemState.LoadTypeEnum LoadType { get => _LoadType; set => _LoadType = value; }
        public SystemState.NodeOwnerEnum NodeOwner { get => _NodeOwner; set => _NodeOwner = value; }
        public System.Guid NodeOwnerIdentifier { get => _NodeOwnerIdentifier; set => _NodeOwnerIdentifier = value; }
        public double OutputAmperes { get; set; }
        public double OutputKilovoltAmperes { get; set; }
        public double OutputKiloWatts { get; set; }
        public SystemState.MotorPhaseEnum PhaseType { get => _PhaseType; set => _PhaseType = value; }
        public int ProjectHertz { get; set; }
        public System.Guid ProjectIdentifier { get => _ProjectIdentifier; set => _ProjectIdentifier = value; }
        public string ProjectMotorCode { get; set; }
        public SystemState.MotorPhaseEnum ProjectMotorPhase { get; set; }
        /// <summary>
        /// Getters round to two decimal places by formatting with "0.##" and parsing the text back,
        /// so 12.3456 is returned as 12.35 and 7.5 stays 7.5. Setters store the value unrounded.
        /// </summary>
        public double RunningAmperes { get { return Convert.ToDouble(this._RunningAmperes.ToString("0.##")); } set { this._RunningAmperes = value; } }
        public double RunningKiloVoltAmperes { get { return Convert.ToDouble(this._RunningKiloVoltAmperes.ToString("0.##")); } set { this._RunningKiloVoltAmperes = value; } }
        public double RunningKiloWatts { get { return Convert.ToDouble(this._RunningKiloWatts.ToString("0.##")); } set { this._RunningKiloWatts = value; } }
        public double RunningPowerFactor { get { return Convert.ToDouble(this._RunningPowerFactor.ToString("0.##")); } set { this._RunningPowerFactor = value; } }
        public double ShaftHorsepower { get { return Convert.ToDouble(this._ShaftHorsepower.ToString("0.##")); } set { this._ShaftHorsepower = value; } }
        public double StartingAmperes { get { return Convert.ToDouble(this._StartingAmperes.ToString("0.##")); } set { this._StartingAmperes = value; } }
        public double StartingKiloVoltAmperes { get { return Convert.ToDouble(this._StartingKiloVoltAmperes.ToString("0.##")); } set { this._StartingKiloVoltAmperes = value; } }
        public double StartingKiloWatts { get { return Convert.ToDouble(this._StartingKiloWatts.ToString("0.##")); } set { this._StartingKiloWatts = value; } }
        public double StartingPowerFactor { get { return Convert.ToDouble(this._StartingPowerFactor.ToString("0.##")); } set { this._StartingPowerFactor = value; } }
        /// <summary>
        /// Totals multiply the raw fields before rounding, so they can differ from the rounded
        /// per-unit value times quantity: 1.004 kVA times 3 gives 3.012, returned as 3.01 rather
        /// than 3.00. A LoadQuantity of 0 gives 0. The empty setter makes the property read-write
        /// for XmlSerializer, so the total is written to files, but any value read back is
        /// discarded.
        /// </summary>
        public double TotalRunningAmperes { get { return Convert.ToDouble((this._RunningAmperes * this._LoadQuantity).ToString("0.##")); } set { } }
        public double TotalRunningKiloVoltAmperes { get { return Convert.ToDouble((this._RunningKiloVoltAmperes * this._LoadQuantity).ToString("0.##")); } set { } }
        public double TotalRunningKiloWatts { get { return Convert.ToDouble((this._RunningKiloWatts * this._LoadQuantity).ToString("0.##")); } set { } }
        public double TotalStartingAmperes { get { return Convert.ToDouble((this._StartingAmperes * this._LoadQuantity).ToString("0.##")); } set { } }
        public double TotalStartingKiloVoltAmperes { get { return Convert.ToDouble((this._StartingKiloVoltAmperes * this._LoadQuantity).ToString("0.##")); } set { } }
        public double TotalStartingKiloWatts { get { return Convert.ToDouble((this._StartingKiloWatts * this._LoadQuantity).ToString("0.##")); } set { } }
        public SystemState.UnitOfMeasurementStandardEnum UnitOfMeasurementLocalization { get; set; }
        public double Voltage { get { return Convert.ToDouble(this._Voltage.ToString("0.##")); } set { this._Voltage = value; } }
        public double VoltageDip { get; set; }

        #endregion Properties

        #region Interface Implementation

        /// <summary>
        /// Explicit interface member that returns the same shared static reader, so code working
        /// through the interface and code using the static property share one read position.
        /// </summary>
        MelvoNex.XmlSchemaSetCollectionReader<PowerLoad> IXmlSchemaSetCollectionReader<PowerLoad>.XmlSchemaSetCollectionReader
        {
            get
            {
                return XmlSchemaSetCollectionReader;
            }
        }

        #endregion Interface Implementation
    }
}
