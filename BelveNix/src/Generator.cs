/*
 * Holds one generator record as a flat set of fields exposed through pass-through properties.
 * Every setter stores the given value in its backing field and every getter returns it unchanged,
 * with no validation, conversion or change tracking in between. Scalar values can be set
 * independently and in any order after construction. The two collections are created with the
 * object and exposed only through getters, so callers fill or trim them through the returned list
 * rather than by assignment. The Voltage reference and the VoltageId number are separate fields,
 * and this class does not keep them in step.
 */
using System.Collections.Generic;
using Telerik.OpenAccess;

namespace BelveNix
{
    /// Created by OpenAccess
    public class Generator
    {
        /// <summary>
        /// The body is empty, but the field initializers run before it, so a new instance already
        /// has two empty lists. Every decimal and int is 0, each bool is false, and each string and
        /// the Voltage reference are null.
        /// </summary>
        public Generator()
        {
        }

        #region Implementation of Fields
        //<Generator>
        private decimal _baseKW;
        //<Generator>
        private bool _default;
        //<Generator>
        private string _description;
        //<Generator>
        private decimal _effCo1;
        //<Generator>
        private decimal _effCo2;
        //<Generator>
        private decimal _effCo3;
        //<Generator>
        private decimal _effCo4;
        //<Generator>
        private decimal _effCo5;
        //<Generator>
        private string _electricalDesign;
        //<Generator>
        private int _generatorId;
        //<Generator>
        private decimal _generatorKW;
        //<Generator>
        private string _insulationName;
        //<Generator>
        private bool _intakeFilter;
        //<Generator>
        private decimal _ladCo1;
        //<Generator>
        private decimal _ladCo2;
        //<Generator>
        private decimal _ladCo3;
        //<Generator>
        private decimal _ladCo4;
        //<Generator>
        private int _maxTempLimit;
        //<Generator>
        private string _mfgCode;
        //<Generator>
        private string _model;
        //<Generator>
        private decimal _reg1DipCo1;
        //<Generator>
        private decimal _reg1DipCo2;
        //<Generator>
        private decimal _reg1DipCo3;
        //<Generator>
        private decimal _reg2DipCo1;
        //<Generator>
        private decimal _reg2DipCo2;
        //<Generator>
        private decimal _reg2DipCo3;
        //<Generator>
        private decimal _rrb80;
        //<Generator>
        private decimal _subTranReactance;
        //<Generator>
        private Voltage _voltage;
        //<Generator>
        private int _voltageId;
        /// <summary>
        /// Created once per instance and not reassigned anywhere in this class, so GenApps returns
        /// a non-null list from construction on. With no setter, every caller that reads the
        /// property gets the same list object.
        /// </summary>
        private IList<GenApp> _GenApps = new List<GenApp>();
        /// <summary>
        /// Same lifetime as _GenApps: one list per Generator, created at construction and reached
        /// only through the GeneratorTempRiseRatings getter.
        /// </summary>
        private IList<GeneratorTempRiseRating> _GeneratorTempRiseRatings = new List<GeneratorTempRiseRating>();
        //</Generator>
        #endregion

