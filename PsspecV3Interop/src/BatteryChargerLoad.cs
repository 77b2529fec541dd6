/*
 * Models a battery charger as a PowerLoad whose running and starting electrical values are rebuilt
 * from whichever quantity was entered last, and which can be saved to and read back from XML. The
 * full constructor fills fixed defaults, and Recalculate picks a conversion chain from
 * LastPowerType. Each chain fills the running values before the starting values, because the
 * starting step reads RunningAmperes. Load and LoadFromXml try each schema set from a shared
 * base-class reader in turn until one of them deserializes the XML.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace PsspecV3Interop
{
    [XmlInclude(typeof(PowerLoad))]
    public class BatteryChargerLoad : PowerLoad
    {
        /// <summary>
        /// Sets nothing itself, so an instance made here or by XML deserialization holds only base
        /// defaults plus whatever the XML supplies; XmlSerializer needs this parameterless form.
        /// </summary>
        public BatteryChargerLoad()
            : base()
        {

        }
        /// <summary>
        /// Builds a charger with one unit, KeepLoad on, LoadOrder 0 and both power factors at 0.95.
        /// The two phase arguments go to different members: PhaseType for the load and
        /// ProjectMotorPhase for the project.
        /// </summary>
        public BatteryChargerLoad(
            SystemState.UnitOfMeasurementEnum passedinUnitOfMeasurementType,
            SystemState.NodeOwnerEnum passedinNodeOwnerType,
            SystemState.MotorPhaseEnum passedinMotorPhase,
            SystemState.LoadTypeEnum passedinloadType,
            Guid passedinProjectIdentifierKey,
            Guid passedinNodeOwnerIdentifierKey,
            SystemState.UnitOfMeasurementStandardEnum passedinUnitOfMeasurementLocalization,
            SystemState.MotorPhaseEnum passedinProjectMotorPhase)
        {
            PhaseType = passedinMotorPhase;
            LastPowerType = passedinUnitOfMeasurementType;
            // A new key is drawn on every construction, so two chargers built from identical
            // arguments still differ in IdentifierKey.
            IdentifierKey = Guid.NewGuid();
            ProjectIdentifier = passedinProjectIdentifierKey;
            LoadQuantity = 1;
            LoadType = passedinloadType;
            KeepLoad = true;
            NodeOwner = passedinNodeOwnerType;
            NodeOwnerIdentifier = passedinNodeOwnerIdentifierKey;
            LoadName = "Battery Charger";
            UnitOfMeasurementLocalization = passedinUnitOfMeasurementLocalization;
            FrequencyDip = 3d;
            VoltageDip = 30d;
            LoadOrder = 0;
            StartingPowerFactor = .95;
            RunningPowerFactor = .95;
            ProjectMotorPhase = passedinProjectMotorPhase;
        }
        /// <summary>
        /// Treats RunningAmperes as the entered value. The running step must come first, so that
        /// the starting step reads the same amperes and Voltage after the running kW and kVA are
        /// settled.
        /// </summary>
        public void ConvertAmperes()
        {
            ConvertAmperesRunningValues();
            ConvertAmperesStartingValues();
        }

        public void ConvertkVA()
        {
            ConvertkVARunningValues();
            ConvertkVAStartingValues();
        }

        public void ConvertkW()
        {
            ConvertkWRunningValues();
            ConvertkWStartingValues();
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. The Guid IdentifierKey is copied as-is, so the
        /// copy shares the original's key, and any reference-typed members point to the same
        /// objects.
        /// </summary>
        public BatteryChargerLoad CopyLoad()
        {
            return (BatteryChargerLoad) MemberwiseClone();
        }

        /// <summary>
        /// Walks the shared schema-set reader from its start and deserializes the file against each
        /// set in turn; the first set that succeeds ends the loop. Any exception, including one
        /// from reading the file, moves on to the next set, so the result is null when every set
        /// fails or the reader yields none.
        /// </summary>
        public override PowerLoad Load(string filePath)
        {
            BatteryChargerLoad loadedPsspecLoad = null;

            // The reader is a static member shared by every load type, so it must be rewound
            // before the search.
            PowerLoad.XmlSchemaSetCollectionReader.Reset();
            while (PowerLoad.XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    loadedPsspecLoad =
                        MelvoNex.Serializer.DeserializeObject<BatteryChargerLoad>(
                            FileReader.Read(filePath),
                            PowerLoad.XmlSchemaSetCollectionReader.XmlSchemaSet);
                }
                catch (Exception)
                {
                    continue;
                }

                break;
            }

            return loadedPsspecLoad;
        }

        /// <summary>
        /// Runs the same schema-set search as Load on XML already held in memory. It is not an
        /// override, and a string that no set accepts gives null.
        /// </summary>
        public PowerLoad LoadFromXml(string strXml)
        {
            BatteryChargerLoad loadedPsspecLoad = null;

            PowerLoad.XmlSchemaSetCollectionReader.Reset();
            while (PowerLoad.XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    loadedPsspecLoad =
                        MelvoNex.Serializer.DeserializeObject<BatteryChargerLoad>(
                            strXml,
                            PowerLoad.XmlSchemaSetCollectionReader.XmlSchemaSet);
                }
                catch (Exception)
                {
                    continue;
                }

                break;
            }

            return loadedPsspecLoad;
        }

        /// <summary>
        /// Reruns the chain for the unit in LastPowerType; for example, Kilowatts derives the
        /// amperes and kVA from RunningKiloWatts. Any other enum value falls through and leaves
        /// every value unchanged.
        /// </summary>
        public override void Recalculate()
        {
            switch (LastPowerType)
            {
                case SystemState.UnitOfMeasurementEnum.Kilowatts:
                    ConvertkW();
                    break;
                case SystemState.UnitOfMeasurementEnum.Kilovoltamperes:
                    ConvertkVA();
                    break;
                case SystemState.UnitOfMeasurementEnum.Amperes:
                    ConvertAmperes();
                    break;
            }
        }

        /// <summary>
        /// Serializes this instance as a BatteryChargerLoad, creating the file or replacing its
        /// contents.
        /// </summary>
        public override void Save(string filePath)
        {
            var NewBatteryChargerLoadToSave = this;
            var Serialized = new XmlSerializer(typeof(BatteryChargerLoad));
            var fs = new StreamWriter(filePath);
            Serialized.Serialize(fs, NewBatteryChargerLoadToSave);
            fs.Close();
        }

        #region Private Member Function(s)
    
        private void ConvertAmperesRunningValues()
        {
            RunningKiloWatts = ConvertAmperesIntokW(RunningAmperes, Voltage, RunningPowerFactor,
                        PhaseType, UnitOfMeasurementLocalization);
            RunningKiloVoltAmperes = ConvertkWIntokVA(RunningKiloWatts, RunningPowerFactor,
                UnitOfMeasurementLocalization);

        }
        /// <summary>
        /// Every starting value comes from RunningAmperes, so this must run after RunningAmperes is
        /// set. Horsepower is taken from the starting kW computed just before it.
        /// </summary>
        private void ConvertAmperesStartingValues()
        {
            StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(RunningAmperes, 1, UnitOfMeasurementLocalization);
            StartingKiloWatts = ConvertAmperesIntokW(StartingAmperes, Voltage,
                    StartingPowerFactor, PhaseType, UnitOfMeasurementLocalization);
            StartingKiloVoltAmperes = ConvertAmperesIntokVA(StartingAmperes, Voltage,
                    PhaseType, UnitOfMeasurementLocalization);
            ShaftHorsepower = ConvertkWIntoHorsePower(StartingKiloWatts, UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// Derives RunningAmperes from kVA and then kW from those amperes; RunningKiloVoltAmperes
        /// stays as entered.
        /// </summary>
        private void ConvertkVARunningValues()
        {
            RunningAmperes = ConvertkVAIntoAmperes(RunningKiloVoltAmperes, Voltage,
                        PhaseType, UnitOfMeasurementLocalization);
            RunningKiloWatts = ConvertAmperesIntokW(RunningAmperes, Voltage, RunningPowerFactor,
                PhaseType, UnitOfMeasurementLocalization);

        }
        private void ConvertkVAStartingValues()
        {
            StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(RunningAmperes, 1, UnitOfMeasurementLocalization);
            StartingKiloWatts = ConvertAmperesIntokW(StartingAmperes, Voltage,
                    StartingPowerFactor, PhaseType, UnitOfMeasurementLocalization);
            StartingKiloVoltAmperes = ConvertAmperesIntokVA(StartingAmperes, Voltage,
                    PhaseType, UnitOfMeasurementLocalization);
            ShaftHorsepower = ConvertkWIntoHorsePower(StartingKiloWatts, UnitOfMeasurementLocalization);
        }

        private void ConvertkWRunningValues()
        {
            RunningAmperes = ConvertkWIntoAmperes(RunningKiloWatts, Voltage, RunningPowerFactor,
                PhaseType, UnitOfMeasurementLocalization);
            RunningKiloVoltAmperes = ConvertkWIntokVA(RunningKiloWatts, RunningPowerFactor,
                UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// On this path the starting kW comes from the starting kVA and StartingPowerFactor, not
        /// from the starting amperes, so the kVA has to be set first.
        /// </summary>
        private void ConvertkWStartingValues()
        {
            StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(RunningAmperes, 1, UnitOfMeasurementLocalization);
            StartingKiloVoltAmperes = ConvertAmperesIntokVA(StartingAmperes, Voltage,
                PhaseType, UnitOfMeasurementLocalization);
            StartingKiloWatts = ConvertkVAIntokW(StartingKiloVoltAmperes, StartingPowerFactor,
                UnitOfMeasurementLocalization);
            ShaftHorsepower = ConvertkWIntoHorsePower(StartingKiloWatts, UnitOfMeasurementLocalization);
        }
        #endregion
    }
}
