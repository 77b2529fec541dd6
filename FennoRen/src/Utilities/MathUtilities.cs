using System;
using System.Collections.Generic;
using System.Linq;

namespace FennoRen.Utilities
{
    /// <summary>
    /// Curve evaluation, power-triangle helpers and unit conversions used by the sizing code.
    /// Imported with <c>using static</c>, which also brings the extension methods below into scope.
    /// 
    /// Curve convention: coefficients are listed from the highest power down. The optional int
    /// argument is a power offset; coefficient i of n has the exponent (n - i) + powerOffset.
    /// Without it (offset 0) the last coefficient multiplies x, so the curve passes through the
    /// origin, as the dip curves do (FreqCo3·x³ + FreqCo2·x² + FreqCo1·x). With -1 the last
    /// coefficient is the constant term, an ordinary polynomial (Coeff3·x³ + … + Coeff0).
    /// </summary>
    public static class MathUtilities
    {
        #region Public Methods

        /// <summary>
        /// Evaluates a curve through the origin: with coefficients c1..cn, highest power first,
        /// the result is c1·x^n + … + cn·x. For example, (2, 3, 4) at x = 10 gives 2340.
        /// </summary>
        public static double CalculateCurve(double x, params double[] coefficients)
        {
            return CalculateCurve(0, x, coefficients);
        }

        /// <summary>
        /// Evaluates a curve whose coefficients are listed from the highest power down; the last
        /// coefficient has the exponent powerOffset + 1. An offset of -1 gives an ordinary
        /// polynomial with the last coefficient as its constant, e.g. (1, 2, 3) at x = 10 gives
        /// 123. No coefficients give 0.
        /// </summary>
        public static double CalculateCurve(int powerOffset, double x, params double[] coefficients)
        {
            if (coefficients == null || coefficients.Length == 0)
                return 0;

            // Horner's scheme, then the whole sum is shifted by x^(powerOffset + 1).
            double result = 0;
            foreach (var coefficient in coefficients)
                result = result * x + coefficient;

            return result * Math.Pow(x, powerOffset + 1);
        }

        /// <summary>
        /// The curve of <see cref="CalculateCurve(int, double, double[])"/> read as a fraction and
        /// returned as a percentage, e.g. a dip curve giving 0.12 returns 12.
        /// </summary>
        public static double CalculateCurvePercentage(int powerOffset, double x, params double[] coefficients)
        {
            return CalculateCurve(powerOffset, x, coefficients) * 100;
        }

        /// <summary>
        /// Reactive power from apparent and real power: √(kVA² − kW²). A negative (leading) power
        /// factor gives negative kvar; null or positive gives positive kvar. A kW above the kVA,
        /// from rounding, gives 0 rather than NaN.
        /// </summary>
        public static double CalculateKvar(double kva, double kw, double? powerFactor)
        {
            var kvar = Math.Sqrt(Math.Max(0, kva * kva - kw * kw));

            return powerFactor < 0 ? -kvar : kvar;
        }

        /// <summary>
        /// Power factor kW / kVA, signed like the kvar: negative when the net kvar is leading. A
        /// kVA of 0 gives 0, as an empty step list does.
        /// </summary>
        public static double CalculatePowerFactor(double kw, double kva, double kvar)
        {
            if (kva == 0)
                return 0;

            var powerFactor = Math.Abs(kw / kva);

            return kvar < 0 ? -powerFactor : powerFactor;
        }

        /// <summary>
        /// Finds x where a·x² + b·x + c = 0 and returns the smallest root that is not negative,
        /// which for a rising dip curve is the load where the dip is first reached. With no such
        /// real root the result is 0. When a is 0 the linear equation is solved.
        /// </summary>
        public static double CalculateQuadradic(double a, double b, double c)
        {
            var roots = Polynomials.FindRoots(0, 0, a, b, c).Where(root => root >= 0).ToList();

            return roots.Count > 0 ? roots.Min() : 0;
        }

        /// <summary>
        /// Root of the sum of squares, √(a² + b²): kVA from kW and kvar.
        /// </summary>
        public static double CalculateRms(double a, double b)
        {
            return Math.Sqrt(a * a + b * b);
        }

