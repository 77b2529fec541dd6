/*
 * Models one step of a project's load list: an ordered array of PowerLoad objects stamped with
 * this step's identifier and project key, plus dip limit strings, and it totals their power for
 * display and saving. Loads enter through AddLoad, which assigns identity, ownership and a
 * one-based LoadOrder and then renumbers the array. The delete and sort methods rewrite
 * LoadCollection and keep LoadOrder in step with array position, except NewSortLoads, which only
 * reorders. Every total is computed fresh from LoadCollection: kW totals are plain sums, while the
 * step kVA totals split each load into kW and kvar, add each part, recombine them and round to two
 * decimals. The step is stored as XML through XmlSerializer, and Load tries each schema set of a
 * shared, lazily created reader until one deserializes the file.
 */
using MelvoNex;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.IO;
using System.Xml.Serialization;

namespace PsspecV3Interop
{
    /// <summary>
    /// XmlInclude lists the derived load types so XmlSerializer can write and read them inside the
    /// PowerLoad[] LoadCollection with their concrete type recorded; a load of an unlisted subclass
    /// would make Serialize throw.
    /// </summary>
    [XmlInclude(typeof(PsspecV3Interop.LightingLoad))]
    [XmlInclude(typeof(PsspecV3Interop.PowerLoad))]
    [XmlInclude(typeof(PsspecV3Interop.MotorLoad))]
    [XmlInclude(typeof(PsspecV3Interop.AirConditioningLoad))]
    [XmlInclude(typeof(PsspecV3Interop.BatteryChargerLoad))]
    [XmlInclude(typeof(PsspecV3Interop.InductionFurnaceLoad))]
    [XmlInclude(typeof(PsspecV3Interop.OfficeEquipmentLoad))]
    [XmlInclude(typeof(PsspecV3Interop.ResistiveLoad))]
    [XmlInclude(typeof(PsspecV3Interop.UpsLoad))]
    [XmlInclude(typeof(PsspecV3Interop.WelderLoad))]
    [XmlInclude(typeof(PsspecV3Interop.StaticLoad))]
    public class Step : IXmlSchemaSetCollectionReader<Step>
    {
        /// <summary>
        /// Shared by every Step and created on the first read of the XmlSchemaSetCollectionReader
        /// property.
        /// </summary>
        private static XmlSchemaSetCollectionReader<Step> _XmlSchemaSetCollectionReader;
        /// <summary>
        /// These backing fields only hold the last computed or assigned total; each getter
        /// overwrites its field before returning, so an assigned value never survives a read.
        /// </summary>
        private double _StepRunningkVA;
        private double _StepRunningkW;
        private double _StepStartingkVA;
        private double _StepStartingkW;

        /// <summary>
        /// Parameterless constructor, required by XmlSerializer and used by CreateStepClone; it
        /// leaves IdentifierKey and ProjectIdentifierKey as Guid.Empty, so other callers must set
        /// them before adding loads, because AddLoad copies both into each load.
        /// </summary>
        public Step()
        {
            // Starting with an empty array rather than null lets AddLoad read
            // LoadCollection.Length and lets the Get methods loop without null checks.
            LoadCollection = new PowerLoad[0];
            IsDirty = true;
            // Default dip limits are stored as percentage strings, with the Display and Work
            // copies starting equal.
            FrequencyDipDisplay = "15%";
            FrequencyDipWork = "15%";
            VoltageDipDisplay = "30%";
            VoltageDipWork = "30%";
        }

        /// <summary>
        /// Creates a step with a fresh identity bound to the given project; the other defaults
        /// match the parameterless constructor.
        /// </summary>
        public Step(Guid projectIdentifierKey)
        {
            IdentifierKey = Guid.NewGuid();
            ProjectIdentifierKey = projectIdentifierKey;
            LoadCollection = new PowerLoad[0];
            FrequencyDipDisplay = "15%";
            FrequencyDipWork = "15%";
            VoltageDipDisplay = "30%";
            VoltageDipWork = "30%";
            IsDirty = true;
        }

        /// <summary>
        /// Builds the reader on first access and registers a single schema resource name; later
        /// calls return the same instance, so its Reset and Read position is shared by every Load
        /// call.
        /// </summary>
        public static XmlSchemaSetCollectionReader<Step> XmlSchemaSetCollectionReader
        {
            get
            {
                if (_XmlSchemaSetCollectionReader is null)
                {
                    _XmlSchemaSetCollectionReader = new XmlSchemaSetCollectionReader<Step>();
                    _XmlSchemaSetCollectionReader.Add(new List<String>() { "PsspecV3Interop.step.xsd" });
                }
                return _XmlSchemaSetCollectionReader;
            }
        }

        /// <summary>
        /// Step identifier
        /// </summary>
        public Guid IdentifierKey { get; set; }

        /// <summary>
        /// Flag to identify if step data has been changed.
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Property used to track if this is a step that has been deleted, but is just hidden from the user. This step
        /// can then be used in the event the load needs to reassigned. For example, this could be the case in which a
        /// load was deleted from a step, reassigned to another step.
        /// </summary>
        public bool KeepAround { get; set; }

        /// <summary>
        /// Collection of loads assigned to the step.
        /// </summary>
        public PowerLoad[] LoadCollection { get; set; }

        /// <summary>
        /// Identifier of the project the step belongs to.
        /// </summary>
        public Guid ProjectIdentifierKey { get; set; }

        /// <summary>
        /// Step Name
        /// </summary>
        public string StepName { get; set; }

