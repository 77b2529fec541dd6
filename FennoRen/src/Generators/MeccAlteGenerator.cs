/*
 * Derates a MeccAlte model's kW with a quadratic in ambient Celsius whose coefficients depend on
 * an altitude band in meters. The coefficient table is a static field that every constructor call
 * rebuilds, so all instances share one table, and it is filled before any instance can call
 * GetKWe. There is no intake-filter step, and the result is capped at GeneratorKW.
 */
namespace FennoRen.Generators
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Utilities;

    using GenMfgCode = GeneratorMfgCode;

    public class MeccAlteGenerator : Generator
    {
        #region Fields

        /// <summary>
        /// Keys are the upper bounds of altitude bands in meters, and each inner map holds c1, c2
        /// and c3 of c1·T² + c2·T + c3.
        /// </summary>
        static Dictionary<int, Dictionary<string, double>> coefficientsTable;

        #endregion

        #region Constructors
        public MeccAlteGenerator() : base()
        {
            coefficientsTable = new Dictionary<int, Dictionary<string, double>>()
            {
                {
                    1000, new Dictionary<string, double>()
                    {
                        { "c1", -0.000010}, {"c2", -0.0045}, {"c3", 1.1907}
                    }
                },
                {
                    1500, new Dictionary<string, double>()
                    {
                        { "c1", -0.000038}, {"c2", -0.0018}, {"c3", 1.0793}
                    }
                },{
                    2000, new Dictionary<string, double>()
                    {
                        { "c1", -0.000030}, {"c2", -0.0024}, {"c3", 1.0393}
                    }
                },{
                    3000, new Dictionary<string, double>()
                    {
                        { "c1", -0.000017}, {"c2", -0.0035}, {"c3", 1.0002}
                    }
                },{
                    4000, new Dictionary<string, double>()
                    {
                        { "c1", -0.000018}, {"c2", -0.0031}, {"c3", 0.9285}
                    }
                },{
                    5000, new Dictionary<string, double>()
                    {
                        { "c1", -0.000027}, {"c2", -0.0024}, {"c3", 0.8559}
                    }
                },{
                    6000, new Dictionary<string, double>()
                    {
                        { "c1", 0.000037}, {"c2", -0.0011}, {"c3", 0.7503}
                    }
                },
            };
        }
        #endregion

        #region Properties
        public override GenMfgCode ManufacturerCode => GenMfgCode.MA;
        #endregion

        #region Public Methods
        public override double GetKWe(double altitude, double ambientTemp, TempRise tempRise)
        {
            var ambientCelc = MathUtilities.UnitsConversion.FahrenheitToCelcius(ambientTemp);
            var altitudeMeter = MathUtilities.UnitsConversion.FeetToMeter(altitude);

            // Takes the first bound at or above the altitude, so 1200 m uses the 1500 band. Above
            // 6000 m, FirstOrDefault gives 0, which is not a key, so the lookup below throws
            // KeyNotFoundException. This list must stay in step with the table keys.
            int altkey = new List<int>() { 1000, 1500, 2000, 3000, 4000, 5000, 6000 }.FirstOrDefault(t => altitudeMeter <= t);
            // For example, the 1500 band at 30 °C gives −0.0342 − 0.054 + 1.0793 ≈ 0.991.
            double derate = (coefficientsTable[altkey]["c1"] * Math.Pow(ambientCelc, 2) + coefficientsTable[altkey]["c2"] * ambientCelc + coefficientsTable[altkey]["c3"]);

            double kwe = GeneratorKW * derate;
           
            return (kwe <= GeneratorKW) ? kwe : GeneratorKW;
        }
        #endregion
    }
}
