using System;

using FennoRen.Utilities;

namespace FennoRen.Extensions
{
    public static class NumericExtensions
    {
        #region Methods

        /// <summary>
        /// Account for percentages that are out of 0-100 range.
        /// 
        /// <![CDATA[
        /// > 100% of $20 = $20.00
        /// > 33% of $20  = $6.60
        /// >   0% of 20  = $0.00
        /// > -50% of $20 = $-10.00 
        /// ]]>
        /// </summary>
        /// <param name="value">Integer to calculate from.</param>
        /// <param name="percentage">Percentage to find the value of (out of 100).</param>
        /// <returns>The value of the percentage from the integer as a double.</returns>
        public static double AtPercentage(this int value, double percentage)
        {
            // Percentage divides by 100 first, so 33 of 20 gives 6.6.
            return (percentage / 100) * value;
        }

        /// <summary>
        /// Account for percentages that are out of 0-100 range.
        /// 
        /// <![CDATA[
        /// > 100% of $20 = $20.00
        /// >  33% of $20 = $6.60
        /// >   0% of $20 = $0.00
        /// > -50% of $20 = $-10.00 
        /// ]]>
        /// </summary>
        /// <param name="value">Double to calculate from.</param>
        /// <param name="percentage">Percentage to find the value of (out of 100).</param>
        /// <returns>The value of the percentage from the double as a double.</returns>
        public static double AtPercentage(this double value, double percentage)
        {
            return (percentage / 100) * value;
        }

        /// <summary>
        /// Account for percentages that are out of 0-100 range.
        /// 
        /// <![CDATA[
        /// > 100% of $20 = $20.00
        /// > 33% of $20  = $6.60
        /// >   0% of 20  = $0.00
        /// > -50% of $20 = $-10.00 
        /// ]]>
        /// </summary>
        /// <param name="value">Nullable double to calculate from.</param>
        /// <param name="percentage">Percentage to find the value of (out of 100).</param>
        /// <returns>The value of the percentage from the nullable double. Null if provided value is null.</returns>
        public static double? AtPercentage(this double? value, double percentage)
        {
            return value?.AtPercentage(percentage);
        }

        /// <summary>
        /// Allows for combinding (multiply) the hashcode of an integer and an object into a single int.
        /// </summary>
        /// <typeparam name="T">Type of the object that will be hashed.</typeparam>
        /// <param name="hashCode">The integer used as a base for the combined hashcode.</param>
        /// <param name="arg">The object used alongside the base integer to combine the hashcode.</param>
        /// <returns>New integer hashcode.</returns>
        public static int CombineHashCode<T>(this int hashCode, T arg)
        {
            // Overflow wraps instead of throwing; a null arg throws NullReferenceException.
            unchecked
            {
                return (31 * hashCode) + arg.GetHashCode();
            }
        }

        /// <summary>
        /// Decrease an int by a given percentage.
        /// 
        /// <![CDATA[
        /// >  50% decrease from $40 = $20
        /// >  25% decrease from $40 = $30
        /// >   0% decrease from $40 = $40
        /// > -50% decrease from $40 = $60 
        /// ]]>
        /// </summary>
        /// <param name="value">Integer to calculate from.</param>
        /// <param name="percentage">Percentage to find the value of (out of 100).</param>
        /// <returns>The value of the percentage decrease from the integer as a double.</returns>
        public static double DecreaseByPercentage(this int value, double percentage)
        {
            // 25 from 40 gives 40 - 10 = 30; negative percentages increase.
            return value - (value * (percentage / 100));
        }

        /// <summary>
        /// Decrease a double by a given percentage.
        /// 
        /// <![CDATA[
        /// >  50% decrease from $40.00 = $20.00
        /// >  25% decrease from $40.00 = $30.00
        /// >   0% decrease from $40.00 = $40.00
        /// > -50% decrease from $40.00 = $60.00 
        /// ]]>
        /// </summary>
        /// <param name="value">Double value to calculate from.</param>
        /// <param name="percentage">Percentage to find the value of (out of 100).</param>
        /// <returns>The value of the percentage decrease from the double as a double.</returns>
        public static double DecreaseByPercentage(this double value, double percentage)
        {
            return value - (value * (percentage / 100));
        }

