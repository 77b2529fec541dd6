/*
 * Keeps a workspace of power loads in one array that is read from and written to a single fixed
 * XML file, along with two small rating types that are serialized the same way. Loads never stores
 * the object it is given. A type-specific helper makes a copy with a fresh key, marks it as owned
 * by this workspace, and inserts it at the requested index, and the whole workspace is saved at
 * once. ImportLoads resets the shared, lazily built schema reader and tries to deserialize with
 * each schema set it yields until one attempt succeeds. It then removes null entries and rewrites
 * the file if any were found. RiseByResistanceRatings loads its array the same schema-by-schema
 * way and answers lookups by integer identifier or by group code.
 */
using MelvoNex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using PsspecV3Interop;

namespace PsspecV3Interop
{
    /// <summary>
    /// Each listed derived type lets XmlSerializer write and read elements of that type inside the
    /// PowerLoad array. A load subclass that is not listed here cannot be serialized as part of
    /// LoadCollection.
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
    [XmlInclude(typeof(StaticLoad))]
    public class Loads : IXmlSchemaSetCollectionReader<PsspecV3Interop.Loads>
    {

        #region Static field members

        /// <summary>
        /// Shared by every Loads instance. It is built on first access to the static property, and
        /// callers must Reset it before iterating because its position persists between uses.
        /// </summary>
        private static XmlSchemaSetCollectionReader<PsspecV3Interop.Loads> _XmlSchemaSetCollectionReader;

        #endregion

        #region Constructors and destructor

        /// <summary>
        /// Every new instance gets its own key, which the copy helpers stamp onto each added load.
        /// The array starts empty rather than null, so the lookups can enumerate it right away.
        /// </summary>
        public Loads()
        {
            IdentifierKey = Guid.NewGuid();
            LoadCollection = new PowerLoad[0];
        }

        #endregion

        #region Public static propeties

