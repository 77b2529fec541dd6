using System;
using System.Collections;
using MelvoNex;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using PsspecV3Interop;

namespace PsspecV3Interop
{
    [XmlInclude(typeof(Step))]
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
    public class Steps : IXmlSchemaSetCollectionReader<Steps>
    {
        /// <summary>
        /// Created on first read of XmlSchemaSetCollectionReader and shared by every Steps
        /// instance; the getter has no lock, so first use from two threads can build it twice.
        /// </summary>
        private static XmlSchemaSetCollectionReader<Steps> _XmlSchemaSetCollectionReader;

        #region Constructors
        /// <summary>
        /// Default constructor for Steps class
        /// </summary>
        public Steps()
        {
            // The collection starts as an empty array rather than null, so a loop over
            // StepCollection on a new instance runs zero times instead of throwing.
            this.StepCollection = new Step[0];
            this.StepCount = 0;
            // A new collection counts as changed, so it is written out on the next project save
            // even if no step is ever added.
            this.IsDirty = true;
        }

        /// <summary>
        /// Parameterized constructor for Steps class passing in required identifier keys
        /// </summary>
        /// <param name="projectIdentifierKey">Unique identifier of the parent Project</param>
        public Steps(Guid projectIdentifierKey)
        {
            // Each collection gets a fresh key here; the default constructor leaves IdentifierKey
            // as Guid.Empty, which deserialization then overwrites.
            this.IdentifierKey = System.Guid.NewGuid();
            this.ProjectIdentifierKey = projectIdentifierKey;
            this.StepCollection = new Step[0];
            this.StepCount = 0;
            this.IsDirty = true;
        }
        #endregion

        #region Properties

        /// <summary>
        /// XmlSchemaSetCollectionReader for serializing the Step collection
        /// </summary>
        public static XmlSchemaSetCollectionReader<Steps> XmlSchemaSetCollectionReader
        {
            // The schema reader is shared static state, and Reset and Read move its position, so
            // two loads running at once would step over each other's schema versions.
            get
            {
                // if procedure has not yet been initialized, instatiate it
                if (_XmlSchemaSetCollectionReader == null)
                {
                    _XmlSchemaSetCollectionReader = new XmlSchemaSetCollectionReader<Steps>();
                    _XmlSchemaSetCollectionReader.Add(new List<string> { "PsspecV3Interop.steps.xsd" });
                }

                // return the parameterized XmlSchemaCollectionReader
                return _XmlSchemaSetCollectionReader;
            }
        }

        /// <summary>
        /// Unique key identifier of the Step collection (Steps)
        /// </summary>
        public Guid IdentifierKey { get; set; }

        /// <summary>
        /// Dirty flag pertaining to the Step collection itself, and not to the individual
        /// Step storage objects within. Determines the changed state of those objects, so the
        /// respective if any objects within must be saved when saving the Project.
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Unique key identifier of the Project that contains this Step collection (Steps)
        /// </summary>
        public Guid ProjectIdentifierKey { get; set; }

        /// <summary>
        /// A list of all Steps within the current Project
        /// </summary>
        public Step[] StepCollection { get; set; }

        /// <summary>
        /// A count of all Steps within the Project
        /// </summary>
        public int StepCount { get; set; }

        /// <summary>
        /// XmlSchemaSetCollectionReader for serializing the Step collection
        /// </summary>
        XmlSchemaSetCollectionReader<Steps> IXmlSchemaSetCollectionReader<Steps>.XmlSchemaSetCollectionReader { get { return XmlSchemaSetCollectionReader; } }
        #endregion

