/*
 * Holds an optional set of criteria for diagnostic sizing results, where a null property means
 * that criterion is unset. IsFilterApplied reports whether any criterion is set. CompareTo checks
 * the properties one after another for equality. Clone gives a copy that can be edited apart from
 * its source.
 */
using System;

namespace FennoRen.Sizing
{
    public class DiagnosticFilter : IComparable<DiagnosticFilter>, IComparable, ICloneable
    {
        /// <summary>
        /// True as soon as any one of the twelve criteria is non-null; only null is tested, so an
        /// empty string or a false flag still counts as set.
        /// </summary>
        public bool IsFilterApplied => Model != null
            || ExhaustCertification != null
            || GeneratorNumber != null
            || TempRise != null
            || FuelType != null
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
        public string FuelType { get; set; }
        public string CoolingPackage { get; set; }
        /// <summary>
        /// Each bound is separate: null means that bound was not given, and IsFilterApplied and
        /// CompareTo test it on its own.
        /// </summary>
        public double? SiteKwLower { get; set; }
        public double? SiteKwUpper { get; set; }
        /// <summary>
        /// Three states: null is unset, while both true and false count as a set criterion.
        /// </summary>
        public bool? EnginePassed { get; set; }
        public bool? GeneratorPassed { get; set; }
        public bool? CoolingPassed { get; set; }
        public string EngineMake { get; set; }

        /// <summary>
        /// Anything that is not a DiagnosticFilter, null included, yields 1 instead of throwing.
        /// </summary>
        public int CompareTo(Object obj)
        {
            if (!(obj is DiagnosticFilter))
                return 1;

            return CompareTo((DiagnosticFilter)obj);
        }

        /// <summary>
        /// Walks the properties in declaration order and returns at the first one that differs, so
        /// the result is only ever 0 (all equal) or 1, never negative. For example, Model "A"
        /// against Model "B" returns 1 at the first check without looking further.
        /// </summary>
        public int CompareTo(DiagnosticFilter other)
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

            result = Compare(FuelType, other.FuelType);
            if (result != 0)
                return result;

            result = Compare(CoolingPackage, other.CoolingPackage);
            if (result != 0)
                return result;

            // The nullable values are boxed to IComparable<double>; an unset nullable boxes to
            // null, so two unset bounds compare as equal.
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
        /// Uses object.Equals: two nulls give 0, one null gives 1, otherwise the values' own Equals
        /// decides.
        /// </summary>
        protected int Compare<T>(IComparable<T> item, IComparable<T> other)
            where T : IComparable<T>
        {
            return Equals(item, other) ? 0 : 1;
        }

        /// <summary>
        /// Shallow copy; every property is a string or a nullable value, so setting a property on
        /// the copy leaves the source unchanged.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
