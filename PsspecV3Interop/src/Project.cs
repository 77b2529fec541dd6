/*
 * Holds a generator-sizing project: site and electrical settings, an ordered set of steps that
 * each hold loads, and the step-by-step totals computed from them. Most step and load edits are
 * passed to the Steps object, and the project then marks itself dirty. Whenever loads are added,
 * cloned, pasted or refreshed, UpdateLoadWithProjectDefaults pushes the project's voltage, hertz,
 * voltage code and motor phase onto them. Starting and peak totals walk the steps in order, adding
 * each step's starting value to the running total of the steps before it. Projects are read from
 * XML by trying the schema sets of one shared static reader until one deserializes, and written
 * back with XmlSerializer.
 */
namespace PsspecV3Interop
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using System.Windows;
    using MelvoNex;

    #region XmlImmports
    // These XmlInclude attributes tell XmlSerializer about the concrete load types and helper
    // types, so that derived load objects held in the step and load arrays can be written and read
    // back with their own type.
    [XmlInclude(typeof(Customer))]
    [XmlInclude(typeof(Steps))]
    [XmlInclude(typeof(Step))]
    [XmlInclude(typeof(LightingLoad))]
    [XmlInclude(typeof(PowerLoad))]
    [XmlInclude(typeof(MotorLoad))]
    [XmlInclude(typeof(AirConditioningLoad))]
    [XmlInclude(typeof(BatteryChargerLoad))]
    [XmlInclude(typeof(InductionFurnaceLoad))]
    [XmlInclude(typeof(OfficeEquipmentLoad))]
    [XmlInclude(typeof(ResistiveLoad))]
    [XmlInclude(typeof(UpsLoad))]
    [XmlInclude(typeof(WelderLoad))]
    [XmlInclude(typeof(StaticLoad))]
    [XmlInclude(typeof(List<string>))]
    #endregion
    public class Project : IXmlSchemaSetCollectionReader<Project>
    {
        /// <summary>
        /// This backing field is created lazily by the static XmlSchemaSetCollectionReader property
        /// and then shared by every Project instance, including the one passed around through the
        /// interface.
        /// </summary>
        private static XmlSchemaSetCollectionReader<Project> _XmlSchemaSetCollectionReader;

        /// <summary>
        /// This is the backing field for BestFitMinQty. The constructor sets it to 0.
        /// </summary>
        [NonSerialized]
        private int _BestFitMinQty;

        /// <summary>
        /// This is the backing field for BestFitQty. The constructor sets it to 1.
        /// </summary>
        [NonSerialized]
        private int _BestFitQty;

        /// <summary>
        /// This is the backing field for RiseByResistanceRatingGroup. The constructor sets it to
        /// "A".
        /// </summary>
        [NonSerialized]
        private string _RiseByResistanceRatingGroup;

        /// <summary>
        /// This field backs FrequencyDipDescription. The constructor writes it directly, so the
        /// setter's defaulting and parsing are skipped there.
        /// </summary>
        private string _FrequencyDipDescription;
        /// <summary>
        /// This field backs VoltageDipDescription. The constructor writes it directly, like the
        /// frequency field.
        /// </summary>
        private string _VoltageDipDescription;
        /// <summary>
        /// This backing field holds the frequency dip index. A null value given to the property
        /// becomes "15".
        /// </summary>
        private string _FrequencyDipIndex;
        /// <summary>
        /// This backing field holds the voltage dip index. A null value given to the property
        /// becomes "30".
        /// </summary>
        private string _VoltageDipIndex;

        public Project()
        {
            // The key must be set first, because both the Steps object and the steps that AddSteps
            // creates are built with it.
            IdentifierKey = Guid.NewGuid();
            this.Steps = new Steps(this.IdentifierKey);
            // Steps gets an empty array before AddSteps runs, so the first Steps.AddStep call has
            // a collection to add to.
            this.Steps.StepCollection = new Step[0];
            // Every new project starts with one step, named "Step 1" by AddSteps.
            this.AddSteps(1);
            this.UnitOfMeasurementLocalization = SystemState.UnitOfMeasurementStandardEnum.UnitedStates;
            this.Altitude = 500;
            this.AmbientTemperature = 100;
            this.Hertz = 60;
            this.VoltageDescription = "120/240v            3 Phase";
            this.VoltageCode = "J";
            this.OutputVolts = 416;
            this.BaseVolts = 480;
            this.VoltageValue = 240;
            this.DefaultVoltage = 240;
            this.SafetyMarginDescription = "None";
            this.SafetyMarginIndex = "0";
            this.RiseByResistanceDescription = "130°C, Class F, Stand By";
            this.RiseByResistanceIndex = "5";
            this.RiseByResistanceRatingGroup = "A";
            this.RiseByResistanceRatingGroupList = null;
            // The dip descriptions are written to their fields, not through the setters, so "-1%"
            // is stored as given. The matching values are then set to -1 by hand.
            _VoltageDipDescription = "-1%";
            // This goes through the index setter. The value is not null, so "29" is stored
            // unchanged.
            VoltageDipIndex = "29";
            VoltageDipValue = -1;
            _FrequencyDipDescription = "-1%";
            FrequencyDipIndex = "29";
            FrequencyDipValue = -1;
            this.FuelTypeDescription = "D";
            this.FuelTypeFullDescription = "Diesel";
            this.FueldTypeID = 0;
            this.KwRatingID = SystemState.KwRatingEnum.StandBy;
            // A new project counts as unsaved until CleanProject clears the flag.
            this.IsDirty = true;
            this.SavedFileName = string.Empty;
            // The contact and customer identifiers both start as the same fixed GUID that the
            // Blank properties return.
            this.ContactIdentifier = this.BlankContactIdentifier;
            this.CustomerIdentifier = this.BlankCustomerIdentifier;
            this.CSeriesModelDescription = string.Empty;
            this.CSeriesModelID = 0;
            this.SSeriesModelDescription = string.Empty;
            this.SSeriesModelID = 0;
            this.CSeriesGensetName = string.Empty;
            this.SSeriesGensetName = string.Empty;
            this._BestFitQty = 1;
            this._BestFitMinQty = 0;
            this.FileLocation = string.Empty;
        }

        /// <summary>
        /// The first call builds the reader and registers the named project schema. Later calls
        /// return the same instance, which LoadProject resets before it walks the reader's schema
        /// sets.
        /// </summary>
        public static XmlSchemaSetCollectionReader<Project> XmlSchemaSetCollectionReader
        {
            get {
                if (_XmlSchemaSetCollectionReader == null)
                {
                    _XmlSchemaSetCollectionReader = new XmlSchemaSetCollectionReader<Project>();
                    _XmlSchemaSetCollectionReader.Add(new List<string> { "PsspecV3Interop.project.xsd" });

                }
                return _XmlSchemaSetCollectionReader;
            }
        }

        public int Altitude { get; set; }

        public int AmbientTemperature { get; set; }

        public double BaseVolts { get; set; }

        /// <summary>
        /// This property wraps _BestFitMinQty with no checks. The constructor's value is 0.
        /// </summary>
        public int BestFitMinQty
        {
            get {
                return this._BestFitMinQty;
            }

            set {
                this._BestFitMinQty = value;
            }
        }

        /// <summary>
        /// This property wraps _BestFitQty with no checks. The constructor's value is 1.
        /// </summary>
        public int BestFitQty
        {
            get { return this._BestFitQty; }
            set {this._BestFitQty = value; }
        }

        /// <summary>
        /// A new GuidConverter parses the same constant string on each call, so every call returns
        /// an equal GUID. The constructor uses it as the starting ContactIdentifier.
        /// </summary>
        public Guid BlankContactIdentifier
        {
            get
            {
                GuidConverter converter = new GuidConverter();
                return (Guid)converter.ConvertFromString("aaaaaaaa-bbbb-cccc-dddd-eeeeeeeeeeee");
            }
        }

        /// <summary>
        /// This returns a GUID equal to BlankContactIdentifier, parsed from the same constant. The
        /// constructor uses it as the starting CustomerIdentifier.
        /// </summary>
        public Guid BlankCustomerIdentifier
        {
            get
            {
                GuidConverter converter = new GuidConverter();
                return (Guid)converter.ConvertFromString("aaaaaaaa-bbbb-cccc-dddd-eeeeeeeeeeee");
            }
        }

        /// <summary>
        /// GetStepSummaryDataTable writes this value. It is the total running kW plus the largest
        /// step starting kW, minus that step's own running kW.
        /// </summary>
        public double CalculatedStartingKw { get; set; }

        public bool ChkUL2200 { get; set; }

        public Guid ContactIdentifier { get; set; }

        public string CSeriesGensetName { get; set; }

        public string CSeriesModelDescription { get; set; }

        public int CSeriesModelID { get; set; }

        public Guid CustomerIdentifier { get; set; }

        public SystemState.MotorPhaseEnum DefaultMotorPhaseType { get; set; }

        public double DefaultVoltage { get; set; }

        /// <summary>
        /// This table is marked XmlIgnore, so it is never written to or read from the project file.
        /// </summary>
        [XmlIgnore]
        public System.Data.DataTable DtBestFitData { get; set; }

        /// <summary>
        /// LoadProject sets this to true on the object it hands back when no schema set could
        /// deserialize the file.
        /// </summary>
        public bool FileFailedToLoadFlag { get; set; }

        public string FileLocation { get; set; }

        public int FueldTypeID { get; set; }

        public string FuelTypeDescription { get; set; }

        public string FuelTypeFullDescription { get; set; }

        public int Hertz { get; set; }

        /// <summary>
        /// GetStepSummaryDataTable writes this: the running kW of the step that has the largest
        /// starting kW.
        /// </summary>
        public double HoldStepRunningKw { get; set; }

        public Guid IdentifierKey { get; set; }

        public bool IsDirty { get; set; }

        public bool KeepAround { get; set; }

        public SystemState.KwRatingEnum KwRatingID { get; set; }

        public int Leads { get; set; }

        /// <summary>
        /// GetStepSummaryDataTable resets this to zero, then raises it to the largest
        /// StepStartingkW it finds.
        /// </summary>
        public double MaxStepStartingKw { get; set; }

        public double OutputVolts { get; set; }

        /// <summary>
        /// GetProjectTotalStartingKiloVoltAmperes resets this, then raises it.
        /// PeakKiloVoltAmperesStep and PeakkVARatingDesc name the step and the kind of value that
        /// set it.
        /// </summary>
        public double PeakKiloVoltAmperes { get; set; }

        public string PeakKiloVoltAmperesStep { get; set; }

        /// <summary>
        /// GetProjectTotalStartingKiloWatts resets this, then raises it. PeakKiloWattsStep names
        /// the step that set it.
        /// </summary>
        public double PeakKiloWatts { get; set; }

        public string PeakKiloWattsStep { get; set; }

        public string PeakkVARatingDesc { get; set; }

        public string ProjectName { get; set; }

        public string ProjectNotes { get; set; }

        public double ProjectTotalHorsepower { get; set; }

        public double ProjectTotalNonLinearLoad { get; set; }

        public double ProjectTotalRunningKiloVoltAmperes { get; set; }

        public double ProjectTotalRunningKilowatts { get; set; }

        public double ProjectTotalStartingKiloVoltAmperes { get; set; }

        public double ProjectTotalStartingKilowatts { get; set; }

        public string RiseByResistanceDescription { get; set; }

        public string RiseByResistanceIndex { get; set; }

        public string RiseByResistanceRatingGroup
        {
            get {
                return this._RiseByResistanceRatingGroup;
            }

            set {
                this._RiseByResistanceRatingGroup = value;
            }
        }

        /// <summary>
        /// SetRiseByResistanceGroupList fills this list only while it is null or empty. The
        /// constructor starts it as null.
        /// </summary>
        public List<string> RiseByResistanceRatingGroupList { get; set; }

        public string SafetyMarginDescription { get; set; }

        public string SafetyMarginIndex { get; set; }

        public double SafetyMarginValue
        {
            get
            {
                if (this.SafetyMarginDescription.ToString() == "0")
                {
                    return 1;
                }
                else
                {
                    if (this.SafetyMarginDescription.ToString() == "None")
                    {
                        return 1;
                    }
                    else
                    {
                        return 1 + (Convert.ToDouble(this.SafetyMarginDescription.ToString().Substring(0, this.SafetyMarginDescription.ToString().Length - 1)) / 100);
                    }
                }
            }
        }

        public string SavedFileName { get; set; }

        /// <summary>
        /// This is marked XmlIgnore, so the selected load is never saved with the project.
        /// </summary>
        [XmlIgnore]
        public LightingLoad SelectedLoad { get; set; }

        public string SPModelDescription { get; set; }

        public string SSeriesGensetName { get; set; }


        public string SSeriesModelDescription { get; set; }

        public int SSeriesModelID { get; set; }

        /// <summary>
        /// This object holds the step array and does most of the step and load editing. Project
        /// methods pass calls to it and then set IsDirty.
        /// </summary>
        public Steps Steps { get; set; }

        public SystemState.UnitOfMeasurementStandardEnum UnitOfMeasurementLocalization { get; set; }

        public string VoltageCode { get; set; }

        public string VoltageDescription { get; set; }

        /// <summary>
        /// A null value is stored as "30%", and "0%" is also stored as "30%". VoltageDipValue is
        /// parsed from the incoming value (or the stored "30%" when null) with its last character
        /// removed, so "15%" gives 15.
        /// </summary>
        public string VoltageDipDescription { get
            {
                return this._VoltageDipDescription;
            }

            set {
                // The field gets "30%" when the value is null. An incoming "0%" is also changed to
                // "30%" before the value is parsed.
                this._VoltageDipDescription = value ?? "30%";
                if(this._VoltageDipDescription == "0%")
                {
                    this._VoltageDipDescription = "30%";
                }

                // The value is parsed from the incoming text, not the stored text, whenever the
                // incoming text is not null. So "0%" stores "30%" but gives a VoltageDipValue of
                // 0, and null gives 30.
                var dipText = value ?? this._VoltageDipDescription;
                this.VoltageDipValue = Convert.ToDouble(dipText.Substring(0, dipText.Length - 1));
            }
        }

        /// <summary>
        /// This follows the same rules as VoltageDipDescription. Null or "0%" is stored as "30%",
        /// and FrequencyDipValue is parsed from the incoming text (or the stored "30%" when null)
        /// without its last character.
        /// </summary>
        public string FrequencyDipDescription
        {
            get
            {
                return this._FrequencyDipDescription;
            }

            set
            {
                // Null and "0%" both end up stored as "30%", in the same way as the voltage dip
                // setter.
                this._FrequencyDipDescription = value ?? "30%";
                if (this._FrequencyDipDescription == "0%")
                {
                    this._FrequencyDipDescription = "30%";
                }

                // Here too, a non-null incoming value is what gets parsed. For example, "-1%"
                // drops its last character and gives FrequencyDipValue -1.
                var dipText = value ?? this._FrequencyDipDescription;
                this.FrequencyDipValue = Convert.ToDouble(dipText.Substring(0, dipText.Length - 1));
            }
        }

        public string VoltageDipIndex
        {
            get { return _VoltageDipIndex; }
            // A null value is stored as "30". Any other value, including an empty string, is kept
            // as given.
            set { _VoltageDipIndex = value ?? "30"; }
        }

        public string FrequencyDipIndex
        {
            get { return _FrequencyDipIndex; }
            // A null value is stored as "15", which is not the same default the voltage dip index
            // uses.
            set { _FrequencyDipIndex = value ?? "15"; }
        }

        public double VoltageDipValue { get; set; }
        public double FrequencyDipValue { get; set; }

        public double VoltageValue { get; set; }

        /// <summary>
        /// This explicit interface member returns the same shared static reader that the public
        /// static property exposes.
        /// </summary>
        XmlSchemaSetCollectionReader<Project> IXmlSchemaSetCollectionReader<Project>.XmlSchemaSetCollectionReader
        {
            get { return XmlSchemaSetCollectionReader; }
        }


        /// <summary>
        /// The XML file is read from its fixed path on every call. The method returns the
        /// VoltageValue of the first VOLTAGEDATA element whose VOLTAGECODE text equals voltageCode
        /// exactly, or 0.0 if none match. A matching element with no VoltageValue child makes the
        /// explicit double cast throw.
        /// </summary>
        public static double GetVoltageValueUsingVoltageCode(string voltageCode)
        {
            return XDocument
                .Load("C:\\PSSpec\\Config\\VoltageDefinitions.xml")
                .Elements("VOLTAGES")
                .Elements("VOLTAGEDATA")
                .Where(node => (string)node.Element("VOLTAGECODE") == voltageCode)
                .Select(node => (double)node.Element("VoltageValue"))
                .FirstOrDefault();
        }

        /// <summary>
        /// The reader is reset, then each of its schema sets is tried in turn. The first set whose
        /// deserialization succeeds ends the loop. A failed set sets the flag and moves on. If
        /// every set fails, the caller gets a fresh default Project with FileFailedToLoadFlag set
        /// to true. If the reader has no sets, the default Project comes back with the flag false.
        /// </summary>
        public static Project LoadProject(string filePath)
        {
            var result = new Project();

            XmlSchemaSetCollectionReader.Reset();

            while (XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    // This assignment lands on the object held before deserialization. On success,
                    // result is replaced by the newly deserialized project.
                    result.FileFailedToLoadFlag = false;
                    result = Serializer.DeserializeObject<Project>(FileReader.Read(filePath), XmlSchemaSetCollectionReader.XmlSchemaSet);
                    result.SavedFileName = Path.GetFileName(filePath).ToString();
                    // The saved location is the directory plus a trailing backslash, the same form
                    // SaveProjectDetails writes.
                    result.FileLocation = $"{Path.GetDirectoryName(filePath).ToString()}\\";
                }
                catch (Exception)
                {
                    result.FileFailedToLoadFlag = true;
                    continue;
                }

                break;
            }

            return result;
        }

        /// <summary>
        /// The load is updated in place with project defaults. It is only added to the step when
        /// that update does not return null, which happens when a single-phase project gets a
        /// three-phase motor or air-conditioning load. In that case null is returned and IsDirty is
        /// not set.
        /// </summary>
        public PowerLoad AddLoadIntoStep(Guid passedinStepIdentifier, PowerLoad passedinPowerLoad)
        {
            var returnLoad = passedinPowerLoad;
            returnLoad = UpdateLoadWithProjectDefaults(returnLoad);
            if (returnLoad != null)
            {
                // The original reference is passed on. It is the same object
                // UpdateLoadWithProjectDefaults just changed, because that method updates in place
                // and returns its argument.
                returnLoad = Steps.AddLoadIntoStep(passedinStepIdentifier, passedinPowerLoad);

                this.IsDirty = true;
            }

            return returnLoad;
        }

        /// <summary>
        /// After the step is added, the working frequency and voltage dips are recomputed across
        /// the steps, so the new step is covered by those settings.
        /// </summary>
        public Step AddStep(Step stepData)
        {
            var returnStep = this.Steps.AddStep(stepData);

            this.Steps.SetWorkingFrequencyDip();
            this.Steps.SetWorkingVoltageDip();
            this.IsDirty = true;
            return returnStep;
        }

        /// <summary>
        /// New steps are named from the loop counter, not from the existing step count. Calling
        /// AddSteps(2) on a project that already has steps adds another "Step 1" and "Step 2".
        /// Unlike AddStep, this method does not set IsDirty.
        /// </summary>
        public void AddSteps(int passedinStepsToAdd)
        {
            for (int i = 0; i < passedinStepsToAdd; i++)
            {
                Step step = new Step(this.IdentifierKey);
                step.StepName = $"Step {(i + 1).ToString()}";
                this.Steps.AddStep(step);
            }

            this.Steps.SetWorkingFrequencyDip();
            this.Steps.SetWorkingVoltageDip();
        }

        /// <summary>
        /// The steps are walked in order up to and including the step with the given key, and that
        /// step's peak kVA is returned. A step with no loads leaves the peak at 0. If the key is
        /// not found, the last step's result is returned.
        /// </summary>
        public double CalcTotalStepPeakKva(Guid passedinStepIdentifier)
        {
            var tempStepPeakkVA = 0.0;
            var peakkVA = 0.0;

            var summationRunningkVA = 0.0;

            foreach (var step in this.Steps.StepCollection)
            {
                peakkVA = 0.0;

                if (step.LoadCollection.Length > 0)
                {
                    tempStepPeakkVA = step.StepRunningkVA;
                    if (step.StepStartingkVA > tempStepPeakkVA)
                    {
                        tempStepPeakkVA = step.StepStartingkVA;
                    }

                    // Only the first loaded step's peak is scaled by the safety margin. For
                    // example, running 50 and starting 80 with "10%" gives 80 × 1.10 = 88.
                    tempStepPeakkVA = tempStepPeakkVA * this.SafetyMarginValue;
                    // A zero accumulated running kVA marks the first loaded step. If that step's
                    // running kVA is itself 0, the next loaded step is treated as the first again.
                    if (summationRunningkVA == 0.0)
                    {
                        summationRunningkVA = step.StepRunningkVA;
                        peakkVA = tempStepPeakkVA;
                    }
                    else
                    {
                        // For later steps the peak is the larger of this step's starting kVA and
                        // the running kVA of the earlier loaded steps, with no margin applied.
                        // Example: after a step running 50, a step starting 70 gives 70, and the
                        // sum then becomes 50 + its running kVA.
                        peakkVA = step.StepStartingkVA >= summationRunningkVA ? step.StepStartingkVA : summationRunningkVA;
                        summationRunningkVA = summationRunningkVA + step.StepRunningkVA;
                    }
                }

                if (step.IdentifierKey == passedinStepIdentifier)
                {
                    break;
                }
            }

            return peakkVA;
        }

        /// <summary>
        /// The steps are cleaned first, then both the Steps flag and the project flag are cleared,
        /// so IsProjectDirty reports false until the next edit.
        /// </summary>
        public void CleanProject()
        {
            this.Steps.CleanSteps();
            this.Steps.IsDirty = false;
            this.IsDirty = false;
        }

        /// <summary>
        /// The cast is chosen from the load's LoadType. Each copy method gives the copy a new key,
        /// this project's identifiers and the owner passed in, then applies project defaults. A
        /// LoadType not listed here returns null. So does a copy that UpdateLoadWithProjectDefaults
        /// rejects for its phase.
        /// </summary>
        public PowerLoad CloneLoad(PowerLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            var returnLoad = default(PowerLoad);

            switch (passedinLoad.LoadType)
            {
                case SystemState.LoadTypeEnum.AirConditioningLoad:
                    returnLoad = this.CreateAirConditioningLoadCopy((AirConditioningLoad)passedinLoad, passedinNodeOwner);
                    break;
                case SystemState.LoadTypeEnum.BatteryChargerLoad:
                    returnLoad = this.CreateBatteryChargerLoadCopy((BatteryChargerLoad)passedinLoad, passedinNodeOwner);
                    break;
                case SystemState.LoadTypeEnum.InductionFurnaceLoad:
                    returnLoad = this.CreateInductionFurnaceLoadCopy((InductionFurnaceLoad)passedinLoad, passedinNodeOwner);
                    break;
                case SystemState.LoadTypeEnum.LightingLoad:
                    returnLoad = this.CreateLightingLoadCopy((LightingLoad)passedinLoad, passedinNodeOwner);
                    break;
                case SystemState.LoadTypeEnum.MotorLoad:
                    returnLoad = this.CreateMotorLoadCopy((MotorLoad)passedinLoad, passedinNodeOwner);
                    break;
                case SystemState.LoadTypeEnum.OfficeEquipmentLoad:
                    returnLoad = this.CreateOfficeEquipmentLoadCopy((OfficeEquipmentLoad)passedinLoad, passedinNodeOwner);
                    break;
                case SystemState.LoadTypeEnum.ResistiveLoad:
                    returnLoad = this.CreateResistiveLoadCopy((ResistiveLoad)passedinLoad, passedinNodeOwner);
                    break;
                case SystemState.LoadTypeEnum.UpsLoad:
                    returnLoad = this.CreateUpsLoadCopy((UpsLoad)passedinLoad, passedinNodeOwner);
                    break;
                case SystemState.LoadTypeEnum.WelderLoad:
                    returnLoad = this.CreateWelderLoadCopy((WelderLoad)passedinLoad, passedinNodeOwner);
                    break;
                case SystemState.LoadTypeEnum.StaticLoad:
                    returnLoad = this.CreateStaticLoadCopy((StaticLoad)passedinLoad, passedinNodeOwner);
                    break;
            }

            return returnLoad;
        }

        /// <summary>
        /// The result is a new project with its own IdentifierKey. The settings are copied from
        /// passedinProject, and every step and load is rebuilt from copies. The best-fit
        /// quantities, the series model fields and the rise group list are not copied, so they keep
        /// the new project's constructor values.
        /// </summary>
        public Project CloneProject(Project passedinProject)
        {
            var tempProject = new Project();

            // The default step the constructor made is removed and the count is zeroed, so the
            // copied steps are the only ones.
            tempProject.Steps.DeleteStep(tempProject.Steps.StepCollection[0].IdentifierKey);
            tempProject.Steps.StepCount = 0;

            tempProject.CustomerIdentifier = passedinProject.CustomerIdentifier;
            tempProject.ContactIdentifier = passedinProject.ContactIdentifier;
            tempProject.Altitude = passedinProject.Altitude;
            tempProject.BaseVolts = passedinProject.BaseVolts;
            tempProject.DefaultMotorPhaseType = passedinProject.DefaultMotorPhaseType;
            tempProject.DefaultVoltage = passedinProject.DefaultVoltage;
            tempProject.Hertz = passedinProject.Hertz;
            tempProject.AmbientTemperature = passedinProject.AmbientTemperature;
            tempProject.OutputVolts = passedinProject.OutputVolts;
            tempProject.VoltageValue = passedinProject.VoltageValue;
            tempProject.ProjectName = passedinProject.ProjectName;
            tempProject.ProjectNotes = passedinProject.ProjectNotes;
            tempProject.RiseByResistanceDescription = passedinProject.RiseByResistanceDescription;
            tempProject.RiseByResistanceIndex = passedinProject.RiseByResistanceIndex;
            tempProject.SafetyMarginDescription = passedinProject.SafetyMarginDescription;
            tempProject.SafetyMarginIndex = passedinProject.SafetyMarginIndex;
            tempProject.UnitOfMeasurementLocalization = passedinProject.UnitOfMeasurementLocalization;
            tempProject.VoltageDescription = passedinProject.VoltageDescription;
            tempProject.VoltageCode = passedinProject.VoltageCode;
            tempProject.FrequencyDipIndex = passedinProject.FrequencyDipIndex;
            tempProject.FrequencyDipValue = passedinProject.FrequencyDipValue;
            // The description setter runs after FrequencyDipValue is assigned and sets the value
            // again by parsing the copied description. A null description becomes "30%" with a
            // value of 30.
            tempProject.FrequencyDipDescription = passedinProject.FrequencyDipDescription;
            tempProject.VoltageDipIndex = passedinProject.VoltageDipIndex;
            tempProject.VoltageDipValue = passedinProject.VoltageDipValue;
            // Here too, the setter sets VoltageDipValue again from the copied description,
            // replacing the value assigned just above.
            tempProject.VoltageDipDescription = passedinProject.VoltageDipDescription;
            tempProject.KwRatingID = passedinProject.KwRatingID;
            tempProject.FuelTypeFullDescription = passedinProject.FuelTypeFullDescription;
            tempProject.FuelTypeDescription = passedinProject.FuelTypeDescription;
            tempProject.FueldTypeID = passedinProject.FueldTypeID;
            tempProject.ChkUL2200 = passedinProject.ChkUL2200;
            tempProject.KeepAround = passedinProject.KeepAround;

            foreach (var step in passedinProject.Steps.StepCollection)
            {
                var newStep = new Step(tempProject.IdentifierKey);
                newStep.StepName = step.StepName;
                foreach (var load in step.LoadCollection)
                {
                    PowerLoad powerLoad = null;
                    // Each load is cloned through this instance's copy methods, then given the new
                    // project's key and run through project defaults before it joins the new step.
                    powerLoad = this.CloneLoad(load, SystemState.NodeOwnerEnum.Step);
                    powerLoad.ProjectIdentifier = tempProject.IdentifierKey;
                    powerLoad = this.UpdateLoadWithProjectDefaults(powerLoad);
                    newStep.AddLoad(powerLoad);
                }

                // AddStep also recomputes the working dips and marks the new project dirty.
                tempProject.AddStep(newStep);
            }

            return tempProject;
        }

        /// <summary>
        /// Only settings are copied onto this project. Steps, loads and the identifier are left
        /// alone. The rise group list is shared by reference, not copied. As in CloneProject, the
        /// dip description setters run after the dip values and set those values again by parsing
        /// the descriptions.
        /// </summary>
        public void CopyProjectFormSetting(Project passedinProject)
        {
            this.CustomerIdentifier = passedinProject.CustomerIdentifier;
            this.ContactIdentifier = passedinProject.ContactIdentifier;
            this.Altitude = passedinProject.Altitude;
            this.BaseVolts = passedinProject.BaseVolts;
            this.DefaultMotorPhaseType = passedinProject.DefaultMotorPhaseType;
            this.DefaultVoltage = passedinProject.DefaultVoltage;
            this.Hertz = passedinProject.Hertz;
            this.AmbientTemperature = passedinProject.AmbientTemperature;
            this.OutputVolts = passedinProject.OutputVolts;
            this.ProjectName = passedinProject.ProjectName;
            this.ProjectNotes = passedinProject.ProjectNotes;
            this.RiseByResistanceDescription = passedinProject.RiseByResistanceDescription;
            this.RiseByResistanceRatingGroupList = passedinProject.RiseByResistanceRatingGroupList;
            this.RiseByResistanceIndex = passedinProject.RiseByResistanceIndex;
            this.SafetyMarginDescription = passedinProject.SafetyMarginDescription;
            this.SafetyMarginIndex = passedinProject.SafetyMarginIndex;
            this.UnitOfMeasurementLocalization = passedinProject.UnitOfMeasurementLocalization;
            this.VoltageDescription = passedinProject.VoltageDescription;
            this.VoltageCode = passedinProject.VoltageCode;
            this.FrequencyDipIndex = passedinProject.FrequencyDipIndex;
            this.FrequencyDipValue = passedinProject.FrequencyDipValue;
            this.FrequencyDipDescription = passedinProject.FrequencyDipDescription;
            this.VoltageDipIndex = passedinProject.VoltageDipIndex;
            this.VoltageDipValue = passedinProject.VoltageDipValue;
            this.VoltageDipDescription = passedinProject.VoltageDipDescription;
            this.KwRatingID = passedinProject.KwRatingID;
            this.FuelTypeFullDescription = passedinProject.FuelTypeFullDescription;
            this.FuelTypeDescription = passedinProject.FuelTypeDescription;
            this.FueldTypeID = passedinProject.FueldTypeID;
            this.ChkUL2200 = passedinProject.ChkUL2200;
            this.KeepAround = passedinProject.KeepAround;
            this.Leads = passedinProject.Leads;
            this.VoltageValue = passedinProject.VoltageValue;
        }

        public void DeleteLoadFromStep(Guid passedinStepIdentifier, Guid passedinLoadIdentifier)
        {
            // The deletion is passed to Steps, and the project is then marked dirty whatever Steps
            // did.
            this.Steps.DeleteLoadFromStep(passedinStepIdentifier, passedinLoadIdentifier);
            this.IsDirty = true;
        }

        public void DeleteStep(Step stepData)
        {
            this.Steps.DeleteStep(stepData);
            this.IsDirty = true;
        }

        /// <summary>
        /// The call is passed straight to Steps.CopyLoad with the same two keys. What comes back is
        /// whatever that method returns.
        /// </summary>
        public PowerLoad FindLoadInStep(Guid passedinStepIdentifier, Guid passedinLoadIdentifier)
        {
            return this.Steps.CopyLoad(passedinStepIdentifier, passedinLoadIdentifier);
        }

        public int GetLoadCountForStep(Guid passedinStepIdentifier)
        {
            return this.Steps.GetLoadCountForStep(passedinStepIdentifier);
        }

        public int GetLoadOrderIndexFromStep(Guid passedinStepIdentifier, Guid passedinLoadIdentifier)
        {
            return this.Steps.GetLoadOrderIndex(passedinStepIdentifier, passedinLoadIdentifier);
        }

        /// <summary>
        /// This sums each step's non-linear kVA as given by the step, with no per-step ordering or
        /// peak logic.
        /// </summary>
        public double GetProjectTotalNonLinearkVA()
        {
            var projectTotalNonLinearkVA = 0.0;

            foreach (var step in this.Steps.StepCollection)
            {
                projectTotalNonLinearkVA = projectTotalNonLinearkVA + step.GetTotalNonLinearkVA();
            }

            return projectTotalNonLinearkVA;
        }

        public double GetProjectTotalNonLinearkW()
        {
            var projectTotalNonLinearkW = 0.0;

            foreach (var step in this.Steps.StepCollection)
            {
                projectTotalNonLinearkW = projectTotalNonLinearkW + step.GetTotalNonLinearkW();
            }

            return projectTotalNonLinearkW;
        }

        /// <summary>
        /// This is the plain sum of every step's running kVA. It does not change any peak fields.
        /// </summary>
        public double GetProjectTotalRunningKiloVoltAmperes()
        {
            var projectRunningTotalKiloVoltAmperes = 0.0;

            foreach (var step in this.Steps.StepCollection)
            {
                projectRunningTotalKiloVoltAmperes = projectRunningTotalKiloVoltAmperes + step.GetTotalRunningKiloVoltAmperes();
            }

            return projectRunningTotalKiloVoltAmperes;
        }

        public double GetProjectTotalRunningKiloWatts()
        {
            var projectRunningTotalKilowatts = 0.0;

            foreach (var step in this.Steps.StepCollection)
            {
                projectRunningTotalKilowatts = projectRunningTotalKilowatts + step.GetTotalRunningKiloWatts();
            }

            return projectRunningTotalKilowatts;
        }

        /// <summary>
        /// This walks the steps in order and tracks the worst case, recording in the peak fields
        /// the value, the step name and whether a starting or a running total set it. For each
        /// later step, the value is the running kVA of the earlier steps plus this step's starting
        /// kVA. It returns that value for the last step. The peak step and description keep their
        /// old values if no total rises above zero.
        /// </summary>
        public double GetProjectTotalStartingKiloVoltAmperes()
        {
            var startingTotalKva = 0.0;
            var summationRunningKva = 0.0;
            var summationStartingKva = 0.0;

            var tempStartingKva = 0.0;
            var tempRunningKva = 0.0;

            this.PeakKiloVoltAmperes = 0.0;

            foreach (var step in this.Steps.StepCollection)
            {
                // While the starting total is still 0, the step is treated as the first one and
                // seeds the sums.
                if (startingTotalKva == 0.0)
                {
                    startingTotalKva = step.GetTotalStartingKiloVoltAmperes();
                    summationRunningKva = step.GetTotalRunningKiloVoltAmperes();
                    summationStartingKva = summationRunningKva;
                }
                else
                {
                    tempStartingKva = step.GetTotalStartingKiloVoltAmperes();
                    tempRunningKva = step.GetTotalRunningKiloVoltAmperes();
                    summationStartingKva += tempRunningKva;
                    // summationStartingKva already includes this step's running kVA, so
                    // subtracting it and adding the starting kVA gives the earlier running kVA
                    // plus this step's start. Example: steps (running 40, start 100), (30, 60),
                    // (50, 50) give 100, 100, then 120.
                    startingTotalKva = summationStartingKva - tempRunningKva + tempStartingKva;
                }

                // A strict greater-than is used, so ties keep the earlier step. In the example,
                // step three's 120 beats 100 and is tagged "Starting". Its running sum of 120 does
                // not beat that, so the tag stays.
                if (startingTotalKva > this.PeakKiloVoltAmperes)
                {
                    this.PeakKiloVoltAmperes = startingTotalKva;
                    this.PeakKiloVoltAmperesStep = step.StepName;
                    this.PeakkVARatingDesc = "Starting";
                }

                if (summationStartingKva > this.PeakKiloVoltAmperes)
                {
                    this.PeakKiloVoltAmperes = summationStartingKva;
                    this.PeakKiloVoltAmperesStep = step.StepName;
                    this.PeakkVARatingDesc = "Running";
                }

                summationRunningKva = summationRunningKva + tempRunningKva;
            }

            return startingTotalKva;
        }

        /// <summary>
        /// This uses the same walk as the kVA version, but with kW, and it records only the peak
        /// value and step name. The returned value is the last step's running kW of the earlier
        /// steps plus its own starting kW.
        /// </summary>
        public double GetProjectTotalStartingKiloWatts()
        {
            var startingTotalKw = 0.0;
            var summationRunningKw = 0.0;
            var summationStartingKw = 0.0;

            var tempStartingKw = 0.0;
            
            this.PeakKiloWatts = 0.0;

            foreach (var step in this.Steps.StepCollection)
            {
                if (startingTotalKw == 0.0)
                {
                    startingTotalKw = step.GetTotalStartingKiloWatts();
                    summationRunningKw = step.GetTotalRunningKiloWatts();
                }
                else
                {
                    tempStartingKw = step.GetTotalStartingKiloWatts();
                    var tempRunningKw = step.GetTotalRunningKiloWatts();
                    summationRunningKw += tempRunningKw;
                    // Example: a step running 40 kW and starting 100, then one running 30 and
                    // starting 60, gives summationRunningKw 70 and a starting total of 70 - 30 +
                    // 60 = 100.
                    startingTotalKw = summationRunningKw - tempRunningKw + tempStartingKw;
                }

                if (startingTotalKw > this.PeakKiloWatts)
                {
                    this.PeakKiloWatts = startingTotalKw;
                    this.PeakKiloWattsStep = step.StepName;
                }

                // The running sum so far, including this step, also competes for the peak, so a
                // large steady load can set PeakKiloWatts without any single starting event.
                if (summationRunningKw > this.PeakKiloWatts)
                {
                    this.PeakKiloWatts = summationRunningKw;
                    this.PeakKiloWattsStep = step.StepName;
                }
            }

            return startingTotalKw;
        }

        /// <summary>
        /// This returns the zero-based position of the matching step. If no step matches, it
        /// returns the number of steps, one past the last index.
        /// </summary>
        public int GetStepIndexByID(Guid passedinStepIdentifier)
        {
            var index = 0;

            foreach (var step in this.Steps.StepCollection)
            {
                if (step.IdentifierKey == passedinStepIdentifier)
                {
                    break;
                }

                index++;
            }

            return index;
        }

        /// <summary>
        /// This builds one row per step, then adds a totals row. If StepCollection is null or
        /// empty, it returns the empty table and leaves MaxStepStartingKw, HoldStepRunningKw and
        /// CalculatedStartingKw unchanged. For non-empty steps it also recomputes those three
        /// values.
        /// </summary>
        public System.Data.DataTable GetStepSummaryDataTable()
        {
            var summationRunningKw = 0.0;
            var summationRunningKva = 0.0;
            var summationStartingKw = 0.0;

            var stepsTable = this.CreateStepsTable();

            if (this.Steps.StepCollection != null)
            {
                if (this.Steps.StepCollection.Length > 0)
                {
                    this.MaxStepStartingKw = 0.0;
                    this.HoldStepRunningKw = 0.0;
                    foreach (var step in this.Steps.StepCollection)
                    {
                        var stepsTableRow = stepsTable.NewRow();

                        stepsTableRow["Step Name"] = step.StepName.ToString();
                        // "Load Quantity" comes from the step's GetLoadCount. "Load Count" further
                        // down is the array length, so the two columns can differ.
                        stepsTableRow["Load Quantity"] = step.GetLoadCount();
                        stepsTableRow["Running kVA"] = step.StepRunningkVA.ToString();
                        stepsTableRow["Running kW"] = step.StepRunningkW.ToString();
                        // The trailing percent signs are trimmed so the column holds just the
                        // number text, for example "15%" becomes "15".
                        stepsTableRow["Voltage Dip %"] = step.VoltageDipDisplay.ToString().TrimEnd(new char[] { '%' });
                        stepsTableRow["Frequency Dip %"] = step.FrequencyDipDisplay.ToString().TrimEnd(new char[] { '%' });

                        stepsTableRow["Starting kVA"] = step.StepStartingkVA.ToString();

                        stepsTableRow["Starting kW"] = step.StepStartingkW.ToString();
                        summationRunningKw = summationRunningKw + step.StepRunningkW;
                        summationRunningKva = summationRunningKva + step.StepRunningkVA;

                        // This is the running kW of the earlier steps plus this step's starting
                        // kW. For steps (40, 100) then (30, 60), the rows show 100 and 70 - 30 +
                        // 60 = 100.
                        summationStartingKw = summationRunningKw - step.StepRunningkW + step.StepStartingkW;
                        stepsTableRow["Total Starting kW"] = summationStartingKw.ToString();

                        stepsTableRow["Total Running kW"] = summationRunningKw.ToString();
                        stepsTableRow["Total Starting kVA"] = step.StepStartingkVA.ToString();
                        stepsTableRow["Total Running kVA"] = summationRunningKva.ToString();

                        stepsTableRow["StepID"] = step.IdentifierKey;

                        if (step.LoadCollection == null)
                        {
                            stepsTableRow["Load Count"] = 0;
                        }
                        else if (step.LoadCollection != null)
                        {
                            stepsTableRow["Load Count"] = step.LoadCollection.Length;
                        }

                        // This is compared against the MaxStepStartingKw held on the project,
                        // which is reset before the steps are walked.
                        if (step.StepStartingkW > this.MaxStepStartingKw)
                        {
                            // The strict greater-than keeps the first step that reaches the
                            // highest starting kW. Its running kW is kept so it can be subtracted
                            // later.
                            this.MaxStepStartingKw = step.StepStartingkW;
                            this.HoldStepRunningKw = step.StepRunningkW;
                        }

                        stepsTable.Rows.Add(stepsTableRow);
                    }

                    // This swaps the chosen step's running kW for its starting kW in the total
                    // running sum. For the example steps: 70 + 100 - 40 = 130.
                    this.CalculatedStartingKw = summationRunningKw + this.MaxStepStartingKw - this.HoldStepRunningKw;

                    stepsTable = this.AddColumnTotalsToStepsTable(stepsTable);
                }
            }

            return stepsTable;
        }

        /// <summary>
        /// A dirty step set also marks the project dirty, so later calls return true without asking
        /// Steps again until CleanProject runs.
        /// </summary>
        public bool IsProjectDirty()
        {
            if (this.IsDirty)
            {
                return true;
            }

            if (this.Steps.AreStepsDirty())
            {
                this.IsDirty = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// The result is true only when total running kW is above zero and every load passes
        /// IsLoadReadyForReport. The loop never stops early because each check also sets that motor
        /// load's IsNotReadyForReport flag.
        /// </summary>
        public bool IsProjectReadyForReport()
        {
            bool returnValue = false;
            if (this.GetProjectTotalRunningKiloWatts() > 0)
            {
                returnValue = true;
            }

            foreach (var step in this.Steps.StepCollection)
            {
                foreach (var load in step.LoadCollection)
                {
                    if (!this.IsLoadReadyForReport(load))
                    {
                        returnValue = false;
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// This returns false only when the report check fails, or when both the C-series and
        /// S-series descriptions equal that exact text. One series with a model is enough to pass.
        /// </summary>
        public bool IsProjectReadyForSpecification()
        {
            var returnValue = false;
            returnValue = this.IsProjectReadyForReport();

            if (returnValue && this.CSeriesModelDescription == "No model found that meets criteria." && this.SSeriesModelDescription == "No model found that meets criteria.")
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// The clone already has project defaults applied. It is added only when the target node is
        /// a step and a step with the given key exists. Otherwise the unattached clone is returned.
        /// A null clone is returned at once.
        /// </summary>
        public PowerLoad PasteLoadIntoProject(Guid passedinStepIdentifier, PowerLoad passedinLoad, SystemState.NodeTypeEnum passedinNodeType)
        {
            var returnLoad = default(PowerLoad);

            returnLoad = this.CloneLoad(passedinLoad, SystemState.NodeOwnerEnum.Step);
            if (returnLoad == null)
            {
                return returnLoad;
            }

            if (passedinNodeType == SystemState.NodeTypeEnum.Step)
            {
                foreach (var step in this.Steps.StepCollection)
                {
                    if (step.IdentifierKey == passedinStepIdentifier)
                    {
                        // Defaults are applied a second time just before the load joins the step,
                        // and the step's AddLoad result is what gets returned.
                        returnLoad = this.UpdateLoadWithProjectDefaults(returnLoad);
                        returnLoad = step.AddLoad(returnLoad);
                        break;
                    }
                }
            }

            return returnLoad;
        }

        public Step PasteStepIntoProject(Step passedinStep, Guid passedinProjectIdentifier)
        {
            return this.Steps.PasteStep(passedinStep, passedinProjectIdentifier);
        }

        public XmlReader ReadSteps(string filePath)
        {
            return this.Steps.ReadStepCollection(filePath);
        }

        public void SaveProject(string filePath)
        {
            this.SaveProjectDetails(filePath);
        }

        /// <summary>
        /// projectToWrite is the same object as this, so the saved file name and location are also
        /// updated on the live project before it is serialized. The file at filePath is
        /// overwritten. IsDirty is not cleared here.
        /// </summary>
        public void SaveProjectDetails(string filePath)
        {
            var projectToWrite = this;
            projectToWrite.SavedFileName = Path.GetFileName(filePath).ToString();
            projectToWrite.FileLocation = $"{Path.GetDirectoryName(filePath).ToString()}\\";

            var xmlSerializer = new XmlSerializer(typeof(Project));
            var sw = new StreamWriter(filePath);
            xmlSerializer.Serialize(sw, projectToWrite);
            sw.Close();
        }

        /// <summary>
        /// The project-level voltage dip is copied to every step's display and work values, then
        /// reset to "-1%" and -1. When the description is already "-1%", the constructor's value,
        /// or null, nothing changes.
        /// </summary>
        public void SetProjectVoltageDiptoStepLevel()
        {
            if (this.VoltageDipDescription != null)
            {
                if (this.VoltageDipDescription != "-1%")
                {
                    foreach (var step in this.Steps.StepCollection)
                    {
                        step.VoltageDipDisplay = this.VoltageDipDescription;
                        step.VoltageDipWork = this.VoltageDipDescription;
                    }

                    // The setter already parses "-1%" to -1, so the next line sets the same value
                    // again.
                    this.VoltageDipDescription = "-1%";
                    this.VoltageDipValue = -1;
                }
            }
        }

        /// <summary>
        /// This fills the group list only when it is null or empty. It takes the first rating whose
        /// Description equals RiseByResistanceDescription, then copies that rating's group list and
        /// its identifier as the index.
        /// </summary>
        public void SetRiseByResistanceGroupList(RiseByResistanceRatings passedinRiseByResistanceRatingsCollection)
        {
            if (this.RiseByResistanceRatingGroupList == null || (this.RiseByResistanceRatingGroupList != null && this.RiseByResistanceRatingGroupList.Count == 0))
            {
                var tempRiseByResistanceRating = passedinRiseByResistanceRatingsCollection.RiseByResistanceCollection.Where(rrr => rrr.Description == this.RiseByResistanceDescription).FirstOrDefault();
                this.RiseByResistanceRatingGroupList = tempRiseByResistanceRating.RiseByResistanceGroupList;
                this.RiseByResistanceIndex = tempRiseByResistanceRating.Identifier.ToString();
            }
        }

        public void SortStep(Guid passedinStepIdentifier, Guid passedinLoadIdentifier, int passedinLoadOrder)
        {
            // The reordering is passed to Steps. Unlike most edit methods here, it does not set
            // IsDirty.
            this.Steps.SortStep(passedinStepIdentifier, passedinLoadIdentifier, passedinLoadOrder);
        }

        public void UpdateLoad(PowerLoad passedInLoad, Guid stepIdentifier)
        {
            this.Steps.UpdateLoad(passedInLoad, stepIdentifier);
            this.IsDirty = true;
        }

        /// <summary>
        /// The load is updated in place and the same reference is returned, or null. For a
        /// single-phase project, a three-phase motor or air-conditioning load is rejected with
        /// null, after ProjectMotorPhase has already been set on it. Other motor loads are forced
        /// to the project phase. Recalculate runs last, once every project value is on the load.
        /// </summary>
        public PowerLoad UpdateLoadWithProjectDefaults(PowerLoad passedinPowerLoad)
        {
            var returnLoad = passedinPowerLoad;

            returnLoad.ProjectMotorPhase = this.DefaultMotorPhaseType;
            if (returnLoad.LoadType == SystemState.LoadTypeEnum.AirConditioningLoad || returnLoad.LoadType == SystemState.LoadTypeEnum.MotorLoad)
            {
                if (this.DefaultMotorPhaseType == SystemState.MotorPhaseEnum.SinglePhase && returnLoad.PhaseType == SystemState.MotorPhaseEnum.ThreePhase)
                {
                    return null;
                }

                returnLoad.PhaseType = this.DefaultMotorPhaseType;
            }

            returnLoad.ProjectHertz = this.Hertz;
            returnLoad.ProjectMotorCode = this.VoltageCode;
            returnLoad.Voltage = this.DefaultVoltage;

            this.IsDirty = true;
            returnLoad.Recalculate();

            return returnLoad;
        }

        /// <summary>
        /// The steps are refreshed only when at least one step exists. Otherwise the project is
        /// left as it is and IsDirty is unchanged.
        /// </summary>
        public void UpdateLoadWithProjectDefaults()
        {
            if (this.Steps.StepCollection.Length != 0)
            {
                this.UpdateLoadWithProjectDefaultsInSteps();
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Every load in every step is refreshed. Unlike the single-load version, three-phase
        /// motors in a single-phase project are not rejected. They are forced to the project phase,
        /// and IsLoadReadyForReport then sets their flags. The method ignores the readiness result.
        /// </summary>
        public void UpdateLoadWithProjectDefaultsInSteps()
        {
            foreach (var step in this.Steps.StepCollection)
            {
                foreach (var load in step.LoadCollection)
                {
                    load.Voltage = this.DefaultVoltage;
                    load.ProjectMotorPhase = this.DefaultMotorPhaseType;
                    load.ProjectHertz = this.Hertz;
                    load.ProjectMotorCode = this.VoltageCode;
                    if (load.LoadType == SystemState.LoadTypeEnum.AirConditioningLoad || load.LoadType == SystemState.LoadTypeEnum.MotorLoad)
                    {
                        load.PhaseType = this.DefaultMotorPhaseType;
                    }

                    load.Recalculate();
                    this.IsDirty = true;
                    this.IsLoadReadyForReport(load);
                }
            }
        }

        public void UpdateStep(Step stepData)
        {
            this.Steps.UpdateStep(stepData);
            this.IsDirty = true;
        }

        /// <summary>
        /// One "Totals" row is appended, using DataTable.Compute sums over the four numeric
        /// columns. The starting and total columns are left as empty text, "Frequency Dip %" is not
        /// set, and StepID gets a new GUID so the row's key matches no step.
        /// </summary>
        private System.Data.DataTable AddColumnTotalsToStepsTable(System.Data.DataTable passedinStepsTable)
        {
            object projectRunningTotalKilowatts = 0;
            object projectRunningTotalKiloVoltAmperes = 0;
            object projectLoadCount = 0;
            object projectLoadQuantity = 0;
            var emptyString = string.Empty;
            var defaultValue = "Totals";

            projectRunningTotalKilowatts = passedinStepsTable.Compute("Sum([Running kW])", string.Empty);
            projectRunningTotalKiloVoltAmperes = passedinStepsTable.Compute("Sum([Running kVA])", string.Empty);
            projectLoadCount = passedinStepsTable.Compute("Sum([Load Count])", string.Empty);
            projectLoadQuantity = passedinStepsTable.Compute("Sum([Load Quantity])", string.Empty);

            var stepsTableRow = passedinStepsTable.NewRow();

            stepsTableRow["Step Name"] = defaultValue.ToString();
            stepsTableRow["Load Quantity"] = projectLoadQuantity.ToString();
            stepsTableRow["Running kVA"] = projectRunningTotalKiloVoltAmperes.ToString();
            stepsTableRow["Running kW"] = projectRunningTotalKilowatts.ToString();
            stepsTableRow["Load Count"] = projectLoadCount.ToString();
            stepsTableRow["Voltage Dip %"] = emptyString;
            stepsTableRow["Starting kVA"] = emptyString;
            stepsTableRow["Starting kW"] = emptyString;
            stepsTableRow["Total Starting kW"] = emptyString;
            stepsTableRow["Total Running kW"] = emptyString;
            stepsTableRow["Total Starting kVA"] = emptyString;
            stepsTableRow["Total Running kVA"] = emptyString;
            stepsTableRow["StepID"] = Guid.NewGuid();

            passedinStepsTable.Rows.Add(stepsTableRow);

            return passedinStepsTable;
        }

        /// <summary>
        /// This is the same pattern as the other copy methods. The copy gets a new key, the given
        /// owner, this project as both owner and project identifier, and this project's unit
        /// system. It then goes through UpdateLoadWithProjectDefaults, which can turn it into null.
        /// </summary>
        private AirConditioningLoad CreateAirConditioningLoadCopy(AirConditioningLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            var powerLoad = passedinLoad.CopyLoad();

            powerLoad.IdentifierKey = Guid.NewGuid();
            powerLoad.NodeOwner = passedinNodeOwner;
            powerLoad.NodeOwnerIdentifier = this.IdentifierKey;
            powerLoad.ProjectIdentifier = this.IdentifierKey;
            powerLoad.UnitOfMeasurementLocalization = this.UnitOfMeasurementLocalization;

            powerLoad = (AirConditioningLoad)this.UpdateLoadWithProjectDefaults(powerLoad);

            return powerLoad;
        }

        private BatteryChargerLoad CreateBatteryChargerLoadCopy(BatteryChargerLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // CopyLoad produces the BatteryChargerLoad copy, which then gets new identifiers and
            // project defaults in the same way as the air-conditioning copy.
            var powerLoad = passedinLoad.CopyLoad();

            powerLoad.IdentifierKey = Guid.NewGuid();
            powerLoad.NodeOwner = passedinNodeOwner;
            powerLoad.NodeOwnerIdentifier = this.IdentifierKey;
            powerLoad.ProjectIdentifier = this.IdentifierKey;
            powerLoad.UnitOfMeasurementLocalization = this.UnitOfMeasurementLocalization;

            powerLoad = (BatteryChargerLoad)this.UpdateLoadWithProjectDefaults(powerLoad);

            return powerLoad;
        }

        private InductionFurnaceLoad CreateInductionFurnaceLoadCopy(InductionFurnaceLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // The induction furnace copy follows the same steps: CopyLoad, a new key, this
            // project's identifiers and unit system, then project defaults.
            var powerLoad = passedinLoad.CopyLoad();

            powerLoad.IdentifierKey = Guid.NewGuid();
            powerLoad.NodeOwner = passedinNodeOwner;
            powerLoad.NodeOwnerIdentifier = this.IdentifierKey;
            powerLoad.ProjectIdentifier = this.IdentifierKey;
            powerLoad.UnitOfMeasurementLocalization = this.UnitOfMeasurementLocalization;

            powerLoad = (InductionFurnaceLoad)this.UpdateLoadWithProjectDefaults(powerLoad);

            return powerLoad;
        }

        private LightingLoad CreateLightingLoadCopy(LightingLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // The lighting copy is re-keyed and given project defaults like the other load copies.
            var powerLoad = passedinLoad.CopyLoad();

            powerLoad.IdentifierKey = Guid.NewGuid();
            powerLoad.NodeOwner = passedinNodeOwner;
            powerLoad.NodeOwnerIdentifier = this.IdentifierKey;
            powerLoad.ProjectIdentifier = this.IdentifierKey;
            powerLoad.UnitOfMeasurementLocalization = this.UnitOfMeasurementLocalization;

            powerLoad = (LightingLoad)this.UpdateLoadWithProjectDefaults(powerLoad);

            return powerLoad;
        }

        private MotorLoad CreateMotorLoadCopy(MotorLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // The motor copy is re-keyed and given project defaults. For a single-phase project
            // with a three-phase motor, the defaults step turns it into null.
            var powerLoad = passedinLoad.CopyLoad();

            powerLoad.IdentifierKey = Guid.NewGuid();
            powerLoad.NodeOwner = passedinNodeOwner;
            powerLoad.NodeOwnerIdentifier = this.IdentifierKey;
            powerLoad.ProjectIdentifier = this.IdentifierKey;
            powerLoad.UnitOfMeasurementLocalization = this.UnitOfMeasurementLocalization;

            powerLoad = (MotorLoad)this.UpdateLoadWithProjectDefaults(powerLoad);

            return powerLoad;
        }

        private OfficeEquipmentLoad CreateOfficeEquipmentLoadCopy(OfficeEquipmentLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // The office equipment copy is re-keyed and given project defaults like the other
            // copies.
            var powerLoad = passedinLoad.CopyLoad();

            powerLoad.IdentifierKey = Guid.NewGuid();
            powerLoad.NodeOwner = passedinNodeOwner;
            powerLoad.NodeOwnerIdentifier = this.IdentifierKey;
            powerLoad.ProjectIdentifier = this.IdentifierKey;
            powerLoad.UnitOfMeasurementLocalization = this.UnitOfMeasurementLocalization;

            powerLoad = (OfficeEquipmentLoad)this.UpdateLoadWithProjectDefaults(powerLoad);

            return powerLoad;
        }

        private ResistiveLoad CreateResistiveLoadCopy(ResistiveLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // The resistive copy is re-keyed and given project defaults like the other copies.
            var powerLoad = passedinLoad.CopyLoad();

            powerLoad.IdentifierKey = Guid.NewGuid();
            powerLoad.NodeOwner = passedinNodeOwner;
            powerLoad.NodeOwnerIdentifier = this.IdentifierKey;
            powerLoad.ProjectIdentifier = this.IdentifierKey;
            powerLoad.UnitOfMeasurementLocalization = this.UnitOfMeasurementLocalization;

            powerLoad = (ResistiveLoad)this.UpdateLoadWithProjectDefaults(powerLoad);

            return powerLoad;
        }

        private StaticLoad CreateStaticLoadCopy(StaticLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // The static load copy is re-keyed and given project defaults like the other copies.
            var powerLoad = passedinLoad.CopyLoad();

            powerLoad.IdentifierKey = Guid.NewGuid();
            powerLoad.NodeOwner = passedinNodeOwner;
            powerLoad.NodeOwnerIdentifier = this.IdentifierKey;
            powerLoad.ProjectIdentifier = this.IdentifierKey;
            powerLoad.UnitOfMeasurementLocalization = this.UnitOfMeasurementLocalization;

            powerLoad = (StaticLoad)this.UpdateLoadWithProjectDefaults(powerLoad);

            return powerLoad;
        }

        /// <summary>
        /// The running, quantity and count columns are numeric so Compute can sum them. The
        /// starting and total columns are strings, so they accept the empty text the totals row
        /// writes.
        /// </summary>
        private System.Data.DataTable CreateStepsTable()
        {
            return new System.Data.DataTable
            {
                Columns =
                {
                   new System.Data.DataColumn("Step Name", typeof(string)),
                   new System.Data.DataColumn("Load Quantity", typeof(int)),
                   new System.Data.DataColumn("Running kVA", typeof(double)),
                   new System.Data.DataColumn("Running kW", typeof(double)),
                   new System.Data.DataColumn("Load Count", typeof(short)),
                   new System.Data.DataColumn("Voltage Dip %", typeof(string)),
                   new System.Data.DataColumn("Frequency Dip %", typeof(string)),
                   new System.Data.DataColumn("Starting kVA", typeof(string)),
                   new System.Data.DataColumn("Starting kW", typeof(string)),
                   new System.Data.DataColumn("Total Starting kW", typeof(string)),
                   new System.Data.DataColumn("Total Running kW", typeof(string)),
                   new System.Data.DataColumn("Total Starting kVA", typeof(string)),
                   new System.Data.DataColumn("Total Running kVA", typeof(string)),
                   new System.Data.DataColumn("StepID", typeof(Guid)),
                }
            };
        }

        private UpsLoad CreateUpsLoadCopy(UpsLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // The UPS copy is re-keyed and given project defaults like the other copies.
            var powerLoad = passedinLoad.CopyLoad();

            powerLoad.IdentifierKey = Guid.NewGuid();
            powerLoad.NodeOwner = passedinNodeOwner;
            powerLoad.NodeOwnerIdentifier = this.IdentifierKey;
            powerLoad.ProjectIdentifier = this.IdentifierKey;
            powerLoad.UnitOfMeasurementLocalization = this.UnitOfMeasurementLocalization;

            powerLoad = (UpsLoad)this.UpdateLoadWithProjectDefaults(powerLoad);

            return powerLoad;
        }

        private WelderLoad CreateWelderLoadCopy(WelderLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // The welder copy is re-keyed and given project defaults like the other copies.
            var powerLoad = passedinLoad.CopyLoad();

            powerLoad.IdentifierKey = Guid.NewGuid();
            powerLoad.NodeOwner = passedinNodeOwner;
            powerLoad.NodeOwnerIdentifier = this.IdentifierKey;
            powerLoad.ProjectIdentifier = this.IdentifierKey;
            powerLoad.UnitOfMeasurementLocalization = this.UnitOfMeasurementLocalization;

            powerLoad = (WelderLoad)this.UpdateLoadWithProjectDefaults(powerLoad);

            return powerLoad;
        }

        /// <summary>
        /// Only motor and air-conditioning loads can fail this check. In a single-phase project,
        /// more than 10 shaft horsepower fails, so 15 hp gives false and 10 hp passes. The load's
        /// IsNotReadyForReport flag is also set to match, including being cleared in a three-phase
        /// project.
        /// </summary>
        private bool IsLoadReadyForReport(PowerLoad load)
        {
            var returnValue = true;
            if (load.LoadType == SystemState.LoadTypeEnum.AirConditioningLoad || load.LoadType == SystemState.LoadTypeEnum.MotorLoad)
            {
                if (this.DefaultMotorPhaseType == SystemState.MotorPhaseEnum.SinglePhase)
                {
                    if (load.ShaftHorsepower > 10)
                    {
                        returnValue = false;
                        ((MotorLoad)load).IsNotReadyForReport = true;
                    }
                    else
                    {
                        ((MotorLoad)load).IsNotReadyForReport = false;
                    }
                }
                else
                {
                    ((MotorLoad)load).IsNotReadyForReport = false;
                }
            }

            return returnValue;
        }
    }
}
