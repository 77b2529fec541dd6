/*
 * Holds three load kinds (static, UPS and welder) that take whichever quantity the user last
 * entered, chosen by LastPowerType, and fill in the other running and starting quantities through
 * conversion helpers on PowerLoad. It also holds a GenericLoad dispatcher that reads the root
 * element name of saved XML and hands loading to the matching subclass. The Static and UPS loads
 * derive starting values from RunningAmperes, so their running pass must run before their starting
 * pass. The welder load derives running values as 1.7 times the starting ones, so its starting
 * pass runs first. Each Load and LoadFromXml tries the schema sets from
 * XmlSchemaSetCollectionReader in turn and keeps the first deserialization that does not throw.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Windows.Forms;
using MelvoNex;

namespace PsspecV3Interop
{
    /// <summary>
    /// StaticLoad recomputes its starting values from running current after every conversion, and
    /// its constructor gives both power factors a value of 1, where the UPS and welder loads use
    /// .9.
    /// </summary>
    [XmlInclude(typeof(PowerLoad))]
    public class StaticLoad : PowerLoad
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances while
        /// deserializing, and GenericLoad uses one to get an instance to call Load on. It sets
        /// nothing of its own, so values come from the XML or stay at their defaults.
        /// </summary>
        public StaticLoad()
        {
        }

        /// <summary>
        /// The first MotorPhaseEnum argument becomes PhaseType, which every conversion below uses,
        /// while the last becomes ProjectMotorPhase. The unit argument becomes LastPowerType, which
        /// selects the branch Recalculate takes. Every new instance gets a fresh IdentifierKey.
        /// </summary>
        public StaticLoad(SystemState.UnitOfMeasurementEnum passedinUnitOfMeasurementType, SystemState.NodeOwnerEnum passedinNodeOwnerType, SystemState.MotorPhaseEnum passedinMotorPhase, SystemState.LoadTypeEnum passedinloadType, Guid passedinProjectIdentifierKey, Guid passedinNodeOwnerIdentifierKey, SystemState.UnitOfMeasurementStandardEnum passedinUnitOfMeasurementLocalization, SystemState.MotorPhaseEnum passedinMotorPhaseType)
        {
            PhaseType = passedinMotorPhase;
            LastPowerType = passedinUnitOfMeasurementType;
            IdentifierKey = Guid.NewGuid();
            ProjectIdentifier = passedinProjectIdentifierKey;
            LoadQuantity = 1;
            LoadType = passedinloadType;
            KeepLoad = true;
            NodeOwner = passedinNodeOwnerType;
            NodeOwnerIdentifier = passedinNodeOwnerIdentifierKey;
            LoadName = "Static";
            UnitOfMeasurementLocalization = passedinUnitOfMeasurementLocalization;
            FrequencyDip = 3;
            VoltageDip = 30;
            LoadOrder = 0;
            StartingPowerFactor = 1;
            RunningPowerFactor = 1;
            ProjectMotorPhase = passedinMotorPhaseType;
        }

        /// <summary>
        /// RunningAmperes is the entered value here. The running pass does not write it, and the
        /// starting pass then reads it.
        /// </summary>
        public void ConvertAmperes()
        {
            ConvertAmperesRunningValues();
            ConvertAmperesStartingValues();
        }

        /// <summary>
        /// The running pass writes RunningAmperes from the entered kVA, and the starting pass reads
        /// it. Swapping the two calls would base starting current on a stale value.
        /// </summary>
        public void ConvertkVA()
        {
            ConvertkVARunningValues();
            ConvertkVAStartingValues();
        }

        /// <summary>
        /// As with kVA, the running pass must come first because it writes the RunningAmperes that
        /// the starting pass reads.
        /// </summary>
        public void ConvertkW()
        {
            ConvertkWRunningValues();
            ConvertkWStartingValues();
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the copy keeps the same IdentifierKey as the
        /// original unless the caller assigns a new one.
        /// </summary>
        public StaticLoad CopyLoad()
        {
            StaticLoad loadToCopy = new StaticLoad();

            loadToCopy = (StaticLoad)this.MemberwiseClone();

            return loadToCopy;
        }

        /// <summary>
        /// Returns null when no schema set accepts the file. Callers, including GenericLoad.Load,
        /// receive that null as is.
        /// </summary>
        public override PowerLoad Load(string filePath)
        {
            StaticLoad loadedLoad = null;
            // Reset comes first so each load walks the schema sets from the start, not from
            // wherever a previous use left the reader.
            XmlSchemaSetCollectionReader.Reset();
            var xmlReader = XmlSchemaSetCollectionReader;
            // Each Read moves to the next schema set. The file is read again and deserialized
            // against that set, and any exception skips to the next set.
            while (xmlReader.Read())
            {
                try
                {
                    loadedLoad = Serializer.DeserializeObject<StaticLoad>(FileReader.Read(filePath),
                        xmlReader.XmlSchemaSet);
                }
                catch (Exception)
                {
                    continue;
                }

                // This is reached only after a deserialization that did not throw, so the first
                // accepting schema set wins.
                break;
            }

            return loadedLoad;
        }

        /// <summary>
        /// Works like Load on an XML string. It is not an override, so it is reached through the
        /// concrete type, as GenericLoad.LoadFromXml does.
        /// </summary>
        public PowerLoad LoadFromXml(string strXml)
        {
            StaticLoad loadedLoad = null;
            XmlSchemaSetCollectionReader.Reset();
            var xmlReader = XmlSchemaSetCollectionReader;
            // The same loop as Load: a failing schema set is skipped, and if Read runs out first,
            // the method returns null.
            while (xmlReader.Read())
            {
                try
                {
                    loadedLoad = Serializer.DeserializeObject<StaticLoad>(strXml, xmlReader.XmlSchemaSet);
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
        /// LastPowerType names the quantity the user entered. Any value other than the three cases
        /// leaves every derived value unchanged.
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
        /// With no XmlType on this class, the root element is written as StaticLoad. That is the
        /// name GenericLoad matches to pick this class on reload. StreamWriter creates the file or
        /// overwrites an existing one.
        /// </summary>
        public override void Save(string filePath)
        {
            StaticLoad writeLoad = this;
            XmlSerializer writer = new XmlSerializer(typeof(StaticLoad));
            StreamWriter file = new StreamWriter(filePath);
            writer.Serialize(file, writeLoad);
            file.Close();
        }

        /// <summary>
        /// Kilowatts come from current, voltage, running power factor and phase. Kilovoltamperes
        /// then come from those kilowatts and the same power factor.
        /// </summary>
        private void ConvertAmperesRunningValues()
        {
            RunningKiloWatts = ConvertAmperesIntokW(RunningAmperes, Voltage, RunningPowerFactor, PhaseType,
                UnitOfMeasurementLocalization);
            RunningKiloVoltAmperes = ConvertkWIntokVA(RunningKiloWatts, RunningPowerFactor,
                UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// Starting current comes from RunningAmperes with a second argument of 1. Starting kW uses
        /// the starting power factor, while starting kVA comes from current and voltage alone.
        /// ShaftHorsepower follows from starting kW.
        /// </summary>
        private void ConvertAmperesStartingValues()
        {
            StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(RunningAmperes, 1,
                UnitOfMeasurementLocalization);
            StartingKiloWatts = ConvertAmperesIntokW(StartingAmperes, Voltage, StartingPowerFactor, PhaseType,
                UnitOfMeasurementLocalization);
            StartingKiloVoltAmperes = ConvertAmperesIntokVA(StartingAmperes, Voltage, PhaseType,
                UnitOfMeasurementLocalization);

            ShaftHorsepower = ConvertkWIntoHorsePower(StartingKiloWatts, UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// Both current and kW are derived from the entered RunningKiloVoltAmperes.
        /// </summary>
        private void ConvertkVARunningValues()
        {
            RunningAmperes = ConvertkVAIntoAmperes(RunningKiloVoltAmperes, Voltage, PhaseType,
                UnitOfMeasurementLocalization);
            RunningKiloWatts = ConvertkVAIntokW(RunningKiloVoltAmperes, RunningPowerFactor,
                UnitOfMeasurementLocalization);
        }

        private void ConvertkVAStartingValues()
        {
            StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(RunningAmperes, 1,
                UnitOfMeasurementLocalization);
            // Starting kVA is copied from running kVA here, not computed from StartingAmperes as
            // in the ampere and kW paths.
            StartingKiloVoltAmperes = RunningKiloVoltAmperes;
            StartingKiloWatts = ConvertkVAIntokW(StartingKiloVoltAmperes, StartingPowerFactor,
                UnitOfMeasurementLocalization);

            ShaftHorsepower = ConvertkWIntoHorsePower(StartingKiloWatts, UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// Current and kVA are both derived from the entered RunningKiloWatts, so their order does
        /// not matter.
        /// </summary>
        private void ConvertkWRunningValues()
        {
            RunningAmperes = ConvertkWIntoAmperes(RunningKiloWatts, Voltage, RunningPowerFactor, PhaseType,
                UnitOfMeasurementLocalization);
            RunningKiloVoltAmperes = ConvertkWIntokVA(RunningKiloWatts, RunningPowerFactor,
                UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// Starting kVA comes from starting current, and starting kW comes from that kVA and the
        /// starting power factor.
        /// </summary>
        private void ConvertkWStartingValues()
        {
            StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(RunningAmperes, 1,
                UnitOfMeasurementLocalization);
            StartingKiloVoltAmperes = ConvertAmperesIntokVA(StartingAmperes, Voltage, PhaseType,
                UnitOfMeasurementLocalization);
            StartingKiloWatts = ConvertkVAIntokW(StartingKiloVoltAmperes, StartingPowerFactor,
                UnitOfMeasurementLocalization);

            ShaftHorsepower = ConvertkWIntoHorsePower(StartingKiloWatts, UnitOfMeasurementLocalization);
        }
    }

    /// <summary>
    /// The XmlType name UPSLoad makes the saved root element read UPSLoad rather than UpsLoad.
    /// GenericLoad's lookup ignores case, so it still selects the UpsLoad enum member.
    /// </summary>
    [XmlType("UPSLoad")]
    [XmlInclude(typeof(PowerLoad))]
    public class UpsLoad : PowerLoad
    {
        public UpsLoad()
        {
        }

        /// <summary>
        /// Defaults of Efficiency .94, BatteryRecharge .25 and WalkIn .25 feed
        /// ApplyEfficiencyAndBatteryCharge and ApplyWalkin. Both power factors are .9, and
        /// IsNonLinear is set.
        /// </summary>
        public UpsLoad(SystemState.UnitOfMeasurementEnum passedinUnitOfMeasurementType, SystemState.NodeOwnerEnum passedinNodeOwnerType, SystemState.MotorPhaseEnum passedinMotorPhase, SystemState.LoadTypeEnum passedinloadType, Guid passedinProjectIdentifierKey, Guid passedinNodeOwnerIdentifierKey, SystemState.UnitOfMeasurementStandardEnum passedinUnitOfMeasurementLocalization, SystemState.MotorPhaseEnum passedinMotorPhaseType)
        {
            PhaseType = passedinMotorPhase;
            LastPowerType = passedinUnitOfMeasurementType;
            IdentifierKey = Guid.NewGuid();
            ProjectIdentifier = passedinProjectIdentifierKey;
            LoadQuantity = 1;
            LoadType = passedinloadType;
            KeepLoad = true;
            NodeOwner = passedinNodeOwnerType;
            NodeOwnerIdentifier = passedinNodeOwnerIdentifierKey;
            LoadName = "UPS";
            UnitOfMeasurementLocalization = passedinUnitOfMeasurementLocalization;
            FrequencyDip = 3;
            VoltageDip = 30;
            LoadOrder = 0;
            StartingPowerFactor = .9;
            RunningPowerFactor = .9;
            Efficiency = .94;
            BatteryRecharge = .25;
            WalkIn = .25;
            ProjectMotorPhase = passedinMotorPhaseType;
            IsNonLinear = true;
        }

        /// <summary>
        /// Added to 1 to form a multiplier on output, so .25 scales output by 1.25.
        /// </summary>
        public double BatteryRecharge { get; set; }
        /// <summary>
        /// Output is divided by this value to give input.
        /// </summary>
        public double Efficiency { get; set; }
        /// <summary>
        /// Multiplies every starting value after it is computed, so .25 leaves a quarter of each.
        /// </summary>
        public double WalkIn { get; set; }

        /// <summary>
        /// The order is: output from entered OutputAmperes, running from scaled output, starting
        /// from RunningAmperes, then walk-in. Each step reads what the step before it wrote.
        /// </summary>
        public void ConvertAmperes()
        {
            ConvertAmperesToOutputValues();
            ConvertAmperesToRunningValues();
            ConvertAmperesToStartingValues();
            ApplyWalkin();
        }

        /// <summary>
        /// OutputKilovoltAmperes is the entered value here. The steps follow the same chain as
        /// ConvertAmperes.
        /// </summary>
        public void ConvertkVA()
        {
            ConvertkVAOutputValues();
            ConvertkVARunningValues();
            ConvertkVAStartingValues();
            ApplyWalkin();
        }

        /// <summary>
        /// OutputKiloWatts is the entered value here. The steps follow the same chain as
        /// ConvertAmperes.
        /// </summary>
        public void ConvertkW()
        {
            ConvertkWOutputValues();
            ConvertkWRunningValues();
            ConvertkWStartingValues();
            ApplyWalkin();
        }

        /// <summary>
        /// A shallow copy that keeps the original's IdentifierKey and its Efficiency,
        /// BatteryRecharge and WalkIn.
        /// </summary>
        public UpsLoad CopyLoad()
        {
            UpsLoad loadToCopy = new UpsLoad();

            loadToCopy = (UpsLoad)this.MemberwiseClone();

            return loadToCopy;
        }

        /// <summary>
        /// Returns null when no schema set accepts the file.
        /// </summary>
        public override PowerLoad Load(string filePath)
        {
            UpsLoad loadedLoad = null;
            XmlSchemaSetCollectionReader.Reset();
            var xmlReader = XmlSchemaSetCollectionReader;
            // A failing schema set is skipped, and the first deserialization that does not throw
            // ends the loop.
            while (xmlReader.Read())
            {
                try
                {
                    loadedLoad = Serializer.DeserializeObject<UpsLoad>(FileReader.Read(filePath),
                        xmlReader.XmlSchemaSet);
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
        /// Works like Load on an XML string and is reached through the concrete type.
        /// </summary>
        public PowerLoad LoadFromXml(string strXml)
        {
            UpsLoad loadedLoad = null;
            XmlSchemaSetCollectionReader.Reset();
            var xmlReader = XmlSchemaSetCollectionReader;
            while (xmlReader.Read())
            {
                try
                {
                    loadedLoad = Serializer.DeserializeObject<UpsLoad>(strXml, xmlReader.XmlSchemaSet);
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
        /// Any other LastPowerType value leaves all values, walk-in scaling included, as they were.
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
        /// The XmlType above makes the root element UPSLoad.
        /// </summary>
        public override void Save(string filePath)
        {
            UpsLoad writeLoad = this;
            XmlSerializer writer = new XmlSerializer(typeof(UpsLoad));
            StreamWriter file = new StreamWriter(filePath);
            writer.Serialize(file, writeLoad);
            file.Close();
        }

        /// <summary>
        /// Divides by Efficiency, then multiplies by 1 plus BatteryRecharge. For example, 100 with
        /// .94 and .25 gives 100 / .94 * 1.25 ≈ 132.98. An Efficiency of 0 gives infinity, or NaN
        /// for an input of 0, under double arithmetic.
        /// </summary>
        private double ApplyEfficiencyAndBatteryCharge(double passedinValue)
        {
            var Efficiency = this.Efficiency;

            var BatteryRecharge = 1 + this.BatteryRecharge;

            return (passedinValue / Efficiency * BatteryRecharge);
        }

        /// <summary>
        /// Scales the starting values in place and leaves running values untouched. For example,
        /// StartingKiloWatts of 200 with WalkIn .25 becomes 50. A second call without recomputing
        /// would scale again, which is why each Convert method rebuilds the starting values before
        /// calling this.
        /// </summary>
        private void ApplyWalkin()
        {
            double walkIn = WalkIn;

            StartingAmperes *= walkIn;
            StartingKiloVoltAmperes *= walkIn;
            StartingKiloWatts *= walkIn;

            ShaftHorsepower *= walkIn;
        }

        /// <summary>
        /// Output kVA comes from current and voltage, and output kW also uses the running power
        /// factor.
        /// </summary>
        private void ConvertAmperesToOutputValues()
        {
            OutputKilovoltAmperes = ConvertAmperesIntokVA(OutputAmperes, Voltage, PhaseType,
                UnitOfMeasurementLocalization);
            OutputKiloWatts = ConvertAmperesIntokW(OutputAmperes, Voltage, RunningPowerFactor, PhaseType,
                UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// Running current is scaled output current. Running kW and kVA are then derived from it.
        /// </summary>
        private void ConvertAmperesToRunningValues()
        {
            RunningAmperes = ApplyEfficiencyAndBatteryCharge(OutputAmperes);

            RunningKiloWatts = ConvertAmperesIntokW(RunningAmperes, Voltage, RunningPowerFactor, PhaseType,
                UnitOfMeasurementLocalization);
            RunningKiloVoltAmperes = ConvertkWIntokVA(RunningKiloWatts, RunningPowerFactor,
                UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// Starting current comes from RunningAmperes. The remaining starting values and
        /// ShaftHorsepower are derived from it before ApplyWalkin scales them.
        /// </summary>
        private void ConvertAmperesToStartingValues()
        {
            StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(RunningAmperes, 1,
                UnitOfMeasurementLocalization);
            StartingKiloWatts = ConvertAmperesIntokW(StartingAmperes, Voltage, StartingPowerFactor, PhaseType,
                UnitOfMeasurementLocalization);
            StartingKiloVoltAmperes = ConvertAmperesIntokVA(StartingAmperes, Voltage, PhaseType,
                UnitOfMeasurementLocalization);

            ShaftHorsepower = ConvertkWIntoHorsePower(StartingKiloWatts, UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// Output current and kW are both derived from the entered OutputKilovoltAmperes.
        /// </summary>
        private void ConvertkVAOutputValues()
        {
            OutputAmperes = ConvertkVAIntoAmperes(OutputKilovoltAmperes, Voltage, PhaseType,
                UnitOfMeasurementLocalization);
            OutputKiloWatts = ConvertkVAIntokW(OutputKilovoltAmperes, RunningPowerFactor,
                UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// The efficiency and recharge scaling is applied to kVA here, and current then follows
        /// from the scaled kVA.
        /// </summary>
        private void ConvertkVARunningValues()
        {
            RunningKiloVoltAmperes = ApplyEfficiencyAndBatteryCharge(OutputKilovoltAmperes);

            RunningAmperes = ConvertkVAIntoAmperes(RunningKiloVoltAmperes, Voltage, PhaseType,
                UnitOfMeasurementLocalization);
            RunningKiloWatts = ConvertAmperesIntokW(RunningAmperes, Voltage, RunningPowerFactor, PhaseType,
                UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// Starting values come from the RunningAmperes that the running pass just wrote.
        /// </summary>
        private void ConvertkVAStartingValues()
        {
            StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(RunningAmperes, 1,
                UnitOfMeasurementLocalization);
            StartingKiloWatts = ConvertAmperesIntokW(StartingAmperes, Voltage, StartingPowerFactor, PhaseType,
                UnitOfMeasurementLocalization);
            StartingKiloVoltAmperes = ConvertAmperesIntokVA(StartingAmperes, Voltage, PhaseType,
                UnitOfMeasurementLocalization);

            ShaftHorsepower = ConvertkWIntoHorsePower(StartingKiloWatts, UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// Output current and kVA are both derived from the entered OutputKiloWatts using the
        /// running power factor.
        /// </summary>
        private void ConvertkWOutputValues()
        {
            OutputAmperes = ConvertkWIntoAmperes(OutputKiloWatts, Voltage, RunningPowerFactor, PhaseType,
                UnitOfMeasurementLocalization);
            OutputKilovoltAmperes = ConvertkWIntokVA(OutputKiloWatts, RunningPowerFactor,
                UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// The scaling is applied to kW here, and current and kVA then follow from the scaled kW.
        /// </summary>
        private void ConvertkWRunningValues()
        {
            RunningKiloWatts = ApplyEfficiencyAndBatteryCharge(OutputKiloWatts);

            RunningAmperes = ConvertkWIntoAmperes(RunningKiloWatts, Voltage, RunningPowerFactor, PhaseType,
                UnitOfMeasurementLocalization);
            RunningKiloVoltAmperes = ConvertkWIntokVA(RunningKiloWatts, RunningPowerFactor,
                UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// Starting kVA comes from starting current, and starting kW comes from that kVA.
        /// </summary>
        private void ConvertkWStartingValues()
        {
            StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(RunningAmperes, 1,
                UnitOfMeasurementLocalization);
            StartingKiloVoltAmperes = ConvertAmperesIntokVA(StartingAmperes, Voltage, PhaseType,
                UnitOfMeasurementLocalization);
            StartingKiloWatts = ConvertkVAIntokW(StartingKiloVoltAmperes, StartingPowerFactor,
                UnitOfMeasurementLocalization);

            ShaftHorsepower = ConvertkWIntoHorsePower(StartingKiloWatts, UnitOfMeasurementLocalization);
        }
    }

    /// <summary>
    /// WelderLoad treats the entered value as a starting quantity and sets the running quantity of
    /// the same unit to 1.7 times it. So its starting pass runs before its running pass, the
    /// reverse of the other two loads.
    /// </summary>
    [XmlInclude(typeof(PowerLoad))]
    public class WelderLoad : PowerLoad
    {
        /// <summary>
        /// Needed by XmlSerializer and by GenericLoad's dispatch. It sets nothing of its own.
        /// </summary>
        public WelderLoad()
        {
        }

        /// <summary>
        /// Both power factors are .9 and IsNonLinear is set. LastPowerType from the first argument
        /// selects Recalculate's branch.
        /// </summary>
        public WelderLoad(SystemState.UnitOfMeasurementEnum passedinUnitOfMeasurementType, SystemState.NodeOwnerEnum passedinNodeOwnerType, SystemState.MotorPhaseEnum passedinMotorPhase, SystemState.LoadTypeEnum passedinloadType, Guid passedinProjectIdentifierKey, Guid passedinNodeOwnerIdentifierKey, SystemState.UnitOfMeasurementStandardEnum passedinUnitOfMeasurementLocalization, SystemState.MotorPhaseEnum passedinMotorPhaseType)
        {
            PhaseType = passedinMotorPhase;
            LastPowerType = passedinUnitOfMeasurementType;
            IdentifierKey = Guid.NewGuid();
            ProjectIdentifier = passedinProjectIdentifierKey;
            LoadQuantity = 1;
            LoadType = passedinloadType;
            KeepLoad = true;
            NodeOwner = passedinNodeOwnerType;
            NodeOwnerIdentifier = passedinNodeOwnerIdentifierKey;
            LoadName = "Welder";
            UnitOfMeasurementLocalization = passedinUnitOfMeasurementLocalization;
            FrequencyDip = 3;
            VoltageDip = 30;
            LoadOrder = 0;
            StartingPowerFactor = .9;
            RunningPowerFactor = .9;
            ProjectMotorPhase = passedinMotorPhaseType;
            IsNonLinear = true;
        }

        /// <summary>
        /// StartingAmperes is the entered value. For example, 100 A gives RunningAmperes of 170 in
        /// the running pass.
        /// </summary>
        public void ConvertAmperes()
        {
            ConvertAmperesStartingValues();
            ConvertAmperesRunningValues();
        }

        /// <summary>
        /// StartingKiloVoltAmperes is the entered value. The running pass then scales it by 1.7.
        /// </summary>
        public void ConvertkVA()
        {
            ConvertkVAStartingValues();
            ConvertkVARunningValues();
        }

        /// <summary>
        /// StartingKiloWatts is the entered value. The running pass then scales it by 1.7.
        /// </summary>
        public void ConvertkW()
        {
            ConvertkWStartingValues();
            ConvertkWRunningValues();
        }

        /// <summary>
        /// A shallow copy that keeps the original's IdentifierKey.
        /// </summary>
        public WelderLoad CopyLoad()
        {
            WelderLoad loadToCopy = new WelderLoad();

            loadToCopy = (WelderLoad)this.MemberwiseClone();

            return loadToCopy;
        }

        /// <summary>
        /// Returns null when no schema set accepts the file.
        /// </summary>
        public override PowerLoad Load(string filePath)
        {
            WelderLoad loadedLoad = null;
            XmlSchemaSetCollectionReader.Reset();
            var xmlReader = XmlSchemaSetCollectionReader;
            // A failing schema set is skipped, and the first deserialization that does not throw
            // ends the loop.
            while (xmlReader.Read())
            {
                try
                {
                    loadedLoad = Serializer.DeserializeObject<WelderLoad>(FileReader.Read(filePath),
                        xmlReader.XmlSchemaSet);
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
        /// Works like Load on an XML string and is reached through the concrete type.
        /// </summary>
        public PowerLoad LoadFromXml(string strXml)
        {
            WelderLoad loadedLoad = null;
            XmlSchemaSetCollectionReader.Reset();
            var xmlReader = XmlSchemaSetCollectionReader;
            while (xmlReader.Read())
            {
                try
                {
                    loadedLoad = Serializer.DeserializeObject<WelderLoad>(strXml, xmlReader.XmlSchemaSet);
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
        /// Any other LastPowerType value leaves all values unchanged.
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
        /// The root element is written as WelderLoad, the name GenericLoad matches on reload.
        /// </summary>
        public override void Save(string filePath)
        {
            WelderLoad writeLoad = this;
            XmlSerializer writer = new XmlSerializer(typeof(WelderLoad));
            StreamWriter file = new StreamWriter(filePath);
            writer.Serialize(file, writeLoad);
            file.Close();
        }

        private void ConvertAmperesRunningValues()
        {
            // Derived from the entered starting current, so the starting pass must already have
            // run.
            RunningAmperes = StartingAmperes * 1.7;

            RunningKiloWatts = ConvertAmperesIntokW(RunningAmperes, Voltage, RunningPowerFactor, PhaseType,
                UnitOfMeasurementLocalization);
            RunningKiloVoltAmperes = ConvertkWIntokVA(RunningKiloWatts, RunningPowerFactor,
                UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// StartingAmperes is the input and is not changed. Only kW and kVA are derived from it.
        /// </summary>
        private void ConvertAmperesStartingValues()
        {
            StartingKiloWatts = ConvertAmperesIntokW(StartingAmperes, Voltage, StartingPowerFactor, PhaseType,
                UnitOfMeasurementLocalization);
            StartingKiloVoltAmperes = ConvertAmperesIntokVA(StartingAmperes, Voltage, PhaseType,
                UnitOfMeasurementLocalization);
        }

        private void ConvertkVARunningValues()
        {
            // For example, a starting kVA of 50 gives a running kVA of 85.
            RunningKiloVoltAmperes = StartingKiloVoltAmperes * 1.7;

            RunningAmperes = ConvertkVAIntoAmperes(RunningKiloVoltAmperes, Voltage, PhaseType,
                UnitOfMeasurementLocalization);
            RunningKiloWatts = ConvertAmperesIntokW(RunningAmperes, Voltage, RunningPowerFactor, PhaseType,
                UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// Current and kW are both derived from the entered StartingKiloVoltAmperes.
        /// </summary>
        private void ConvertkVAStartingValues()
        {
            StartingAmperes = ConvertkVAIntoAmperes(StartingKiloVoltAmperes, Voltage, PhaseType,
                UnitOfMeasurementLocalization);
            StartingKiloWatts = ConvertkVAIntokW(StartingKiloVoltAmperes, StartingPowerFactor,
                UnitOfMeasurementLocalization);
        }

        private void ConvertkWRunningValues()
        {
            // For example, a starting kW of 40 gives a running kW of 68. kVA and current then both
            // come from this value, so their order does not matter.
            RunningKiloWatts = StartingKiloWatts * 1.7;

            RunningKiloVoltAmperes = ConvertkWIntokVA(RunningKiloWatts, RunningPowerFactor,
                UnitOfMeasurementLocalization);
            RunningAmperes = ConvertkWIntoAmperes(RunningKiloWatts, Voltage, RunningPowerFactor, PhaseType,
                UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// Starting kVA and current are both derived from the entered StartingKiloWatts with the
        /// starting power factor.
        /// </summary>
        private void ConvertkWStartingValues()
        {
            StartingKiloVoltAmperes = ConvertkWIntokVA(StartingKiloWatts, StartingPowerFactor,
                UnitOfMeasurementLocalization);
            StartingAmperes = ConvertkWIntoAmperes(StartingKiloWatts, Voltage, StartingPowerFactor, PhaseType,
                UnitOfMeasurementLocalization);
        }
    }

    /// <summary>
    /// GenericLoad is a dispatcher. Its XmlInclude list lets an XmlSerializer built for it
    /// recognize these derived types.
    /// </summary>
    [XmlInclude(typeof(PowerLoad))]
    [XmlInclude(typeof(MotorLoad))]
    [XmlInclude(typeof(LightingLoad))]
    [XmlInclude(typeof(WelderLoad))]
    [XmlInclude(typeof(ResistiveLoad))]
    [XmlInclude(typeof(BatteryChargerLoad))]
    [XmlInclude(typeof(AirConditioningLoad))]
    [XmlInclude(typeof(InductionFurnaceLoad))]
    [XmlInclude(typeof(OfficeEquipmentLoad))]
    [XmlInclude(typeof(UpsLoad))]
    public class GenericLoad : PowerLoad
    {
        /// <summary>
        /// Lets callers create an instance just to call Load or LoadFromXml, and lets XmlSerializer
        /// build one.
        /// </summary>
        public GenericLoad()
        {
        }

        /// <summary>
        /// The root element name picks the subclass, and a new instance of that class does the
        /// actual load. The result is null when the name matches no case, None included, or when
        /// that subclass finds no accepting schema set. Callers get a PowerLoad and must cast to
        /// reach subclass members.
        /// </summary>
        public override PowerLoad Load(string filePath)
        {
            // This opens and closes the file once just to read the root name. The subclass loader
            // then reads the file again.
            var lt = GetPowerLoad(filePath);
            PowerLoad loadedLoad = null;
            switch (lt)
            {
                case SystemState.LoadTypeEnum.AirConditioningLoad:
                    loadedLoad = new AirConditioningLoad().Load(filePath);
                    break;

                case SystemState.LoadTypeEnum.BatteryChargerLoad:
                    loadedLoad = new BatteryChargerLoad().Load(filePath);
                    break;

                case SystemState.LoadTypeEnum.InductionFurnaceLoad:
                    loadedLoad = new InductionFurnaceLoad().Load(filePath);
                    break;

                case SystemState.LoadTypeEnum.LightingLoad:
                    loadedLoad = new LightingLoad().Load(filePath);
                    break;

                case SystemState.LoadTypeEnum.MotorLoad:
                    loadedLoad = new MotorLoad().Load(filePath);
                    break;

                case SystemState.LoadTypeEnum.OfficeEquipmentLoad:
                    loadedLoad = new OfficeEquipmentLoad().Load(filePath);
                    break;

                case SystemState.LoadTypeEnum.ResistiveLoad:
                    loadedLoad = new ResistiveLoad().Load(filePath);
                    break;

                case SystemState.LoadTypeEnum.UpsLoad:
                    loadedLoad = new UpsLoad().Load(filePath);
                    break;

                case SystemState.LoadTypeEnum.WelderLoad:
                    loadedLoad = new WelderLoad().Load(filePath);
                    break;

                case SystemState.LoadTypeEnum.StaticLoad:
                    loadedLoad = new StaticLoad().Load(filePath);
                    break;
            }

            return loadedLoad;
        }

        /// <summary>
        /// Mirrors Load for an XML string. The string is parsed once for its root name and again by
        /// the chosen subclass.
        /// </summary>
        public PowerLoad LoadFromXml(string strXml)
        {
            var lt = GetPowerLoadFromXml(strXml);
            PowerLoad loadedLoad = null;
            switch (lt)
            {
                case SystemState.LoadTypeEnum.AirConditioningLoad:
                    loadedLoad = new AirConditioningLoad().LoadFromXml(strXml);
                    break;

                case SystemState.LoadTypeEnum.BatteryChargerLoad:
                    loadedLoad = new BatteryChargerLoad().LoadFromXml(strXml);
                    break;

                case SystemState.LoadTypeEnum.InductionFurnaceLoad:
                    loadedLoad = new InductionFurnaceLoad().LoadFromXml(strXml);
                    break;

                case SystemState.LoadTypeEnum.LightingLoad:
                    loadedLoad = new LightingLoad().LoadFromXml(strXml);
                    break;

                case SystemState.LoadTypeEnum.MotorLoad:
                    loadedLoad = new MotorLoad().LoadFromXml(strXml);
                    break;

                case SystemState.LoadTypeEnum.OfficeEquipmentLoad:
                    loadedLoad = new OfficeEquipmentLoad().LoadFromXml(strXml);
                    break;

                case SystemState.LoadTypeEnum.ResistiveLoad:
                    loadedLoad = new ResistiveLoad().LoadFromXml(strXml);
                    break;

                case SystemState.LoadTypeEnum.UpsLoad:
                    loadedLoad = new UpsLoad().LoadFromXml(strXml);
                    break;

                case SystemState.LoadTypeEnum.WelderLoad:
                    loadedLoad = new WelderLoad().LoadFromXml(strXml);
                    break;

                case SystemState.LoadTypeEnum.StaticLoad:
                    loadedLoad = new StaticLoad().LoadFromXml(strXml);
                    break;
            }

            return loadedLoad;
        }

        /// <summary>
        /// Does nothing. Values are computed by the concrete load that Load or LoadFromXml returns.
        /// </summary>
        public override void Recalculate()
        {
        }

        /// <summary>
        /// Writes this object with GenericLoad as the root element, not as any subclass.
        /// </summary>
        public override void Save(string filePath)
        {
            GenericLoad writeLoad = this;
            XmlSerializer writer = new XmlSerializer(typeof(GenericLoad));
            StreamWriter file = new StreamWriter(filePath);
            writer.Serialize(file, writeLoad);
            file.Close();
        }

        /// <summary>
        /// Maps the root element name to a LoadTypeEnum by comparing it with each enum member's
        /// ToString, ignoring case (UPSLoad is written for UpsLoad). Any name that matches nothing leaves
        /// the result at LoadTypeEnum.None. A renamed enum member, or an XmlType override on the
        /// class, must stay equal to the element name written by Save.
        /// </summary>
        private SystemState.LoadTypeEnum GetPowerLoad(string filePath)
        {
            // A null name skips the search and leaves the result at None.
            var strLoad = GetPowerLoadType(filePath);
            var lt = SystemState.LoadTypeEnum.None;

            if (strLoad != null)
            {
                // The first enum member whose name matches wins, and the loop stops there.
                for (var l = 0; l < Enum.GetValues(typeof(SystemState.LoadTypeEnum)).Length; l++)
                {
                    if (string.Equals(strLoad, Enum.GetValues(typeof(SystemState.LoadTypeEnum)).GetValue(l).ToString(), StringComparison.OrdinalIgnoreCase))
                    {
                        lt = (SystemState.LoadTypeEnum) Enum.GetValues(typeof(SystemState.LoadTypeEnum)).GetValue(l);
                        break;
                    }
                }
            }

            return lt;
        }

        /// <summary>
        /// Uses the same case-insensitive name mapping as GetPowerLoad, but reads the root name
        /// from an in-memory string.
        /// </summary>
        private SystemState.LoadTypeEnum GetPowerLoadFromXml(string strXml)
        {
            var strLoad = GetPowerLoadTypeFromXml(strXml);
            var lt = SystemState.LoadTypeEnum.None;

            if (strLoad != null)
            {
                for (var l = 0; l < Enum.GetValues(typeof(SystemState.LoadTypeEnum)).Length; l++)
                {
                    if (string.Equals(strLoad, Enum.GetValues(typeof(SystemState.LoadTypeEnum)).GetValue(l).ToString(), StringComparison.OrdinalIgnoreCase))
                    {
                        lt = (SystemState.LoadTypeEnum) Enum.GetValues(typeof(SystemState.LoadTypeEnum)).GetValue(l);
                        break;
                    }
                }
            }

            return lt;
        }

        /// <summary>
        /// The three Read calls expect the layout Save produces: an XML declaration, the whitespace
        /// node after it, then the root element. In any other layout the third node is not the
        /// root, and the lookup works on that node's name instead.
        /// </summary>
        private string GetPowerLoadType(string filePath)
        {
            XmlReader xmlRead = XmlReader.Create(filePath);
            xmlRead.Read();
            xmlRead.Read();
            xmlRead.Read();
            var strType = xmlRead.Name.ToString();
            // Closing here releases the file before the subclass loader opens it again.
            xmlRead.Close();
            return strType;
        }

        private string GetPowerLoadTypeFromXml(string strXml)
        {
            // Reads the string through a StringReader with the same three-step skip as
            // GetPowerLoadType, so the same layout is expected.
            XmlReader xmlRead = XmlReader.Create(new System.IO.StringReader(strXml));
            xmlRead.Read();
            xmlRead.Read();
            xmlRead.Read();
            var strType = xmlRead.Name.ToString();
            xmlRead.Close();
            return strType;
        }
    }
}
