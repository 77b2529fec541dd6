/*
 * Runs a new LoadValidator on every load of a step and discards each result, so only in-place
 * changes to the loads remain; a null step or null Loads is skipped.
 */
using FennoRen.Sizing;

using Details = FennoRen.Sizing;

namespace Psspec.Validators
{
    public class StepValidator : Validator<Step>
    {
        #region Overrides

        public override Step RestoreValidData(Step step)
        {
            if (null != step)
            {
                if (null != step.Loads)
                {
                    step.Loads.ForEach(load => { new LoadValidator().RestoreValidData(load); });
                }
            }

            return step;
        }

        #endregion
    }
}