        /// <summary>
        /// Step running load in kilovoltamperes - total of all loads
        /// </summary>
        public double StepRunningkVA
        {
            // Computes a vector sum rather than adding kVA directly: CalculateKvar splits each
            // load's kVA into kW and kvar, the two parts are summed separately, and CalculateRms
            // recombines them. Example: loads of 5 kVA/3 kW and 10 kVA/10 kW give kvar 4 + 0 = 4
            // and kW 13, so sqrt(13² + 4²) ≈ 13.6015, returned as 13.6.
            get
            {
                double TotalLoadkVar = 0.0;
                double TotalLoadkW = 0.0;
                _StepRunningkVA = 0.0;
                // A null LoadCollection is treated as having no loads and yields 0.
                if (LoadCollection is object)
                {
                    foreach (PowerLoad load in LoadCollection)
                    {
                        TotalLoadkVar += CalculateKvar(load.TotalRunningKiloVoltAmperes, load.TotalRunningKiloWatts);
                        TotalLoadkW += load.TotalRunningKiloWatts;
                    }
                }
                // Rounds to at most two decimals by formatting with "0.##" and parsing the text
                // back; both steps use the current culture, so the round trip stays consistent.
                _StepRunningkVA = Convert.ToDouble(CalculateRms(TotalLoadkW, TotalLoadkVar).ToString("0.##"));
                return _StepRunningkVA;
            }

            // XmlSerializer writes only public properties that have a setter, so this setter lets
            // the computed total appear in saved XML; the stored value is replaced on the next
            // get.
            set
            {
                _StepRunningkVA = value;
            }
        }

        /// <summary>
        /// Step running load in kilowatts - total of all loads
        /// </summary>
        public double StepRunningkW
        {
            // Plain sum of running kW, not rounded, unlike the kVA totals.
            get
            {
                _StepRunningkW = 0.0;
                if (LoadCollection is object)
                {
                    foreach (PowerLoad load in LoadCollection)
                        _StepRunningkW += load.TotalRunningKiloWatts;
                }
                return _StepRunningkW;
            }

            set
            {
                _StepRunningkW = value;
            }
        }

        /// <summary>
        /// Step starting load in kilovoltamperes - total of all loads
        /// </summary>
        public double StepStartingkVA
        {
            // Same vector sum and two-decimal rounding as StepRunningkVA, but using each load's
            // starting kVA and kW.
            get
            {
                double TotalLoadkVar = 0.0;
                double TotalLoadkW = 0.0;
                _StepStartingkVA = 0.0;
                if (LoadCollection is object)
                {
                    foreach (PowerLoad load in LoadCollection)
                    {
                        TotalLoadkVar += CalculateKvar(load.TotalStartingKiloVoltAmperes, load.TotalStartingKiloWatts);
                        TotalLoadkW += load.TotalStartingKiloWatts;
                    }
                }
                _StepStartingkVA = Convert.ToDouble(CalculateRms(TotalLoadkW, TotalLoadkVar).ToString("0.##"));
                return _StepStartingkVA;
            }

            // Plays the same role as the StepRunningkVA setter.
            set
            {
                _StepStartingkVA = value;
            }
        }

        /// <summary>
        /// Step starting load in kilowatts - total of all loads
        /// </summary>
        public double StepStartingkW
        {
            // Plain unrounded sum of starting kW.
            get
            {
                _StepStartingkW = 0.0;
                if (LoadCollection is object)
                {
                    foreach (PowerLoad load in LoadCollection)
                        _StepStartingkW += load.TotalStartingKiloWatts;
                }
                return _StepStartingkW;
            }

            set
            {
                _StepStartingkW = value;
            }
        }

        /// <summary>
        /// Dip limits are kept as strings such as "15%"; CreateStepClone copies them, and no
        /// calculation in this class reads them.
        /// </summary>
        public string FrequencyDipDisplay { get; set; }

        public string FrequencyDipWork { get; set; }

        public string VoltageDipDisplay { get; set; }

        public string VoltageDipWork { get; set; }

        /// <summary>
        /// Explicit interface member that hands generic callers the same shared static reader.
        /// </summary>
        XmlSchemaSetCollectionReader<Step> IXmlSchemaSetCollectionReader<Step>.XmlSchemaSetCollectionReader => XmlSchemaSetCollectionReader;

        /// <summary>
        /// Adds a load
        /// </summary>
        public PowerLoad AddLoad(PowerLoad passedinPowerLoad)
        {
            // The passed load is changed in place and the same instance is returned. It is stamped
            // as owned by this step and project, given a new IdentifierKey (so any earlier key is
            // lost) and marked AssignedToStep.
            passedinPowerLoad.NodeOwnerIdentifier = IdentifierKey;
            passedinPowerLoad.NodeOwner = SystemState.NodeOwnerEnum.Step;
            passedinPowerLoad.ProjectIdentifier = ProjectIdentifierKey;

            passedinPowerLoad.IdentifierKey = Guid.NewGuid();
            passedinPowerLoad.LoadState = SystemState.LoadStateEnum.AssignedToStep;
            // One-based order that places the load last; with three loads already present, the new
            // load gets 4.
            passedinPowerLoad.LoadOrder = LoadCollection.Length + 1;
            IsDirty = true;
            // Arrays cannot grow, so the collection is copied into an ArrayList, extended, and
            // turned back into a new PowerLoad[].
            var currentLoadColeection = new ArrayList(LoadCollection);
            currentLoadColeection.Add(passedinPowerLoad);
            try
            {
                // ToArray(typeof(PowerLoad)) builds a typed array, so the cast to PowerLoad[]
                // holds.
                LoadCollection = (PowerLoad[])currentLoadColeection.ToArray(typeof(PowerLoad));
            }
            catch (Exception ex)
            {
            }

            // Moves the new load to position LoadOrder, which is already last, so its place does
            // not change; the effect of the call is to renumber every load 1..n from its array
            // position.
            SortLoads(passedinPowerLoad.IdentifierKey, passedinPowerLoad.LoadOrder);
            return passedinPowerLoad;
        }

