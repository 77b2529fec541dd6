/*
 * Field marker carrying no data; only whether a field bears it can be observed.
 */
namespace FennoRen.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class DefaultAttribute : Attribute { }
}
