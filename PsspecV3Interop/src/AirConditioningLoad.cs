using System;
using MelvoNex;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace PsspecV3Interop
{
    /// <summary>
    /// This XmlInclude lets the serializer handle the PowerLoad base type when an air conditioning
    /// load is written or read.
    /// </summary>
    [XmlInclude(typeof(PowerLoad))]
    public class AirConditioningLoad : MotorLoad
    {
        #region Fields

        /// <summary>
        /// Hold the load's new Btu value
        /// </summary>
        private double _Btu = new double();

        /// <summary>
        /// Holds the load's new Ton value
        /// </summary>
        private double _Ton = new double();
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor for AirConditioningLoad class
        /// </summary>
        public AirConditioningLoad()
        {
        }

        /// <summary>
        /// Parameterized constructor for AirConditioningLoad class
        /// </summary>
        /// <param name="passedinUnitOfMeasurementType">Indicates the original type of power requirement (amps,Kw,kVA,horsepower)</param>
        /// <param name="passedinNodeOwnerType">Indicates if the load is assigned to the project, step, or workspace</param>
        /// <param name="passedinMotorPhase">Indicates if the current motor is 1-phase or 3-phase</param>
        /// <param name="passedinloadType">The type of load being created</param>
        /// <param name="passedinProjectIdentifierKey">Unique identifier of the project that this load is associated with</param>
        /// <param name="passedinNodeOwnerIdentifierKey">Unique identifier of the object this load is assigned to</param>
        /// <param name="passedinUnitOfMeasurementLocalization">Indicates if the unit of measurement should appear in US Units or Metric Units</param>
        public AirConditioningLoad(SystemState.UnitOfMeasurementEnum passedinUnitOfMeasurementType, SystemState.NodeOwnerEnum passedinNodeOwnerType, SystemState.MotorPhaseEnum passedinMotorPhase, SystemState.LoadTypeEnum passedinloadType, Guid passedinProjectIdentifierKey, Guid passedinNodeOwnerIdentifierKey, SystemState.UnitOfMeasurementStandardEnum passedinUnitOfMeasurementLocalization, SystemState.MotorPhaseEnum passedinProjectMotorPhase)
        {
            this.PhaseType = passedinMotorPhase;
            this.LastPowerType = passedinUnitOfMeasurementType;                    //Last power type is the one set when creating the load
            this.IdentifierKey = System.Guid.NewGuid();                            //Assign a unique Load identifier
            this.ProjectIdentifier = passedinProjectIdentifierKey;                 //Assign the Project unique identifier passed in
            this.LoadQuantity = 1;                                                 //Default to just one of this type of Load
            this.LoadType = passedinloadType;                                      //Type of Load
            // KeepLoad is set true at creation; the default constructor used by deserialization
            // leaves it false unless the file sets it.
            this.KeepLoad = true;                                                  //Keeps the load around while vacaciously trying to do comparisons before it is created
            this.NodeOwner = passedinNodeOwnerType;                                //Assigns whether this load is assigned to a project, a step, or the workspace
            this.NodeOwnerIdentifier = passedinNodeOwnerIdentifierKey;             //Assigns the unique key of the object that owns this load
            this.LoadName = "Air Conditioning";                                    //Assigns a common friendly name to this load type
            this.UnitOfMeasurementLocalization = passedinUnitOfMeasurementLocalization;
            // Default dips for this load type, stored as the numbers 3 and 30.
            this.FrequencyDip = 3;
            this.VoltageDip = 30;
            this.ProjectMotorPhase = passedinProjectMotorPhase;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets/Sets the new Btu value, rounded to two decimals
        /// </summary>
        public double Btu
        {
            // Rounds on read through a string: 12000.456 is stored but 12000.46 is returned.
            // ToString and Convert both use the current culture, so the round trip stays
            // consistent within one culture.
            get { return Convert.ToDouble(this._Btu.ToString("0.##")); }
            set { _Btu = value; }
        }

        /// <summary>
        /// Gets/Sets the new Ton value, rounded to two decimals
        /// </summary>
        public double Ton
        {
            get { return Convert.ToDouble(this._Ton.ToString("0.##")); }
            set { _Ton = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Performs a memberwise clone on this load, and returns it to the caller
        /// </summary>
        /// <returns>Cloned AirConditioning load</returns>
        public AirConditioningLoad CopyLoad()
        {
            AirConditioningLoad targetLoad = new AirConditioningLoad();

            // A shallow copy: the clone keeps the same IdentifierKey and shares any reference-type
            // members, so callers must assign a new key before adding it beside the original. The
            // object created just above it is discarded.
            targetLoad = (AirConditioningLoad)this.MemberwiseClone();

            return targetLoad;
        }

        /// <summary>
        /// Retrieves the Load.XML serialized file from disk and deserializes it
        /// </summary>
        /// <param name="filePath">Path to the Load XML file</param>
        /// <returns>Deserialized Load object</returns>
        public override PowerLoad Load(string filePath)
        {
            AirConditioningLoad targetLoad = null;

            // Reset the IEnumerator<T> state to the beginning
            PowerLoad.XmlSchemaSetCollectionReader.Reset();

            // Iterate over all available versions of Load.XmlSchemaSet until deserialization fully succeeds
            while (PowerLoad.XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    // Checked against the shared PowerLoad schemas, not a schema set for air
                    // conditioning loads; the shared reader position means loads must not run at
                    // the same time.
                    targetLoad = Serializer.DeserializeObject<AirConditioningLoad>(FileReader.Read(filePath), PowerLoad.XmlSchemaSetCollectionReader.XmlSchemaSet);
                }
                catch (Exception)
                {
                    continue;
                }
                break;
            }

            //Return a new instance of the Load object to the caller
            return targetLoad;
        }

        /// <summary>
        /// Loads a Xml string from a string variable
        /// </summary>
        /// <param name="strXml">String containing the load in xml format</param>
        /// <returns>Deserialized Load object</returns>
        public override PowerLoad LoadFromXml(string strXml)
        {
            AirConditioningLoad targetLoad = null;

            // Reset the IEnumerator<T> state to the beginning
            PowerLoad.XmlSchemaSetCollectionReader.Reset();

            // Iterate over all available versions of Load.XmlSchemaSet until deserialization fully succeeds
            while (PowerLoad.XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    // Same trial order as Load, but it reads the given XML string instead of a
                    // file; it returns null when no schema version accepts the string.
                    targetLoad = Serializer.DeserializeObject<AirConditioningLoad>(strXml, PowerLoad.XmlSchemaSetCollectionReader.XmlSchemaSet);
                }
                catch (Exception)
                {
                    continue;
                }
                break;
            }

            //Return a new instance of the Load object to the caller
            return targetLoad;
        }

        /// <summary>
        /// Saves this load to disk
        /// </summary>
        /// <param name="filePath">File path of target load</param>
        public override void Save(string filePath)
        {
            AirConditioningLoad load = this;
            // The serializer is built for AirConditioningLoad itself, so the root element is the
            // subclass, which the matching Load method expects.
            XmlSerializer serializer = new XmlSerializer(typeof(AirConditioningLoad));
            StreamWriter writer = new StreamWriter(filePath);
            serializer.Serialize(writer, load);
            writer.Close();
        }

        #endregion
    }
}