        /// <summary>
        /// Reads a load definition from a file through GenericLoad.Load, sets its voltage and adds
        /// it through the other overload. The step is marked dirty even when Load returns null; in
        /// that case null is returned and nothing is added.
        /// </summary>
        public PowerLoad AddLoad(string passedinLoadPath, double passedinVoltage)
        {
            IsDirty = true;
            PowerLoad newPowerLoad = new GenericLoad().Load(passedinLoadPath);
            if (newPowerLoad is object)
            {
                newPowerLoad.Voltage = passedinVoltage;
                newPowerLoad = AddLoad(newPowerLoad);
            }

            return newPowerLoad;
        }

        /// <summary>
        /// Clean loads.
        /// </summary>
        public void CleanLoads()
        {
            // Mark loads as clean
            foreach (PowerLoad load in LoadCollection)
                load.IsDirty = false;
        }

        /// <summary>
        /// Replaces the collection with an empty array; IsDirty and the loads' own flags are left
        /// as they are.
        /// </summary>
        public void Clear()
        {
            LoadCollection = new PowerLoad[0];
        }

        /// <summary>
        /// Makes an owned copy of a load for this step. Load types without a case here return null,
        /// and CreateStepClone then leaves that load out.
        /// </summary>
        public PowerLoad CloneLoad(PowerLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            PowerLoad load = null;
            // Dispatches on the LoadType property rather than the runtime type; the cast in each
            // case throws InvalidCastException if the two disagree.
            switch (passedinLoad.LoadType)
            {
                case SystemState.LoadTypeEnum.AirConditioningLoad:
                    {
                        // Each Create…Copy helper uses the type's own CopyLoad, then gives the
                        // copy a new IdentifierKey, the given node owner and this step's
                        // IdentifierKey as NodeOwnerIdentifier.
                        load = CreateAirConditioningLoadCopy((AirConditioningLoad)passedinLoad, passedinNodeOwner);
                        break;
                    }

                case SystemState.LoadTypeEnum.BatteryChargerLoad:
                    {
                        load = CreateBatteryChargerLoadCopy((BatteryChargerLoad)passedinLoad, passedinNodeOwner);
                        break;
                    }

                case SystemState.LoadTypeEnum.InductionFurnaceLoad:
                    {
                        load = CreateInductionFurnaceLoadCopy((InductionFurnaceLoad)passedinLoad, passedinNodeOwner);
                        break;
                    }

                case SystemState.LoadTypeEnum.LightingLoad:
                    {
                        load = CreateLightingLoadCopy((LightingLoad)passedinLoad, passedinNodeOwner);
                        break;
                    }

                case SystemState.LoadTypeEnum.MotorLoad:
                    {
                        load = CreateMotorLoadCopy((MotorLoad)passedinLoad, passedinNodeOwner);
                        break;
                    }

                case SystemState.LoadTypeEnum.OfficeEquipmentLoad:
                    {
                        load = CreateOfficeEquipmentLoadCopy((OfficeEquipmentLoad)passedinLoad, passedinNodeOwner);
                        break;
                    }

                case SystemState.LoadTypeEnum.ResistiveLoad:
                    {
                        load = CreateResistiveLoadCopy((ResistiveLoad)passedinLoad, passedinNodeOwner);
                        break;
                    }

                case SystemState.LoadTypeEnum.UpsLoad:
                    {
                        load = CreateUpsLoadCopy((UpsLoad)passedinLoad, passedinNodeOwner);
                        break;
                    }

                case SystemState.LoadTypeEnum.WelderLoad:
                    {
                        load = CreateWelderLoadCopy((WelderLoad)passedinLoad, passedinNodeOwner);
                        break;
                    }

                case SystemState.LoadTypeEnum.StaticLoad:
                    {
                        load = CreateStaticLoadCopy((StaticLoad)passedinLoad, passedinNodeOwner);
                        break;
                    }
            }

            return load;
        }