        /// <summary>
        /// True when value lies within lowerBound..upperBound, both ends included.
        /// </summary>
        public static bool InRange(double value, double lowerBound, double upperBound)
        {
            return value >= lowerBound && value <= upperBound;
        }

        #endregion

        #region Extension Methods

        public static double BtuToKW(this double btu)
        {
            return UnitsConversion.BtuToKW(btu);
        }

        public static double FahrenheitToCelcius(this double fahrenheit)
        {
            return UnitsConversion.FahrenheitToCelcius(fahrenheit);
        }

        public static double FahrenheitToKelvin(this double fahrenheit)
        {
            return UnitsConversion.FahrenheitToKelvin(fahrenheit);
        }

        public static double FeetToMeter(this double feet)
        {
            return UnitsConversion.FeetToMeter(feet);
        }

        public static double FeetToMeter(this int feet)
        {
            return UnitsConversion.FeetToMeter(feet);
        }

        public static double HPToKWm(this double hp)
        {
            return UnitsConversion.HPToKWm(hp);
        }

        public static double InchH2oToPascal(this double inchH2o)
        {
            return UnitsConversion.InchH2oToPascal(inchH2o);
        }

        public static double InchToMeter(this double inch)
        {
            return UnitsConversion.InchToMeter(inch);
        }

        public static double MillibarsToInH2O(this double millibars)
        {
            return UnitsConversion.MillibarsToInH2O(millibars);
        }

        public static double RatePerInchToRatePerMeter(this double ratePerInch)
        {
            return UnitsConversion.RatePerInchToRatePerMeter(ratePerInch);
        }

        #endregion

        /// <summary>
        /// Unit conversions. Heat in Btu is Btu per minute, as engine and radiator heat rejection
        /// are rated; air conditioning BTUs are Btu per hour of cooling.
        /// </summary>
        public static class UnitsConversion
        {
            #region Constants

            /// <summary>
            /// Btu per minute in one kW: 60,000 J / 1055.05585 J.
            /// </summary>
            private const double BTU_PER_MINUTE_PER_KW = 56.869027;

            /// <summary>
            /// Cooling per compressor horsepower: one ton (12,000 Btu/h) per HP, so the standard
            /// single phase sizes 0.5, 0.75, 1, 1.5, 2, 3 and 5 HP read 6,000 to 60,000 Btu/h.
            /// </summary>
            private const double BTUS_PER_TON = 12000;
            private const double TONS_PER_HP = 1;

            private const double CUBIC_FEET_PER_CUBIC_METER = 35.3146667;
            private const double CUBIC_INCHES_PER_LITER = 61.0237441;
            private const double FEET_TO_METER = 0.3048;
            private const double INCH_H2O_TO_PASCAL = 249.0889;
            private const double INCH_TO_METER = 0.0254;
            private const double KWM_PER_HP = 0.746;
            private const double LITERS_PER_CUBIC_METER = 1000;
            private const double LITERS_PER_US_GALLON = 3.785411784;
            private const double MILLIBAR_TO_INCH_H2O = 0.401463;

            #endregion

            #region Public Methods

            /// <summary>
            /// kVA = A · V · PhaseMultiplier / 1000; e.g. 10 A at 480 V three phase gives 8.31 kVA.
            /// </summary>
            public static double AmpsToKva(double amps, Voltage voltage)
            {
                return amps * voltage.Value * voltage.PhaseMultiplier / 1000;
            }

            public static double BtuToKW(double btu)
            {
                return btu / BTU_PER_MINUTE_PER_KW;
            }

            public static double BTUsToHP(double btus)
            {
                return TonsToHP(btus / BTUS_PER_TON);
            }

            public static double CelciusToFahrenheit(double celcius)
            {
                return celcius * 9 / 5 + 32;
            }

            public static double CubicMetertoCubicFoot(double cubicMeters)
            {
                return cubicMeters * CUBIC_FEET_PER_CUBIC_METER;
            }

