/*
 * Models office equipment as a nonlinear PowerLoad whose starting power factor is 1 and whose
 * running power factor is 0.95. Recalculate takes the last entered unit from LastPowerType and
 * runs a chain that fills the running values first and then the starting values from
 * RunningAmperes. Instances are written with XmlSerializer and read back by trying each schema set
 * from a static base reader until one deserializes. CopyLoad gives a shallow duplicate.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace PsspecV3Interop
{
    [XmlInclude(typeof(PowerLoad))]
    public class OfficeEquipmentLoad : PowerLoad
    {
        /// <summary>
        /// Assigns nothing, so deserialized instances carry only XML and base values; IsNonLinear
        /// stays false unless the XML sets it.
        /// </summary>
        public OfficeEquipmentLoad()
            : base()
        {

        }
        /// <summary>
        /// Sets StartingPowerFactor to 1 but RunningPowerFactor to 0.95, so for the same amperes
        /// the starting kW and the running kW are derived with different factors. The load is also
        /// marked nonlinear.
        /// </summary>
        public OfficeEquipmentLoad(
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
            // Every new instance gets a fresh key, even when all the arguments match.
            IdentifierKey = Guid.NewGuid();
            ProjectIdentifier = passedinProjectIdentifierKey;
            LoadQuantity = 1;
            LoadType = passedinloadType;
            KeepLoad = true;
            NodeOwner = passedinNodeOwnerType;
            NodeOwnerIdentifier = passedinNodeOwnerIdentifierKey;
            LoadName = "Office Equipment";
            UnitOfMeasurementLocalization = passedinUnitOfMeasurementLocalization;
            FrequencyDip = 3d;
            VoltageDip = 30d;
            LoadOrder = 0;
            StartingPowerFactor = 1;
            RunningPowerFactor = .95;
            ProjectMotorPhase = passedinMotorPhaseType;
            IsNonLinear = true;
        }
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

        /// <summary>
        /// Treats RunningKiloWatts as the entered value. Calling the starting step first would read
        /// RunningAmperes left over from an earlier calculation.
        /// </summary>
        public void ConvertkW()
        {
            ConvertkWRunningValues();
            ConvertkWStartingValues();
        }

        /// <summary>
        /// MemberwiseClone copies the members shallowly, so the clone keeps the same IdentifierKey
        /// as its source.
        /// </summary>
        public OfficeEquipmentLoad CopyLoad()
        {
            return (OfficeEquipmentLoad)MemberwiseClone();
        }

        /// <summary>
        /// Tries each schema set in the shared static reader against the file's text and stops at
        /// the first that deserializes. Each failure, from reading or from deserializing, is caught
        /// and skipped, so the method returns null when nothing succeeds.
        /// </summary>
        public override PowerLoad Load(string filePath)
        {
            OfficeEquipmentLoad loadedPsspecLoad = null;

            // Rewinding is needed because the reader is shared across load types and may sit at
            // the end of an earlier walk.
            PowerLoad.XmlSchemaSetCollectionReader.Reset();
            while (PowerLoad.XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    loadedPsspecLoad =
                        MelvoNex.Serializer.DeserializeObject<OfficeEquipmentLoad>(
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
        /// The same search run on an in-memory string; it returns null when no schema set accepts
        /// the text.
        /// </summary>
        public PowerLoad LoadFromXml(string strXml)
        {
            OfficeEquipmentLoad loadedPsspecLoad = null;

            PowerLoad.XmlSchemaSetCollectionReader.Reset();
            while (PowerLoad.XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    loadedPsspecLoad =
                        MelvoNex.Serializer.DeserializeObject<OfficeEquipmentLoad>(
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
        /// Picks the chain from LastPowerType; for example, Kilovoltamperes derives amperes from
        /// RunningKiloVoltAmperes and then kW from those amperes. Any unhandled value leaves the
        /// load as it was.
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
        /// Serializes this instance as an OfficeEquipmentLoad, creating or overwriting the file.
        /// </summary>
        public override void Save(string filePath)
        {
            var NewOfficeEquipmentLoadToSave = this;
            var Serialized = new XmlSerializer(typeof(OfficeEquipmentLoad));
            var fs = new StreamWriter(filePath);
            Serialized.Serialize(fs, NewOfficeEquipmentLoadToSave);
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
        /// Starting values use StartingPowerFactor, which is 1 by default here, while the running
        /// values use 0.95, so the starting kW need not match the running kW.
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
        /// Derives RunningAmperes first, because the kW step reads it; the entered
        /// RunningKiloVoltAmperes is not recomputed.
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
        /// Here the starting kW comes from the starting kVA and StartingPowerFactor, not from the
        /// amperes, so the kVA line must stay before it.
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
