/*
 * Base for generator models: it stores rating data, coefficient sets and temperature-rise ratings
 * read from XML, and leaves the site derating of output (GetKWe) and the manufacturer code to
 * derived classes. XmlInclude lets the serializer read and write the listed derived types through
 * a Generator-typed member. Voltage-dip percentages are evaluated through MathUtilities curves,
 * and the excitation state picks which regulator coefficient set is used. The protected
 * temperature-rise helpers find the ratings that bracket a given rise, for derived classes that
 * interpolate between them.
 */
using System.Collections.Generic;
using FennoRen.Utilities;
using System.Xml.Serialization;

namespace FennoRen.Generators
{
    [XmlInclude(typeof(MarelliGenerator))]
    [XmlInclude(typeof(MarathonGenerator))]
    [XmlInclude(typeof(KatoGenerator))]
    [XmlInclude(typeof(LeroySomerGenerator))]
    public abstract class Generator : INamed
    {
        #region Fields

        /// <summary>
        /// Runtime switches that change only through the Enable and Disable methods; because they
        /// are private fields, they are not serialized.
        /// </summary>
        private bool _IsExcitationEnabled;
        private bool _IsIntakeFilterEnabled;

        #endregion

        #region Properties
        public abstract GeneratorMfgCode ManufacturerCode { get; }

        [XmlElement(Order = 1)]
        public double BaseKW { get; set; }

        [XmlElement(Order = 2)]
        public bool Default { get; set; }

        [XmlElement(Order = 3)]
        public string Description { get; set; }

        [XmlElement(Order = 4)]
        public double EffCo1 { get; set; }

        [XmlElement(Order = 5)]
        public double EffCo2 { get; set; }

        [XmlElement(Order = 6)]
        public double EffCo3 { get; set; }

        [XmlElement(Order = 7)]
        public double EffCo4 { get; set; }

        [XmlElement(Order = 8)]
        public double EffCo5 { get; set; }

        /// <summary>
        /// For example, 100 kW at a power factor of 0.8 is 125 kVA.
        /// </summary>
        [XmlElement(Order = 9)]
        public double GeneratorKva => this.GeneratorKW / this.Voltage.PowerFactor;

        [XmlElement(Order = 10)]
        public double GeneratorKW { get; set; }

        [XmlElement(Order = 11)]
        public string GeneratorNumber { get; set; }

        public TempRiseRating HighestTempRiseRating
        {
            get
            {
                TempRiseRating tempRiseRating = null;
                int tempCompare = 0;

                foreach (TempRiseRating r in this.TempRiseRatings)
                {
                    // The tempCompare == 0 test takes the first rating, and an empty list gives
                    // null. Ratings 80, 105 and 125 give the 125 entry.
                    if (tempCompare == 0 || r.Value > tempCompare)
                    {
                        tempRiseRating = r;
                        tempCompare = tempRiseRating.Value;
                    }
                }

                return tempRiseRating;
            }
        }

        [XmlElement(Order = 12)]
        public string InsulationName { get; set; }

        [XmlElement(Order = 13)]
        public bool IntakeFilter { get; set; }

        /// <summary>
        /// &amp;&amp; binds before ?:, so the whole conjunction is the condition. When a second
        /// coefficient set is present and the first set is all zero, excitation counts as on
        /// whatever the flag says; otherwise the flag decides.
        /// </summary>
        public bool IsExcitationEnabled => this.IsExcitationSupported && this.Reg1DipCo1 == 0 && this.Reg1DipCo2 == 0 && this.Reg1DipCo3 == 0 ? true : _IsExcitationEnabled;

        /// <summary>
        /// Supported when any coefficient of the second set is non-zero.
        /// </summary>
        public bool IsExcitationSupported => (this.Reg2DipCo1 != 0 || this.Reg2DipCo2 != 0 || this.Reg2DipCo3 != 0);

        public bool IsIntakeFilterEnabled => _IsIntakeFilterEnabled;

        [XmlElement(Order = 14)]
        public double LadCo1 { get; set; }

        [XmlElement(Order = 15)]
        public double LadCo2 { get; set; }

        [XmlElement(Order = 16)]
        public double LadCo3 { get; set; }

        [XmlElement(Order = 17)]
        public double LadCo4 { get; set; }

        public TempRiseRating LowestTempRiseRating
        {
            get
            {
                TempRiseRating tempRiseRating = null;
                int tempCompare = 0;

                foreach (TempRiseRating r in this.TempRiseRatings)
                {
                    // Mirror of HighestTempRiseRating: ratings 80, 105 and 125 give the 80 entry,
                    // and an empty list gives null.
                    if (tempCompare == 0 || r.Value < tempCompare)
                    {
                        tempRiseRating = r;
                        tempCompare = tempRiseRating.Value;
                    }
                }

                return tempRiseRating;
            }
        }

        [XmlElement(Order = 19)]
        public int MaxTempLimit { get; set; }