        /// <summary>
        /// Returns a copy of the first load whose IdentifierKey matches, made by that type's own
        /// CopyLoad; no identifier or owner fields are changed here. Returns null when no load
        /// matches or when the load's type has no case.
        /// </summary>
        public PowerLoad CopyLoad(Guid loadIdentifier)
        {
            PowerLoad copiedLoad = null;
            foreach (PowerLoad load in LoadCollection)
            {
                if (load.IdentifierKey == loadIdentifier)
                {
                    switch (load.LoadType)
                    {
                        case SystemState.LoadTypeEnum.AirConditioningLoad:
                            {
                                copiedLoad = new AirConditioningLoad();
                                copiedLoad = ((AirConditioningLoad)load).CopyLoad();
                                break;
                            }

                        case SystemState.LoadTypeEnum.BatteryChargerLoad:
                            {
                                copiedLoad = new BatteryChargerLoad();
                                copiedLoad = ((BatteryChargerLoad)load).CopyLoad();
                                break;
                            }

                        case SystemState.LoadTypeEnum.InductionFurnaceLoad:
                            {
                                copiedLoad = new InductionFurnaceLoad();
                                copiedLoad = ((InductionFurnaceLoad)load).CopyLoad();
                                break;
                            }

                        case SystemState.LoadTypeEnum.LightingLoad:
                            {
                                copiedLoad = new LightingLoad();
                                copiedLoad = ((LightingLoad)load).CopyLoad();
                                break;
                            }

                        case SystemState.LoadTypeEnum.MotorLoad:
                            {
                                copiedLoad = new MotorLoad();
                                copiedLoad = ((MotorLoad)load).CopyLoad();
                                break;
                            }

                        case SystemState.LoadTypeEnum.OfficeEquipmentLoad:
                            {
                                copiedLoad = new OfficeEquipmentLoad();
                                copiedLoad = ((OfficeEquipmentLoad)load).CopyLoad();
                                break;
                            }

                        case SystemState.LoadTypeEnum.ResistiveLoad:
                            {
                                copiedLoad = new ResistiveLoad();
                                copiedLoad = ((ResistiveLoad)load).CopyLoad();
                                break;
                            }

                        case SystemState.LoadTypeEnum.StaticLoad:
                            {
                                copiedLoad = new StaticLoad();
                                copiedLoad = ((StaticLoad)load).CopyLoad();
                                break;
                            }

                        case SystemState.LoadTypeEnum.UpsLoad:
                            {
                                copiedLoad = new UpsLoad();
                                copiedLoad = ((UpsLoad)load).CopyLoad();
                                break;
                            }

                        case SystemState.LoadTypeEnum.WelderLoad:
                            {
                                copiedLoad = new WelderLoad();
                                copiedLoad = ((WelderLoad)load).CopyLoad();
                                break;
                            }
                    }

                    // Stops at the first match, so if identifiers are duplicated only the earliest
                    // load is copied.
                    break;
                }
            }

            return copiedLoad;
        }

        /// <summary>
        /// Creates a copy of the passed in step for the given project.
        /// </summary>
        public Step CreateStepClone(Step passedinStep, Guid passedinProjectIdentifier)
        {
            // Dip limits are copied from the source step.
            Step clonedStep = new Step();

            // Copy properties
            clonedStep.IdentifierKey = Guid.NewGuid();
            // The new step's IdentifierKey and ProjectIdentifierKey are set before the loop
            // because CloneLoad reads the step key and AddLoad copies both keys into each load.
            clonedStep.ProjectIdentifierKey = passedinProjectIdentifier;
            clonedStep.StepName = passedinStep.StepName;
            clonedStep.VoltageDipDisplay = passedinStep.VoltageDipDisplay;
            clonedStep.VoltageDipWork = passedinStep.VoltageDipWork;
            clonedStep.FrequencyDipDisplay = passedinStep.FrequencyDipDisplay;
            clonedStep.FrequencyDipWork = passedinStep.FrequencyDipWork;

            // Iterate through loads
            foreach (PowerLoad load in passedinStep.LoadCollection)
            {
                PowerLoad clonedLoad = null;
                // CloneLoad is called on the new step, not on this one, so each copy's
                // NodeOwnerIdentifier names the new step. AddLoad then gives each copy another new
                // key, the new project key and the next LoadOrder, so the copies keep the source
                // order with no gaps for skipped loads.
                clonedLoad = clonedStep.CloneLoad(load, SystemState.NodeOwnerEnum.Step);

                // Add the load not as a copy
                if (clonedLoad != null)
                    clonedStep.AddLoad(clonedLoad);
            }

            // The source step is only read; this instance's own loads and fields take no part in
            // the result.
            return clonedStep;
        }

        /// <summary>
        /// Deletes the load from the step.
        /// </summary>
        public void DeleteLoad(PowerLoad load)
        {
            // Builds a new array of every load whose IdentifierKey differs from the given load's,
            // so all entries sharing that key are removed, and renumbers the kept loads 1..k in
            // their existing order. Example: orders 1, 2 and 3 with the middle load deleted leave
            // two loads numbered 1 and 2.
            PowerLoad[] updatedLoadCollection = null;
            // The step is marked dirty even when no load matches; in that case the array is
            // rebuilt with the same loads and renumbered.
            IsDirty = true;
            if (LoadCollection is object)
            {
                int collectionLength;
                int newIndex = 0;
                // Counting first lets the result array be sized exactly before any copying.
                collectionLength = Array.FindAll(LoadCollection, pl => pl.IdentifierKey != load.IdentifierKey).Length;
                // The collection is emptied when no load is kept.
                if (collectionLength <= 0)
                {
                    updatedLoadCollection = new PowerLoad[0];
                }
                else
                {
                    // Sized for exactly the loads that are kept.
                    updatedLoadCollection = new PowerLoad[collectionLength];
                    for (int i = 0, loopTo = LoadCollection.Length - 1; i <= loopTo; i++)
                    {
                        if (LoadCollection[i].IdentifierKey != load.IdentifierKey)
                        {
                            updatedLoadCollection[newIndex] = LoadCollection[i];
                            newIndex += 1;
                            // newIndex has already been advanced, so it equals the one-based
                            // position of the load just copied.
                            updatedLoadCollection[newIndex - 1].LoadOrder = newIndex;
                        }
                    }
                }

                // The kept loads are the same objects, so their new LoadOrder values are visible
                // to anything else holding them.
                LoadCollection = updatedLoadCollection;
            }
        }