        /// <summary>
        /// The first access creates the reader and registers the single schema resource name. Later
        /// accesses return the same object, including through the explicit interface property.
        /// </summary>
        public static XmlSchemaSetCollectionReader<PsspecV3Interop.Loads> XmlSchemaSetCollectionReader
        {
            get
            {
                if (_XmlSchemaSetCollectionReader == null)
                {
                    _XmlSchemaSetCollectionReader = new XmlSchemaSetCollectionReader<PsspecV3Interop.Loads>();
                    _XmlSchemaSetCollectionReader.Add(new List<string>() { @"PsspecV3Interop.personalworkspace.xsd" });
                }
                return _XmlSchemaSetCollectionReader;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Requires LoadType to match one of the ten cases; otherwise newLoad stays null and
        /// setting LoadState throws. Requires insertAtIndex to lie between 0 and the current length
        /// inclusive.
        /// </summary>
        public PowerLoad AddLoad(PowerLoad passedinPowerLoad, int insertAtIndex)
        {
            PowerLoad newLoad = null;
            switch (passedinPowerLoad.LoadType)
            {
                case SystemState.LoadTypeEnum.LightingLoad:
                    newLoad = CreateLightingLoadCopy((LightingLoad)passedinPowerLoad);
                    break;
                case SystemState.LoadTypeEnum.MotorLoad:
                    newLoad = CreateMotorLoadCopy((MotorLoad)passedinPowerLoad);
                    break;
                case SystemState.LoadTypeEnum.AirConditioningLoad:
                    newLoad = CreateAirConditioningLoadCopy((AirConditioningLoad)passedinPowerLoad);
                    break;
                case SystemState.LoadTypeEnum.BatteryChargerLoad:
                    newLoad = CreateBatteryChargerLoadCopy((BatteryChargerLoad)passedinPowerLoad);
                    break;
                case SystemState.LoadTypeEnum.InductionFurnaceLoad:
                    newLoad = CreateInductionFurnaceLoadCopy((InductionFurnaceLoad)passedinPowerLoad);
                    break;
                case SystemState.LoadTypeEnum.OfficeEquipmentLoad:
                    newLoad = CreateOfficeEquipmentLoadCopy((OfficeEquipmentLoad)passedinPowerLoad);
                    break;
                case SystemState.LoadTypeEnum.ResistiveLoad:
                    newLoad = CreateResistiveLoadCopy((ResistiveLoad)passedinPowerLoad);
                    break;
                case SystemState.LoadTypeEnum.UpsLoad:
                    newLoad = CreateUpsLoadCopy((UpsLoad)passedinPowerLoad);
                    break;
                case SystemState.LoadTypeEnum.WelderLoad:
                    newLoad = CreateWelderLoadCopy((WelderLoad)passedinPowerLoad);
                    break;
                case SystemState.LoadTypeEnum.StaticLoad:
                    newLoad = CreateStaticLoadCopy((StaticLoad)passedinPowerLoad);
                    break;
            }
            // The state is set before saving so the written file records the load as assigned.
            newLoad.LoadState = SystemState.LoadStateEnum.AssignedToLoads;
            // With no array the new load becomes the only entry and insertAtIndex is ignored.
            if (LoadCollection == null)
            {
                LoadCollection = new PowerLoad[1];
                LoadCollection[0] = newLoad;
            }
            else
            {
                // Builds a fresh array one longer than the old one: entries before the index, then
                // the new load, then the rest shifted by one. For example, [A,B,C] with index 1
                // becomes [A,new,B,C], and index 3 appends the load.
                PowerLoad[] workspaceLoads = new PowerLoad[LoadCollection.Length + 1];
                for (int i = 0; i < insertAtIndex; i++)
                {
                    workspaceLoads[i] = LoadCollection[i];
                }
                workspaceLoads[insertAtIndex] = newLoad;
                for (int i = insertAtIndex; i < LoadCollection.Length; i++)
                {
                    workspaceLoads[i + 1] = LoadCollection[i];
                }
                LoadCollection = workspaceLoads;
            }
            // Saving happens after the array is replaced, so if the write throws, the in-memory
            // workspace already holds the new load while the file does not.
            SaveLoads();
            // Callers get the copy, whose key differs from the argument's key; that new key is the
            // one to use with Delete, Update and the lookups.
            return newLoad;
        }

        /// <summary>
        /// Unlike the DeleteLoad overloads, clearing rewrites the file immediately.
        /// </summary>
        public void ClearLoads()
        {
            LoadCollection = new PowerLoad[0];
            SaveLoads();
        }

        /// <summary>
        /// The result keeps only the loads whose key does not match; for example, 3 loads with one
        /// match give an array of 2. The
        /// collection is not saved here, so the file keeps the load until the next save.
        /// </summary>
        public void DeleteLoad(Guid loadIdentifier)
        {
            PowerLoad[] tempWorkspaceLoads = null;
            if (LoadCollection != null)
            {
                int remainingCount = 0;
                int tempCounter = 0;

                // Surviving entries are counted first so the new array is sized exactly. Every
                // entry with the matching key is removed, not just the first. A null entry would
                // throw inside this lambda.
                remainingCount = LoadCollection.Count(l => l.IdentifierKey != loadIdentifier);

                // If no load remains once the matching ones are taken out, then
                // we simply need to re-initialize the list collection array to zero
                if (remainingCount <= 0)
                {
                    tempWorkspaceLoads = new PowerLoad[0];
                }
                else
                {
                    tempWorkspaceLoads = new PowerLoad[remainingCount];

                    // The second pass copies survivors in their original order.
                    for (int i = 0; i < LoadCollection.Length; i++)
                    {
                        if (LoadCollection[i].IdentifierKey != loadIdentifier)
                        {
                            tempWorkspaceLoads[tempCounter] = LoadCollection[i];
                            tempCounter++;
                        }
                    }
                }

                LoadCollection = tempWorkspaceLoads;
            }
        }

        /// <summary>
        /// Matches by key only, so any object carrying the same IdentifierKey removes the entry. A
        /// copy returned by FindLoad carries a new key and matches nothing. The collection is not
        /// saved here.
        /// </summary>
        public void DeleteLoad(PowerLoad load)
        {
            PowerLoad[] tempWorkspaceLoads = null;
            if (LoadCollection != null)
            {
                int remainingCount = 0;
                int tempCounter = 0;

                remainingCount = LoadCollection.Count(l => l.IdentifierKey != load.IdentifierKey);

                // If no load remains once the matching ones are taken out, then
                // we simply need to re-initialize the list collection array to zero
                if (remainingCount <= 0)
                {
                    tempWorkspaceLoads = new PowerLoad[0];
                }
                else
                {
                    tempWorkspaceLoads = new PowerLoad[remainingCount];

                    for (int i = 0; i < LoadCollection.Length; i++)
                    {
                        if (LoadCollection[i].IdentifierKey != load.IdentifierKey)
                        {
                            tempWorkspaceLoads[tempCounter] = LoadCollection[i];
                            tempCounter++;
                        }
                    }
                }

                LoadCollection = tempWorkspaceLoads;
            }
        }

        /// <summary>
        /// Returns a copy, not the stored entry, and the copy gets a new IdentifierKey, so its key
        /// never equals passedInloadIdentifier. The result is null when no entry matches or when
        /// the entry's LoadType has no case. A null LoadCollection throws in the foreach.
        /// </summary>
        public PowerLoad FindLoad(Guid passedInloadIdentifier)
        {
            PowerLoad load = null;

            foreach (PowerLoad pload in LoadCollection)
            {
                if (pload.IdentifierKey == passedInloadIdentifier)
                {
                    switch (pload.LoadType)
                    {
                        case SystemState.LoadTypeEnum.LightingLoad:
                            load = CreateLightingLoadCopy((LightingLoad)pload);
                            break;
                        case SystemState.LoadTypeEnum.MotorLoad:
                            load = CreateMotorLoadCopy((MotorLoad)pload);
                            break;
                        case SystemState.LoadTypeEnum.AirConditioningLoad:
                            load = CreateAirConditioningLoadCopy((AirConditioningLoad)pload);
                            break;
                        case SystemState.LoadTypeEnum.BatteryChargerLoad:
                            load = CreateBatteryChargerLoadCopy((BatteryChargerLoad)pload);
                            break;
                        case SystemState.LoadTypeEnum.InductionFurnaceLoad:
                            load = CreateInductionFurnaceLoadCopy((InductionFurnaceLoad)pload);
                            break;
                        case SystemState.LoadTypeEnum.OfficeEquipmentLoad:
                            load = CreateOfficeEquipmentLoadCopy((OfficeEquipmentLoad)pload);
                            break;
                        case SystemState.LoadTypeEnum.ResistiveLoad:
                            load = CreateResistiveLoadCopy((ResistiveLoad)pload);
                            break;
                        case SystemState.LoadTypeEnum.UpsLoad:
                            load = CreateUpsLoadCopy((UpsLoad)pload);
                            break;
                        case SystemState.LoadTypeEnum.WelderLoad:
                            load = CreateWelderLoadCopy((WelderLoad)pload);
                            break;
                        case SystemState.LoadTypeEnum.StaticLoad:
                            load = CreateStaticLoadCopy((StaticLoad)pload);
                            break;
                        default:
                            break;
                    }
                    // Leaves the foreach after the first key match, so a later entry with the same
                    // key is never considered.
                    break;
                }

            }

            return load;
        }

        /// <summary>
        /// Returns the stored object itself, so changes to the result alter the workspace in place.
        /// Its key is the same one the Delete and Update methods match on.
        /// </summary>
        public PowerLoad FindLoadWithoutNewGuid(Guid loadIdentifier)
        {
            PowerLoad load = null;

            foreach (PowerLoad pload in LoadCollection)
            {
                if (pload.IdentifierKey == loadIdentifier)
                {
                    load = pload;
                    break;
                }

            }

            return load;
        }

        /// <summary>
        /// Builds and returns a separate Loads instance and leaves this one untouched. If the file
        /// is missing, the result is an empty workspace with a fresh key.
        /// </summary>
        public Loads ImportLoads()
        {
            string filePath = "C:\\PSSpec\\PersonalWorkspace.XML";

            PsspecV3Interop.Loads workspace = new PsspecV3Interop.Loads();
            if (File.Exists(filePath))
            {
                // The reader is static and shared, so it is rewound here so this loop starts from
                // its first schema set.
                XmlSchemaSetCollectionReader.Reset();
                while (XmlSchemaSetCollectionReader.Read())
                {
                    try
                    {
                        // A failed deserialization is caught and the loop moves on to the reader's
                        // next schema set. If every attempt fails, the empty workspace built above
                        // is returned.
                        workspace = MelvoNex.Serializer.DeserializeObject<PsspecV3Interop.Loads>(FileReader.Read(filePath), XmlSchemaSetCollectionReader.XmlSchemaSet);

                        // The file is rewritten only when ValidateLoads removed null entries. An
                        // error from that save is caught by the handler below as well, and the
                        // loop then moves on to the next schema set with workspace already holding
                        // the deserialized data.
                        if (ValidateLoads(workspace) == true)
                        {
                            SaveLoads(workspace);
                        }
                        // Stops after the first successful deserialization whether or not
                        // validation changed anything.
                        break;
                    }
                    catch (Exception err)
                    {
                        continue;
                    }
                }
            }
            return workspace;
        }

        /// <summary>
        /// Overwrites the fixed workspace file with this instance. An error is passed on to the
        /// caller.
        /// </summary>
        public void SaveLoads()
        {
            string filePath = "C:\\PSSpec\\PersonalWorkspace.XML";

            try
            {
                var instance = this;
                var serializer = new XmlSerializer(typeof(PsspecV3Interop.Loads));
                // StreamWriter creates the file or truncates an existing one, and throws if the
                // directory is missing.
                var writer = new StreamWriter(filePath);
                serializer.Serialize(writer, instance);
                writer.Close();
            }
            catch (Exception error)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the given workspace, not this one, to the same fixed file. Errors are passed on
        /// here as well.
        /// </summary>
        public void SaveLoads(PsspecV3Interop.Loads personalWorkspace)
        {
            string filePath = "C:\\PSSpec\\PersonalWorkspace.XML";

            try
            {
                var serializer = new XmlSerializer(typeof(PsspecV3Interop.Loads));
                var writer = new StreamWriter(filePath);
                serializer.Serialize(writer, personalWorkspace);
                writer.Close();
            }
            catch (Exception error)
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces the first entry whose key matches with the given object itself, not a copy. If
        /// no entry matches, nothing changes. Like the deletes, this only changes memory and does
        /// not save.
        /// </summary>
        public void UpdateLoad(PowerLoad passedInload)
        {
            if (LoadCollection != null)
            {
                for (int i = 0; i < LoadCollection.Length; i++)
                {
                    if (LoadCollection[i].IdentifierKey == passedInload.IdentifierKey)
                    {
                        LoadCollection[i] = passedInload;
                        break;
                    }
                }
            }
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Used as both NodeOwnerIdentifier and ProjectIdentifier on every load copied into this
        /// workspace.
        /// </summary>
        public Guid IdentifierKey { get; set; }

        /// <summary>
        /// AddLoad, the deletes, UpdateLoad and ValidateLoads allow this to be null. FindLoad and
        /// FindLoadWithoutNewGuid enumerate it directly and throw on null.
        /// </summary>
        public PowerLoad[] LoadCollection { get; set; }

        #endregion

        #region Propeties

        /// <summary>
        /// Forwards to the static property, so code using the interface shares the one reader with
        /// ImportLoads.
        /// </summary>
        MelvoNex.XmlSchemaSetCollectionReader<PsspecV3Interop.Loads> MelvoNex.IXmlSchemaSetCollectionReader<PsspecV3Interop.Loads>.XmlSchemaSetCollectionReader
        {
            get { return XmlSchemaSetCollectionReader; }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Returns the number of non-null entries; for example, length 5 with 2 nulls gives 3.
        /// ValidateLoads checks the array for null before calling this, because a null array would
        /// throw here.
        /// </summary>
        private int CountLoads(PsspecV3Interop.Loads personalWorkspace)
        {
            int deletedCount = 0;

            foreach (var load in personalWorkspace.LoadCollection)
            {
                if (load == null)
                {
                    deletedCount++;
                }
            }

            return personalWorkspace.LoadCollection.Length - deletedCount;
        }

        /// <summary>
        /// Every copy helper follows these steps: copy the load, give the copy a new key so it
        /// never shares one with its source, and mark it as owned by Loads with this workspace's
        /// key as both owner and project identifier.
        /// </summary>
        private AirConditioningLoad CreateAirConditioningLoadCopy(AirConditioningLoad passedinLoad)
        {
            AirConditioningLoad newLoad = passedinLoad.CopyLoad();
            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = SystemState.NodeOwnerEnum.Loads;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        /// <summary>
        /// Same copy-and-restamp steps as the air conditioning helper, for battery charger loads.
        /// </summary>
        private BatteryChargerLoad CreateBatteryChargerLoadCopy(BatteryChargerLoad passedinLoad)
        {
            BatteryChargerLoad newLoad = passedinLoad.CopyLoad();
            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = SystemState.NodeOwnerEnum.Loads;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        /// <summary>
        /// Same copy-and-restamp steps, for induction furnace loads.
        /// </summary>
        private InductionFurnaceLoad CreateInductionFurnaceLoadCopy(InductionFurnaceLoad passedinLoad)
        {
            InductionFurnaceLoad newLoad = passedinLoad.CopyLoad();
            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = SystemState.NodeOwnerEnum.Loads;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        /// <summary>
        /// Same copy-and-restamp steps, for lighting loads.
        /// </summary>
        private LightingLoad CreateLightingLoadCopy(LightingLoad passedinLoad)
        {
            LightingLoad newLoad = passedinLoad.CopyLoad();
            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = SystemState.NodeOwnerEnum.Loads;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        /// <summary>
        /// Same copy-and-restamp steps, for motor loads.
        /// </summary>
        private MotorLoad CreateMotorLoadCopy(MotorLoad passedinLoad)
        {
            MotorLoad newLoad = passedinLoad.CopyLoad();
            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = SystemState.NodeOwnerEnum.Loads;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        /// <summary>
        /// Same copy-and-restamp steps, for office equipment loads.
        /// </summary>
        private OfficeEquipmentLoad CreateOfficeEquipmentLoadCopy(OfficeEquipmentLoad passedinLoad)
        {
            OfficeEquipmentLoad newLoad = passedinLoad.CopyLoad();
            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = SystemState.NodeOwnerEnum.Loads;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        /// <summary>
        /// Same copy-and-restamp steps, for resistive loads.
        /// </summary>
        private ResistiveLoad CreateResistiveLoadCopy(ResistiveLoad passedinLoad)
        {
            ResistiveLoad newLoad = passedinLoad.CopyLoad();
            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = SystemState.NodeOwnerEnum.Loads;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        /// <summary>
        /// Same copy-and-restamp steps, for static loads.
        /// </summary>
        private StaticLoad CreateStaticLoadCopy(StaticLoad passedinLoad)
        {
            StaticLoad newLoad = passedinLoad.CopyLoad();
            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = SystemState.NodeOwnerEnum.Loads;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        /// <summary>
        /// Same copy-and-restamp steps, for UPS loads.
        /// </summary>
        private UpsLoad CreateUpsLoadCopy(UpsLoad passedinLoad)
        {
            UpsLoad newLoad = passedinLoad.CopyLoad();
            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = SystemState.NodeOwnerEnum.Loads;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        /// <summary>
        /// Same copy-and-restamp steps, for welder loads.
        /// </summary>
        private WelderLoad CreateWelderLoadCopy(WelderLoad passedinLoad)
        {
            WelderLoad newLoad = passedinLoad.CopyLoad();
            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = SystemState.NodeOwnerEnum.Loads;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        /// <summary>
        /// Compacts away null entries and returns true only when it changed the array; for example,
        /// [A,null,B] counts 2 against a length of 3 and becomes [A,B]. An array of only nulls
        /// becomes empty. A null array is left as is and gives false.
        /// </summary>
        private bool ValidateLoads(PsspecV3Interop.Loads personalWorkspace)
        {
            PowerLoad[] tempLoads = null;
            bool DoResave = false;
            int counter;
            int tempCounter = 0;

            if (personalWorkspace.LoadCollection != null)
            {
                counter = CountLoads(personalWorkspace);
                if (counter != personalWorkspace.LoadCollection.Length)
                {
                    if (counter <= 0)
                    {
                        tempLoads = new PowerLoad[0];
                    }
                    else
                    {
                        tempLoads = new PowerLoad[counter];
                        for (int i = 0; i < personalWorkspace.LoadCollection.Length; i++)
                        {
                            if (personalWorkspace.LoadCollection[i] != null)
                            {
                                tempLoads[tempCounter] = personalWorkspace.LoadCollection[i];
                                tempCounter++;
                            }
                        }
                    }

                    personalWorkspace.LoadCollection = tempLoads;
                    DoResave = true;
                }
            }

            return DoResave;
        }

        #endregion

    }

    /// <summary>
    /// Pairs a display text with a numeric value, both set through the constructor and changeable
    /// afterwards.
    /// </summary>
    public class LockedRotorAmpereItem
    {

        #region Constructors and destructor

        public LockedRotorAmpereItem(string passedinText, double passedinValue)
        {
            Text = passedinText;
            Value = passedinValue;
        }

        #endregion

        #region Public properties

        public string Text { get; set; }

        public double Value { get; set; }

        #endregion
    }

    public class RiseByResistanceRating
    {

        #region Constructors and destructor

        /// <summary>
        /// IsActive, IsPrime and UL2200 start false. The group list starts empty rather than null,
        /// so the Contains check in FindDescriptionTokenByTempRiseCode works on new instances.
        /// </summary>
        public RiseByResistanceRating()
        {
            this.Identifier = 0;
            this.Description = string.Empty;
            this.Frequency = 0;
            this.RiseByResistanceGroupList = new List<string>();
        }

        #endregion

        #region Public properties

        public string Description { get; set; }

        public int Frequency { get; set; }

        public int Identifier { get; set; }

        public bool IsActive { get; set; }

        public bool IsPrime { get; set; }

        public int MapInactiveToIdentifier { get; set; }

        /// <summary>
        /// Each string in the list is written as its own RiseByResistanceGroupEntry element inside
        /// the list's element.
        /// </summary>
        [XmlArray]
        [XmlArrayItem(ElementName = "RiseByResistanceGroupEntry")]
        public List<string> RiseByResistanceGroupList { get; set; }

        public bool UL2200 { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns a new instance and does not change this one. Any error, such as a missing file
        /// or malformed XML, is swallowed, and the default-constructed instance is returned
        /// instead. No schema set is applied here, unlike the collection's Load.
        /// </summary>
        public RiseByResistanceRating Load(string filePath)
        {
            RiseByResistanceRating instance = new RiseByResistanceRating();
            try
            {
                var deserializer = new XmlSerializer(typeof(RiseByResistanceRating));
                var reader = new FileStream(filePath, FileMode.Open);
                instance = (RiseByResistanceRating)deserializer.Deserialize(reader);
                reader.Close();
            }
            catch (Exception) { }

            return instance;
        }

        /// <summary>
        /// Overwrites or creates the file, and errors reach the caller.
        /// </summary>
        public void Save(string filePath)
        {
            var instance = this;
            var serializer = new XmlSerializer(typeof(RiseByResistanceRating));
            var writer = new StreamWriter(filePath);
            serializer.Serialize(writer, instance);
            writer.Close();
        }

        #endregion

    }

    [XmlInclude(typeof(RiseByResistanceRating))]
    public class RiseByResistanceRatings : IXmlSchemaSetCollectionReader<RiseByResistanceRatings>
    {

        #region Static field members

        /// <summary>
        /// Separate from the Loads reader because each class declares its own static field.
        /// </summary>
        private static XmlSchemaSetCollectionReader<RiseByResistanceRatings> _XmlSchemaSetCollectionReader;

        #endregion

        #region Constructors and destructor

        public RiseByResistanceRatings()
        {
            this.RiseByResistanceCollection = new RiseByResistanceRating[0];
        }

        #endregion

        #region Public static properties

        /// <summary>
        /// Built on first access with this type's own schema resource and reused afterwards.
        /// </summary>
        public static XmlSchemaSetCollectionReader<RiseByResistanceRatings> XmlSchemaSetCollectionReader
        {
            get
            {
                if (_XmlSchemaSetCollectionReader == null)
                {
                    _XmlSchemaSetCollectionReader = new XmlSchemaSetCollectionReader<RiseByResistanceRatings>();
                    _XmlSchemaSetCollectionReader.Add(new List<string>() { @"PsspecV3Interop.risebyresistanceratings.xsd" });
                }
                return _XmlSchemaSetCollectionReader;
            }
        }

        #endregion

        #region Public properties

        public RiseByResistanceRating[] RiseByResistanceCollection { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Only empties the array in memory; nothing is written until Save is called.
        /// </summary>
        public void Clear()
        {
            this.RiseByResistanceCollection = new RiseByResistanceRating[0];
        }

        /// <summary>
        /// The new rating is not added to the collection.
        /// </summary>
        public RiseByResistanceRating Create()
        {
            RiseByResistanceRating newInstance = new RiseByResistanceRating();

            return newInstance;
        }

        /// <summary>
        /// Returns the first rating with that Identifier, or null if none has it.
        /// </summary>
        public RiseByResistanceRating Find(int passedinRiseByResistanceRatingIdentifier)
        {
            RiseByResistanceRating riseByResistanceRating = null;

            foreach (RiseByResistanceRating g in this.RiseByResistanceCollection)
            {
                if (g.Identifier == passedinRiseByResistanceRatingIdentifier)
                {
                    riseByResistanceRating = g;
                    break;
                }
            }
            return riseByResistanceRating;
        }

        /// <summary>
        /// Only the first active rating whose group list contains tempRiseCode is examined. If its
        /// Description has a comma, the text before the first comma is returned, so "X1,Y" gives
        /// "X1". Otherwise, or when nothing matches, the result is an empty string.
        /// </summary>
        public string FindDescriptionTokenByTempRiseCode(string tempRiseCode)
        {
            string token = string.Empty;
            char[] splitChar = { ',' };
            var entriesFound = RiseByResistanceCollection
                .Cast<RiseByResistanceRating>()
                .Where(rrr => rrr.IsActive && rrr.RiseByResistanceGroupList.Contains(tempRiseCode));

            if (entriesFound != null)
            {
                foreach (RiseByResistanceRating rrr in entriesFound)
                {
                    string[] tokens = rrr.Description.Split(splitChar);
                    if (tokens.Count() > 1)
                    {
                        token = tokens[0];
                        break;
                    }
                    token = string.Empty;
                    break;
                }
            }

            return token;

        }

        /// <summary>
        /// Returns a separate instance. Each schema set from the shared reader is tried in turn
        /// after a reset, and if every attempt throws, an empty collection comes back.
        /// </summary>
        public RiseByResistanceRatings Load(string filePath)
        {
            RiseByResistanceRatings instance = new RiseByResistanceRatings();
            XmlSchemaSetCollectionReader.Reset();

            while (XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    instance = MelvoNex.Serializer.DeserializeObject<RiseByResistanceRatings>(FileReader.Read(filePath), XmlSchemaSetCollectionReader.XmlSchemaSet);
                }
                catch (Exception)
                {
                    continue;
                }
                // This break is reached only after a successful deserialization, ending the loop.
                break;
            }
            return instance;
        }

        /// <summary>
        /// Writes without schema validation, overwriting any existing file, and errors reach the
        /// caller.
        /// </summary>
        public void Save(string filePath)
        {
            var instance = this;
            var serializer = new XmlSerializer(typeof(RiseByResistanceRatings));
            var writer = new StreamWriter(filePath);
            serializer.Serialize(writer, instance);
            writer.Close();
        }

        #endregion

        #region Propeties

        /// <summary>
        /// Forwards to the static property so interface users share the same lazily built reader.
        /// </summary>
        MelvoNex.XmlSchemaSetCollectionReader<RiseByResistanceRatings> MelvoNex.IXmlSchemaSetCollectionReader<RiseByResistanceRatings>.XmlSchemaSetCollectionReader
        {
            get { return XmlSchemaSetCollectionReader; }
        }

        #endregion

    }
}
