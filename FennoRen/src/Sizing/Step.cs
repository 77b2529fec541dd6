using Encompass.INotify;
using FennoRen.Extensions;
using FennoRen.Resources;
using FennoRen.Sizing.Loads;
using FennoRen.Utilities;
using MelvoNex;
using MelvoNex.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace FennoRen.Sizing
{

    public class Step : PSSpecObject, IRestoreActions, IExpandable
    {
        
        #region Constants

        /// <summary>
        /// Loads whose starting power factor is at or below this bound count as low-pf starters
        /// (LowPfStartingKW, LowPfStartingKvar). Loads above it count toward
        /// LoadApplicationStartingKW. The two groups never overlap, so a 0.55 load is low-pf and a
        /// 0.56 load is not.
        /// </summary>
        private const double LOW_STARTING_PF_UPPER_BOUND = 0.55;
        /// <summary>
        /// Start value for the per-step minimum in VoltageDip and FrequencyDip. A step with no
        /// loads reports this value.
        /// </summary>
        private const int VOLTAGE_DIP_MAX = 100;
        #endregion Constants

        #region Constructors

        /// <summary>
        /// IsExpanded starts true. Loads is created with this step as its owner, so a new step
        /// always has an empty, non-null list.
        /// </summary>
        public Step()
        {
            InitializeValue(true, () => IsExpanded);

            InitializeValue(new LoadList(this), () => Loads);
        }

        #endregion Constructors
        #region Interface Implementations

        public IEnumerable<IExpandable> ExpandableChildren
        {
            get
            {
                return GetValue(() => ExpandableChildren, () => new List<IExpandable>());
            }
        }

        /// <summary>
        /// True if this PSSpecSection has at least one load, else false
        /// </summary>
        public bool HasLoads
        {
            get
            {
                // A null list and an empty list both report false.
                return GetValue(() => HasLoads, () => Loads != null  && Loads.Count > 0);
            }
        }

        /// <summary>
        /// True if this step contains a load that is three phase, else false
        /// </summary>
        public bool HasThreePhaseLoads
        {
            get
            {
                return GetValue(() => HasThreePhaseLoads, () => Loads?.HasThreePhaseLoads ?? false);
            }
        }

        /// <summary>
        /// The total IGBT kVA of all loads within this step
        /// </summary>
        public double IgbtKva
        {
            get
            {
                return GetValue(() => IgbtKva,
                    () =>
                    {
                        double pulsek = 0.0;
                        Loads.ForEach(load => pulsek += load.IgbtKva);

                        return pulsek;
                    });
            }
        }

        /// <summary>
        /// The index of this step within the steplist (-1 if not found within collection)
        /// </summary>
        public int Index
        {
            get
            {
                // Returns -1 when the step is not attached to a StepList or is not in it.
                // PriorStep and IndexedName both depend on that sentinel.
                return GetValue(() => Index, () => StepList != null && StepList.Contains(this) ? StepList.IndexOf(this) : -1);
            }
        }
        
        /// <summary>
        /// The default (indexed) name for this step in the step list
        /// </summary>
        public string IndexedName
        {
            get
            {
                return GetValue(() => IndexedName,
                    () =>
                    {
                        var nameBuilder = new StringBuilder();
                        // Gives the 1-based display position. A step not found in its list gets 0,
                        // which falls through to the name-only or default branches.
                        int displayIdx = Index + 1;
                        if (displayIdx > 0 && !String.IsNullOrWhiteSpace(Name))
                        {
                            nameBuilder.AppendFormat(Formats.StepIndexedNameFormat, displayIdx, Name);
                        }
                        else if(displayIdx > 0 && String.IsNullOrWhiteSpace(Name))
                        {
                            nameBuilder.Append(displayIdx);
                        }
                        else if(displayIdx <= 0 && !String.IsNullOrWhiteSpace(Name))
                        {
                            nameBuilder.Append(Name);
                        }
                        else
                        {
                            nameBuilder.Append(Descriptions.DefaultStepIndexedName);
                        }
                        return nameBuilder.ToString();
                    });
            }
        }

        /// <summary>
        /// Filtered list of intermittent loads from the Loads property
        /// </summary>
        [XmlIgnore]
        [SearchPropertyIgnore]
        public IntermittentLoadList IntermittentLoads
        {
            get
            {
                return GetValue(() => IntermittentLoads,
                    () => Loads != null ? Loads.IntermittentLoads : new IntermittentLoadList());
            }
        }

        /// <summary>
        /// True if this step is expanded, else false
        /// </summary>
        [XmlIgnore]
        public bool IsExpanded
        {
            get { return GetValue(() => IsExpanded); }
            set { SetValue(value, () => IsExpanded); }
        }

        /// <summary>
        /// Sum of the total starting KW for all loads in this step which meet their internal
        /// definition of the "high starting pf" criteria
        /// 
        /// As of 2019-03-06, this averages 55% normally.
        /// This is not Loads that are low pf in general, only those low pf on starting.
        /// </summary>
        public double LoadApplicationStartingKW
        {
            get
            {
                return GetValue(() => LoadApplicationStartingKW,
                    () =>
                    {
                        double kw = 0.0;
                        // Only loads above LOW_STARTING_PF_UPPER_BOUND are summed here. Together
                        // with LowPfStartingKW this adds up every load's TotalStartingKW exactly
                        // once. For example, loads at pf 0.5 with 40 kW and pf 0.8 with 60 kW give
                        // 60 here and 40 in LowPfStartingKW.
                        Loads.ForEach(
                            load =>
                            {
                                if (load.StartingPowerFactor > LOW_STARTING_PF_UPPER_BOUND)
                                {
                                    kw += load.TotalStartingKW;
                                }
                            });
                        return kw;
                    });
            }
        }

        /// <summary>
        /// List of all loads in this step
        /// </summary>
        [XmlElement(Order = 2)]
        public LoadList Loads
        {
            get { return GetValue(() => Loads); }
            set
            {
                // The step expands only when SetValue reports that the list actually changed.
                // Assigning the same list leaves IsExpanded alone.
                if(SetValue(value, () => Loads))
                {
                    IsExpanded = true;

                }
            }
        }

        /// <summary>
        /// Sum of the total starting kVA for all loads in this step which meet their internal
        /// definition of the "low starting pf" criteria
        /// 
        /// As of 2019-03-06, this averages 50% normally.
        /// This is not Loads that are low pf in general, only those low pf on starting.
        /// </summary>
        public double LowPfStartingKva
        {
            get
            {
                return GetValue(() => LowPfStartingKva, () => MathUtilities.CalculateRms(LowPfStartingKW, LowPfStartingKvar));
            }
        }

        /// <summary>
        /// Sum of the total starting kvar for all loads in this step which meet their internal
        /// definition of the "low starting pf" criteria
        /// 
        /// As of 2019-03-06, this averages 50% normally.
        /// This is not Loads that are low pf in general, only those low pf on starting.
        /// </summary>
        public double LowPfStartingKvar
        {
            get
            {
                return GetValue(() => LowPfStartingKvar,
                    () =>
                    {
                        double kvar = 0.0;
                        Loads.ForEach(
                            load =>
                            {
                                if (load.StartingPowerFactor <= LOW_STARTING_PF_UPPER_BOUND)
                                {
                                    kvar += load.TotalStartingKvar;
                                }
                            });
                        return kvar;
                    });
            }
        }

        /// <summary>
        /// Sum of the total starting KW for all loads in this step which meet their internal
        /// definition of the "low starting pf" criteria
        /// 
        /// As of 2019-03-06, this averages 50% normally.
        /// This is not Loads that are low pf in general, only those low pf on starting.
        /// </summary>
        public double LowPfStartingKW
        {
            get
            {
                return GetValue(() => LowPfStartingKW,
                    () =>
                    {
                        double kw = 0;
                        Loads.ForEach(load => {
                                if (load.StartingPowerFactor <= LOW_STARTING_PF_UPPER_BOUND)
                                {
                                    kw += load.TotalStartingKW;
                                }
                            });
                        return kw;
                    });
            }
        }

        /// <summary>
        /// Sum of the total starting kVA for all Motors in this step
        /// </summary>
        public double MotorStartingKva
        {
            get
            {
                return GetValue(() => MotorStartingKva, () => MathUtilities.CalculateRms(MotorStartingKW, MotorStartingKvar));
            }
        }
        
        /// <summary>
        /// Sum of the total starting kvar for all Motors in this step
        /// </summary>
        public double MotorStartingKvar
        {
            get
            {
                return GetValue(() => MotorStartingKvar,
                    () =>
                    {
                        double kvar = 0.0;
                        Loads.ForEach(load =>
                        {
                            if (load is MotorLoad)
                            {
                                kvar += load.TotalStartingKvar;
                            }
                        });
                        return kvar;
                    });
            }
        }
        
        /// <summary>
        /// Sum of the total starting KW for all Motors in this step
        /// </summary>
        public double MotorStartingKW
        {
            get
            {
                return GetValue(() => MotorStartingKW,
                    () =>
                    {
                        double kw = 0.0;
                        Loads.ForEach(load =>
                        {
                            if (load is MotorLoad)
                            {
                                kw += load.TotalStartingKW;
                            }
                        });
                        return kw;
                    });
            }
        }

        /// <summary>
        /// The name of this step in the step list
        /// </summary>
        [XmlElement(Order = 1)]
        public override string Name
        {
            get { return GetValue(() => Name); }
            // The project is marked changed only on a real change of name and only when the step
            // is reachable from a Project through its StepList.
            set { if (SetValue(value, () => Name) && Project != null) { Project.MarkChanges(); } }
        }

        
        /// <summary>
        /// Sum of the total nonlinear kVA for all loads in this step
        /// </summary>
        public double NonLinearKva
        {
            get
            {
                return GetValue(() => NonLinearKva, () => MathUtilities.CalculateRms(NonLinearKW, NonLinearKvar));
            }
        }
        
        /// <summary>
        /// Percentage of the running kVA for this step which is composed of nonlinear kVA
        /// </summary>
        /// <remarks>
        /// Both of our formulas currently contain Max() operations on two different sector variables.
        /// This formula, thus far, doesn't seem to be doing that.
        /// 
        /// This should be analogous to a single has trailing value for regular non-linear lineups (the two large load lineups)
        /// </remarks>
        public double NonLinearKvaPercentage
        {
            get
            {
                return GetValue(() => NonLinearKvaPercentage, () => NonLinearKva.OfPercentage(RunningKva));
            }
        }

        /// <summary>
        /// Sum of the total nonlinear kvar for all loads in this step
        /// </summary>
        public double NonLinearKvar
        {
            get
            {
                return GetValue(() => NonLinearKvar,
                    () =>
                    {
                        double nlk = 0.0;
                        Loads.ForEach(load => nlk += load.NonLinearKvar);
                        return nlk;
                    });
            }
        }

        /// <summary>
        /// Sum of the total nonlinear KW for all loads in this step
        /// </summary>
        public double NonLinearKW
        {
            get
            {
                return GetValue(() => NonLinearKW,
                                () =>
                                {
                                    double nlk = 0.0;
                                    Loads.ForEach(load => nlk += load.NonLinearKW);
                                    return nlk;
                                });
            }
        }

        /// <summary>
        /// Percentage of the running kW for this step which is composed of nonlinear kW
        /// </summary>
        public double NonLinearKWPercentage
        {
            get
            {
                return GetValue(() => NonLinearKWPercentage, () => NonLinearKW.OfPercentage(RunningKW));
            }
        }
        

        /// <summary>
        /// Sum of the total starting KW for all non-motor loads which belong to this step
        /// </summary>
        public double NonMotorStartingKW
        {
            get
            {
                return GetValue(() => NonMotorStartingKW,
                    () =>
                    {
                        double kw = 0.0;
                        Loads.ForEach(load => 
                        {
                            // This is the complement of MotorStartingKW. Both read
                            // TotalStartingKW, so with the same loads the two add up to
                            // StartingKW.
                            if (!(load is MotorLoad))
                            {
                                kw += load.TotalStartingKW;
                            }
                        });
                        return kw;
                    });
            }
        }

        /// <summary>
        /// The peak kVA between running and starting for this step
        /// 
        /// As of 2019-03-06, this just returns the larger of StartingkVA, or running kVA
        /// </summary>
        public double PeakKva
        {
            get
            {
                return GetValue(() => PeakKva, () => Math.Max(RunningKva, StartingKva));
            }
        }

        /// <summary>
        /// The peak KW between running and starting for this step
        /// 
        /// As of 2019-03-06, this just returns the larger of StartingKW, or running KW
        /// </summary>
        public double PeakKW
        {
            get
            {
                return GetValue(() => PeakKW, () => Math.Max(RunningKW, StartingKW));
            }
        }

        /// <summary>
        /// The prior step to this one in the StepList (null if not found in collection)
        /// </summary>
        public Step PriorStep
        {
            get
            {
                return GetValue(() => PriorStep,
                    () =>
                    {
                        // The step is either not in a list or is the first one. In both cases
                        // there is no prior step and every Total* value falls back to this step's
                        // own figure.
                        if (Index == -1)
                        {
                            return null;
                        }
                        else
                        {
                            var idx = Index;
                            --idx;
                            // For idx 0 the result is null, so the first step in the list starts
                            // each cumulative chain.
                            return idx >= 0 ? StepList[idx] : null;
                        }
                    });
            }
        }

        /// <summary>
        /// Gets the Project that this Step belongs to.
        /// </summary>
        [SearchPropertyIgnore]
        public Project Project
        {
            get { return GetValue(() => Project, () => ((StepList == null) ? null : StepList.Project)); }
        }

        /// <summary>
        /// Sum of total non-linear kVA across all Steps
        /// This is essentially a cross sector variable (i.e.: it's the only property value found in Project that
        /// given StepList could not calculate itself)
        /// </summary>
        public double ProjectNonLinearKva
        {
            get { return GetValue(() => ProjectNonLinearKva, () => StepList != null ? StepList.NonLinearKva : 0); }
        }

        /// <summary>
        /// Sum of total THiD across all loads in every Step
        /// </summary>
        public double ProjectThid
        {
            get { return GetValue(() => ProjectThid, () =>
            {
                double thid = 0.0;
                // This sums each load's ProjectThid over this step's loads only.
                Loads.ForEach(load => thid += load.ProjectThid);
                return thid;
            }
            ); }
        }

        /// <summary>
        /// Sum of all the 12 pulse kVA in this step
        /// </summary>
        public double Pulse12Kva
        {
            get
            {
                return GetValue(() => Pulse12Kva,
                    () =>
                    {
                        double pulsek = 0.0;
                        Loads.ForEach(load => pulsek += load.Pulse12Kva);

                        return pulsek;
                    });
            }
        }

        /// <summary>
        /// Sum of all the 18 pulse kVA in this step
        /// </summary>
        public double Pulse18Kva
        {
            get
            {
                return GetValue(() => Pulse18Kva,
                    () =>
                    {
                        double pulsek = 0.0;
                        Loads.ForEach(load => pulsek += load.Pulse18Kva);

                        return pulsek;
                    });
            }
        }

        /// <summary>
        /// Sum of all the 24 pulse kVA in this step
        /// </summary>
        public double Pulse24Kva
        {
            get
            {
                return GetValue(() => Pulse24Kva,
                    () =>
                    {
                        double pulsek = 0.0;
                        Loads.ForEach(load => pulsek += load.Pulse24Kva);

                        return pulsek;
                    });
            }
        }

        /// <summary>
        /// Sum of all the 6 pulse kVA in this step
        /// </summary>
        public double Pulse6Kva
        {
            get
            {
                return GetValue(() => Pulse6Kva,
                    () =>
                    {
                        double pulsek = 0.0;
                        Loads.ForEach(load => pulsek += load.Pulse6Kva);

                        return pulsek;
                    });
            }
        }

        /// <summary>
        /// Sum of the total running kVA for all loads in this step
        /// </summary>
        public double RunningKva
        {
            get
            {
                return GetValue(() => RunningKva, () => MathUtilities.CalculateRms(RunningKW, RunningKvar));
            }
        }

        /// <summary>
        /// Sum of the total regenerative kW for all loads in this step
        /// </summary>
        [XmlIgnore]
        public double RegenerativeKW
        {
            get
            {
                return GetValue(() => RegenerativeKW, 
                    () => 
                    {
                        double kw = 0.0;
                        // The cast relies on every load with IsRegenerative true implementing
                        // IRegenerativeLoad. Otherwise the cast throws.
                        Loads.ForEach(load => kw += load.IsRegenerative ? ((IRegenerativeLoad)load).TotalRegenKW : 0.0);
                        return kw;
                    });
            }
        }

        /// <summary>
        /// Sum of the running kW for all regenerative loads in this step
        /// </summary>
        [XmlIgnore]
        public double RegenerativeLoadsRunningKW
        {
            get
            {
                return GetValue(() => RegenerativeLoadsRunningKW,
                    () => 
                    {
                        double kw = 0.0;
                        Loads.ForEach(load => kw += load.IsRegenerative ? load.TotalRunningKW : 0.0);
                        return kw;
                    });
            }
        }

        /// <summary>
        /// Sum of the total regenerative loads running KW of this step, and all prior steps
        /// Regenerative Loads = Loads in a step where IsRegenerative == true
        /// </summary>
        [XmlIgnore]
        public double TotalRegenerativeLoadsRunningKW
        {
            get
            {
                return GetValue(() => TotalRegenerativeLoadsRunningKW,
                    () => 
                    {
                        // Recursing through PriorStep makes this a running sum from the first
                        // step. For example, steps with 10, 0 and 5 kW give totals of 10, 10 and
                        // 15.
                        return PriorStep != null ? PriorStep.TotalRegenerativeLoadsRunningKW + RegenerativeLoadsRunningKW : RegenerativeLoadsRunningKW;
                    });
            }
        }

        /// <summary>
        /// Running KW for all loads in this step that are NOT Regenerative
        /// </summary>
        [XmlIgnore]
        public double IntermitStepWOIntLoadsRunningKW
        {
            get
            {
                return GetValue(() => IntermitStepWOIntLoadsRunningKW,
                    () => 
                    {
                        double kw = 0.0;
                        // This sums load.RunningKW, not TotalRunningKW, and skips every load whose
                        // IsRegenerative is true.
                        Loads.ForEach(load => kw += (load.IsRegenerative ? 0.0 : load.RunningKW));
                        return kw;
                    });
            }
        }

        /// <summary>
        /// Sum of the total regenerative kW for this step, and all it's prior steps
        /// </summary>
        [XmlIgnore]
        public double TotalRegenerativeKW
        {
            get
            {
                return GetValue(() => TotalRegenerativeKW,
                    () =>
                    {
                        // This is cumulative like the other Total* values. Each step adds its own
                        // RegenerativeKW to the total of the step before it.
                        return PriorStep != null ? PriorStep.TotalRegenerativeKW + RegenerativeKW : RegenerativeKW;
                    });
            }
        }

        /// <summary>
        /// Sum of the total running kVAR for all loads in this step
        /// </summary>
        public double RunningKvar
        {
            get
            {
                return GetValue(() => RunningKvar,
                    () =>
                    {
                        double kvar = 0.0;
                        Loads.ForEach(load => kvar += load.TotalRunningKvar);

                        return kvar;
                    });
            }
        }

        /// <summary>
        /// Sum of the total running kW for all loads in this step
        /// </summary>
        public double RunningKW
        {
            get
            {
                return GetValue(() => RunningKW, 
                    () =>
                    {
                        double rkw = 0.0;
                        Loads.ForEach(load => rkw += load.TotalRunningKW);
                        
                        return rkw;
                    }); 
            }
        }

        /// <summary>
        /// The average running power factor
        /// </summary>
        public double RunningPowerFactor
        {
            get
            {
                return GetValue(() => RunningPowerFactor, () => MathUtilities.CalculatePowerFactor(RunningKW, RunningKva, RunningKvar));
            }
        }

        /// <summary>
        /// The average total running power factor
        /// </summary>
        public double TotalRunningPowerFactor
        {
            get
            {
                return GetValue(() => TotalRunningPowerFactor, () => MathUtilities.CalculatePowerFactor(TotalRunningKW, TotalRunningKva, TotalRunningKvar));
            }
        }

        /// <summary>
        /// Sum of the total starting kVA for all loads in this step
        /// </summary>
        public double StartingKva
        {
            get
            {
                return GetValue(() => StartingKva, () => MathUtilities.CalculateRms(StartingKW, StartingKvar));
            }
        }

        /// <summary>
        /// Sum of the total starting kVAR for all loads in this step
        /// </summary>
        public double StartingKvar
        {
            get
            {
                return GetValue(() => StartingKvar, 
                    () => {
                        double kvar = 0.0;
                        Loads.ForEach(load => kvar += load.TotalStartingKvar);
                        return kvar;
                    });
            }
        }

        /// <summary>
        /// Sum of the total starting kW for all loads in this step
        /// </summary>
        public double StartingKW
        {
            get
            {
                return GetValue(() => StartingKW, 
                    () => {
                        double kw = 0.0;
                        Loads.ForEach(load => kw += load.TotalStartingKW);
                        return kw;
                    });
            }
        }

        /// <summary>
        /// The average starting power factor
        /// </summary>
        public double StartingPowerFactor
        {
            get
            {
                return GetValue(() => StartingPowerFactor, () => MathUtilities.CalculatePowerFactor(StartingKW, StartingKva, StartingKvar));
            }
        }

        /// <summary>
        /// Gets the StepList that this step belongs to. (Null if not in a StepList)
        /// </summary>
        [XmlIgnore]
        [SearchPropertyIgnore]
        public StepList StepList
        {
            get { return GetValue(() => StepList); }
            set { SetValue(value, () => StepList); }
        }

        public double TotalIgbtKva
        {
            get
            {
                return GetValue(() => TotalIgbtKva, () => PriorStep != null ? PriorStep.TotalIgbtKva + IgbtKva : IgbtKva);
            }
        }

        public double TotalNonLinearKva
        {
            get
            {
                // Each step keeps separate kW and kvar totals and combines them once here, rather
                // than adding the prior step's kVA. The first step uses its own NonLinearKva.
                return GetValue(() => TotalNonLinearKva, () => PriorStep != null ? MathUtilities.CalculateRms(PriorStep.TotalNonLinearKW + NonLinearKW, PriorStep.TotalNonLinearKvar + NonLinearKvar) : NonLinearKva);
            }
        }

        public double TotalNonLinearKvar
        {
            get
            {
                // Derived from the cumulative kVA and kW, but with this step's own
                // RunningPowerFactor. A change in this step's power factor therefore changes the
                // total (see the RunningPowerFactor mapping).
                return GetValue(() => TotalNonLinearKvar, () => MathUtilities.CalculateKvar(TotalNonLinearKva, TotalNonLinearKW, RunningPowerFactor));
            }
        }

        public double TotalNonLinearKW
        {
            get
            {
                return GetValue(() => TotalNonLinearKW, () => PriorStep != null ? PriorStep.TotalNonLinearKW + NonLinearKW : NonLinearKW);
            }
        }

        /// <summary>
        /// The total running or starting kVA, whichever is larger
        /// </summary>
        public double TotalPeakKva
        {
            get
            {
                return GetValue(() => TotalPeakKva, () => Math.Max(TotalRunningKva, TotalStartingKva));
            }
        }

        /// <summary>
        /// The total running or starting kW, whichever is larger
        /// </summary>
        public double TotalPeakKW
        {
            get
            {
                return GetValue(() => TotalPeakKW, () => Math.Max(TotalRunningKW, TotalStartingKW));
            }
        }

        /// <summary>
        /// The total 12 pulse kVA, including any prior steps
        /// </summary>
        public double TotalPulse12Kva
        {
            get
            {
                return GetValue(() => TotalPulse12Kva, () => PriorStep != null ? PriorStep.TotalPulse12Kva + Pulse12Kva : Pulse12Kva);
            }
        }

        /// <summary>
        /// The total 18 pulse kVA, including any prior steps
        /// </summary>
        public double TotalPulse18Kva
        {
            get
            {
                return GetValue(() => TotalPulse18Kva, () => PriorStep != null ? PriorStep.TotalPulse18Kva + Pulse18Kva : Pulse18Kva);
            }
        }

        /// <summary>
        /// The total 24 pulse kVA, including any prior steps
        /// </summary>
        public double TotalPulse24Kva
        {
            get
            {
                return GetValue(() => TotalPulse24Kva, () => PriorStep != null ? PriorStep.TotalPulse24Kva + Pulse24Kva : Pulse24Kva);
            }
        }

        /// <summary>
        /// The total 6 pulse kVA, including any prior steps
        /// </summary>
        public double TotalPulse6Kva
        {
            get
            {
                return GetValue(() => TotalPulse6Kva, () => PriorStep != null ? PriorStep.TotalPulse6Kva + Pulse6Kva : Pulse6Kva);
            }
        }

        /// <summary>
        /// The total of the prior steps running kVA and this steps running kVA
        /// </summary>
        public double TotalRunningKva
        {
            get
            {
                return GetValue(() => TotalRunningKva, () => PriorStep != null ? MathUtilities.CalculateRms(PriorStep.TotalRunningKW + RunningKW, PriorStep.TotalRunningKvar + RunningKvar) : RunningKva);
            }
        }

        /// <summary>
        /// The total of the prior steps running kvar and this steps running kvar
        /// </summary>
        public double TotalRunningKvar
        {
            get
            {
                return GetValue(() => TotalRunningKvar, () => PriorStep != null ? PriorStep.TotalRunningKvar + RunningKvar : RunningKvar);
            }
        }

        /// <summary>
        /// The total of the prior steps running kW and this steps running kW
        /// </summary>
        public double TotalRunningKW
        {
            get
            {
                return GetValue(() => TotalRunningKW, () => PriorStep != null ? PriorStep.TotalRunningKW + RunningKW : RunningKW);
            }
        }

        /// <summary>
        /// The total of the prior steps running kW and kvar and this steps starting kW and kvar, as kVA
        /// </summary>
        public double TotalStartingKva
        {
            get
            {
                // Prior steps count at their running load while this step counts at its starting
                // load. This models this step's loads starting on top of everything already
                // running.
                return GetValue(() => TotalStartingKva, () => PriorStep != null ? MathUtilities.CalculateRms(PriorStep.TotalRunningKW + StartingKW, PriorStep.TotalRunningKvar + StartingKvar) : StartingKva);
            }
        }

        /// <summary>
        /// The total running KW plus the total starting KW
        /// </summary>
        public double TotalStartingKW
        {
            get
            {
                // For example, if the prior steps run at 100 kW in total and this step starts at
                // 200 kW, the result is 300 kW. This is not the sum of all steps' starting kW.
                return GetValue(() => TotalStartingKW, () => PriorStep != null ? StartingKW + PriorStep.TotalRunningKW : StartingKW);
            }
        }

        public int TotalFrequencyDip
        {
            get
            {
                // Carries the lowest non-zero frequency dip down the step chain.
                return GetValue(() => TotalFrequencyDip,
                                    () =>
                                    {
                                        int maxPercent = 0;
                                        if (PriorStep != null)
                                        {
                                            // The smaller of this step's dip and the running total
                                            // wins. For example, 20 against a prior total of 30
                                            // gives 20.
                                            var maxFd = Math.Min(FrequencyDip,PriorStep.TotalFrequencyDip);
                                            // A result of 0 here means this step reported 0. Then
                                            // the prior total is kept: this step at 0 against a
                                            // prior total of 30 gives 30.
                                            return maxFd == 0 ? PriorStep.TotalFrequencyDip : maxFd;
                                        }
                                        else
                                        {
                                            maxPercent = FrequencyDip;
                                        }

                                        return maxPercent;
                                    });
            }
        }

        public int FrequencyDip
        {
            get
            {
                return GetValue(() => FrequencyDip,
                                    () =>
                                    {
                                        int maxPercent = 0;
                                        // Starts at VOLTAGE_DIP_MAX, so the result is the smallest
                                        // load FrequencyDip, capped at 100. A step with no loads
                                        // yields 100, and that value never lowers the cumulative
                                        // total.
                                        int fd = VOLTAGE_DIP_MAX;
                                        Loads.ForEach(load => {
                                            fd = Math.Min(fd, load.FrequencyDip);
                                        });
                                        maxPercent = fd;

                                        return maxPercent;
                                    });
            }
        }

        public int TotalVoltageDip
        {
            get
            {
                // Same rule as TotalFrequencyDip. The cumulative value is the smallest non-zero
                // VoltageDip across this and the prior steps.
                return GetValue(() => TotalVoltageDip,
                                    () =>
                                    {
                                        int maxPercent = 0;
                                        if (PriorStep != null)
                                        {
                                            var maxVd = Math.Min(VoltageDip,PriorStep.TotalVoltageDip);
                                            // A zero minimum falls back to the prior total. For
                                            // example, this step at 0 with a prior total of 25
                                            // gives 25; this step at 15 gives 15.
                                            return maxVd == 0 ? PriorStep.TotalVoltageDip : maxVd;
                                        }
                                        else
                                        {
                                            maxPercent = VoltageDip;
                                        }

                                        return maxPercent;
                                    });
            }
        }

        public int VoltageDip
        {
            get
            {
                return GetValue(() => VoltageDip,
                        () =>
                        {
                            // Starting at 100 means an empty step reports 100 and a load above 100
                            // is capped at 100.
                            int vd = VOLTAGE_DIP_MAX;
                            Loads.ForEach( load =>
                                {
                                    vd = Math.Min(vd, load.VoltageDip);
                            });
                            return vd;
                        });
            }
        }

        /// <summary>
        /// Collapses all expandable children, and this step
        /// </summary>
        public void CollapseAll()
        {
            // Children collapse before the step itself. ExpandAll expands in the reverse order:
            // the step first, then its children.
            if (ExpandableChildren != null)
            {
                foreach (var child in ExpandableChildren)
                {
                    child.IsExpanded = false;
                }
            }

            IsExpanded = false;
        }

        /// <summary>
        /// True if this PSSpecSection contains the obj param, else false
        /// </summary>
        /// <param name="obj">The object to check for</param>
        /// <returns>True if this PSSpecSection contains the obj param, else false</returns>
        public bool Contains(PSSpecObject obj)
        {
            // Only Load instances can match. Any other PSSpecObject, or null, returns false
            // without touching the list.
            return obj != null && obj is Load && Loads != null && Loads.Contains((Load)obj);
        }

        /// <summary>
        /// Expands all expandable children, and this step
        /// </summary>
        public void ExpandAll()
        {
            IsExpanded = true;

            if (ExpandableChildren != null)
            {
                foreach (var child in ExpandableChildren)
                {
                    child.IsExpanded = true;
                }
            }
        }

        /// <summary>
        /// Maps the notifications.
        /// Note that we should unmap and remap appropriately if any property is ever replaced.
        /// </summary>
        protected override void MapNotifications()
        {
            base.MapNotifications();

            // Name is unmapped from the base mapping first so that it can be mapped again below,
            // with IndexedName as its dependent.
            UnmapProperty(() => Name);

            //
            // Map property -> property notfication
            //

            // Name affects
            MapProperty(() => Name).Affects(() => IndexedName);
            // StepList affects
            MapProperty(() => StepList)
                .Affects(() => Index)
                .Affects(() => PriorStep)
                .Affects(() => Project)
                .Affects(() => ProjectNonLinearKva);

            // StepList->Project affects
            MapProperty(() => StepList, s => s.Project).Affects(() => Project);

            // StepList->NonLinearKva affects
            MapProperty(() => StepList, s => s.NonLinearKva).Affects(() => ProjectNonLinearKva);

            // Loads affects
            MapProperty(() => Loads)
                .Affects(() => HasLoads)
                .Affects(() => HasThreePhaseLoads)
                .Affects(() => LoadApplicationStartingKW)
                .Affects(() => IntermittentLoads)
                .Affects(() => LowPfStartingKvar)
                .Affects(() => LowPfStartingKW)
                .Affects(() => MotorStartingKW)
                .Affects(() => MotorStartingKvar)
                .Affects(() => NonLinearKvar)
                .Affects(() => NonLinearKW)
                .Affects(() => NonMotorStartingKW)
                .Affects(() => RunningKvar)
                .Affects(() => RunningKW)
                .Affects(() => RegenerativeKW)
                .Affects(() => RegenerativeLoadsRunningKW)
                .Affects(() => StartingKvar)
                .Affects(() => StartingKW)
                .Affects(() => VoltageDip)
                .Affects(() => FrequencyDip)
                .Affects(() => ProjectThid)
                .Affects(() => Pulse6Kva)
                .Affects(() => Pulse12Kva)
                .Affects(() => Pulse18Kva)
                .Affects(() => Pulse24Kva)
                .Affects(() => IgbtKva);

            // Loads->Count affects
            MapProperty(() => Loads, l => l.Count).Affects(() => HasLoads);

            // Loads->HasThreePhaseLoads affects
            MapProperty(() => Loads, l => l.HasThreePhaseLoads).Affects(() => HasThreePhaseLoads);

            // Loads->IntermittentLoads affects
            MapProperty(() => Loads, l => l.IntermittentLoads).Affects(() => IntermittentLoads);

            // IntermittentLoads affects
            MapProperty(() => IntermittentLoads).Affects(() => RegenerativeLoadsRunningKW);

            //
            // Map Property -> Property (with dependency)
            //

            // LowPfStartingKvar affects
            MapProperty(() => LowPfStartingKvar).Affects(() => LowPfStartingKva);
            // LowPfStartingKW affects
            MapProperty(() => LowPfStartingKW).Affects(() => LowPfStartingKva);
            // MotorStartingKW affects
            MapProperty(() => MotorStartingKW).Affects(() => MotorStartingKva);
            // MotorStartingKvar affects
            MapProperty(() => MotorStartingKvar).Affects(() => MotorStartingKva);
            // NonLinearKW affects
            MapProperty(() => NonLinearKW)
                .Affects(() => NonLinearKva)
                .Affects(() => NonLinearKWPercentage)
                .Affects(() => TotalNonLinearKva)
                .Affects(() => TotalNonLinearKW);
            // Pulse6Kva affects
            MapProperty(() => Pulse6Kva).Affects(() => TotalPulse6Kva);
            // Pulse12Kva affects
            MapProperty(() => Pulse12Kva).Affects(() => TotalPulse12Kva);
            // Pulse18Kva affects
            MapProperty(() => Pulse18Kva).Affects(() => TotalPulse18Kva);
            // Pulse24Kva affects
            MapProperty(() => Pulse24Kva).Affects(() => TotalPulse24Kva);
            // IgbtKva affects
            MapProperty(() => IgbtKva).Affects(() => TotalIgbtKva);
            // NonLinearKvar affects
            MapProperty(() => NonLinearKvar).Affects(() => NonLinearKva).Affects(() => TotalNonLinearKva);
            // NonLinearKva affects
            MapProperty(() => NonLinearKva).Affects(() => NonLinearKvaPercentage);
            // RunningKva affects
            MapProperty(() => RunningKva)
                .Affects(() => NonLinearKvaPercentage)
                .Affects(() => PeakKva)
                .Affects(() => RunningPowerFactor);
            // RunningKW affects
            MapProperty(() => RunningKW)
                .Affects(() => NonLinearKWPercentage)
                .Affects(() => PeakKW)
                .Affects(() => RunningKva)
                .Affects(() => RunningPowerFactor)
                .Affects(() => TotalRunningKva)
                .Affects(() => TotalRunningKW)
                .Affects(() => TotalRegenerativeLoadsRunningKW);
            // RegenerativeKW affects
            MapProperty(() => RegenerativeKW).Affects(() => TotalRegenerativeKW);
            //StartingKva affects
            MapProperty(() => StartingKva)
                .Affects(() => PeakKva)
                .Affects(() => StartingPowerFactor);
            // StartingKW affects
            MapProperty(() => StartingKW)
                .Affects(() => PeakKW)
                .Affects(() => StartingKva)
                .Affects(() => StartingPowerFactor)
                .Affects(() => TotalStartingKva)
                .Affects(() => TotalStartingKW);
            // Index affects
            MapProperty(() => Index).Affects(() => PriorStep).Affects(()=> IndexedName);
            // RunningKvar affects
            MapProperty(() => RunningKvar).Affects(() => RunningKva)
                                        .Affects(() => TotalRunningKva)
                                        .Affects(() => RunningPowerFactor)
                                        .Affects(() => TotalRunningKvar);
            // StartingKvar affects
            MapProperty(() => StartingKvar)
                .Affects(() => StartingKva)
                .Affects(() => TotalStartingKva)
                .Affects(() => StartingPowerFactor);
            // PriorStep affects
            MapProperty(() => PriorStep)
                .Affects(() => TotalNonLinearKva)
                .Affects(() => TotalNonLinearKW)
                .Affects(() => TotalRunningKva)
                .Affects(() => TotalRunningKW)
                .Affects(() => TotalRegenerativeKW)
                .Affects(() => TotalRegenerativeLoadsRunningKW)
                .Affects(() => TotalStartingKva)
                .Affects(() => TotalStartingKW)
                .Affects(() => TotalVoltageDip)
                .Affects(() => TotalFrequencyDip)
                .Affects(() => TotalPulse6Kva)
                .Affects(() => TotalPulse12Kva)
                .Affects(() => TotalPulse18Kva)
                .Affects(() => TotalPulse24Kva)
                .Affects(() => TotalIgbtKva);
            // PriorStep->TotalNonLinearKW affects
            MapProperty(() => PriorStep, s => s.TotalNonLinearKW)
                .Affects(() => TotalNonLinearKva)
                .Affects(() => TotalNonLinearKW);
            // PriorStep->TotalPulse6Kva affects
            MapProperty(() => PriorStep, s => s.TotalPulse6Kva).Affects(() => TotalPulse6Kva);
            // PriorStep->TotalPulse12Kva affects
            MapProperty(() => PriorStep, s => s.TotalPulse12Kva).Affects(() => TotalPulse12Kva);
            // PriorStep->TotalPulse18Kva affects
            MapProperty(() => PriorStep, s => s.TotalPulse18Kva).Affects(() => TotalPulse18Kva);
            // PriorStep->TotalPulse24Kva affects
            MapProperty(() => PriorStep, s => s.TotalPulse24Kva).Affects(() => TotalPulse24Kva);
            // PriorStep->TotalIgbtKva affects
            MapProperty(() => PriorStep, s => s.TotalIgbtKva).Affects(() => TotalIgbtKva);
            // PriorStep->TotalNonLinearKvar affects
            MapProperty(() => PriorStep, s => s.TotalNonLinearKvar).Affects(() => TotalNonLinearKva);
            // PriorStep->TotalRunningKW affects
            MapProperty(() => PriorStep, s => s.TotalRunningKW)
                .Affects(() => TotalRunningKva)
                .Affects(() => TotalRunningKW)
                .Affects(() => TotalStartingKva)
                .Affects(() => TotalStartingKW);
            // PriorStep->TotalRunningKvar affects
            MapProperty(() => PriorStep, s => s.TotalRunningKvar).Affects(() => TotalRunningKva).Affects(() => TotalStartingKva).Affects(() => TotalRunningKvar);
            // PriorStep->TotalRegenerativeKW affects
            MapProperty(() => PriorStep, s => s.TotalRegenerativeKW).Affects(() => TotalRegenerativeKW);
            // PriorStep->TotalRegenerativeLoadsRunningKW affects
            MapProperty(() => PriorStep, s => s.TotalRegenerativeLoadsRunningKW).Affects(() => TotalRegenerativeLoadsRunningKW);
            // PriorStep->TotalVoltageDip affects
            MapProperty(() => PriorStep, s => s.TotalVoltageDip).Affects(() => TotalVoltageDip);
            // Together with the mapping on PriorStep itself, a change in any earlier step's total
            // dip ripples forward one step at a time through this link.
            MapProperty(() => PriorStep, s => s.TotalFrequencyDip).Affects(() => TotalFrequencyDip);
            // TotalNonLinearKva affects
            MapProperty(() => TotalNonLinearKva).Affects(() => TotalNonLinearKvar);
            // TotalNonLinearKW affects
            MapProperty(() => TotalNonLinearKW).Affects(() => TotalNonLinearKvar);
            // RunningPowerFactor affects
            MapProperty(() => RunningPowerFactor).Affects(() => TotalNonLinearKvar);
            // TotalRunningKva affects
            MapProperty(() => TotalRunningKva).Affects(() => TotalPeakKva).Affects(() => TotalRunningPowerFactor);
            // TotalStartingKva affects
            MapProperty(() => TotalStartingKva).Affects(() => TotalPeakKva);
            // TotalRunningKW affects
            MapProperty(() => TotalRunningKW).Affects(() => TotalPeakKW).Affects(() => TotalRunningPowerFactor);
            // TotalStartingKW affects
            MapProperty(() => TotalStartingKW).Affects(() => TotalPeakKW);
            // VoltageDip affects
            MapProperty(() => VoltageDip).Affects(() => TotalVoltageDip);
            // A step's own dip values come from its loads. They feed the Total* dips only through
            // these mappings, so a missing link here would leave cumulative dips stale.
            MapProperty(() => FrequencyDip).Affects(() => TotalFrequencyDip);

            //
            // Map collection -> property
            //

            // Collection Loads affects
            MapCollection(() => Loads)
                .Affects(() => LoadApplicationStartingKW)
                .Affects(() => LowPfStartingKvar)
                .Affects(() => LowPfStartingKW)
                .Affects(() => MotorStartingKvar)
                .Affects(() => MotorStartingKW)
                .Affects(() => NonLinearKvar)
                .Affects(() => NonLinearKW)
                .Affects(() => NonMotorStartingKW)
                .Affects(() => RunningKvar)
                .Affects(() => RunningKW)
                .Affects(() => RegenerativeKW)
                .Affects(() => RegenerativeLoadsRunningKW)
                .Affects(() => StartingKvar)
                .Affects(() => StartingKW)
                .Affects(() => VoltageDip)
                .Affects(() => FrequencyDip)
                .Affects(() => ProjectThid)
                .Affects(() => Pulse6Kva)
                .Affects(() => Pulse12Kva)
                .Affects(() => Pulse18Kva)
                .Affects(() => Pulse24Kva)
                .Affects(() => IgbtKva);
            // Collection StepList affects
            MapCollection(() => StepList)
                .Affects(() => Index);

            //
            // Map collection item -> property
            //

            // Loads.each.ProjectThid affects
            MapCollectionItem(() => Loads, l => l.ProjectThid).Affects(() => ProjectThid);
            // Loads.each.StartingVar affects
            MapCollectionItem(() => Loads, l => l.TotalStartingKvar).Affects(() => LowPfStartingKvar).Affects(() => MotorStartingKvar).Affects(() => StartingKvar);
            // Loads.each.StartingKW affects
            MapCollectionItem(() => Loads, l => l.TotalStartingKW)
                .Affects(() => LoadApplicationStartingKW)
                .Affects(() => LowPfStartingKW)
                .Affects(() => MotorStartingKW)
                .Affects(() => NonMotorStartingKW)
                .Affects(() => StartingKW);
            // Loads.each.NonLinearKvar affects
            MapCollectionItem(() => Loads, l => l.NonLinearKvar)
                .Affects(() => NonLinearKvar);
            // Loads.each.NonLinearKW affects
            MapCollectionItem(() => Loads, l => l.NonLinearKW)
                .Affects(() => NonLinearKW);
            // Loads.each.Pulse6Kva affects
            MapCollectionItem(() => Loads, l => l.Pulse6Kva).Affects(() => Pulse6Kva);
            // Loads.each.Pulse12Kva affects
            MapCollectionItem(() => Loads, l => l.Pulse12Kva).Affects(() => Pulse12Kva);
            // Loads.each.Pulse18Kva affects
            MapCollectionItem(() => Loads, l => l.Pulse18Kva).Affects(() => Pulse18Kva);
            // Loads.each.Pulse24Kva affects
            MapCollectionItem(() => Loads, l => l.Pulse24Kva).Affects(() => Pulse24Kva);
            // Loads.each.IgbtKva affects
            MapCollectionItem(() => Loads, l => l.IgbtKva).Affects(() => IgbtKva);
            // Loads.each.StartingPowerFactor affects
            MapCollectionItem(() => Loads, l => l.StartingPowerFactor).Affects(() => LoadApplicationStartingKW).Affects(()=>LowPfStartingKW);
            // Loads.each.RunningKvar affects
            MapCollectionItem(() => Loads, l => l.TotalRunningKvar).Affects(() => RunningKvar);
            // Loads.each.RunningKW affects
            MapCollectionItem(() => Loads, l => l.TotalRunningKW).Affects(() => RunningKW);
            // Loads.each.VoltageDip affects
            MapCollectionItem(() => Loads, l => l.VoltageDip).Affects(() => VoltageDip);
            // FrequencyDip is refreshed through the Loads property mapping above and through these
            // collection and item mappings.
            MapCollectionItem(() => Loads, l => l.FrequencyDip).Affects(() => FrequencyDip);
            // Loads.each.RunningKvaTHiD
            MapCollectionItem(() => Loads, l => l.TotalRunningKvaThid).Affects(() => ProjectThid);
        }

        #endregion Interface Implementations
        #region IRestoreActions Members

        /// <summary>
        /// Restores the back-reference from the load list to this step. This step is not written by
        /// XML serialization and assumes Loads is non-null when called.
        /// </summary>
        void IRestoreActions.RestoreActions()
        {
            Loads.Step = this;
        }

        #endregion
    }
}