        /// <summary>
        /// Deletes the load from the step.
        /// </summary>
        public void DeleteLoad(Guid passedinLoadIdentifier)
        {
            // Performs the same removal and renumbering as the PowerLoad overload but matches on
            // the identifier directly, so the caller does not need the load object.
            PowerLoad[] updatedLoadCollection = null;
            IsDirty = true;
            if (LoadCollection is object)
            {
                int collectionLength;
                int newIndex = 0;
                collectionLength = Array.FindAll(LoadCollection, pl => pl.IdentifierKey != passedinLoadIdentifier).Length;
                // An identifier that matches every load leaves an empty array rather than null.
                if (collectionLength <= 0)
                {
                    updatedLoadCollection = new PowerLoad[0];
                }
                else
                {
                    updatedLoadCollection = new PowerLoad[collectionLength];
                    for (int i = 0, loopTo = LoadCollection.Length - 1; i <= loopTo; i++)
                    {
                        if (LoadCollection[i].IdentifierKey != passedinLoadIdentifier)
                        {
                            updatedLoadCollection[newIndex] = LoadCollection[i];
                            newIndex += 1;
                            // Same one-based renumbering as the other overload.
                            updatedLoadCollection[newIndex - 1].LoadOrder = newIndex;
                        }
                    }
                }

                LoadCollection = updatedLoadCollection;
            }
        }

        /// <summary>
        /// Gets the number of loads on this step.
        /// </summary>
        public int GetLoadCount()
        {
            // Return the count of the loads
            int loadCount = 0;
            // Counts units, not entries: it adds each load's LoadQuantity, so two entries with
            // quantities 3 and 1 give 4.
            if (LoadCollection.Length != 0)
            {
                foreach (var load in LoadCollection)
                    loadCount = loadCount + load.LoadQuantity;
            }

            return loadCount;
        }

        /// <summary>
        /// Gets load order of a specific load on this step.
        /// </summary>
        public int GetLoadOrderIndex(Guid passedinLoadIdentifier)
        {
            // Returns the stored LoadOrder of the first matching load, or 0 when none matches; 0
            // is below any order this class assigns.
            int loadOrder = 0;
            foreach (var load in LoadCollection)
            {
                if (load.IdentifierKey == passedinLoadIdentifier)
                {
                    loadOrder = load.LoadOrder;
                    break;
                }
            }

            return loadOrder;
        }

        /// <summary>
        /// Gets the values for the step as a data table
        /// </summary>
        public DataTable GetStepLoadDataTable()
        {
            // Returns one row per load in the fixed column layout of CreateStepLoadDataTable, then
            // fills Percent of Nonlinear for the nonlinear rows.
            DataTable stepDataTable = CreateStepLoadDataTable();
            double loadTotalRunningKW = 0.0;
            double percentNonLinearTotal = 0.0;
            bool nonlinearFlag = false;
            if (LoadCollection is object)
            {
                // Add a data row for each load
                foreach (PowerLoad load in LoadCollection)
                {
                    // Only the first row of each load's own table is used. It is copied column by
                    // column by position, so that table's columns must line up with the step
                    // table's and must not outnumber them.
                    var loadDataTable = load.GetLoadData();
                    var dataRow = stepDataTable.NewRow();
                    for (int i = 0, loopTo = loadDataTable.Columns.Count - 1; i <= loopTo; i++)
                        dataRow[i] = loadDataTable.Rows[0][i];
                    // Running total over all loads, linear or not, used as the denominator in the
                    // second pass.
                    loadTotalRunningKW += Convert.ToDouble(dataRow["Running kW"]);
                    if (Convert.ToBoolean(dataRow["IsNonLinear"]))
                    {
                        nonlinearFlag = true;
                    }

                    stepDataTable.Rows.Add(dataRow);
                }

                // The second pass runs only after every row has been added, because each
                // percentage needs the full running kW total.
                if (nonlinearFlag)
                {
                    foreach (DataRow currentRow in stepDataTable.Rows)
                    {
                        if (Convert.ToBoolean(currentRow["IsNonLinear"]) == true)
                        {
                            percentNonLinearTotal = Convert.ToDouble(currentRow["Running kW"]);
                            // A row with zero running kW keeps 0 without dividing, which avoids
                            // 0/0 when the whole step totals 0 kW. Example: a nonlinear load of 20
                            // kW in a step of 80 kW gets 20 / 80 × 100 = 25.
                            if (percentNonLinearTotal > 0)
                            {
                                percentNonLinearTotal = Convert.ToDouble(currentRow["Running kW"]) / loadTotalRunningKW * 100.0;
                            }

                            // Rows for linear loads are not touched by this pass.
                            currentRow["Percent of Nonlinear"] = percentNonLinearTotal.ToString("0.##");
                        }
                    }
                }
            }

            // With a null LoadCollection, the empty table with all its columns is still returned.
            return stepDataTable;
        }

        /// <summary>
        /// Gets total kVA of the nonlinear loads for this step using starting.
        /// </summary>
        public double GetTotalNonLinearkVA()
        {
            // Plain arithmetic sum of the starting kVA of loads flagged IsNonLinear; unlike
            // StepStartingkVA, it does not split into kW and kvar and is not rounded.
            double totalkVA = 0.0;
            if (LoadCollection.Length != 0)
            {
                // Calculate values
                foreach (var load in LoadCollection)
                {
                    if (load.IsNonLinear)
                        totalkVA = totalkVA + load.TotalStartingKiloVoltAmperes;
                }
            }

            return totalkVA;
        }

