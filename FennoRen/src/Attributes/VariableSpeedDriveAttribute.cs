/*
 * Field marker that exposes a constant Multiplier of 0.5.
 */
namespace FennoRen.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class VariableSpeedDriveAttribute : Attribute
    {
        public double Multiplier
        {
            get => 0.5;
        }
    }
}
