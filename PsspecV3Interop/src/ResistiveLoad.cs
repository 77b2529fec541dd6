/*
 * Models a purely resistive PowerLoad with both power factors at 1, and rebuilds its running and
 * starting values from whichever unit LastPowerType records. Recalculate chooses a chain, and each
 * chain sets the running values before the starting ones. Unlike the amperes and kW paths, the kVA
 * path derives both running and starting kW from kVA and copies the running kVA into the starting
 * kVA. Instances are saved with XmlSerializer and loaded by trying the schema sets of a shared
 * static reader in turn.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace PsspecV3Interop
{
    [XmlInclude(typeof(PowerLoad))]
    public class ResistiveLoad : PowerLoad
    {
        /// <summary>
        /// Sets no members, so an instance built here or by XmlSerializer holds only base defaults
        /// and XML values.
        /// </summary>
        public ResistiveLoad()
            : base()
        {

        }
        /// <summary>
        /// Both power factors are 1, with one unit, KeepLoad on and LoadOrder 0. PhaseType and
        /// ProjectMotorPhase take separate arguments.
        /// </summary>
        public ResistiveLoad(
            SystemState.UnitOfMeasurementEnum passedinUnitOfMeasurementType,
            SystemState.NodeOwnerEnum passedinNodeOwnerType,
            SystemState.MotorPhaseEnum passedinMotorPhase,
            SystemState.LoadTypeEnum passedinloadType,
            Guid passedinProjectIdentifierKey,
            Guid passedinNodeOwnerIdentifierKey,
            SystemState.UnitOfMeasurementStandardEnum passedinUnitOfMeasurementLocalization,
            SystemState.MotorPhaseEnum passedinMotorPhaseType)
        {
            PhaseType = passedinMotorPhase;
            LastPowerType = passedinUnitOfMeasurementType;
            // A new Guid is drawn on each construction, so no two constructed loads share a key.
            IdentifierKey = Guid.NewGuid();
            ProjectIdentifier = passedinProjectIdentifierKey;
            LoadQuantity = 1;
            LoadType = passedinloadType;
            KeepLoad = true;
            NodeOwner = passedinNodeOwnerType;
            NodeOwnerIdentifier = passedinNodeOwnerIdentifierKey;
            LoadName = "Resistive";
            UnitOfMeasurementLocalization = passedinUnitOfMeasurementLocalization;
            FrequencyDip = 3d;
            VoltageDip = 30d;
            LoadOrder = 0;
            StartingPowerFactor = 1;
            RunningPowerFactor = 1;
            ProjectMotorPhase = passedinMotorPhaseType;
        }
        public void ConvertAmperes()
        {
            ConvertAmperesRunningValues();
            ConvertAmperesStartingValues();
        }

        /// <summary>
        /// Treats RunningKiloVoltAmperes as the entered value; the starting step reads both
        /// RunningAmperes and RunningKiloVoltAmperes, so it must follow the running step.
        /// </summary>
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
        /// A shallow MemberwiseClone copy; the clone carries the same IdentifierKey.
        /// </summary>
        public ResistiveLoad CopyLoad()
        {
            return (ResistiveLoad)MemberwiseClone();
        }

        /// <summary>
        /// Rewinds the shared reader and deserializes the file against each schema set until one
        /// succeeds. Every exception is swallowed and moves the loop on, so the method returns null
        /// if no set works.
        /// </summary>
        public override PowerLoad Load(string filePath)
        {
            ResistiveLoad loadedPsspecLoad = null;

            PowerLoad.XmlSchemaSetCollectionReader.Reset();
            while (PowerLoad.XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    loadedPsspecLoad =
                        MelvoNex.Serializer.DeserializeObject<ResistiveLoad>(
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
        /// The same schema-set search on an XML string; it returns null when nothing matches.
        /// </summary>
        public PowerLoad LoadFromXml(string strXml)
        {
            ResistiveLoad loadedPsspecLoad = null;

            PowerLoad.XmlSchemaSetCollectionReader.Reset();
            while (PowerLoad.XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    loadedPsspecLoad =
                        MelvoNex.Serializer.DeserializeObject<ResistiveLoad>(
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
        /// Chooses the chain from LastPowerType; for example, Kilowatts computes amperes and kVA
        /// from RunningKiloWatts. Other values change nothing.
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
        /// Writes this instance as a ResistiveLoad, replacing any file already at the path.
        /// </summary>
        public override void Save(string filePath)
        {
            var NewResistiveLoadToSave = this;
            var Serialized = new XmlSerializer(typeof(ResistiveLoad));
            var fs = new StreamWriter(filePath);
            Serialized.Serialize(fs, NewResistiveLoadToSave);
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
        /// Unlike the amperes path, running kW here is taken directly from kVA with
        /// RunningPowerFactor, not through the amperes.
        /// </summary>
        private void ConvertkVARunningValues()
        {
            RunningAmperes = ConvertkVAIntoAmperes(RunningKiloVoltAmperes, Voltage,
                        PhaseType, UnitOfMeasurementLocalization);
            RunningKiloWatts = ConvertkVAIntokW(RunningKiloVoltAmperes, RunningPowerFactor,
                UnitOfMeasurementLocalization);
        }
        /// <summary>
        /// Starting kVA is copied from the running kVA rather than derived from StartingAmperes.
        /// The starting kW then follows from it with StartingPowerFactor, and horsepower follows
        /// from that kW.
        /// </summary>
        private void ConvertkVAStartingValues()
        {
            StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(RunningAmperes, 1, UnitOfMeasurementLocalization);
            StartingKiloVoltAmperes = RunningKiloVoltAmperes;
            StartingKiloWatts = ConvertkVAIntokW(StartingKiloVoltAmperes, StartingPowerFactor,
                UnitOfMeasurementLocalization);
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
        /// Starting kVA comes from StartingAmperes, and starting kW from that kVA, so the order of
        /// these lines matters.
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