        /// <summary>
        /// Gets total kW of the nonlinear loads for this step using running.
        /// </summary>
        public double GetTotalNonLinearkW()
        {
            // Plain sum of running kW over nonlinear loads only; linear loads are ignored.
            double totalkW = 0.0;
            if (LoadCollection.Length != 0)
            {
                // Calculate values
                foreach (var load in LoadCollection)
                {
                    if (load.IsNonLinear)
                        totalkW = totalkW + load.TotalRunningKiloWatts;
                }
            }

            return totalkW;
        }

        /// <summary>
        /// Gets total kVA for this step using running.
        /// </summary>
        public double GetTotalRunningKiloVoltAmperes()
        {
            // Produces the same figure as the StepRunningkVA getter without storing it in the
            // backing field.
            double totalLoadkVar = 0.0;
            double totalLoadkW = 0.0;
            if (LoadCollection.Length != 0)
            {
                // Calculate values
                foreach (var load in LoadCollection)
                {
                    totalLoadkVar += CalculateKvar(load.TotalRunningKiloVoltAmperes, load.TotalRunningKiloWatts);
                    totalLoadkW += load.TotalRunningKiloWatts;
                }
            }

            return Convert.ToDouble(CalculateRms(totalLoadkW, totalLoadkVar).ToString("0.##"));
        }

        /// <summary>
        /// Gets total kW for this step using running.
        /// </summary>
        public double GetTotalRunningKiloWatts()
        {
            // Same value as StepRunningkW, unrounded.
            double totalkW = 0.0;
            if (LoadCollection.Length != 0)
            {
                // Calculate values
                foreach (var load in LoadCollection)
                    totalkW = totalkW + load.TotalRunningKiloWatts;
            }

            return totalkW;
        }

        /// <summary>
        /// Gets total kVA for this step
        /// </summary>
        public double GetTotalStartingKiloVoltAmperes()
        {
            // Same computation as StepStartingkVA, returned without touching its backing field.
            double totalLoadkVar = 0.0;
            double totalLoadkW = 0.0;
            if (LoadCollection.Length != 0)
            {
                foreach (var load in LoadCollection)
                {
                    totalLoadkVar += CalculateKvar(load.TotalStartingKiloVoltAmperes, load.TotalStartingKiloWatts);
                    totalLoadkW += load.TotalStartingKiloWatts;
                }
            }

            return Convert.ToDouble(CalculateRms(totalLoadkW, totalLoadkVar).ToString("0.##"));
        }

        /// <summary>
        /// Gets total kW for this step.
        /// </summary>
        public double GetTotalStartingKiloWatts()
        {
            // Same value as StepStartingkW.
            double totalkW = 0.0;
            if (LoadCollection.Length != 0)
            {
                // Calculate values
                foreach (var load in LoadCollection)
                    totalkW = totalkW + load.TotalStartingKiloWatts;
            }

            return totalkW;
        }

        /// <summary>
        /// Gets total hp for this step.
        /// </summary>
        public string GetTotalStepHP()
        {
            // Only motor, air conditioning, elevator and centrifugal pump loads add their
            // ShaftHorsepower; other types are skipped even if they carry a value. The total is
            // returned as text with default double formatting, so a 10 hp motor and a 7.5 hp air
            // conditioner give "17.5".
            double totalHP = 0.0;
            foreach (PowerLoad selectedLoad in LoadCollection)
            {
                switch (selectedLoad.LoadType)
                {
                    case SystemState.LoadTypeEnum.MotorLoad:
                        {
                            totalHP = totalHP + selectedLoad.ShaftHorsepower;
                            break;
                        }

                    case SystemState.LoadTypeEnum.AirConditioningLoad:
                        {
                            totalHP = totalHP + selectedLoad.ShaftHorsepower;
                            break;
                        }

                    case SystemState.LoadTypeEnum.ElevatorLoad:
                        {
                            totalHP = totalHP + selectedLoad.ShaftHorsepower;
                            break;
                        }

                    case SystemState.LoadTypeEnum.CentrifugalPumpLoad:
                        {
                            totalHP = totalHP + selectedLoad.ShaftHorsepower;
                            break;
                        }
                }
            }

            return totalHP.ToString();
        }

        /// <summary>
        /// Checks if step needs to be saved.
        /// </summary>
        public bool IsStepDirty()
        {
            // Once the step flag is true it is returned at once without checking the loads.
            // Otherwise any dirty load raises the step flag, so later calls keep returning true.
            // This class never sets IsDirty back to false; callers clear it through the public
            // setter.
            if (IsDirty)
                return true;
            else
                IsDirty = AreLoadsDirty();
            return IsDirty;
        }

        /// <summary>
        /// Loads the parameters from the specified XML file.
        /// </summary>
        /// <param name="filePath">The file path of the file to be loaded.</param>
        public Step Load(string filePath)
        {
            // Reset puts the shared reader back before the attempts. Each pass tries the reader's
            // current schema set, a pass whose deserialization throws moves on to the next, and
            // the first success ends the loop. Returns null when Read yields nothing or every
            // attempt fails, so callers must check the result.
            Step step = null;
            XmlSchemaSetCollectionReader.Reset();
            while (XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    // The file is read again on each pass, so every schema set sees the full
                    // content.
                    step = Serializer.DeserializeObject<Step>(FileReader.Read(filePath), XmlSchemaSetCollectionReader.XmlSchemaSet);
                }
                catch (Exception ex)
                {
                    continue;
                }

                break;
            }

            return step;
        }