        #region Methods
        /// <summary>
        /// Returns null when no step has the given key, and nothing is then marked dirty.
        /// </summary>
        public PowerLoad AddLoadIntoStep(Guid passedinStepIdentifier, PowerLoad passedinPowerLoad)
        {
            PowerLoad loadData = null;

            foreach (Step step in this.StepCollection)
            {
                if (step.IdentifierKey == passedinStepIdentifier)
                {
                    loadData = step.AddLoad(passedinPowerLoad);
                    this.IsDirty = true;
                    break;
                }
            }

            return loadData;
        }
        /// <summary>
        /// Adds a Step object into the current Project. In addition it sets the ProjectIdentifierKey
        /// and the Id properties accordingly.
        /// </summary>
        /// <param name="passedinStep">Step object to be added</param>
        public Step AddStep(Step passedinStep)
        {
            // Any key the step already had is replaced, so a step added twice ends up with two
            // different keys and lookups by the old key no longer find it.
            passedinStep.ProjectIdentifierKey = this.ProjectIdentifierKey;       //Assign the Project unique identifier passed in
            passedinStep.IdentifierKey = System.Guid.NewGuid();                  //Assign a unique Step identifier

            // Update each power load to its Step as an identifier
            passedinStep.UpdateLoads();

            IsDirty = true;                                                      //Set the Project to dirty, so that is always saved

            // Deserialized or cleared collections may hold null here, so both branches must keep
            // StepCount in step with the array length.
            if (this.StepCollection == null)                                     //Project has no Steps, set up array
            {
                StepCollection = new Step[1];
                StepCount += 1;                                                  //Increment the Project StepCount
                this.StepCollection[0] = passedinStep;
            }
            else                                                                 //Project has some Steps already, resize arry
            {
                // The array is rebuilt one larger on each add, so adding n steps copies about
                // n*n/2 references; with 3 existing steps the new array has length 4 and the new
                // step sits at index 3.
                Step[] tempStepCollection = new Step[this.StepCollection.Length + 1];

                // Copy exisiting Steps into the temp, and leave a free item in the array for the new Step
                for (int index = 0; index < this.StepCollection.Length; index++)
                {
                    tempStepCollection[index] = this.StepCollection[index];
                }

                StepCount += 1;                                                  //Increment the Project StepCount
                tempStepCollection[tempStepCollection.Length - 1] = passedinStep;
                this.StepCollection = tempStepCollection;
            }

            return passedinStep;
        }
        
