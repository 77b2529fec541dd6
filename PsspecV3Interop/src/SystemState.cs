using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace PsspecV3Interop
{
    /// <summary>
    /// A collection of enumerated fields and arrays that hold the current state of the program
    /// </summary>
    public class SystemState
    {
        /// <summary>
        /// Indicates the current state of the selected node
        /// </summary>
        public enum ApplicationStateEnum
        {
            [Description("Project View")]
            ProjectView,
            [Description("Best Fit View")]
            BestFitView,
            [Description("Customer View")]
            CustomerView,
            [Description("Specification View")]
            SpecificationView,
            [Description("Specification Report View")]
            SpecificationReportView
        }

        /// <summary>
        /// Determines whether a control is visible or not
        /// </summary>
        public enum ControlVisibleEnum
        {
            Hidden,
            Visible
        }

        /// <summary>
        /// Determines whether a customer is open or not
        /// </summary>
        public enum CustomerStateEnum
        {
            [Description("Customer is Open")]
            Open,
            [Description("Customer is Closed")]
            Closed
        }
        
        /// <summary>
        /// Determines whether form is submitting a new item or new or editing an existing item
        /// </summary>
        public enum FormStateEnum
        {
            /// <summary>
            /// The explicit values 0 and 1 fix how these members are stored.
            /// </summary>
            New = 0,
            Edit = 1
        }

        /// <summary>
        /// Current fuel type selected
        /// </summary>
        public enum FuelTypesEnum
        {
            /// <summary>
            /// The one-letter member names are the values written to XML, and the Description text
            /// is what is shown for each.
            /// </summary>
            [Description("Diesel")]
            D,             //Diesel
            [Description("Liquid Propane")]
            L,             //Liquid Propane
            [Description("Natural Gas")]
            N              //Natural Gas
        }

        /// <summary>
        /// Response status enumerated types
        /// </summary>
        public enum FunctionResultEnum
        {
            /// <summary>
            /// None is the starting value of the checks below and is returned only if no branch
            /// sets a result.
            /// </summary>
            None,              //Kick out or fall through based on default switch condition
            Ok,                //Everything is okay
            BlankValue,        //String2 entry was a blank value
            ValueOutOfRange,   //Value is to high or low
            ValueLessThan,     //String1.Value.Toint < String2.Value.ToInt
            ValueGreaterThan,  //String1.Value.ToInt > String2.Value.ToInt
            MustBeNumeric,     //String not numeric
            NotInteger         //String not an integer
        }

        /// <summary>
        /// Current kw range selected
        /// </summary>
        public enum KwRatingEnum
        {
            [Description("Standby")]
            StandBy,
            [Description("Prime")]
            Prime
        }

        /// <summary>
        /// Indicates if the load is attached to the root Load or attached to a Step
        /// </summary>
        public enum LoadStateEnum
        {
            AssignedToLoads = 0,
            AssignedToStep = 1
        }

        /// <summary>
        /// Types of loads
        /// </summary>
        public enum LoadTypeEnum
        {
            [Description("L")]
            [DisplayText("Lighting")]
            [Display(true)]
            LightingLoad = 0,

            [Description("AC")]
            [DisplayText("Air Conditioning")]
            [Display(true)]
            AirConditioningLoad = 1,

            /// <summary>
            /// XmlEnum keeps the stored name as UPSLoad even though the member is named UpsLoad, so
            /// files written earlier still read.
            /// </summary>
            [XmlEnum("UPSLoad")]
            [Description("UPS")]
            [DisplayText("UPS")]
            [Display(true)]
            UpsLoad = 2,

            [Description("MTR")]
            [DisplayText("Motor")]
            [Display(true)]           
            MotorLoad = 3,

            [Description("BC")]
            [DisplayText("Battery Charger")]
            [Display(true)]           
            BatteryChargerLoad = 4,

            [Description("CP")]
            [DisplayText("Centrifugal Pump")]
            [Display(false)]           
            CentrifugalPumpLoad = 5,

            [Description("ELE")]
            [DisplayText("Elevator")]
            [Display(false)]
            ElevatorLoad = 6,
            
            [Description("IF")]
            [DisplayText("Induction Furnace")]
            [Display(true)]
            InductionFurnaceLoad = 7,

            [Description("MED")]
            [DisplayText("Medical")]
            [Display(false)]
            MedicalLoad = 8,

            /// <summary>
            /// MiscellaneousLoad and UserDefinedLoad also carry the display text "Motor";
            /// Display(false) keeps them out of the shown list.
            /// </summary>
            [Description("MISC")]
            [DisplayText("Motor")]
            [Display(false)]
            MiscellaneousLoad = 9,

            [Description("OE")]
            [DisplayText("Office Equipment")]
            [Display(true)]
            OfficeEquipmentLoad = 10,

            [Description("RES")]
            [DisplayText("Resistive")]
            [Display(true)]
            ResistiveLoad = 11,

            [Description("UD")]
            [DisplayText("Motor")]
            [Display(false)]
            UserDefinedLoad = 12,

            [Description("WELD")]
            [DisplayText("Welder")]
            [Display(true)]
            WelderLoad = 13,

            [Description("None")]
            [DisplayText("None")]
            [Display(false)]
            None = 14,

            [Description("SAMP")]
            [DisplayText("Sample Load")]
            [Display(false)]
            SampleLoad = 15,

            [Description("STA")]
            [DisplayText("Static")]
            [Display(true)]
            StaticLoad = 16,
        }

        /// <summary>
        /// Motor phase selected
        /// </summary>
        public enum MotorPhaseEnum
        {
            ThreePhase,
            SinglePhase
        }

        /// <summary>
        /// Determines who owns the currently selected node
        /// </summary>
        public enum NodeOwnerEnum
        {
            Project = 0,
            PersonalWorkspace = 1,
            Steps = 2,
            Step = 3,
            Projects = 4,
            ProjectWorkspace = 5,
            Loads = 6,
            Customer = 7,
            Contact = 8,
            Customers = 9
        }

        /// <summary>
        /// Current node selected in Treeview
        /// </summary>
        public enum NodeTypeEnum
        {
            /// <summary>
            /// The value 1 is not used, so Steps is 2 here while Step is 4 rather than 3 as in
            /// NodeOwnerEnum.
            /// </summary>
            Project = 0,
            Steps = 2,
            Load = 3,
            Step = 4,
            Projects = 5,
            Loads = 6,
            Customer = 7,
            Contact = 8,
            Customers = 9,
            Specification = 10
        }

        public enum SortByRiseByResistanceRatingsEnum
        {
            /// <summary>
            /// The XmlEnum names are the upper-case strings stored in files; the member names may
            /// change, but those strings must not.
            /// </summary>
            [XmlEnum("RRB80")]
            Rrb80 = 0,
            [XmlEnum("RRF90")]
            Rrf90 = 1,
            [XmlEnum("RRF95")]
            Rrf95 = 2,
            [XmlEnum("RRF105A")]
            Rrf105A = 3,
            [XmlEnum("RRF105B")]
            Rrf105B = 4,
            [XmlEnum("RRF130")]
            Rrf130 = 5,
            [XmlEnum("RRH125A")]
            Rrh125A = 6,
            [XmlEnum("RRH125B")]
            Rrh125B = 7,
            [XmlEnum("RRH150")]
            Rrh150 = 8
        }

        /// <summary>
        /// Unit in which a power requirement is expressed
        /// </summary>
        public enum UnitOfMeasurementEnum
        {
            Amperes = 0,
            Kilowatts = 1,
            Kilovoltamperes = 2,
            HorsePower = 3,
            Ton = 4,
            Btu = 5
        }

        /// <summary>
        /// Determines if a set of numbers appear in US Units or Metric Units
        /// </summary>
        public enum UnitOfMeasurementStandardEnum
        {
            UnitedStates = 0,
            Metric = 1
        }

        /// <summary>
        /// Collection of string representations of UnitOfMeasurementStandard (must be sequential
        /// with the enum UnitOfMeasurementStandardEnum order
        /// </summary>
        private string[] _UnitOfMeasurementStandard = { "US Units", "Metric Units" };

        /// <summary>
        /// Default constructor for SystemState class
        /// </summary>
        public SystemState()
        {
        }

        /// <summary>
        /// Array containing the string representations of Unit of Measurement (US Units or Metric)
        /// </summary>
        public string[] UnitOfMeasurementStandard
        {
            get { return _UnitOfMeasurementStandard; }
            set { _UnitOfMeasurementStandard = value; }
        }

        /// <summary>
        /// Determines if a value is an integer or not 
        /// (not double, not real)
        /// </summary>
        /// <param name="passedinValue"></param>
        /// <returns>an Integer with a value specific
        /// to the status of the entry</returns>
        public static FunctionResultEnum IsInteger(string passedinValue)
        {
            // Allows an optional minus sign and at most five digits, with no decimal point, so
            // "12.0" gives NotInteger even though it parses.
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^-?(\d{0,5})?$");

            FunctionResultEnum status = FunctionResultEnum.None;

            // Range and blank checks run first, so NotInteger is returned only for values that are
            // already in range.
            status = IsValueNumeric(passedinValue);

            if (status == FunctionResultEnum.Ok)
            {
                if (!r.IsMatch(passedinValue))
                {
                    status = FunctionResultEnum.NotInteger;
                }
            }

            return status;
        }

        /// <summary>
        /// Checks whether a String value is numeric and within the allowed range
        /// </summary>
        /// <param name="passedinValue"></param>
        /// <returns>an Integer with a value specific
        /// to the status of the entry</returns>
        public static FunctionResultEnum IsValueNumeric(string passedinValue)
        {
            FunctionResultEnum status = FunctionResultEnum.None;
            double parsedValue;

            // Up to three decimals are allowed. The integer part has no length limit, so the
            // upper bound comes from the range test below.
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^-?(\d*)(\.\d{0,3})?$");

            // A null argument throws in IsMatch rather than returning a status.
            if (r.IsMatch(passedinValue))
            {
                // An empty string matches the pattern, so blank input has to be caught here before
                // it is parsed.
                if (passedinValue == string.Empty)
                {
                    status = FunctionResultEnum.BlankValue;
                }
                else if (!double.TryParse(passedinValue, out parsedValue))
                {
                    status = FunctionResultEnum.MustBeNumeric;
                }
                else if (Convert.ToDouble(passedinValue) > 10000)
                {
                    status = FunctionResultEnum.ValueGreaterThan;
                }
                else if (Convert.ToDouble(passedinValue) <= 0)
                {
                    status = FunctionResultEnum.ValueLessThan;
                }
                else
                {
                    status = FunctionResultEnum.Ok;
                }
            }
            else
            {
                status = FunctionResultEnum.MustBeNumeric;
            }

            return status;
        }
    }
}
