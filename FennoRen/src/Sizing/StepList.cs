/*
 * Keeps a project's ordered steps and exposes project-wide electrical figures derived from them.
 * Running, non-linear, pulse and IGBT figures are read from the last step's Total values. Peak and
 * starting figures take the maximum over all steps, and ProjectThid is a sum. Each figure is
 * cached through GetValue, and MapNotifications declares which property, collection or item
 * changes recompute it. Every mutating override marks the project expanded. The Action assigned in
 * each constructor links each step back to this list and flags unsaved project changes.
 */
using Encompass.INotify;
using FennoRen.Extensions;
using FennoRen.Sizing.Loads;
using MelvoNex;
using MelvoNex.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace FennoRen.Sizing
{
    public class StepList : ActionList<Step>
    {
        public StepList()
        {
            // Each constructor assigns StepAction. Without it, steps handled by the base list
            // would not get their StepList back-reference.
            Action = StepAction;
        }

        public StepList(Project project)
        {
            // Project is stored through InitializeValue rather than the Project setter, so the
            // setter's RestoreActions call does not run during construction.
            this.InitializeValue(project, () => Project);
            Action = StepAction;
        }

        public StepList(Project project, IEnumerable<Step> collection) : base(collection)
        {
            this.InitializeValue(project, () => Project);
            Action = StepAction;
        }

        public bool HasLoads
        {
            get
            {
                // This stops at the first step that has loads. An empty list yields false.
                foreach (var step in this)
                    if (step.HasLoads)
                        return true;
                return false;
            }
        }

        public double IgbtKva => this.GetValue(() => IgbtKva, () =>
        {
            // The list-wide value is taken from the last step's Total, not summed, and is 0 when
            // there are no steps. The other last-step figures below follow the same pattern.
            return Count > 0 ? LastItem.TotalIgbtKva : 0;
        });

        [XmlIgnore]
        [SearchPropertyIgnore]
        public IntermittentLoadList IntermittentLoads => this.GetValue(() => IntermittentLoads, () =>
        {
            // This builds a new list each time the cache is recomputed, holding the intermittent
            // loads of every step.
            var isLoads = new IntermittentLoadList();
            ForEach(step => isLoads.AddRange(step.IntermittentLoads));
            isLoads.Sort((x, y) =>
            {
                // The first sort key is starting kVA, largest first. Values are rounded to
                // Load.RoundingPrecision first, so for example 50.004 and 50.001 at precision 2
                // both become 50.00 and tie. Ties fall through to step index ascending, then name,
                // then selected loads before unselected ones, because y is compared with x.
                var value = Math.Round(y.TotalStartingKva, Load.RoundingPrecision).CompareTo(Math.Round(x.TotalStartingKva, Load.RoundingPrecision));
                if (value != 0) return value;
                value = x.Step.Index.CompareTo(y.Step.Index);
                if (value != 0) return value;
                value = x.Name.CompareTo(y.Name);
                if (value != 0) return value;
                return y.IsIntermittentSelected.CompareTo(x.IsIntermittentSelected);
            });
            return isLoads;
        });

        public double NonLinearKva => this.GetValue(() => NonLinearKva, () =>
        {
            return Count > 0 ? LastItem.TotalNonLinearKva : 0;
        });

        public double NonLinearKvaPercentage => this.GetValue(() => NonLinearKvaPercentage, () =>
        {
            // The result depends on both NonLinearKva and RunningKva, so MapNotifications
            // invalidates it when either one changes.
            return NonLinearKva.OfPercentage(RunningKva);
        });

        public double NonLinearKW => this.GetValue(() => NonLinearKW, () =>
        {
            return Count > 0 ? LastItem.TotalNonLinearKW : 0;
        });

        public double NonLinearKWPercentage => this.GetValue(() => NonLinearKWPercentage, () =>
        {
            return NonLinearKW.OfPercentage(RunningKW);
        });

        public double PeakKva => this.GetValue(() => PeakKva, () =>
        {
            double kva = 0;
            // The peak is the largest step total. The seed is 0, so an empty list, or one where
            // every step total is negative, gives 0.
            ForEach(step => kva = Math.Max(kva, step.TotalPeakKva));
            return kva;
        });

        public double PeakKW => this.GetValue(() => PeakKW, () =>
        {
            double kw = 0;
            ForEach(step => kw = Math.Max(kw, step.TotalPeakKW));
            return kw;
        });

        [XmlIgnore]
        [SearchPropertyIgnore]
        public Project Project
        {
            get => this.GetValue(() => Project);
            set
            {
                // RestoreActions runs only when SetValue reports that the value was stored.
                // Setting the same project again does not re-run it.
                if (this.SetValue(value, () => Project, false))
                    (this as IRestoreActions).RestoreActions();
            }
        }

        public double ProjectThid => this.GetValue(() => ProjectThid, () =>
        {
            double thid = 0;
            // Unlike the peak figures, THID adds up the contribution of every step.
            ForEach(step => thid += step.ProjectThid);
            return thid;
        });

        public double Pulse12Kva => this.GetValue(() => Pulse12Kva, () =>
        {
            return Count > 0 ? LastItem.TotalPulse12Kva : 0;
        });

        public double Pulse18Kva => this.GetValue(() => Pulse18Kva, () =>
        {
            return Count > 0 ? LastItem.TotalPulse18Kva : 0;
        });

        public double Pulse24Kva => this.GetValue(() => Pulse24Kva, () =>
        {
            return Count > 0 ? LastItem.TotalPulse24Kva : 0;
        });

        public double Pulse6Kva => this.GetValue(() => Pulse6Kva, () =>
        {
            return Count > 0 ? LastItem.TotalPulse6Kva : 0;
        });

        public double RunningKva => this.GetValue(() => RunningKva, () =>
        {
            return Count > 0 ? LastItem.TotalRunningKva : 0;
        });

        public double RunningKW => this.GetValue(() => RunningKW, () =>
        {
            return Count > 0 ? LastItem.TotalRunningKW : 0;
        });

        public double RegenerativeKW => this.GetValue(() => RegenerativeKW, () =>
        {
            return Count > 0 ? LastItem.TotalRegenerativeKW : 0;
        });

        public double RunningKvar => this.GetValue(() => RunningKvar, () =>
        {
            return Count > 0 ? LastItem.TotalRunningKvar : 0;
        });

        public double RunningPowerFactor => this.GetValue(() => RunningPowerFactor, () =>
        {
            return Count > 0 ? LastItem.TotalRunningPowerFactor : 0;
        });

        public double StartingKW => this.GetValue(() => StartingKW, () =>
        {
            double kw = 0;
            // Starting kW is the largest TotalStartingKW of any step, with 0 for an empty list.
            ForEach(step => kw = Math.Max(kw, step.TotalStartingKW));
            return kw;
        });

        public bool HasThreePhaseLoads
        {
            get
            {
                foreach (var step in this)
                    if (step.HasThreePhaseLoads)
                        return true;
                return false;
            }
        }

        public override Step this[int index]
        {
            get => base[index];

            set
            {
                // Each mutating override runs the base operation and then calls ExpandProject.
                // Remove does this even when the item was not found and the result is false.
                base[index] = value;
                ExpandProject();
            }
        }

        public override void Add(Step item)
        {
            base.Add(item);
            ExpandProject();
        }

        public override void Insert(int index, Step item)
        {
            base.Insert(index, item);
            ExpandProject();
        }

        public override bool Remove(Step item)
        {
            var result = base.Remove(item);
            ExpandProject();
            return result;
        }

        public override void Reverse()
        {
            base.Reverse();
            ExpandProject();
        }

        public override void Reverse(int index, int count)
        {
            base.Reverse(index, count);
            ExpandProject();
        }

        public override void Sort(Comparison<Step> comparison)
        {
            base.Sort(comparison);
            ExpandProject();
        }

        protected override void MapNotifications()
        {
            // Count and LastItem both invalidate the last-step figures, because adding, removing
            // or reordering steps can change which step is last.
            base.MapNotifications();
            // properties
            MapProperty(() => Count)
                .Affects(() => NonLinearKva)
                .Affects(() => NonLinearKW)
                .Affects(() => RunningKva)
                .Affects(() => RunningKvar)
                .Affects(() => RunningKW)
                .Affects(() => RegenerativeKW)
                .Affects(() => RunningPowerFactor)
                .Affects(() => Pulse6Kva)
                .Affects(() => Pulse12Kva)
                .Affects(() => Pulse18Kva)
                .Affects(() => Pulse24Kva)
                .Affects(() => IgbtKva);
            MapProperty(() => LastItem)
                .Affects(() => NonLinearKva)
                .Affects(() => NonLinearKW)
                .Affects(() => RunningKva)
                .Affects(() => RunningKvar)
                .Affects(() => RunningKW)
                .Affects(() => RegenerativeKW)
                .Affects(() => RunningPowerFactor)
                .Affects(() => Pulse6Kva)
                .Affects(() => Pulse12Kva)
                .Affects(() => Pulse18Kva)
                .Affects(() => Pulse24Kva)
                .Affects(() => IgbtKva);
            // Per-property mappings on LastItem refresh only the matching list figure when the
            // current last step's total changes.
            MapProperty(() => LastItem, s => s.TotalNonLinearKva)
                .Affects(() => NonLinearKva);
            MapProperty(() => LastItem, s => s.TotalNonLinearKW)
                .Affects(() => NonLinearKW);
            MapProperty(() => LastItem, s => s.TotalRunningKva)
                .Affects(() => RunningKva);
            MapProperty(() => LastItem, s => s.TotalRunningKvar)
                .Affects(() => RunningKvar);
            MapProperty(() => LastItem, s => s.TotalRunningKW)
                .Affects(() => RunningKW);
            MapProperty(() => LastItem, s => s.TotalRegenerativeKW)
                .Affects(() => RegenerativeKW);
            MapProperty(() => LastItem, s => s.TotalRunningPowerFactor)
                .Affects(() => RunningPowerFactor);
            MapProperty(() => LastItem, s => s.TotalPulse6Kva)
                .Affects(() => Pulse6Kva);
            MapProperty(() => LastItem, s => s.TotalPulse12Kva)
                .Affects(() => Pulse12Kva);
            MapProperty(() => LastItem, s => s.TotalPulse18Kva)
                .Affects(() => Pulse18Kva);
            MapProperty(() => LastItem, s => s.TotalPulse24Kva)
                .Affects(() => Pulse24Kva);
            MapProperty(() => LastItem, s => s.TotalIgbtKva)
                .Affects(() => IgbtKva);
            // Each percentage is mapped from its numerator and from its RunningKva or RunningKW
            // denominator.
            MapProperty(() => NonLinearKva)
                .Affects(() => NonLinearKvaPercentage);
            MapProperty(() => RunningKva)
                .Affects(() => NonLinearKvaPercentage);
            MapProperty(() => NonLinearKW)
                .Affects(() => NonLinearKWPercentage);
            MapProperty(() => RunningKW)
                .Affects(() => NonLinearKWPercentage);
            // collections
            MapCollection()
                .Affects(() => HasLoads)
                .Affects(() => HasThreePhaseLoads)
                .Affects(() => IntermittentLoads)
                .Affects(() => PeakKW)
                .Affects(() => PeakKva)
                .Affects(() => StartingKW)
                .Affects(() => ProjectThid);
            MapCollectionItem(s => s.ProjectThid)
                .Affects(() => ProjectThid);
            MapCollectionItem(s => s.HasLoads)
                .Affects(() => HasLoads);
            MapCollectionItem(s => s.HasThreePhaseLoads)
                .Affects(() => HasThreePhaseLoads);
            MapCollectionItem(s => s.IntermittentLoads)
                .Affects(() => IntermittentLoads);
            // Step index is one of the keys in the intermittent load sort, so renumbering steps
            // has to rebuild that sorted list.
            MapCollectionItem(s => s.Index)
                .Affects(() => IntermittentLoads);
            MapCollectionItem(s => s.TotalPeakKW)
                .Affects(() => PeakKW);
            MapCollectionItem(s => s.TotalPeakKva)
                .Affects(() => PeakKva);
            MapCollectionItem(s => s.TotalStartingKW)
                .Affects(() => StartingKW);
        }

        private void ExpandProject()
        {
            // Nothing happens while the list has no project.
            if (Project != null) Project.IsExpanded = true;
        }

        private void StepAction(Step item)
        {
            // Null items are left alone. Otherwise the step is pointed back at this list.
            if (item != null) item.StepList = this;
            // Changes are marked only when this instance is the project's own Steps list. Another
            // StepList that references the same project does not flag the project as changed.
            if (Project != null && Project.Steps == this)
                Project.MarkChanges();
        }
    }
}