        /// <summary>
        /// Returns the value of the IsDirty property of the nested Step objects, or the Parent object
        /// </summary>
        public bool AreStepsDirty()
        {
            // Asks the steps only while the collection flag is clear, and copies a dirty step back
            // onto the collection flag, so later calls return true without looping.
            if (this.IsDirty)
            {
                return true;
            }
            else
            {
                // Throws if StepCollection is null, which the null checks in AddStep and
                // DeleteStep allow.
                foreach (Step step in this.StepCollection)
                {
                    if (step.IsStepDirty())
                    {
                        IsDirty = true;
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Clears the IsDirty flag of each Step and of its loads.
        /// </summary>
        public void CleanSteps()
        {
            // Only the steps and their loads are cleaned here; the collection's own IsDirty flag
            // is left as it was.
            foreach (Step steps in StepCollection)
            {
                steps.IsDirty = false;
                steps.CleanLoads();
            }
        }

        public void Clear()
        {
            // StepCount is left unchanged here, so after Clear it no longer matches the array
            // length.
            this.StepCollection = new Step[0];
        }

        /// <summary>
        /// Returns null when the step is not found; otherwise returns whatever Step.CopyLoad gives
        /// for the load key.
        /// </summary>
        public PowerLoad CopyLoad(Guid passedinStepIdentifier, Guid passedinLoadIdentifier)
        {
            PowerLoad targetLoad = null;

            foreach (Step step in this.StepCollection)
            {
                if (step.IdentifierKey == passedinStepIdentifier)
                {
                    targetLoad = step.CopyLoad(passedinLoadIdentifier);
                    break;
                }
            }

            return targetLoad;
        }

        /// <summary>
        /// Returns the stored Step itself, not a copy; a paste goes through PasteStep, which builds
        /// the clone.
        /// </summary>
        public Step CopyStep(Guid passedinStepIdentifier)
        {
            Step targetStep = null;

            foreach (Step step in this.StepCollection)
            {
                if (step.IdentifierKey == passedinStepIdentifier)
                {
                    targetStep = step;
                    break;
                }
            }

            return targetStep;
        }

        public void DeleteLoadFromStep(Guid passedinStepIdentifier, Guid passedinLoadIdentifier)
        {
            foreach (Step step in this.StepCollection)
            {
                if (step.IdentifierKey == passedinStepIdentifier)
                {
                    step.DeleteLoad(passedinLoadIdentifier);
                    this.IsDirty = true;

                    return;
                }
            }

            return;
        }

        /// <summary>
        /// Deletes a Step object from the current Project
        /// </summary>
        /// <param name="stepData">Requested Step object</param>
        public void DeleteStep(Step stepData)
        {
            // StepCount is never lowered in either DeleteStep overload.
            if (this.StepCollection != null)                           //Make sure a Step array exisits
            {
                int index = 0;                                         //Implicit index for primitive array index settings
                this.IsDirty = true;                                   //Set the Project to a dirty state regardless

                // The new array holds exactly the steps whose key does not match.
                Step[] tempStepCollection = new Step[Array.FindAll(this.StepCollection, s => s.IdentifierKey != stepData.IdentifierKey).Length];

                for (int outerindex = 0; outerindex < this.StepCollection.Length; outerindex++)
                {
                    // Don't copy the item targeted for deletion into the temp
                    if (this.StepCollection[outerindex].IdentifierKey != stepData.IdentifierKey)
                    {
                        tempStepCollection[index] = this.StepCollection[outerindex];
                        index++;
                    }
                }

                this.StepCollection = tempStepCollection;
            }
        }

        /// <summary>
        /// Deletes a Step object from the current Project
        /// </summary>
        /// <param name="stepIdentifier">Unique identifier of the requested Step</param>
        public void DeleteStep(Guid stepIdentifier)
        {
            if (this.StepCollection != null)                           //Make sure a Step array exisits
            {
                int index = 0;                                         //Implicit index for primitive array index settings
                this.IsDirty = true;                                   //Set the Project to a dirty state regardless

                // Same sizing rule as the overload above.
                Step[] tempStepCollection = new Step[Array.FindAll(this.StepCollection, s => s.IdentifierKey != stepIdentifier).Length];

                for (int outerindex = 0; outerindex < this.StepCollection.Length; outerindex++)
                {
                    // Don't copy the item targeted for deletion into the temp
                    if (this.StepCollection[outerindex].IdentifierKey != stepIdentifier)
                    {
                        tempStepCollection[index] = this.StepCollection[outerindex];
                        index++;
                    }
                }

                this.StepCollection = tempStepCollection;
            }
        }

        /// <summary>
        /// Unlike the other lookups this one does not stop at the first match, so with duplicate
        /// keys the last matching step wins; returns 0 when none match.
        /// </summary>
        public int GetLoadCountForStep(Guid passedinStepIdentifier)
        {
            int loadCount = 0;

            foreach (Step step in this.StepCollection)
            {
                if (step.IdentifierKey == passedinStepIdentifier)
                {
                    loadCount = step.LoadCollection.Length;
                }
            }

            return loadCount;
        }

        public int GetLoadOrderIndex(Guid passedinStepIdentifier, Guid passedinLoadIdentifier)
        {
            // 0 is returned both when the step is missing and when the load sits at order 0, so
            // callers cannot tell those apart.
            int loadOrderIndex = 0;

            foreach (Step step in this.StepCollection)
            {
                if (step.IdentifierKey == passedinStepIdentifier)
                {
                    loadOrderIndex = step.GetLoadOrderIndex(passedinLoadIdentifier);
                    break;
                }
            }

            return loadOrderIndex;
        }

        /// <summary>
        /// Loads a Step collection from disk
        /// </summary>
        /// <param name="filePath">Path to serialized Step file on disk</param>
        /// <returns>Deserialized Step object</returns>
        public Steps LoadStepCollection(string filePath)
        {
            Steps newStepCollection = null;

            // Reset the IEnumerator<T> state to the beginning
            Steps.XmlSchemaSetCollectionReader.Reset();

            // Iterate over all available versions of Step.XmlSchemaSet until deserialization fully succeeds
            while (Steps.XmlSchemaSetCollectionReader.Read())
            {
                // Each schema version is tried in turn; the first one that deserializes without an
                // exception wins, and if all fail the method returns null.
                try
                {
                    newStepCollection = Serializer.DeserializeObject<Steps>(FileReader.Read(filePath), Steps.XmlSchemaSetCollectionReader.XmlSchemaSet);
                }
                catch (Exception)
                {
                    continue;
                }
                break;
            }

            //Return a new instance of the Steps object to the caller
            return newStepCollection;
        }

        /// <summary>
        /// Deserializes a Step collection from an XmlReader
        /// </summary>
        /// <param name="reader">XmlReader object to be deserialized</param>
        public Steps LoadStepCollection(XmlReader reader)
        {
            // This path applies no schema validation, unlike the file overload above.
            XmlSerializer serializer = new XmlSerializer(typeof(Steps));

            Steps newStepCollection = (Steps)serializer.Deserialize(reader);

            return newStepCollection;
        }

        public Step LoadStepFromFile(string path)
        {
            // A null from Step.Load means the file could not be read, and then nothing is added.
            Step step = new Step().Load(path);

            if (step != null)
            {
                // AddStep gives the loaded step a new key and the collection's project key,
                // replacing whatever the file held.
                this.AddStep(step);
            }

            return step;
        }
        
        public Step PasteStep(Step passedinStep, Guid passedinProjectIdentifier)
        {       
            Step newStep = new Step();
            // The clone is built before AddStep, which then assigns its own step key and project
            // key.
            newStep = newStep.CreateStepClone(passedinStep, passedinProjectIdentifier);
            newStep = this.AddStep(newStep);
            // The working dips are recalculated over the whole list because the pasted step at the
            // end can change its own capped value.
            SetWorkingFrequencyDip();
            SetWorkingVoltageDip();

            return newStep;
        }

        /// <summary>
        /// Loads a Step collection from disk, and reads it into an XmlReader object
        /// </summary>
        /// <param name="filePath">Path to serialized Step file on disk</param>
        /// <returns>XmlReader for accessing file contents line by line</returns>
        public XmlReader ReadStepCollection(string filePath)
        {
            // Setting XmlResolver to null stops external entities and DTD references in the file
            // from being resolved; the caller owns the reader and must close it.
            return new XmlTextReader(filePath) { XmlResolver = null };
        }

        /// <summary>
        /// Saves an individual Step object to disk
        /// </summary>
        /// <param name="passedinStepIdentifier">Unique identifier of the Step to be saved</param>
        /// <param name="passedinFilePath">Path where the Step file will be saved to disk</param>
        public void SaveStep(Guid passedinStepIdentifier,  string passedinFilePath)
        {
            foreach (Step step in this.StepCollection)
            {
                if (step.IdentifierKey == passedinStepIdentifier)
                {
                    step.Save(passedinFilePath);
                    return;
                }
            }

            return;
        }

        /// <summary>
        /// Saves the contents of the Step collection to disk
        /// </summary>
        /// <param name="filePath">File path, or the project folder when saving the Project</param>
        /// <param name="savingProject">Indicates whether the collection is saved as part of the Project</param>
        public void SaveStepCollection(string filePath, bool savingProject)
        {
            Steps steps = this;

            if (savingProject)
            {
                // When saving a project, filePath is a folder and the file name StepCollection.XML
                // is joined to it with a backslash.
                filePath = String.Format("{0}\\StepCollection.XML", filePath);
            }

            XmlSerializer serializer = new XmlSerializer(typeof(Steps));
            // StreamWriter overwrites any existing file; the writer is not closed if Serialize
            // throws, so the file stays locked until it is collected.
            StreamWriter writer = new StreamWriter(filePath);
            serializer.Serialize(writer, steps);
            writer.Close();
        }

        /// <summary>
        /// Each step's working voltage dip is capped at the smallest dip seen among the steps
        /// before it, so the values never rise down the list. Example: displays 20%, 35%, 10%, 25%
        /// give working values 20%, 20%, 10%, 10%.
        /// </summary>
        public void SetWorkingVoltageDip()
        {
            int currentStepInt = 0;
            int lastStepInt = 0;
            string workingVoltageDip = string.Empty;

            for (int index = 0; index < StepCollection.Length; index++)
            {
                Step targetStep = StepCollection[index];
                workingVoltageDip = targetStep.VoltageDipDisplay;
                // VoltageDipDisplay must start with an integer followed by '%'; without a '%'
                // IndexOf returns -1 and Substring throws, and a decimal before the '%' makes
                // int.Parse throw.
                currentStepInt = int.Parse(workingVoltageDip.Substring(0, workingVoltageDip.IndexOf('%')));

                if (index == 0)
                {
                    targetStep.VoltageDipWork = workingVoltageDip;
                }
                else
                {
                    // When a step does not exceed the running minimum, its VoltageDipWork is set
                    // to its own display value.
                    if (currentStepInt > lastStepInt)
                    {
                        targetStep.VoltageDipWork= String.Format("{0}%", lastStepInt.ToString());
                        currentStepInt = lastStepInt;
                    }
                    else
                    {
                        targetStep.VoltageDipWork = workingVoltageDip;
                    }
                }

                lastStepInt = currentStepInt;
            }
        }

        /// <summary>
        /// Same rule as SetWorkingVoltageDip, applied to FrequencyDipDisplay: displays 5%, 8%, 3%
        /// give working values 5%, 5%, 3%.
        /// </summary>
        public void SetWorkingFrequencyDip()
        {
            int currentStepInt = 0;
            int lastStepInt = 0;
            string workingFrequencyDip = string.Empty;

            for (int index = 0; index < StepCollection.Length; index++)
            {
                Step targetStep = StepCollection[index];
                workingFrequencyDip = targetStep.FrequencyDipDisplay;
                currentStepInt = int.Parse(workingFrequencyDip.Substring(0, workingFrequencyDip.IndexOf('%')));

                if (index == 0)
                {
                    targetStep.FrequencyDipWork = workingFrequencyDip;
                }
                else
                {
                    if (currentStepInt > lastStepInt)
                    {
                        targetStep.FrequencyDipWork = String.Format("{0}%", lastStepInt.ToString());
                        currentStepInt = lastStepInt;
                    }
                    else
                    {
                        targetStep.FrequencyDipWork = workingFrequencyDip;
                    }
                }

                lastStepInt = currentStepInt;
            }
        }

        public void SortStep(Guid passedinStepIdentifier, Guid passedinLoadIdentifier, int passedinNewLoadOrder)
        {
            foreach (Step step in this.StepCollection)
            {
                if (step.IdentifierKey == passedinStepIdentifier)
                {
                    step.SortLoads(passedinLoadIdentifier, passedinNewLoadOrder);
                    return;
                }
            }

            return;
        }

        public void UpdateLoad(PowerLoad passedInLoad, Guid passedinStepIdentifier)
        {
            foreach (Step step in this.StepCollection)
            {
                if (step.IdentifierKey == passedinStepIdentifier)
                {
                    step.UpdateLoad(passedInLoad);
                    // The load is re-sorted after the update so that a changed LoadOrder takes
                    // effect at once.
                    step.SortLoads(passedInLoad.IdentifierKey, passedInLoad.LoadOrder);
                    this.IsDirty = true;
                    return;
                }
            }

            return;
        }

        /// <summary>
        /// Updates a Step object in the Step collection with newer Step data
        /// </summary>
        /// <param name="stepData">Step object to update</param>
        public void UpdateStep(Step stepData)
        {
            // A null collection is the only case that adds; a step whose key is not found in a
            // non-empty collection is silently dropped.
            if (this.StepCollection == null)                             //No Steps exist, so add the requesting Step
            {
                this.AddStep(stepData);
                return;
            }
            else                                                          //Something other than nothing was requested
            {                                                             //Locate the requested Step index and replace it with the passed in object
                for (int index = 0; index < this.StepCollection.Length; index++)
                {
                    if (this.StepCollection[index].IdentifierKey == stepData.IdentifierKey)
                    {
                        // The passed object replaces the stored one by reference rather than being
                        // merged into it.
                        this.StepCollection[index] = stepData;
                        this.StepCollection[index].IsDirty = true;
                        this.IsDirty = true; 
                        return;
                    }
                }
            }
        }
        #endregion
    }
}