        /// <summary>
        /// Sorts the loads in the load collection
        /// </summary>
        public void NewSortLoads(Guid passedinLoadIdentifier, int passedinNewIndex)
        {
            // Get an array list of powerloads
            var loadList = new ArrayList(LoadCollection);
            // Moves a load to a zero-based position, unlike SortLoads(Guid, int), which takes a
            // one-based one, and leaves every LoadOrder unchanged, so LoadOrder can stop matching
            // array position until SortLoads() runs. Example: A, B, C with C moved to 0 become C,
            // A, B. A position larger than the count minus one makes Insert throw.
            PowerLoad loadToRemove = Array.Find(LoadCollection, pl => pl.IdentifierKey == passedinLoadIdentifier);
            loadList.Remove(loadToRemove);
            loadList.Insert(passedinNewIndex, loadToRemove);
            // The result is a new array; the previous array is not modified.
            LoadCollection = (PowerLoad[])loadList.ToArray(typeof(PowerLoad));
        }

        /// <summary>
        /// Saves all of the parameters to the specified XML file.
        /// </summary>
        /// <param name="filePath">The XmlFile, including the path, which will be saved.</param>
        public void Save(string filePath)
        {
            // Serializes this step with all its loads; the total properties' getters run during
            // serialization, so the saved totals reflect the current loads. StreamWriter creates
            // the file or overwrites an existing one.
            Step step = this;
            var serializer = new XmlSerializer(typeof(Step));
            var writer = new StreamWriter(filePath);
            serializer.Serialize(writer, step);
            writer.Close();
        }

        /// <summary>
        /// Sorts the loads in the load collection for the whole collection.
        /// </summary>
        public void SortLoads()
        {
            // Keeps the current order and only renumbers LoadOrder from array position; loads with
            // orders 2, 5 and 9 become 1, 2 and 3.
            var tempLoadList = new ArrayList();
            Array tempLoadArray = new PowerLoad[0];
            foreach (var load in LoadCollection)
                tempLoadList.Add(load);
            tempLoadArray = tempLoadList.ToArray();
            for (int i = 0, loopTo = LoadCollection.Length - 1; i <= loopTo; i++)
            {
                // The existing array is rewritten in place, so anything holding the same array
                // sees the renumbering.
                LoadCollection[i] = (PowerLoad)tempLoadArray.GetValue(i);
                LoadCollection[i].LoadOrder = i + 1;
            }
        }

        /// <summary>
        /// Sorts a specific load in the load collection.
        /// </summary>
        public void SortLoads(Guid passedinLoadIdentifier, int passedinNewIndex)
        {
            // Object array of the loads
            PowerLoad newLoad = null;
            // Moves the identified load to a one-based position and renumbers all loads 1..n.
            // Example: A, B, C, D with D moved to 2 become A, D, B, C, numbered 1 to 4. The
            // position must lie between 1 and the load count, or Insert throws.
            var tempLoadList = new ArrayList();
            Array tempLoadArray = new PowerLoad[0];
            foreach (var load in LoadCollection)
            {
                tempLoadList.Add(load);
                if (load.IdentifierKey == passedinLoadIdentifier)
                    newLoad = load;
            }

            // Insert the load into the array array
            tempLoadList.Remove(newLoad);
            // Subtracting 1 converts the one-based order to an ArrayList index; AddLoad relies on
            // this when it passes the new load's order.
            tempLoadList.Insert(passedinNewIndex - 1, newLoad);
            tempLoadArray = tempLoadList.ToArray();

            // Set the load collection for the step
            for (int i = 0, loopTo = LoadCollection.Length - 1; i <= loopTo; i++)
            {
                // Written into the existing array in place, unlike NewSortLoads, which assigns a
                // new array.
                LoadCollection[i] = (PowerLoad)tempLoadArray.GetValue(i);
                LoadCollection[i].LoadOrder = i + 1;
            }
        }

