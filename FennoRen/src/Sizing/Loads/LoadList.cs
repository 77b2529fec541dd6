/*
 * Holds the loads of one Step, marking that step expanded after every add, insert, replace,
 * remove, reverse or sort. The per-item action points each non-null item's LoadList back at this
 * list and flags the owning project as changed. Project, ProjectNonLinearKva and the ordered
 * intermittent selection are cached through GetValue, and MapNotifications declares which step,
 * collection and item changes make those cached values go stale.
 */
using FennoRen.Attributes;
using MelvoNex;
using MelvoNex.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace FennoRen.Sizing.Loads
{
    public class LoadList : ActionList<Load>
    {
        public LoadList()
        {
            Action = LoadAction;
        }

        public LoadList(Step step)
        {
            // Stores the step through InitializeValue rather than the Step setter, so the setter's
            // RestoreActions call is not made here.
            InitializeValue(step, () => Step);
            Action = LoadAction;
        }

        public LoadList(Step step, IEnumerable<Load> collection) : base(collection)
        {
            // Goes through the setter, so RestoreActions runs when SetValue reports a change.
            Step = step;
            Action = LoadAction;
        }

        [XmlIgnore]
        [SearchPropertyIgnore]
        public IntermittentLoadList IntermittentLoads => GetValue<IntermittentLoadList>(() => IntermittentLoads, () =>
        {
            var isLoads = new IntermittentLoadList();
            ForEach((load) =>
                    {
                        // Selectable loads are tested first, so a load that is both selectable and
                        // intermittent-capable is added as itself, not expanded into its
                        // selectables.
                        if (load is IIntermittentSelectable ls)
                        {
                            isLoads.Add(ls);
                        }
                        else if (load is IIntermittentCapable il)
                        {
                            // Capable loads contribute their selectables only while IsIntermittent
                            // is true.
                            if (il.IsIntermittent)
                            {
                                isLoads.AddRange(il.IntermittentSelectables);
                            }
                        }
                    });

            isLoads.Sort((x, y) =>
                         {
                             // Largest starting kVA first, compared after rounding to
                             // Load.RoundingPrecision; with a precision of 2, 10.004 and 10.001
                             // both become 10.00 and tie, falling through to the name.
                             var result = Math.Round(y.TotalStartingKva, Load.RoundingPrecision).CompareTo(Math.Round(x.TotalStartingKva, Load.RoundingPrecision));

                             if (result != 0)
                             {
                                 return result;
                             }

                             // Names ascend; loads with equal names are then ordered with selected
                             // ones before unselected ones, since y and x are swapped.
                             result = x.Name.CompareTo(y.Name);

                             if (result != 0)
                             {
                                 return result;
                             }

                             return y.IsIntermittentSelected.CompareTo(x.IsIntermittentSelected);
                         });
            return isLoads;
        });

        [SearchPropertyIgnore]
        public Project Project => GetValue(() => Project, () =>
        {
            // A list without a step has no project.
            if (Step == null)
            {
                return null;
            }

            return Step.Project;
        });

        /// <summary>
        /// Falls back to 0 when there is no step.
        /// </summary>
        public double ProjectNonLinearKva => GetValue(() => ProjectNonLinearKva, () => Step?.ProjectNonLinearKva ?? 0);

        [XmlIgnore]
        [SearchPropertyIgnore]
        public Step Step
        {
            get => GetValue(() => Step);
            set
            {
                // RestoreActions runs only when SetValue returns true.
                if (SetValue(value, () => Step))
                {
                    ((IRestoreActions)this).RestoreActions();
                }
            }
        }

        public bool HasThreePhaseLoads
        {
            get
            {
                // Stops at the first three-phase load; an empty list gives false.
                foreach (var l in this)
                {
                    if (l.IsThreePhaseType)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Hides the base indexer so that replacing an item also expands the step.
        /// </summary>
        public new virtual Load this[int index]
        {
            get => base[index];
            set
            {
                base[index] = value;
                ExpandStep();
            }
        }

        public override void Add(Load item)
        {
            base.Add(item);
            ExpandStep();
        }

        public override void Insert(int index, Load item)
        {
            base.Insert(index, item);
            ExpandStep();
        }

        public override bool Remove(Load item)
        {
            var result = base.Remove(item);
            ExpandStep();
            return result;
        }
        public override void Reverse()
        {
            base.Reverse();
            ExpandStep();
        }

        public override void Reverse(int index, int count)
        {
            base.Reverse(index, count);
            ExpandStep();
        }

        public override void Sort(Comparison<Load> comparison)
        {
            base.Sort(comparison);
            ExpandStep();
        }

        protected override void MapNotifications()
        {
            base.MapNotifications();

            MapProperty(() => Step).Affects(() => Project).Affects(() => ProjectNonLinearKva);

            MapProperty(() => Step, s => s.Project).Affects(() => Project);

            MapProperty(() => Step, s => s.ProjectNonLinearKva).Affects(() => ProjectNonLinearKva);

            // Any collection change, and the listed item properties below, invalidate the cached
            // intermittent list and the three-phase flag; only ResistiveLoad item properties are
            // mapped for the intermittent list.
            MapCollection().Affects(() => IntermittentLoads);
            MapCollection().Affects(() => HasThreePhaseLoads);
            MapCollectionItem<Load, bool>(l => l.IsThreePhaseType).Affects(() => HasThreePhaseLoads);
            MapCollectionItem<ResistiveLoad, bool>(l => l.IsIntermittent).Affects(() => IntermittentLoads);
            MapCollectionItem<ResistiveLoad, IntermittentSelectableList>(l => l.IntermittentSelectables).Affects(() => IntermittentLoads);
            MapCollectionItem<ResistiveLoad, double>(l => l.TotalStartingKva).Affects(() => IntermittentLoads);
            MapCollectionItem<ResistiveLoad, string>(l => l.Name).Affects(() => IntermittentLoads);
            MapCollectionItem<ResistiveLoad, bool>(l => ((IIntermittentSelectable)l).IsIntermittentSelected).Affects(() => IntermittentLoads);
        }

        private void ExpandStep()
        {
            if (Step != null)
            {
                Step.IsExpanded = true;
            }
        }

        private void LoadAction(Load item)
        {
            if (item != null)
            {
                item.LoadList = this;
            }

            // Marks the project changed only while the step is one of its steps and this list is
            // still that step's Loads, so a detached or replaced list does not flag the project.
            if (Project != null && Project.Steps.Contains(Step) && Step.Loads == this)
            {
                Project.MarkChanges();
            }
        }
    }
}
