/*
 * Short codes for cooling package types. Each carries a description key that
 * EnumDescriptionAttribute resolves to display text.
 */
namespace FennoRen
{
    using FennoRen.Attributes;

    public enum CoolingPackageTypeCode
    {
        [EnumDescription("Parallel")]
        P,

        [EnumDescription("Series")]
        S,

        [EnumDescription("SeriesModified")]
        SM,

        [EnumDescription("Single")]
        SI,

        [EnumDescription("Virtual")]
        V,
    }
}