        #region Implementation of Properties
        //<Generator>
        public decimal BaseKW
        {
            get
            {
                return _baseKW;
            }
            set
            {
                // Any decimal is accepted, including zero and negatives. Decimal keeps the scale
                // it is given, so storing 12.50m reads back as 12.50, not 12.5.
                _baseKW =  value;
            }
        }
        //<Generator>
        public bool Default
        {
            get
            {
                // Returns false until a caller sets it, since nothing else in the class assigns
                // it.
                return _default;
            }
            set
            {
                _default =  value;
            }
        }
        //<Generator>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                // Null and empty strings are stored as given, and Description is null on a freshly
                // built instance, so readers must handle null.
                _description =  value;
            }
        }
        //<Generator>
        public decimal EffCo1
        {
            get
            {
                return _effCo1;
            }
            set
            {
                // EffCo1 to EffCo5 are five independent fields: setting one does not touch the
                // others, and nothing here checks that all of them were supplied.
                _effCo1 =  value;
            }
        }
        //<Generator>
        public decimal EffCo2
        {
            get
            {
                return _effCo2;
            }
            set
            {
                _effCo2 =  value;
            }
        }
        //<Generator>
        public decimal EffCo3
        {
            get
            {
                return _effCo3;
            }
            set
            {
                _effCo3 =  value;
            }
        }
        //<Generator>
        public decimal EffCo4
        {
            get
            {
                return _effCo4;
            }
            set
            {
                _effCo4 =  value;
            }
        }
        //<Generator>
        public decimal EffCo5
        {
            get
            {
                return _effCo5;
            }
            set
            {
                _effCo5 =  value;
            }
        }
        //<Generator>
        public string ElectricalDesign
        {
            get
            {
                return _electricalDesign;
            }
            set
            {
                _electricalDesign =  value;
            }
        }
        //<Generator>
        public System.Collections.Generic.IList<GenApp> GenApps
        {
            get
            {
                // Returns the live list, not a copy. For example, calling GenApps.Add through one
                // reference takes Count from 0 to 1 for every other holder of the same Generator.
                return _GenApps;
            }
        }
        //<Generator>
        public int GeneratorId
        {
            get
            {
                return _generatorId;
            }
            set
            {
                // The identifier is a plain int that defaults to 0, and nothing here ensures it is
                // unique or nonzero.
                _generatorId =  value;
            }
        }
        //<Generator>
        public decimal GeneratorKW
        {
            get
            {
                return _generatorKW;
            }
            set
            {
                _generatorKW =  value;
            }
        }
        //<Generator>
        public System.Collections.Generic.IList<GeneratorTempRiseRating> GeneratorTempRiseRatings
        {
            get
            {
                // Like GenApps, this returns the same list instance on every read, so changes made
                // through it persist on the object.
                return _GeneratorTempRiseRatings;
            }
        }
        //<Generator>
        public string InsulationName
        {
            get
            {
                return _insulationName;
            }
            set
            {
                _insulationName =  value;
            }
        }
        //<Generator>
        public bool IntakeFilter
        {
            get
            {
                return _intakeFilter;
            }
            set
            {
                // Stored as given, and a new instance reports false until it is set.
                _intakeFilter =  value;
            }
        }
        //<Generator>
        public decimal LadCo1
        {
            get
            {
                return _ladCo1;
            }
            set
            {
                // LadCo1 through LadCo4 are four separately stored values with no shared checks.
                _ladCo1 =  value;
            }
        }
        //<Generator>
        public decimal LadCo2
        {
            get
            {
                return _ladCo2;
            }
            set
            {
                _ladCo2 =  value;
            }
        }
        //<Generator>
        public decimal LadCo3
        {
            get
            {
                return _ladCo3;
            }
            set
            {
                _ladCo3 =  value;
            }
        }
        //<Generator>
        public decimal LadCo4
        {
            get
            {
                return _ladCo4;
            }
            set
            {
                _ladCo4 =  value;
            }
        }
        //<Generator>
        public int MaxTempLimit
        {
            get
            {
                return _maxTempLimit;
            }
            set
            {
                // No bounds are enforced, so a negative or zero limit is stored as given.
                _maxTempLimit =  value;
            }
        }
        //<Generator>
        public string MfgCode
        {
            get
            {
                return _mfgCode;
            }
            set
            {
                _mfgCode =  value;
            }
        }
        //<Generator>
        public string Model
        {
            get
            {
                return _model;
            }
            set
            {
                _model =  value;
            }
        }
        //<Generator>
        public decimal Reg1DipCo1
        {
            get
            {
                return _reg1DipCo1;
            }
            set
            {
                // The Reg1 and Reg2 groups each hold three values in separate fields, and writing
                // a Reg1 field leaves the matching Reg2 field unchanged.
                _reg1DipCo1 =  value;
            }
        }
        //<Generator>
        public decimal Reg1DipCo2
        {
            get
            {
                return _reg1DipCo2;
            }
            set
            {
                _reg1DipCo2 =  value;
            }
        }
        //<Generator>
        public decimal Reg1DipCo3
        {
            get
            {
                return _reg1DipCo3;
            }
            set
            {
                _reg1DipCo3 =  value;
            }
        }
        //<Generator>
        public decimal Reg2DipCo1
        {
            get
            {
                return _reg2DipCo1;
            }
            set
            {
                _reg2DipCo1 =  value;
            }
        }
        //<Generator>
        public decimal Reg2DipCo2
        {
            get
            {
                return _reg2DipCo2;
            }
            set
            {
                _reg2DipCo2 =  value;
            }
        }
        //<Generator>
        public decimal Reg2DipCo3
        {
            get
            {
                return _reg2DipCo3;
            }
            set
            {
                _reg2DipCo3 =  value;
            }
        }
        //<Generator>
        public decimal Rrb80
        {
            get
            {
                return _rrb80;
            }
            set
            {
                // Plain decimal storage: the getter returns exactly the value last set, or 0 if
                // none was.
                _rrb80 =  value;
            }
        }
        //<Generator>
        public decimal SubTranReactance
        {
            get
            {
                return _subTranReactance;
            }
            set
            {
                // Accepts any decimal, including zero, with no range check.
                _subTranReactance =  value;
            }
        }
        //<Generator>
        public Voltage Voltage
        {
            get
            {
                return _voltage;
            }
            set
            {
                // Assigning a Voltage object leaves VoltageId unchanged, so the two can disagree
                // until both are set. For example, setting only Voltage on a new instance leaves
                // VoltageId at 0.
                _voltage =  value;
            }
        }
        //<Generator>
        public int VoltageId
        {
            get
            {
                return _voltageId;
            }
            set
            {
                // Changing VoltageId does not replace or clear the Voltage reference held in
                // _voltage.
                _voltageId =  value;
            }
        }
        #endregion

    }
}
