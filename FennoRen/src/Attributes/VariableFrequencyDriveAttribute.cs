/*
 * Field marker whose Multiplier is the constant 0.5, the same for every field it marks.
 */
namespace FennoRen.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class VariableFrequencyDriveAttribute : Attribute
    {
        #region Public Properties

        public double Multiplier
        {
            get => 0.5;
        }

        #endregion Public Properties
    }
}