        /// <summary>
        /// Decrease a nullable double by a given percentage.
        /// 
        /// <![CDATA[
        /// >  50% decrease from $40.00 = $20.00
        /// >  25% decrease from $40.00 = $30.00
        /// >   0% decrease from $40.00 = $40.00
        /// > -50% decrease from $40.00 = $60.00 
        /// ]]>
        /// </summary>
        /// <param name="value">Nullable double to calculate from.</param>
        /// <param name="percentage">Percentage to find the value of (out of 100).</param>
        /// <returns>The value of the percentage decrease from the nullable double. Null if provided value is null.</returns>
        public static double? DecreaseByPercentage(this double? value, double percentage)
        {
            // Lifted arithmetic also yields null, so the explicit check only makes that clear.
            return (value == null) ? null : ((double?)value - (value * (percentage / 100)));
        }

        /// <summary>
        /// Increase an int by a given percentage.
        /// 
        /// <![CDATA[
        /// >  50% increase from 20.00 = 30.00
        /// >  25% increase from 20.00 = 25.00
        /// >   0% increase from 20.00 = 20.00
        /// > -50% increase from 20.00 = 10.00
        /// ]]>
        /// </summary>
        /// <param name="value">The integer to calculate from.</param>
        /// <param name="percentage">Percentage to find the value of (out of 100).</param>
        /// <returns>The value of the percentage increase from the integer as a double.</returns>
        public static double IncreaseByPercentage(this int value, double percentage)
        {
            // 50 on 20 gives 1.5 × 20 = 30.
            return ((percentage / 100) + 1) * value;
        }

        /// <summary>
        /// Increase a double by a given percentage.
        /// 
        /// <![CDATA[
        /// >  50% increase from 20.00 = 30.00
        /// >  25% increase from 20.00 = 25.00
        /// >   0% increase from 20.00 = 20.00
        /// > -50% increase from 20.00 = 10.00
        /// ]]>
        /// </summary>
        /// <param name="value">The double to calculate from.</param>
        /// <param name="percentage">Percentage to find the value of (out of 100).</param>
        /// <returns>The value of the percentage increase from the double as a double.</returns>
        public static double IncreaseByPercentage(this double value, double percentage)
        {
            return ((percentage / 100) + 1) * value;
        }

        /// <summary>
        /// Increase a nullable double by a given percentage.
        /// 
        /// <![CDATA[
        /// >  50% increase from 20.00 = 30.00
        /// >  25% increase from 20.00 = 25.00
        /// >   0% increase from 20.00 = 20.00
        /// > -50% increase from 20.00 = 10.00
        /// ]]>
        /// </summary>
        /// <param name="value">The nullable double to calculate from.</param>
        /// <param name="percentage">Percentage to find the value of (out of 100).</param>
        /// <returns>The value of the percentage increase from the nullable double. Null if provided value is null.</returns>
        public static double? IncreaseByPercentage(this double? value, double percentage)
        {
            return (value == null) ? null : (((percentage / 100) + 1) * value);
        }

        /// <summary>
        /// Finds the whole of which the value is the given percentage. Non-positive percentages give 0.
        /// 
        /// <![CDATA[
        /// > $20 is 100% of $20.00
        /// > $20 is  50% of $40.00
        /// > $20 at   0% = $0.00
        /// > $20 at -50% = $0.00
        /// ]]>
        /// </summary>
        public static double OfPercentage(this int value, double percentage)
        {
            // Returns 0 rather than dividing by zero; 20 at 50 gives 40.
            return percentage > 0 ? value / (percentage / 100) : 0;
        }

        /// <summary>
        /// Finds the whole of which the value is the given percentage. Non-positive percentages give 0.
        /// 
        /// <![CDATA[
        /// > $20 is 100% of $20.00
        /// > $20 is  50% of $40.00
        /// > $20 at   0% = $0.00
        /// > $20 at -50% = $0.00
        /// ]]>
        /// </summary>
        public static double OfPercentage(this double value, double percentage)
        {
            return percentage > 0 ? value / (percentage / 100) : 0;
        }

