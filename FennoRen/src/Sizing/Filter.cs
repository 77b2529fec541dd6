/*
 * Holds the same optional criteria as DiagnosticFilter except FuelType, with null meaning unset.
 * IsFilterApplied tells whether any criterion is set. CompareTo tests the properties in turn for
 * equality. Clone gives an editable copy.
 */
using System;

namespace FennoRen.Sizing
{
    public class Filter : IComparable<Filter>, IComparable, ICloneable
    {
        /// <summary>
        /// True when any of the eleven criteria is non-null; empty strings and false flags count as
        /// set.
        /// </summary>
        public bool IsFilterApplied => Model != null
            || ExhaustCertification != null
            || GeneratorNumber != null
            || TempRise != null
            || CoolingPackage != null
            || SiteKwLower != null
            || SiteKwUpper != null
            || EnginePassed != null
            || GeneratorPassed != null
            || CoolingPassed != null
            || EngineMake != null;

        public string Model { get; set; }
        public string ExhaustCertification { get; set; }
        public string GeneratorNumber { get; set; }
        public string TempRise { get; set; }
        public string CoolingPackage { get; set; }
        public double? SiteKwLower { get; set; }
        public double? SiteKwUpper { get; set; }
        public bool? EnginePassed { get; set; }
        public bool? GeneratorPassed { get; set; }
        public bool? CoolingPassed { get; set; }
        public string EngineMake { get; set; }

        /// <summary>
        /// Non-Filter arguments, including null, yield 1.
        /// </summary>
        public int CompareTo(Object obj)
        {
            if (!(obj is Filter))
                return 1;

            return CompareTo((Filter)obj);
        }

        /// <summary>
        /// Stops at the first property that differs; the result is 0 when all eleven match and 1
        /// otherwise, never negative. For example, equal Model values with TempRise "80" against
        /// "105" return 1 at the fourth check.
        /// </summary>
        public int CompareTo(Filter other)
        {
            if (other == null)
                return 1;

            var result = 0;
            result = Compare(Model, other.Model);
            if (result != 0)
                return result;

            result = Compare(ExhaustCertification, other.ExhaustCertification);
            if (result != 0)
                return result;

            result = Compare(GeneratorNumber, other.GeneratorNumber);
            if (result != 0)
                return result;

            result = Compare(TempRise, other.TempRise);
            if (result != 0)
                return result;

            result = Compare(CoolingPackage, other.CoolingPackage);
            if (result != 0)
                return result;

            // Boxing turns an unset nullable into null, so two null bounds give 0 here.
            result = Compare<double>(SiteKwLower, other.SiteKwLower);
            if (result != 0)
                return result;

            result = Compare<double>(SiteKwUpper, other.SiteKwUpper);
            if (result != 0)
                return result;

            result = Compare<bool>(EnginePassed, other.EnginePassed);
            if (result != 0)
                return result;

            result = Compare<bool>(GeneratorPassed, other.GeneratorPassed);
            if (result != 0)
                return result;

            result = Compare<bool>(CoolingPassed, other.CoolingPassed);
            if (result != 0)
                return result;

            result = Compare<string>(EngineMake, other.EngineMake);
            if (result != 0)
                return result;

            return result;
        }

        /// <summary>
        /// object.Equals treats two nulls as equal and one null as unequal, otherwise the values'
        /// own Equals decides; the outcome is only ever 0 or 1.
        /// </summary>
        protected int Compare<T>(IComparable<T> item, IComparable<T> other)
            where T : IComparable<T>
        {
            return Equals(item, other) ? 0 : 1;
        }

        /// <summary>
        /// Shallow copy; all properties are strings or nullable values, so the copy can be changed
        /// independently.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
