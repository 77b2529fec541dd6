/*
 * Models an induction furnace as a nonlinear PowerLoad with a power factor of 0.55, and rebuilds
 * its running and starting amperes, kW, kVA and horsepower from the last unit entered. Recalculate
 * maps LastPowerType to one of three conversion chains. Each chain computes the running values
 * before the starting values, because the starting values depend on RunningAmperes. Loading tries
 * the schema sets of a shared static reader one by one, and saving writes plain XmlSerializer
 * output.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace PsspecV3Interop
{
    [XmlInclude(typeof(PowerLoad))]
    public class InductionFurnaceLoad : PowerLoad
    {
        /// <summary>
        /// Leaves every member at its base default, including IsNonLinear; only the full
        /// constructor marks the load as nonlinear. XmlSerializer relies on this form.
        /// </summary>
        public InductionFurnaceLoad()
            : base()
        {

        }
        /// <summary>
        /// Sets both power factors to 0.55 and IsNonLinear to true, with one unit, KeepLoad on and
        /// LoadOrder 0. The last argument goes to ProjectMotorPhase, and passedinMotorPhase goes to
        /// PhaseType.
        /// </summary>
        public InductionFurnaceLoad(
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
            // Each construction draws its own key, so loads built from the same arguments never
            // share an IdentifierKey.
            IdentifierKey = Guid.NewGuid();
            ProjectIdentifier = passedinProjectIdentifierKey;
            LoadQuantity = 1;
            LoadType = passedinloadType;
            KeepLoad = true;
            NodeOwner = passedinNodeOwnerType;
            NodeOwnerIdentifier = passedinNodeOwnerIdentifierKey;
            LoadName = "Induction Furnace";
            UnitOfMeasurementLocalization = passedinUnitOfMeasurementLocalization;
            FrequencyDip = 3d;
            VoltageDip = 30d;
            LoadOrder = 0;
            StartingPowerFactor = .55;
            RunningPowerFactor = .55;
            ProjectMotorPhase = passedinMotorPhaseType;
            IsNonLinear = true;
        }
        public void ConvertAmperes()
        {
            ConvertAmperesRunningValues();
            ConvertAmperesStartingValues();
        }

        /// <summary>
        /// Treats RunningKiloVoltAmperes as the entered value. The running step sets
        /// RunningAmperes, and the starting step is built on that result, so the two calls cannot
        /// be swapped.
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
        /// Shallow copy through MemberwiseClone: the copy keeps the same IdentifierKey, and any
        /// reference-typed members are shared with the original.
        /// </summary>
        public InductionFurnaceLoad CopyLoad()
        {
            return (InductionFurnaceLoad) MemberwiseClone();
        }

        /// <summary>
        /// Rewinds the shared reader, then deserializes the file against each schema set until one
        /// attempt throws nothing. Exceptions of every kind are swallowed and only move the loop
        /// on, so a missing file or a file matching no set returns null rather than throwing.
        /// </summary>
        public override PowerLoad Load(string filePath)
        {
            InductionFurnaceLoad loadedPsspecLoad = null;

            PowerLoad.XmlSchemaSetCollectionReader.Reset();
            while (PowerLoad.XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    // The file is read again on each pass, so with three candidate sets it may be
                    // read three times.
                    loadedPsspecLoad =
                        MelvoNex.Serializer.DeserializeObject<InductionFurnaceLoad>(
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
        /// Applies the same search to an XML string. Callers must check for null, since no
        /// exception escapes.
        /// </summary>
        public PowerLoad LoadFromXml(string strXml)
        {
            InductionFurnaceLoad loadedPsspecLoad = null;

            PowerLoad.XmlSchemaSetCollectionReader.Reset();
            while (PowerLoad.XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    loadedPsspecLoad =
                        MelvoNex.Serializer.DeserializeObject<InductionFurnaceLoad>(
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
        /// Dispatches on LastPowerType: Amperes keeps RunningAmperes and recomputes the other
        /// values from it. Values outside the three cases leave all fields as they were.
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
        /// Writes this instance as an InductionFurnaceLoad to the given path, overwriting any
        /// existing file.
        /// </summary>
        public override void Save(string filePath)
        {
            var NewInductionFurnaceLoadToSave = this;
            var Serialized = new XmlSerializer(typeof(InductionFurnaceLoad));
            var fs = new StreamWriter(filePath);
            Serialized.Serialize(fs, NewInductionFurnaceLoadToSave);
            fs.Close();
        }

        #region Private Member Function(s)
        /// <summary>
        /// Running kW is computed first because the running kVA is derived from it, not from the
        /// amperes.
        /// </summary>
        private void ConvertAmperesRunningValues()
        {
            RunningKiloWatts = ConvertAmperesIntokW(RunningAmperes, Voltage, RunningPowerFactor,
                        PhaseType, UnitOfMeasurementLocalization);
            RunningKiloVoltAmperes = ConvertkWIntokVA(RunningKiloWatts, RunningPowerFactor,
                UnitOfMeasurementLocalization);
        }
        /// <summary>
        /// With equal starting and running power factors here, the starting kW is derived the same
        /// way as the running kW, but from StartingAmperes.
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
        /// Only RunningAmperes and RunningKiloWatts are written; the entered RunningKiloVoltAmperes
        /// is left untouched.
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
        /// Computes StartingKiloVoltAmperes before StartingKiloWatts, since the kW step takes the
        /// kVA as its input.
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