        [XmlElement(Order = 20)]
        public string Name { get; set; }

        [XmlElement(Order = 21)]
        public double Reg1DipCo1 { get; set; }

        [XmlElement(Order = 22)]
        public double Reg1DipCo2 { get; set; }

        [XmlElement(Order = 23)]
        public double Reg1DipCo3 { get; set; }

        [XmlElement(Order = 24)]
        public double Reg2DipCo1 { get; set; }

        [XmlElement(Order = 25)]
        public double Reg2DipCo2 { get; set; }

        [XmlElement(Order = 26)]
        public double Reg2DipCo3 { get; set; }

        /// <summary>
        /// These three pick the second coefficient set when excitation is enabled and the first set
        /// otherwise.
        /// </summary>
        public double RegDipCo1 => IsExcitationEnabled ? this.Reg2DipCo1 : this.Reg1DipCo1;

        public double RegDipCo2 => IsExcitationEnabled ? this.Reg2DipCo2 : this.Reg1DipCo2;

        public double RegDipCo3 => IsExcitationEnabled ? this.Reg2DipCo3 : this.Reg1DipCo3;

        [XmlElement(Order = 27)]
        public double Rrb80 { get; set; }

        public double Rrb80Kva => this.Rrb80 / this.Voltage.PowerFactor;

        [XmlElement(Order = 28)]
        public double SubTranReactance { get; set; }

        /// <summary>
        /// Created empty by the constructor, so the loops over it see an empty list rather than
        /// null unless a caller assigns null.
        /// </summary>
        [XmlElement(Order = 29)]
        public List<TempRiseRating> TempRiseRatings { get; set; }
        
        [XmlElement(Order = 30)]
        public Voltage Voltage { get; set; }

        [XmlElement(Order = 31)]
        public double Vscf { get; set; }

        [XmlElement(Order = 32)]
        public string ElectricalDesign { get; set; }

        #endregion

        #region Constructors
        public Generator()
        {
            this.TempRiseRatings = new List<TempRiseRating>();
        }

        #endregion

        #region Public Methods

        public void DisableExcitation()
        {
            _IsExcitationEnabled = false;
        }

        public void DisableIntakeFilter()
        {
            _IsIntakeFilterEnabled = false;
        }

        public void EnableExcitation()
        {
            _IsExcitationEnabled = true;
        }

        public void EnableIntakeFilter()
        {
            _IsIntakeFilterEnabled = true;
        }

        /// <summary>
        /// Derived classes treat altitude as feet and ambientTemp as degrees Fahrenheit, and cap
        /// the result at GeneratorKW.
        /// </summary>
        public abstract double GetKWe(double altitude, double ambientTemp, TempRise tempRise);

        public virtual double GetLoadApplicationDipPercentage(double startingKW)
        {
            // A zero load skips the curve and reports no dip.
            if (startingKW == 0)
            {
                return 0;
            }

            // The coefficients are passed highest-numbered first.
            return MathUtilities.CalculateCurvePercentage(-1, startingKW, this.LadCo4, this.LadCo3, this.LadCo2, this.LadCo1);
        }

        public virtual double GetLowPfDipPercentage(double startingKva)
        {
            if (startingKva == 0) 
            {
                return 0;
            }

            // Uses the excitation-dependent RegDipCo values, so enabling or disabling excitation
            // changes the result.
            return MathUtilities.CalculateCurvePercentage(-1, startingKva, this.RegDipCo3, this.RegDipCo2, this.RegDipCo1);
        }

        #endregion

        #region Protected Methods
        /// <summary>
        /// Returns the rating with the smallest Value at or above tempRiseValue. It starts from the
        /// highest, so a rise above every rating yields the highest. With ratings 80, 105 and 125,
        /// a rise of 95 gives 105 and a rise of 130 gives 125.
        /// </summary>
        protected TempRiseRating GetNextHigherTempRiseRating(double tempRiseValue)
        {
            TempRiseRating highestRating = HighestTempRiseRating;

            foreach (TempRiseRating rating in this.TempRiseRatings.FindAll(r => r.Value >= tempRiseValue))
            {
                highestRating = rating.Value < highestRating.Value ? rating : highestRating;
            }

            return highestRating;
        }

        /// <summary>
        /// Returns the rating with the largest Value at or below tempRiseValue. It starts from the
        /// lowest, so a rise below every rating yields the lowest. With ratings 80, 105 and 125, a
        /// rise of 95 gives 80 and a rise of 60 gives 80. An exact match such as 105 makes both
        /// helpers return the same object.
        /// </summary>
        protected TempRiseRating GetNextLowerTempRiseRating(double tempRiseValue)
        {
            TempRiseRating lowestRating = LowestTempRiseRating;

            foreach (TempRiseRating rating in this.TempRiseRatings.FindAll(r => r.Value <= tempRiseValue))
            {
                lowestRating = rating.Value > lowestRating.Value ? rating : lowestRating;
            }

            return lowestRating;
        }
        #endregion
    }
}