        /// <summary>
        /// Updates a load.
        /// </summary>
        public void UpdateLoad(PowerLoad load)
        {
            // With no collection, the load is added instead, which stamps it with a new identifier
            // and this step's ownership.
            if (LoadCollection is null)
            {
                AddLoad(load);
                return;
            }

            // Replaces the first entry with the same IdentifierKey by the given object and marks
            // both the load and the step dirty; when no entry matches, nothing changes and the
            // step is not marked dirty.
            for (int counter = 0, loopTo = LoadCollection.Length - 1; counter <= loopTo; counter++)
            {
                if (LoadCollection[counter].IdentifierKey == load.IdentifierKey)
                {
                    // The replacement keeps its own LoadOrder and ownership fields; UpdateLoads
                    // and SortLoads restamp them.
                    LoadCollection[counter] = load;
                    LoadCollection[counter].IsDirty = true;
                    IsDirty = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Updates step loads.
        /// </summary>
        public void UpdateLoads()
        {
            // Restamps every load with this step's current project key, identifier and Step owner
            // type, so the loads follow the step after those keys change; load identifiers and
            // LoadOrder are left alone.
            if (LoadCollection is object)
            {
                foreach (PowerLoad load in LoadCollection)
                {
                    load.ProjectIdentifier = ProjectIdentifierKey;
                    load.NodeOwnerIdentifier = IdentifierKey;
                    load.NodeOwner = SystemState.NodeOwnerEnum.Step;
                }
            }
        }

        /// <summary>
        /// Returns true at the first dirty load and also sets the step's IsDirty as a side effect;
        /// an empty collection counts as clean.
        /// </summary>
        private bool AreLoadsDirty()
        {
            if (LoadCollection.Length == 0)
            {
                return false;
            }

            foreach (PowerLoad load in LoadCollection)
            {
                if (load.IsDirty)
                {
                    IsDirty = true;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Derives reactive power from apparent and real power as kvar = sqrt(kVA² − kW²), so 5 kVA
        /// and 3 kW give 4 kvar. When kW exceeds kVA, the argument would be negative and Math.Sqrt
        /// would return NaN, so 0 is returned and the load counts as purely real.
        /// </summary>
        private double CalculateKvar(double passedinkVA, double passedinkW)
        {
            if (passedinkW > passedinkVA)
            {
                return 0.0;
            }
            else
            {
                return Math.Sqrt(Math.Pow(passedinkVA, 2) - Math.Pow(passedinkW, 2));
            }
        }

        /// <summary>
        /// Recombines summed kW and kvar into apparent power as sqrt(kW² + kvar²), so 3 kW and 4
        /// kvar give 5 kVA.
        /// </summary>
        private double CalculateRms(double passedinTotkW, double passedinTotkVar)
        {
            return Math.Sqrt(Math.Pow(passedinTotkW, 2) + Math.Pow(passedinTotkVar, 2));
        }

        /// <summary>
        /// Each copy helper follows one pattern: the type's CopyLoad makes the copy, which then
        /// gets a fresh IdentifierKey, the given owner type and this step's key as
        /// NodeOwnerIdentifier.
        /// </summary>
        private AirConditioningLoad CreateAirConditioningLoadCopy(AirConditioningLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // Copy properties
            AirConditioningLoad newLoad = passedinLoad.CopyLoad();

            // A new key keeps the copy distinct from its source, so deleting or updating by
            // identifier does not affect both.
            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = passedinNodeOwner;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        /// <summary>
        /// Same copy pattern as CreateAirConditioningLoadCopy, for battery charger loads.
        /// </summary>
        private BatteryChargerLoad CreateBatteryChargerLoadCopy(BatteryChargerLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // Copy properties
            BatteryChargerLoad newLoad = passedinLoad.CopyLoad();

            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = passedinNodeOwner;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        private InductionFurnaceLoad CreateInductionFurnaceLoadCopy(InductionFurnaceLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // Copy properties
            InductionFurnaceLoad newLoad = passedinLoad.CopyLoad();

            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = passedinNodeOwner;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        private LightingLoad CreateLightingLoadCopy(LightingLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // Copy properties
            LightingLoad newLoad = passedinLoad.CopyLoad();

            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = passedinNodeOwner;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        /// <summary>
        /// Same copy pattern, for motor loads.
        /// </summary>
        private MotorLoad CreateMotorLoadCopy(MotorLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // Copy properties
            MotorLoad newLoad = passedinLoad.CopyLoad();

            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = passedinNodeOwner;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        private OfficeEquipmentLoad CreateOfficeEquipmentLoadCopy(OfficeEquipmentLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // Copy properties
            OfficeEquipmentLoad newLoad = passedinLoad.CopyLoad();

            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = passedinNodeOwner;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        private ResistiveLoad CreateResistiveLoadCopy(ResistiveLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // Copy properties
            ResistiveLoad newLoad = passedinLoad.CopyLoad();

            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = passedinNodeOwner;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        private StaticLoad CreateStaticLoadCopy(StaticLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // Copy properties
            StaticLoad newLoad = passedinLoad.CopyLoad();

            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = passedinNodeOwner;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        /// <summary>
        /// Column order matters: GetStepLoadDataTable fills each row by position from the load's
        /// own table, then reads Running kW, IsNonLinear and Percent of Nonlinear by name.
        /// </summary>
        private DataTable CreateStepLoadDataTable()
        {
            // Fifteen typed columns; a load table whose values do not convert to these types makes
            // the row assignment throw.
            var stepDataTable = new DataTable()
            {
                Columns = { { "Identifier", typeof(string) }, { "Load Name", typeof(string) }, { "Load Quantity", typeof(int) }, { "Load Type", typeof(string) }, { "Starting kVA", typeof(double) }, { "Starting kW", typeof(double) }, { "Running kVA", typeof(double) }, { "Running kW", typeof(double) }, { "Frequency Dip", typeof(int) }, { "Voltage Dip", typeof(int) }, { "Project Identifier", typeof(string) }, { "Node Owner", typeof(string) }, { "Node Owner Identifier", typeof(string) }, { "IsNonLinear", typeof(bool) }, { "Percent of Nonlinear", typeof(double) } }
            };
            return stepDataTable;
        }

        /// <summary>
        /// Same copy pattern as the other Create…Copy helpers, for UPS loads.
        /// </summary>
        private UpsLoad CreateUpsLoadCopy(UpsLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // Copy properties
            UpsLoad newLoad = passedinLoad.CopyLoad();

            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = passedinNodeOwner;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }

        /// <summary>
        /// Same copy pattern, for welder loads.
        /// </summary>
        private WelderLoad CreateWelderLoadCopy(WelderLoad passedinLoad, SystemState.NodeOwnerEnum passedinNodeOwner)
        {
            // Copy properties
            WelderLoad newLoad = passedinLoad.CopyLoad();

            newLoad.IdentifierKey = Guid.NewGuid();
            newLoad.NodeOwner = passedinNodeOwner;
            newLoad.NodeOwnerIdentifier = IdentifierKey;
            newLoad.ProjectIdentifier = IdentifierKey;
            return newLoad;
        }
    }
}