        /// <summary>
        /// Finds the whole of which the value is the given percentage. Non-positive percentages give 0.
        /// 
        /// <![CDATA[
        /// > $20 is 100% of $20.00
        /// > $20 is  50% of $40.00
        /// > $20 at   0% = $0.00
        /// > $20 at -50% = $0.00
        /// ]]>
        /// </summary>
        public static double? OfPercentage(this double? value, double percentage)
        {
            return (value == null) ? null : (double?)OfPercentage((double)value, percentage);
        }

        /// <summary>
        /// Account for percentages that are out of 0-100 range.
        /// 
        /// <![CDATA[
        /// >  100 from 20 = 500.00%
        /// >  33 from 20  = 165.00%
        /// >  -50 from 20 = -250.00%
        /// ]]>
        /// </summary>
        /// <param name="value">Integer from calculate from.</param>
        /// <param name="from">Value to find percentage from (the 100%).</param>
        /// <returns>The percentage value from the provided value and from values.</returns>
        public static double PercentageFrom(this int value, double from)
        {
            // A from of zero or below gives 0; 100 from 20 gives 500.
            return (from > 0) ? (value / from) * 100 : 0;
        }

        /// <summary>
        /// Account for percentages that are out of 0-100 range.
        /// 
        /// <![CDATA[
        /// >  100 from 20 = 500.00%
        /// >  33 from 20  = 165.00%
        /// >  -50 from 20 = -250.00%
        /// ]]>
        /// </summary>
        /// <param name="value">Double from calculate from.</param>
        /// <param name="from">Value to find percentage from (the 100%).</param>
        /// <returns>The percentage value from the provided value and from values.</returns>
        public static double PercentageFrom(this double value, double from)
        {
            return (from > 0) ? (value / from) * 100 : 0;
        }

        /// <summary>
        /// Account for percentages that are out of 0-100 range.
        /// 
        /// <![CDATA[
        /// >  100 from 20 = 500.00%
        /// >  33 from 20  = 165.00%
        /// >  -50 from 20 = -250.00%
        /// ]]>
        /// </summary>
        /// <param name="value">Nullable double from calculate from.</param>
        /// <param name="from">Value to find percentage from (the 100%).</param>
        /// <returns>The percentage value from the provided value and from values.</returns>
        public static double? PercentageFrom(this double? value, double from)
        {
            // Null stays null; a non-positive from gives 0.
            return value == null ? null : from > 0 ? (value / from) * 100 : 0;
        }

        /// <summary>
        /// Square root of an integer. Returns as a double.
        /// 
        /// <code>
        /// int x = 4;
        /// double squareRootOfX = x.Sqrt();
        /// />> 2d
        /// </code>
        /// </summary>
        /// <param name="value">Integer to find the square root of.</param>
        /// <returns>Square root of the integer as a double.</returns>
        public static double Sqrt(this int value)
        {
            return SquareRoot(value);
        }

        /// <summary>
        /// Square root of a double.
        /// 
        /// <code>
        /// double x = 4;
        /// double squareRootOfX = x.Sqrt();
        /// />> 2d
        /// </code>
        /// </summary>
        /// <param name="value">Double to find the square root of.</param>
        /// <returns>Square root of the double as a double.</returns>
        public static double Sqrt(this double value)
        {
            return SquareRoot(value);
        }

        /// <summary>
        /// Square root of a double.
        /// 
        /// <code>
        /// double x = 4;
        /// double squareRootOfX = x.Sqrt();
        /// />> 2d
        /// </code>
        /// </summary>
        /// <param name="value">Nullable double to find the square root of.</param>
        /// <returns>Square root of the nullable double as a double. Null if provided value is null.</returns>
        public static double? Sqrt(this double? value)
        {
            return value?.Sqrt();
        }

        private static double SquareRoot<T>(T value)
        {
            // Negative input gives NaN.
            return Math.Sqrt(Convert.ToDouble(value));
        }

        #endregion
    }
}