            /// <summary>
            /// A temperature difference, so no 32° offset: 18 °F is 10 °C.
            /// </summary>
            public static double FahrenheitDeltaToCelciusDelta(double fahrenheitDelta)
            {
                return fahrenheitDelta * 5 / 9;
            }

            public static double FahrenheitToCelcius(double fahrenheit)
            {
                return (fahrenheit - 32) * 5 / 9;
            }

            public static double FahrenheitToKelvin(double fahrenheit)
            {
                return (fahrenheit + 459.67) * 5 / 9;
            }

            public static double FeetToMeter(double feet)
            {
                return feet * FEET_TO_METER;
            }

            /// <summary>
            /// A rate per horsepower, such as starting kVA per HP, as a rate per kWm.
            /// </summary>
            public static double HPRateToKWmRate(double ratePerHP)
            {
                return ratePerHP / KWM_PER_HP;
            }

            public static double HPToBTUs(double hp)
            {
                return HPToTons(hp) * BTUS_PER_TON;
            }

            public static double HPToKWm(double hp)
            {
                return hp * KWM_PER_HP;
            }

            public static double HPToTons(double hp)
            {
                return hp * TONS_PER_HP;
            }

            public static double InchH2oToPascal(double inchH2o)
            {
                return inchH2o * INCH_H2O_TO_PASCAL;
            }

            public static double InchToMeter(double inch)
            {
                return inch * INCH_TO_METER;
            }

            /// <summary>
            /// A = kVA · 1000 / (V · PhaseMultiplier), the inverse of AmpsToKva.
            /// </summary>
            public static double KvaToAmps(double kva, Voltage voltage)
            {
                return kva * 1000 / (voltage.Value * voltage.PhaseMultiplier);
            }

            /// <summary>
            /// kW = kVA · |pf|; a leading (negative) power factor still gives positive kW. No
            /// power factor gives 0.
            /// </summary>
            public static double KvaToKW(double kva, double? powerFactor)
            {
                return powerFactor.HasValue ? kva * Math.Abs(powerFactor.Value) : 0;
            }

            public static double KWmRateToHPRate(double ratePerKWm)
            {
                return ratePerKWm * KWM_PER_HP;
            }

            public static double KWmToHP(double kwm)
            {
                return kwm / KWM_PER_HP;
            }

            public static double KWToAmps(double kw, double? powerFactor, Voltage voltage)
            {
                return KvaToAmps(KWToKva(kw, powerFactor), voltage);
            }

            public static double KWToBtu(double kw)
            {
                return kw * BTU_PER_MINUTE_PER_KW;
            }

            /// <summary>
            /// kVA = kW / |pf|. A null or zero power factor gives 0, as the loads read 0 kVA
            /// without a valid power factor.
            /// </summary>
            public static double KWToKva(double kw, double? powerFactor)
            {
                return powerFactor.HasValue && powerFactor.Value != 0 ? kw / Math.Abs(powerFactor.Value) : 0;
            }

            public static double LitertoCubicInch(double liters)
            {
                return liters * CUBIC_INCHES_PER_LITER;
            }

            /// <summary>
            /// Liters to US gallons.
            /// </summary>
            public static double LitertoGallon(double liters)
            {
                return liters / LITERS_PER_US_GALLON;
            }

            public static double LiterstoCubicMeters(double liters)
            {
                return liters / LITERS_PER_CUBIC_METER;
            }

            public static double MeterToFeet(double meters)
            {
                return meters / FEET_TO_METER;
            }

            public static double MillibarsToInH2O(double millibars)
            {
                return millibars * MILLIBAR_TO_INCH_H2O;
            }

            /// <summary>
            /// A count per inch, such as fins per inch, as a count per meter.
            /// </summary>
            public static double RatePerInchToRatePerMeter(double ratePerInch)
            {
                return ratePerInch / INCH_TO_METER;
            }

            public static double TonsToHP(double tons)
            {
                return tons / TONS_PER_HP;
            }

            #endregion
        }

        /// <summary>
        /// Real roots of polynomials up to the fourth degree.
        /// </summary>
        public static class Polynomials
        {
            #region Public Methods

