using System.Linq;
using System.Collections.Generic;

using Loads = FennoRen.Sizing.Loads;
using FennoRen.Resources;

namespace FennoRen.Extensions
{
    public static class StepListExtensions
    {
        /// <summary>
        /// Swaps out all ILoadIntermittentCapable from StepList with their selected ILoadIntermittables.
        /// </summary>
        public static void ConvertIntermittentCapableLoads(this Sizing.StepList steplist)
        {
            // For each step in the steplist...
            foreach (Sizing.Step step in steplist)
            {
                Loads.LoadList loads = step.Loads;
                // Copied first because the loop below removes from the live list.
                List<Loads.Load> intermittentCapableLoads = new List<Loads.Load>(loads.FindAll(load => load is Loads.IIntermittentCapable));

                // For each load in this step, find and remove IIntermittentCapable loads and take note of them.
                foreach (Loads.Load load in intermittentCapableLoads)
                {
                    loads.Remove(load);
                    // Each removed load keeps a reference to the list it came from.
                    load.LoadList = loads;
                }

                // For each of those IIntermittentCapable found above, add their selected intermittentSelectables back to the roster. This will add their duty-cycle or intermittent-powered counterpart.
                intermittentCapableLoads.ForEach((capable) => 
                {
                    // Each capable load is replaced by its selectables, appended at the end of the
                    // step.
                    loads.AddRange(((Loads.IIntermittentCapable) capable).IntermittentSelectables.ConvertAll<Loads.Load>(sel => (Loads.Load) sel));
                });
            }
        }

        /// <summary>
        /// Create Step designated as Intermittent. Move IIntermittentSelectables that have 
        /// been designated for intermittent usage into this step and remove them from the steplist.
        /// </summary>
        public static void CreateIntermittentStep(this Sizing.StepList steplist)
        {
            Sizing.Step intermittentStep = new Sizing.Step()
            {
                Name = Descriptions.IntermittentStepName
            };
            // The new step goes last, and the removal below skips it by reference.
            steplist.Add(intermittentStep);

            steplist.IntermittentLoads.ForEach(iLoad =>
            {
                if (iLoad.IsIntermittentSelected)
                {
                    Loads.Load load = (Loads.Load) iLoad;
                    intermittentStep.Loads.Add(load);
                }
            });

            steplist.ForEach(step =>
            {
                if (step != intermittentStep)
                {
                    // Selected intermittent loads leave every other step, so each appears only in
                    // the intermittent step.
                    step.Loads.RemoveAll(load => load is Loads.IIntermittentSelectable && ((Loads.IIntermittentSelectable) load).IsIntermittentSelected);
                }
            });
        }
    }
}
