/*
 * Holds a lighting load and keeps its running and starting amperes, kilowatts and kilovolt-amperes
 * consistent with each other, and reads and writes it as XML. Recalculate uses LastPowerType to
 * pick which unit is the source value, then runs a running-values step followed by a
 * starting-values step. The starting step reads RunningAmperes, which the running step has just
 * set. All the unit conversions are inherited helpers, and they all receive the same Voltage,
 * PhaseType and UnitOfMeasurementLocalization. Load and LoadFromXml try each schema set from the
 * static reader shared on PowerLoad until one deserializes.
 */
using MelvoNex;
using System;
using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace PsspecV3Interop
{
    [XmlInclude(typeof(PowerLoad))]

    public class LightingLoad : PowerLoad
    {
        /// <summary>
        /// LightType is only ever compared with Discharge, which changes the starting-amperes step;
        /// every other member takes the same path.
        /// </summary>
        public enum LightTypeEnum
        {
            Fluorescent,
            Incandescent,
            Discharge,
            Ultraviolet,
            TransformerBallast
        }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor, and CopyLoad uses it through its
        /// object initializer; it sets nothing, so LightType defaults to Fluorescent, the first
        /// member.
        /// </summary>
        public LightingLoad()
        {
        }

        /// <summary>
        /// The two MotorPhaseEnum arguments go to different places: passedinMotorPhase sets
        /// PhaseType, which every conversion uses, and passedinMotorPhaseType sets
        /// ProjectMotorPhase.
        /// </summary>
        public LightingLoad(SystemState.UnitOfMeasurementEnum passedinUnitOfMeasurementType, SystemState.NodeOwnerEnum passedinNodeOwnerType, SystemState.MotorPhaseEnum passedinMotorPhase, SystemState.LoadTypeEnum passedinloadType, Guid passedinProjectIdentifierKey, Guid passedinNodeOwnerIdentifierKey, SystemState.UnitOfMeasurementStandardEnum passedinUnitOfMeasurementLocalization, SystemState.MotorPhaseEnum passedinMotorPhaseType)
        {
            PhaseType = passedinMotorPhase;

            // The incoming unit becomes LastPowerType, which decides which conversion chain
            // Recalculate runs.
            LastPowerType = passedinUnitOfMeasurementType;

            // Each instance built with this constructor gets a fresh identity, whatever the
            // project or owner keys are.
            IdentifierKey = Guid.NewGuid();

            ProjectIdentifier = passedinProjectIdentifierKey;

            LoadQuantity = 1;

            LoadType = passedinloadType;

            KeepLoad = true;

            NodeOwner = passedinNodeOwnerType;

            NodeOwnerIdentifier = passedinNodeOwnerIdentifierKey;

            LoadName = "Lighting";

            UnitOfMeasurementLocalization = passedinUnitOfMeasurementLocalization;

            // The frequency and voltage dip defaults are fixed here and are only changed by later
            // assignment or by CopyLoad.
            FrequencyDip = 3;

            VoltageDip = 30;

            ProjectMotorPhase = passedinMotorPhaseType;
        }

        public LightTypeEnum LightType { get; set; }

        /// <summary>
        /// Running values must be converted before starting values, because the starting step
        /// derives StartingAmperes from RunningAmperes.
        /// </summary>
        public void ConvertAmperesForLightingLoad()
        {
            ConvertAmperesRunningValues();

            ConvertAmperesStartingValues();
        }

        public void ConvertkVAForLightingLoad()
        {
            ConvertkVARunningValues();

            ConvertkVAStartingValues();
        }

        public void ConvertkWForLightingLoad()
        {
            ConvertkWRunningValues();

            ConvertkWStartingValues();
        }

        /// <summary>
        /// Builds a new instance property by property, keeping the same IdentifierKey, so the copy
        /// and the original share one identity; any property not listed keeps its constructor
        /// default.
        /// </summary>
        public LightingLoad CopyLoad()
        {
            return new LightingLoad
            {
                FrequencyDip = this.FrequencyDip,
                IdentifierKey = this.IdentifierKey,
                IsDirty = this.IsDirty,
                IsNonLinear = this.IsNonLinear,
                KeepLoad = this.KeepLoad,
                LastPowerType = this.LastPowerType,
                LightType = this.LightType,
                LoadComments = this.LoadComments,
                LoadName = this.LoadName,
                LoadOrder = this.LoadOrder,
                LoadQuantity = this.LoadQuantity,
                LoadType = this.LoadType,
                NodeOwner = this.NodeOwner,
                NodeOwnerIdentifier = this.NodeOwnerIdentifier,
                OutputAmperes = this.OutputAmperes,
                OutputKilovoltAmperes = this.OutputKilovoltAmperes,
                OutputKiloWatts = this.OutputKiloWatts,
                PhaseType = this.PhaseType,
                ProjectIdentifier = this.ProjectIdentifier,
                ProjectMotorPhase = this.ProjectMotorPhase,
                ProjectHertz = this.ProjectHertz,
                ProjectMotorCode = this.ProjectMotorCode,
                LoadState = this.LoadState,
                RunningAmperes = this.RunningAmperes,
                RunningKiloVoltAmperes = this.RunningKiloVoltAmperes,
                RunningKiloWatts = this.RunningKiloWatts,
                RunningPowerFactor = this.RunningPowerFactor,
                ShaftHorsepower = this.ShaftHorsepower,
                StartingAmperes = this.StartingAmperes,
                StartingKiloVoltAmperes = this.StartingKiloVoltAmperes,
                StartingKiloWatts = this.StartingKiloWatts,
                StartingPowerFactor = this.StartingPowerFactor,
                TotalRunningAmperes = this.TotalRunningAmperes,
                TotalRunningKiloVoltAmperes = this.TotalRunningKiloVoltAmperes,
                TotalRunningKiloWatts = this.TotalRunningKiloWatts,
                TotalStartingKiloVoltAmperes = this.TotalStartingKiloVoltAmperes,
                TotalStartingKiloWatts = this.TotalStartingKiloWatts,
                UnitOfMeasurementLocalization = this.UnitOfMeasurementLocalization,
                Voltage = this.Voltage,
                VoltageDip = this.VoltageDip
            };
        }

        /// <summary>
        /// Returns null if no schema set in the reader yields a successful deserialization.
        /// </summary>
        public override PowerLoad Load(string filePath)
        {
            LightingLoad deserializedLightingLoad = null;

            // The schema-set reader is static on PowerLoad and shared by every load type, so it is
            // rewound first to begin the scan at its first set.
            PowerLoad.XmlSchemaSetCollectionReader.Reset();

            while (PowerLoad.XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    // The file is read again on each attempt, and each attempt validates against
                    // the schema set currently selected by the reader.
                    deserializedLightingLoad = Serializer.DeserializeObject<LightingLoad>(FileReader.Read(filePath), PowerLoad.XmlSchemaSetCollectionReader.XmlSchemaSet);
                }
                catch (Exception)
                {
                    // Any exception, whether from reading or from deserializing, just moves on to
                    // the next schema set.
                    continue;
                }

                // The first success stops the scan, so the earliest matching schema set wins.
                break;
            }

            return deserializedLightingLoad;
        }

        /// <summary>
        /// Works the same way as Load, but takes the XML text directly instead of a file path.
        /// </summary>
        public PowerLoad LoadFromXml(string strXml)
        {
            LightingLoad deserializedLightingLoad = null;

            PowerLoad.XmlSchemaSetCollectionReader.Reset();

            while (PowerLoad.XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    deserializedLightingLoad = Serializer.DeserializeObject<LightingLoad>(strXml, PowerLoad.XmlSchemaSetCollectionReader.XmlSchemaSet);
                }
                catch (Exception)
                {
                    continue;
                }

                break;
            }

            return deserializedLightingLoad;
        }

        /// <summary>
        /// For example, with LastPowerType set to Kilowatts, RunningKiloWatts is kept,
        /// RunningAmperes and RunningKiloVoltAmperes are derived from it, and then the starting
        /// values follow; any other enum value leaves every field unchanged.
        /// </summary>
        public override void Recalculate()
        {
            switch (LastPowerType)
            {
                case SystemState.UnitOfMeasurementEnum.Amperes:

                    ConvertAmperesForLightingLoad();

                    break;

                case SystemState.UnitOfMeasurementEnum.Kilovoltamperes:

                    ConvertkVAForLightingLoad();

                    break;

                case SystemState.UnitOfMeasurementEnum.Kilowatts:

                    ConvertkWForLightingLoad();

                    break;
            }
        }

        /// <summary>
        /// XmlSerializer writes the public read/write properties of this LightingLoad to the file
        /// that Load reads back.
        /// </summary>
        public override void Save(string filePath)
        {
            LightingLoad lightingLoad = this;

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(LightingLoad));

            // StreamWriter creates the file, or overwrites it if it already exists.
            StreamWriter streamWriter = new StreamWriter(filePath);

            xmlSerializer.Serialize(streamWriter, lightingLoad);

            streamWriter.Close();
        }

        /// <summary>
        /// Copies values from another load onto this same object, IdentifierKey included, so
        /// references to this instance stay valid; nothing is recalculated here.
        /// </summary>
        public void UpdateLoad(LightingLoad load)
        {
            RunningAmperes = load.RunningAmperes;

            IdentifierKey = load.IdentifierKey;

            KeepLoad = load.KeepLoad;

            LastPowerType = load.LastPowerType;

            LightType = load.LightType;

            LoadComments = load.LoadComments;

            LoadName = load.LoadName;

            LoadOrder = load.LoadOrder;

            LoadQuantity = load.LoadQuantity;

            LoadType = load.LoadType;

            NodeOwner = load.NodeOwner;

            NodeOwnerIdentifier = load.NodeOwnerIdentifier;

            PhaseType = load.PhaseType;

            ProjectIdentifier = load.ProjectIdentifier;

            RunningKiloVoltAmperes = load.RunningKiloVoltAmperes;

            RunningKiloWatts = load.RunningKiloWatts;

            RunningPowerFactor = load.RunningPowerFactor;

            StartingKiloVoltAmperes = load.StartingKiloVoltAmperes;

            StartingKiloWatts = load.StartingKiloWatts;

            StartingPowerFactor = load.StartingPowerFactor;

            TotalRunningAmperes = load.TotalRunningAmperes;

            TotalRunningKiloVoltAmperes = load.TotalRunningKiloVoltAmperes;

            TotalRunningKiloWatts = load.TotalRunningKiloWatts;

            TotalStartingKiloVoltAmperes = load.TotalStartingKiloVoltAmperes;

            TotalStartingKiloWatts = load.TotalStartingKiloWatts;

            Voltage = load.Voltage;
        }

        private void ConvertAmperesRunningValues()
        {
            // Kilowatts need the running power factor, and kilovolt-amperes are then derived from
            // those kilowatts and the same power factor.
            RunningKiloWatts = ConvertAmperesIntokW(RunningAmperes, Voltage, RunningPowerFactor, PhaseType, UnitOfMeasurementLocalization);

            RunningKiloVoltAmperes = ConvertkWIntokVA(RunningKiloWatts, RunningPowerFactor, UnitOfMeasurementLocalization);
        }

        private void ConvertAmperesStartingValues()
        {
            // Discharge lighting passes .7941 to the starting-amperes helper, and every other type
            // passes 1.00.
            if (LightType == LightTypeEnum.Discharge)
            {
                StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(RunningAmperes, .7941, UnitOfMeasurementLocalization);
            }
            else
            {
                StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(RunningAmperes, 1.00, UnitOfMeasurementLocalization);
            }

            // Starting kilowatts use StartingPowerFactor, while starting kilovolt-amperes come
            // from amperes, voltage and phase with no power factor.
            StartingKiloWatts = ConvertAmperesIntokW(StartingAmperes, Voltage, StartingPowerFactor, PhaseType, UnitOfMeasurementLocalization);

            StartingKiloVoltAmperes = ConvertAmperesIntokVA(StartingAmperes, Voltage, PhaseType, UnitOfMeasurementLocalization);

            // ShaftHorsepower comes from the starting kilowatts just computed, so it must follow
            // that line.
            ShaftHorsepower = ConvertkWIntoHorsePower(StartingKiloWatts, UnitOfMeasurementLocalization);
        }

        private void ConvertkVARunningValues()
        {
            // The kilovolt-ampere path recovers RunningAmperes first, because the kilowatt
            // conversion and the starting step both read it.
            RunningAmperes = ConvertkVAIntoAmperes(RunningKiloVoltAmperes, Voltage, PhaseType, UnitOfMeasurementLocalization);

            RunningKiloWatts = ConvertAmperesIntokW(RunningAmperes, Voltage, RunningPowerFactor, PhaseType, UnitOfMeasurementLocalization);
        }

        private void ConvertkVAStartingValues()
        {
            // These starting steps match ConvertAmperesStartingValues and run on the
            // RunningAmperes set by ConvertkVARunningValues.
            if (LightType == LightTypeEnum.Discharge)
            {
                StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(RunningAmperes, .7941, UnitOfMeasurementLocalization);
            }
            else
            {
                StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(RunningAmperes, 1.00, UnitOfMeasurementLocalization);
            }

            StartingKiloWatts = ConvertAmperesIntokW(StartingAmperes, Voltage, StartingPowerFactor, PhaseType, UnitOfMeasurementLocalization);

            StartingKiloVoltAmperes = ConvertAmperesIntokVA(StartingAmperes, Voltage, PhaseType, UnitOfMeasurementLocalization);

            ShaftHorsepower = ConvertkWIntoHorsePower(StartingKiloWatts, UnitOfMeasurementLocalization);
        }

        private void ConvertkWRunningValues()
        {
            // RunningAmperes is set first, so ConvertkWStartingValues has an up-to-date value to
            // start from.
            RunningAmperes = ConvertkWIntoAmperes(RunningKiloWatts, Voltage, RunningPowerFactor, PhaseType, UnitOfMeasurementLocalization);

            RunningKiloVoltAmperes = ConvertkWIntokVA(RunningKiloWatts, RunningPowerFactor, UnitOfMeasurementLocalization);
        }

        private void ConvertkWStartingValues()
        {
            if (LightType == LightTypeEnum.Discharge)
            {
                StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(RunningAmperes, .7941, UnitOfMeasurementLocalization);
            }
            else
            {
                StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(RunningAmperes, 1.00, UnitOfMeasurementLocalization);
            }

            // Unlike the other two starting steps, this one derives starting kilovolt-amperes from
            // amperes first and then gets kilowatts from them with StartingPowerFactor.
            StartingKiloVoltAmperes = ConvertAmperesIntokVA(StartingAmperes, Voltage, PhaseType, UnitOfMeasurementLocalization);

            StartingKiloWatts = ConvertkVAIntokW(StartingKiloVoltAmperes, StartingPowerFactor, UnitOfMeasurementLocalization);

            ShaftHorsepower = ConvertkWIntoHorsePower(StartingKiloWatts, UnitOfMeasurementLocalization);
        }
    }
}