            /// <summary>
            /// Real roots of a4·x⁴ + a3·x³ + a2·x² + a1·x + a0 = 0 in ascending order, each once.
            /// Leading coefficients of 0 lower the degree; all coefficients 0, or a non-zero
            /// constant alone, give no roots.
            /// </summary>
            public static IEnumerable<double> FindRoots(double a4, double a3, double a2, double a1, double a0)
            {
                var coefficients = new[] { a4, a3, a2, a1, a0 }.SkipWhile(c => c == 0).ToArray();

                return coefficients.Length < 2 ? new List<double>() : FindRealRoots(coefficients);
            }

            #endregion

            #region Private Methods

            /// <summary>
            /// Between two neighbouring real roots of the derivative the polynomial is monotonic,
            /// so each such interval, and the two outer ones up to the Cauchy bound, holds at most
            /// one root, found by bisection. A root that only touches zero lies on a root of the
            /// derivative and is taken there.
            /// </summary>
            private static List<double> FindRealRoots(double[] coefficients)
            {
                var degree = coefficients.Length - 1;
                var roots = new List<double>();

                if (degree == 1)
                {
                    roots.Add(-coefficients[1] / coefficients[0]);
                    return roots;
                }

                var derivative = new double[degree];
                for (var i = 0; i < degree; i++)
                    derivative[i] = coefficients[i] * (degree - i);

                // Every real root lies within 1 + max|ci / c0|.
                var bound = 1.0;
                for (var i = 1; i <= degree; i++)
                    bound = Math.Max(bound, 1 + Math.Abs(coefficients[i] / coefficients[0]));

                var points = new List<double> { -bound };
                points.AddRange(FindRealRoots(derivative).Where(x => x > -bound && x < bound));
                points.Add(bound);

                foreach (var point in points)
                {
                    if (IsRoot(coefficients, point))
                        roots.Add(point);
                }

                for (var i = 0; i < points.Count - 1; i++)
                {
                    var low = points[i];
                    var high = points[i + 1];
                    var lowValue = Evaluate(coefficients, low);
                    var highValue = Evaluate(coefficients, high);

                    if (IsRoot(coefficients, low) || IsRoot(coefficients, high) || Math.Sign(lowValue) == Math.Sign(highValue))
                        continue;

                    roots.Add(Bisect(coefficients, low, high, lowValue));
                }

                roots.Sort();

                // Roots found twice, at a touching point and by an interval, are kept once.
                var distinct = new List<double>();
                foreach (var root in roots)
                {
                    if (distinct.Count == 0 || Math.Abs(root - distinct[distinct.Count - 1]) > 1e-9 * Math.Max(1, Math.Abs(root)))
                        distinct.Add(root);
                }

                return distinct;
            }

            private static double Bisect(double[] coefficients, double low, double high, double lowValue)
            {
                for (var i = 0; i < 2000; i++)
                {
                    var middle = low + (high - low) / 2;

                    // Stops when the interval can no longer be split in double precision.
                    if (middle <= low || middle >= high)
                        break;

                    var middleValue = Evaluate(coefficients, middle);
                    if (middleValue == 0)
                        return middle;

                    if (Math.Sign(middleValue) == Math.Sign(lowValue))
                    {
                        low = middle;
                        lowValue = middleValue;
                    }
                    else
                    {
                        high = middle;
                    }
                }

                return low + (high - low) / 2;
            }

            private static double Evaluate(double[] coefficients, double x)
            {
                double result = 0;
                foreach (var coefficient in coefficients)
                    result = result * x + coefficient;

                return result;
            }

            /// <summary>
            /// Zero within the rounding error of evaluating the polynomial at x.
            /// </summary>
            private static bool IsRoot(double[] coefficients, double x)
            {
                double magnitude = 0;
                foreach (var coefficient in coefficients)
                    magnitude = magnitude * Math.Abs(x) + Math.Abs(coefficient);

                return Math.Abs(Evaluate(coefficients, x)) <= 1e-12 * magnitude;
            }

            #endregion
        }
    }
}
