/*
 * Converts between amperes, kVA, kW and horsepower, evaluates one-, two- and three-coefficient
 * curves, and keeps customer and contact records that can be turned into DataTables or saved to
 * and loaded from XML files. Calculator has no state: each conversion computes only under the
 * UnitedStates measurement standard and returns 0 otherwise, and CalculateVoltageDip picks a
 * CalculateCurve overload based on which coefficients are nonzero. A Customer owns one Contacts,
 * which holds a Contact array that is rebuilt on every add or delete; the contact methods on
 * Customer forward to it, and Contacts.AddContact gives each added contact a new Identifier.
 * IsDirty flags on the collection and its contacts are raised by adding, updating and deleting,
 * are read by IsCustomerDirty and AreContactsDirty, and are cleared on the customer and its
 * contacts by CleanCustomer. The DataTable builders fill rows by column position, so each
 * row-filling method depends on the column order of its matching table builder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace PsspecV3Interop
{
    /*============================================================================
     * 
     * Calculator Class
     * 
     * This class is used to perform and hold the results of the eddy current
     * calculations.
     * 
     *============================================================================
     */
    public class Calculator
    {
        /// <summary>
        /// Calculator has no fields, so each result depends only on the arguments passed in, and
        /// its methods can be called in any order.
        /// </summary>
        public Calculator() { }

        /*------------------------------------------------------------------------
         * PUBLIC CalculateCurve( kVA, coeff, useMultiplier )
         * 
         * This method is used to perform the eddy current calculation when
         * only one coefficient is passed in.
         * 
         *------------------------------------------------------------------------
         */
        public double CalculateCurve(double passedinkVA, double passedinCurve1,
                                            bool passedinUseMultiplier)
        {
            // Linear form: the result is kVA times the coefficient, times 100 when
            // passedinUseMultiplier is true. Example: kVA 20 with coefficient 0.15 gives 3, or 300
            // with the multiplier. A kVA or coefficient of zero gives 0.
            double results = 0;

            results = passedinkVA * passedinCurve1;

            if (passedinUseMultiplier)
            {
                // The multiplier is a fixed factor of 100, applied after the curve is evaluated;
                // all three CalculateCurve overloads end with this same step.
                results *= 100;
            }

            return results;
        }

        /*------------------------------------------------------------------------
         * PUBLIC CalculateCurve( kVA, coeff1, coeff2, coeff3, useMultiplier )
         * 
         * This method is used to perform the eddy current calculation when
         * three coefficients are passed in.
         * 
         *------------------------------------------------------------------------
         */
        public double CalculateCurve(double passedinkVA, double passedinCurve1,
                                            double passedinCurve2, double passedinCurve3,
                                            bool passedinUseMultiplier)
        {
            // Cubic form: coeff3 times kVA cubed, plus coeff2 times kVA squared, plus coeff1 times
            // kVA. There is no constant term, so kVA 0 gives 0. Example: kVA 2 with coefficients
            // 1, 0.5 and 0.25 gives 0.25 times 8 plus 0.5 times 4 plus 1 times 2, which is 6, or
            // 600 with the multiplier.
            double results = 0;

            // Math.Pow with whole exponents also accepts a negative kVA. A negative input flips
            // the sign of the cubed and linear terms but not of the squared term.
            results = passedinCurve3 * Math.Pow(passedinkVA, 3.0) +
                      passedinCurve2 * Math.Pow(passedinkVA, 2.0) +
                      passedinCurve1 * passedinkVA;

            if (passedinUseMultiplier)
            {
                results *= 100;
            }

            return results;
        }

        /*------------------------------------------------------------------------
         * PUBLIC CalculateCurve( kVA, coeff1, coeff2, useMultiplier )
         * 
         * This method is used to perform the eddy current calculation when
         * two coefficients are passed in.
         * 
         *------------------------------------------------------------------------
         */
        public double CalculateCurve(double passedinkVA, double passedinCurve1,
                                            double passedinCurve2, bool passedinUseMultiplier)
        {
            // Two-coefficient form: coeff1 times kVA minus coeff2 times kVA squared. Here the
            // squared term is subtracted, while the three-coefficient overload adds it, so a
            // positive coeff2 bends this curve downward. Example: kVA 10, coeff1 0.5 and coeff2
            // 0.01 give 5 minus 1, which is 4, or 400 with the multiplier.
            double results = 0;

            results = passedinCurve1 * passedinkVA -
                      passedinCurve2 * Math.Pow(passedinkVA, 2.0);

            if (passedinUseMultiplier)
            {
                results *= 100;
            }

            return results;
        }

        /*------------------------------------------------------------------------
         * PUBLIC CalculateVoltageDip( kVA, coeff1, coeff2, coeff3, useMultiplier )
         * 
         * This method is used to perform the voltage dip calculation.
         * 
         *------------------------------------------------------------------------
         */
        public double CalculateVoltageDip(double passedinkVA, double passedinCoeff1,
                                                    double passedinCoeff2,
                                                    double passedinCoeff3,
                                                    bool passedinUseMultiplier)
        {
            // The overload is chosen by the highest-numbered nonzero coefficient, checked from
            // coeff3 down. Lower coefficients that are zero still enter the chosen formula as zero
            // terms. If all three coefficients are zero, no branch runs and the result stays 0
            // whatever the multiplier flag is.
            double results = 0;

            // The comparison is exact, so even a tiny coeff3 such as 1e-12 selects the cubic form.
            // Example: coefficients 0.5, 0.01 and 0 skip this branch and reach the two-coefficient
            // form, which subtracts the 0.01 term. Any nonzero coeff3 would make the same 0.01
            // term be added instead.
            if (passedinCoeff3 != 0)
            {
                // Coefficient 3 was passed in, calculate using 3 coefficients

                results = CalculateCurve(passedinkVA, passedinCoeff1, passedinCoeff2, passedinCoeff3,
                                          passedinUseMultiplier);
            }
            else if (passedinCoeff2 != 0)
            {
                // Coefficients 1 and 2 were passed in, calculate using 2 coefficients

                results = CalculateCurve(passedinkVA, passedinCoeff1, passedinCoeff2,
                                         passedinUseMultiplier);
            }
            else if (passedinCoeff1 != 0)
            {
                // Only Coefficient 1 was passed in, calculate using 1 coefficient

                results = CalculateCurve(passedinkVA, passedinCoeff1, passedinUseMultiplier);
            }

            return results;
        }

        /*------------------------------------------------------------------------
        * PUBLIC convertAmperesIntokVA( amperes, voltage, motorPhase )
        * 
        * This method performs the conversion from peak amperes to kVA.
        * 
        *------------------------------------------------------------------------
        */
        public double ConvertAmperesIntokVA(double amperes, double voltage,
                                            SystemState.MotorPhaseEnum phaseType,
                                            SystemState.UnitOfMeasurementStandardEnum
                                                 passedinLocation)
        {
            // Only the UnitedStates standard is computed. Any other standard, or a phase that is
            // neither ThreePhase nor SinglePhase, leaves the result at 0, so a caller cannot tell
            // unsupported input from a true zero.
            double returnValue = 0;

            try
            {
                if (passedinLocation == SystemState.UnitOfMeasurementStandardEnum.UnitedStates)
                {
                    if (phaseType == SystemState.MotorPhaseEnum.ThreePhase)
                    {
                        // Three-phase: kVA equals amperes times volts times 1.73, divided by 1000.
                        // Example: 100 A at 480 V gives 48,000 times 1.73 divided by 1000, which
                        // is 83.04 kVA. ConvertkVAIntoAmperes uses the same 1.73, so 83.04 kVA at
                        // 480 V converts back to 100 A.
                        returnValue = (amperes * voltage * 1.73) / 1000;
                    }
                    else if (phaseType == SystemState.MotorPhaseEnum.SinglePhase)
                    {
                        // Single-phase drops the 1.73 factor: 100 A at 240 V gives 24 kVA.
                        returnValue = (amperes * voltage) / 1000;
                    }
                }

                // Returning inside the try means the catch below only decides the value when the
                // arithmetic above throws.
                return returnValue;
            }
            catch (Exception ex)
            {
                // The catch returns 0, the same value as unsupported input. Double arithmetic
                // gives Infinity or NaN instead of throwing, so such values come back through the
                // normal return above.
                return 0;
            }
        }

        /*------------------------------------------------------------------------
        * PUBLIC convertAmperesIntokW( amperes, voltage, motorPhase )
        * 
        * This method performs the conversion from peak amperes to kW.
        * 
        *------------------------------------------------------------------------
        */
        public double ConvertAmperesIntokW(double amperes, double voltage,
                                            double powerFactor,
                                            SystemState.MotorPhaseEnum phaseType,
                                            SystemState.UnitOfMeasurementStandardEnum
                                                passedinLocalization)
        {
            // The result equals the kVA that ConvertAmperesIntokVA would give for the same inputs,
            // multiplied by powerFactor. The same standard and phase rules apply, and unsupported
            // input returns 0.
            double returnValue = 0;

            try
            {
                if (passedinLocalization == SystemState.UnitOfMeasurementStandardEnum.UnitedStates)
                {
                    if (phaseType == SystemState.MotorPhaseEnum.ThreePhase)
                    {
                        // Example: 100 A, 480 V, power factor 0.8, three-phase: 83.04 times 0.8
                        // gives 66.432 kW. ConvertkWIntoAmperes with the same voltage and power
                        // factor turns 66.432 kW back into 100 A.
                        returnValue = (amperes * voltage * 1.73 * powerFactor) / 1000;
                    }
                    else if (phaseType == SystemState.MotorPhaseEnum.SinglePhase)
                    {
                        // Single-phase example: 100 A at 240 V with power factor 0.8 gives 19.2
                        // kW.
                        returnValue = (amperes * voltage * powerFactor) / 1000;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return returnValue;
        }

        /*------------------------------------------------------------------------
         * PUBLIC ConvertCommentsToString( passedinComments )
         * 
         * This method converts the passed in string to another string with
         * <CR>'s and <LF>'s added.
         *					  
         *------------------------------------------------------------------------
         */
        public string ConvertCommentsToString(string passedinComments)
        {
            // Rewrites line endings so that every line break comes out as CR LF. Each LF becomes
            // CR LF and every CR is dropped, whether or not an LF follows it. Examples: "a\nb" and
            // "a\r\nb" both give "a\r\nb", and a lone CR in "a\rb" gives "ab". An empty string
            // gives an empty string, and a null string throws at ToCharArray.
            string convertedComments = string.Empty;
            char[] commentArray = passedinComments.ToCharArray();
            // Character codes 13 and 10 are CR and LF. carriageReturnLineFeed is the two-character
            // string appended for each LF.
            char carriageRtn = Convert.ToChar(13);
            char lineFeed = Convert.ToChar(10);
            string carriageReturnLineFeed =
                    String.Format("{0}{1}", carriageRtn.ToString(), lineFeed.ToString());

            foreach (char value in commentArray)
            {
                string stringValue = value.ToString();

                // Each char is turned into a one-character string so that the switch can compare
                // it with the "\r" and "\n" literals.
                switch (stringValue)
                {
                    case "\r":

                        // Do Nothing for carriage return, to avoid
                        // multiple carriage returns being added... LOL!

                        break;

                    // Trace for the input pair CR LF: the CR reaches the empty case above and is
                    // discarded, then the LF lands here and appends CR LF. The output therefore
                    // holds the pair once, not CR CR LF.
                    case "\n":

                        // Line Feed encountered, add a Carriage return and
                        // a Line Feed.

                        convertedComments += carriageReturnLineFeed;

                        break;

                    // All other characters, including tabs and other control characters, are
                    // copied unchanged. The output length is the input length, minus the number of
                    // CRs, plus the number of LFs.
                    default:

                        // Non-Special Character, we can just add the text
                        // to the string.

                        convertedComments += value.ToString();

                        break;
                }
            }

            return convertedComments;
        }

        /*------------------------------------------------------------------------
        * PUBLIC convertHorsePowerIntoKiloWatts( passedinHorsePower )
        * 
        * This method performs the conversion from horse power to kW.
        * 
        *------------------------------------------------------------------------
        */
        public double ConvertHorsePowerIntoKiloWatts(double passedinHorsePower,
                                                     SystemState.UnitOfMeasurementStandardEnum passedinLocalization)
        {
            // Applies only under the UnitedStates standard; any other standard returns 0.0.
            // Example: 10 hp times 0.7457 gives 7.457 kW.
            double kilowatts = 0.0;

            if (passedinLocalization == SystemState.UnitOfMeasurementStandardEnum.UnitedStates)
            {
                kilowatts = passedinHorsePower * .7457;
            }

            return kilowatts;
        }

        /*------------------------------------------------------------------------
        * PUBLIC convertkVAIntoAmperes( kVA, voltage, motorPhase )
        * 
        * This method performs the conversion from kVA to peak amperes.
        * 
        *------------------------------------------------------------------------
        */
        public double ConvertkVAIntoAmperes(double kVA, double voltage,
                                            SystemState.MotorPhaseEnum phaseType,
                                            SystemState.UnitOfMeasurementStandardEnum
                                                passedinLocalization)
        {
            // Undoes ConvertAmperesIntokVA for the same phase and standard. Example: 83.04 kVA at
            // 480 V three-phase gives 83,040 divided by 480, which is 173, then divided by 1.73,
            // which is 100 A. Single-phase, 24 kVA at 240 V gives 100 A.
            double returnValue = 0;

            try
            {
                if (passedinLocalization == SystemState.UnitOfMeasurementStandardEnum.UnitedStates)
                {
                    if (phaseType == SystemState.MotorPhaseEnum.ThreePhase)
                    {
                        // A voltage of 0 does not throw for doubles: a positive kVA gives positive
                        // Infinity and a kVA of 0 gives NaN, and that value is returned.
                        returnValue = ((kVA * 1000) / voltage) / 1.73;
                    }
                    else if (phaseType == SystemState.MotorPhaseEnum.SinglePhase)
                    {
                        returnValue = (kVA * 1000) / voltage;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return returnValue;
        }

        /*------------------------------------------------------------------------
        * PUBLIC convertkVAIntokW( kVA, powerFactor )
        * 
        * This method performs the conversion from kVA to kW.
        * 
        *------------------------------------------------------------------------
        */
        public double ConvertkVAIntokW(double kVA, double powerFactor,
                                        SystemState.UnitOfMeasurementStandardEnum
                                                passedinLocalization)
        {
            // kW equals kVA times powerFactor under the UnitedStates standard, and 0 under any
            // other. Example: 50 kVA at 0.8 gives 40 kW. ConvertkWIntokVA divides by the same
            // factor to undo this.
            double returnValue = 0;

            try
            {
                if (passedinLocalization == SystemState.UnitOfMeasurementStandardEnum.UnitedStates)
                {
                    returnValue = kVA * powerFactor;
                }
            }
            catch (Exception ex)
            {
            }

            return returnValue;
        }

        /*------------------------------------------------------------------------
         * PUBLIC convertkWIntoAmperes( kW, voltage, powerFactor, motorPhase )
         * 
         * This method performs the conversion from kW to peak amperes.
         * 
         *------------------------------------------------------------------------
         */
        public double ConvertkWIntoAmperes(double kW, double voltage,
                                            double powerFactor,
                                            SystemState.MotorPhaseEnum phaseType,
                                            SystemState.UnitOfMeasurementStandardEnum passedinLocalization)
        {
            // Divides kW by powerFactor to get kVA, then applies the ConvertkVAIntoAmperes
            // formulas. Example: 66.432 kW at 0.8 and 480 V three-phase: 66.432 divided by 0.8 is
            // 83.04 kVA, times 1000 divided by 480 is 173, and divided by 1.73 is 100 A.
            double returnValue = 0;

            try
            {
                if (passedinLocalization == SystemState.UnitOfMeasurementStandardEnum.UnitedStates)
                {
                    if (phaseType == SystemState.MotorPhaseEnum.ThreePhase)
                    {
                        // A powerFactor or voltage of 0 yields Infinity or NaN rather than an
                        // exception, and that value is returned unchanged.
                        returnValue = (((kW / powerFactor) * 1000) / voltage) / 1.73;
                    }

                    else if (phaseType == SystemState.MotorPhaseEnum.SinglePhase)
                    {
                        returnValue = ((kW / powerFactor) * 1000) / voltage;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return returnValue;
        }

        /*------------------------------------------------------------------------
         * PUBLIC convertkWIntoHorsePower( passedinKiloWatts )
         * 
         * This method performs the conversion from kW to horse power.
         * 
         *------------------------------------------------------------------------
         */
        public double ConvertkWIntoHorsePower(double kW,
                                               SystemState.UnitOfMeasurementStandardEnum passedinLocalization)
        {
            // Example: 7.457 kW times 1.341 gives 9.999837 hp. A round trip from 10 hp through
            // ConvertHorsePowerIntoKiloWatts and back therefore does not return exactly 10,
            // because the two factors are not exact reciprocals. Any other standard returns 0.0.
            double horsePower = 0.0;

            if (passedinLocalization == SystemState.UnitOfMeasurementStandardEnum.UnitedStates)
            {
                horsePower = kW * 1.341;
            }

            return horsePower;
        }

        /*------------------------------------------------------------------------
         * PUBLIC convertkWIntokVA( passedinKiloWatts )
         * 
         * This method performs the conversion from kW to kVA.
         * 
         *------------------------------------------------------------------------
         */
        public double ConvertkWIntokVA(double kW, double powerFactor,
                                               SystemState.UnitOfMeasurementStandardEnum passedinLocalization)
        {
            // kVA equals kW divided by powerFactor. Example: 40 kW at 0.8 gives 50 kVA. A power
            // factor of 0 returns Infinity, or NaN for 0 kW, instead of throwing.
            double returnValue = 0;

            try
            {
                if (passedinLocalization == SystemState.UnitOfMeasurementStandardEnum.UnitedStates)
                {
                    returnValue = kW / powerFactor;
                }
            }
            catch (Exception ex)
            {
            }

            return returnValue;
        }

        /*------------------------------------------------------------------------
         * PUBLIC convertRunningAmperesIntoStartingAmperes( runningAmperes )
         * 
         * This method uses the running amperes and conversion factor to derive
         * an estimated starting amperes.
         * 
         *------------------------------------------------------------------------
         */
        public double ConvertRunningAmperesIntoStartingAmperes(
                                                double runningAmperes,
                                                double conversionFactor,
                                                SystemState.UnitOfMeasurementStandardEnum passedinLocalization)
        {
            // The starting current is the running current times the caller's factor; no default
            // factor is used here. Example: 20 A running with a factor of 6 gives 120 A. Any other
            // standard returns 0.
            double returnValue = 0;

            try
            {
                if (passedinLocalization == SystemState.UnitOfMeasurementStandardEnum.UnitedStates)
                {
                    returnValue = runningAmperes * conversionFactor;
                }
            }
            catch (Exception ex)
            {
            }

            return returnValue;
        }
    }

    /*============================================================================
    * 
    * CompanyInformation Class
    *
    * This class holds the company information data.
    * 
    *============================================================================
    */
    public class CompanyInformation
    {
        /// <summary>
        /// A plain property bag. The constructor starts every property as an empty string, so each
        /// one reads as empty rather than null until it is set.
        /// </summary>
        public CompanyInformation()
        {
            CellPhoneNumber = string.Empty;
            City = string.Empty;
            CompanyName = string.Empty;
            Country = string.Empty;
            FaxNumber = string.Empty;
            PhoneNumber = string.Empty;
            PostalCode = string.Empty;
            StateRegion = string.Empty;
            StreetAddress = string.Empty;
            UnitNumber = string.Empty;
            WebAddress = string.Empty;
        }

        public string CellPhoneNumber { get; set; }
        public string City { get; set; }
        public string CompanyName { get; set; }
        public string Country { get; set; }
        public string FaxNumber { get; set; }
        public string PhoneNumber { get; set; }
        public string PostalCode { get; set; }
        public string StateRegion { get; set; }
        public string StreetAddress { get; set; }
        public string UnitNumber { get; set; }
        public string WebAddress { get; set; }
    }

    /*============================================================================
     * 
     * Contact Class
     * 
     * This class is used for the primary unit managed in the contact store.
     * 
     *============================================================================
     */
    public class Contact
    {
        /// <summary>
        /// Leaves every string property null. XmlSerializer needs this constructor to load a
        /// Contact, and CreateCopy uses it before copying every field across.
        /// </summary>
        public Contact()
        {
        }

        /// <summary>
        /// Identifier and CustomerIdentifier both start as the passed customer identifier;
        /// Contacts.AddContact later replaces Identifier with a new Guid. Reset makes every string
        /// empty rather than null, which GetContactData depends on. KeepAround true keeps the
        /// contact in the list through Contacts.UpdateContact, and IsDirty true marks it as
        /// unsaved.
        /// </summary>
        public Contact(Guid passedinCustomerIdentifier)
        {
            Identifier = passedinCustomerIdentifier;
            CustomerIdentifier = passedinCustomerIdentifier;

            Reset();

            Order = 0;
            KeepAround = true;
            IsDirty = true;
        }

        public string CellNumber { get; set; }
        public string City { get; set; }
        /// <summary>
        /// Formats as "City, StateRegion PostalCode", for example "A, B C". With all three parts
        /// empty it still returns a comma followed by two spaces, unlike Customer.CityStateZip. The
        /// property is get-only, so XmlSerializer does not write it.
        /// </summary>
        public string CityStateZip { get { return String.Format("{0}, {1} {2}", City, StateRegion, PostalCode); } }
        public string Country { get; set; }
        public Guid CustomerIdentifier { get; set; }
        public string Email { get; set; }
        public string FaxNumber { get; set; }
        public string FirstName { get; set; }
        /// <summary>
        /// Joins FirstName and LastName with one space, so a missing part leaves a leading or
        /// trailing space. The property is get-only and is not serialized.
        /// </summary>
        public string FullName { get { return String.Format("{0} {1}", FirstName, LastName); } }
        /// <summary>
        /// An empty UnitNumber leaves a trailing space after StreetAddress.
        /// </summary>
        public string FullStreetAddress { get { return String.Format("{0} {1}", StreetAddress, UnitNumber); } }
        public Guid Identifier { get; set; }
        /// <summary>
        /// Set true by the Guid constructor and by Contacts.UpdateContact, cleared by
        /// Contacts.CleanContacts, and read by Contacts.AreContactsDirty.
        /// </summary>
        public bool IsDirty { get; set; }
        /// <summary>
        /// When false, Contacts.UpdateContact removes the contact from the collection right after
        /// storing it.
        /// </summary>
        public bool KeepAround { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// The 1-based position written by both Contacts.SortContacts overloads; it stays 0 until
        /// one of them runs.
        /// </summary>
        public int Order { get; set; }
        public string PhoneNumber { get; set; }
        public string PostalCode { get; set; }
        public string StateRegion { get; set; }
        public string StreetAddress { get; set; }
        public string Title { get; set; }
        public string UnitNumber { get; set; }

        /*------------------------------------------------------------------------
         * PUBLIC createCopy() 
         * 
         * This method is used to create a copy of the contact
         *					  
         *------------------------------------------------------------------------
         */
        public Contact CreateCopy()
        {
            // Copies every settable property, including Identifier, IsDirty and KeepAround, so the
            // copy has the same Identifier as the source. Strings are immutable, so changing a
            // field on the copy never affects the source.
            Contact returnValue = default(Contact);

            returnValue = new Contact();

            returnValue.CellNumber = CellNumber;
            returnValue.City = City;
            returnValue.Country = Country;
            returnValue.CustomerIdentifier = CustomerIdentifier;
            returnValue.Email = Email;
            returnValue.FaxNumber = FaxNumber;
            returnValue.FirstName = FirstName;
            returnValue.Identifier = Identifier;
            returnValue.IsDirty = IsDirty;
            returnValue.KeepAround = KeepAround;
            returnValue.LastName = LastName;
            returnValue.Order = Order;
            returnValue.PhoneNumber = PhoneNumber;
            returnValue.PostalCode = PostalCode;
            returnValue.StateRegion = StateRegion;
            returnValue.StreetAddress = StreetAddress;
            returnValue.Title = Title;
            returnValue.UnitNumber = UnitNumber;

            return returnValue;
        }

        /*------------------------------------------------------------------------
        * PUBLIC GetContactData() 
        * 
        * This method is used to create a populated System.Data.DataTable with
        * the contents of the contact.
        *					  
        *------------------------------------------------------------------------
        */
        public DataTable GetContactData()
        {
            // Builds a one-row table whose positions match CreateContactDataTable, from 0 for
            // Identifier to 13 for Country. Contacts.GetContactsTable copies these values by
            // position, so all three places must keep the same order. ToString on a null field
            // throws, so every text field must be set, as Reset does.
            DataTable contactTable = default(DataTable);
            contactTable = CreateContactDataTable();
            DataRow row = contactTable.NewRow();

            row[0] = Identifier.ToString();
            row[1] = FirstName.ToString();
            row[2] = LastName.ToString();
            row[3] = Title.ToString();
            row[4] = Email.ToString();
            row[5] = PhoneNumber.ToString();
            row[6] = FaxNumber.ToString();
            row[7] = CellNumber.ToString();
            row[8] = StreetAddress.ToString();
            row[9] = UnitNumber.ToString();
            row[10] = City.ToString();
            row[11] = StateRegion.ToString();
            row[12] = PostalCode.ToString();
            row[13] = Country.ToString();

            contactTable.Rows.Add(row);

            return contactTable;
        }

        /*------------------------------------------------------------------------
        * PUBLIC LoadContact() 
        * 
        * This method is used to load a file.
        *					  
        *------------------------------------------------------------------------
        */
        public Contact LoadContact(String passedinFilePath)
        {
            // Returns a new Contact read from the XML file and leaves this instance unchanged, so
            // only the return value carries the result. FileMode.Open requires the file to exist
            // and throws FileNotFoundException otherwise. Properties missing from the XML stay
            // null, because deserialization goes through the parameterless constructor.
            XmlSerializer deserializer = default(XmlSerializer);
            FileStream deserializerFileStream = default(FileStream);
            Contact retrievedContact = default(Contact);

            deserializer = new XmlSerializer(typeof(Contact));
            deserializerFileStream = new FileStream(passedinFilePath, FileMode.Open);
            retrievedContact = (Contact)deserializer.Deserialize(deserializerFileStream);
            deserializerFileStream.Close();

            return retrievedContact;
        }

        /*------------------------------------------------------------------------
        * PUBLIC Reset() 
        * 
        * This method is used to reset the properties of a contact to an
        * empty string.
        *					  
        *------------------------------------------------------------------------
        */
        public void Reset()
        {
            // Sets the thirteen text fields to empty strings. Identifier, CustomerIdentifier,
            // Order, KeepAround and IsDirty are left as they are, so a reset is not marked dirty.
            CellNumber = string.Empty;
            City = string.Empty;
            Country = string.Empty;
            Email = string.Empty;
            FaxNumber = string.Empty;
            FirstName = string.Empty;
            LastName = string.Empty;
            PhoneNumber = string.Empty;
            PostalCode = string.Empty;
            StateRegion = string.Empty;
            StreetAddress = string.Empty;
            Title = string.Empty;
            UnitNumber = string.Empty;
        }

        /*------------------------------------------------------------------------
        * PUBLIC saveContact() 
        * 
        * This method is used to serialize this Contact object.
        *					  
        *------------------------------------------------------------------------
        */
        public void SaveContact(String passedinFilePath)
        {
            // A StreamWriter opened with a path creates the file or overwrites an existing one.
            // XmlSerializer writes the public read-write properties, including IsDirty, KeepAround
            // and Order, but not the get-only CityStateZip, FullName and FullStreetAddress.
            XmlSerializer serializer = default(XmlSerializer);
            StreamWriter serializerFileStream = default(StreamWriter);

            serializer = new XmlSerializer(typeof(Contact));

            serializerFileStream = new StreamWriter(passedinFilePath);
            serializer.Serialize(serializerFileStream, this);
            serializerFileStream.Close();
        }

        /// <summary>
        /// Fourteen string columns in the same order as the row indexes used in GetContactData. The
        /// column names "Street" and "Unit" differ from the property names, so code reading the
        /// table by name must use these. Contacts.CreateContactsTable repeats this exact schema.
        /// </summary>
        private DataTable CreateContactDataTable()
        {
            DataTable contactTable = new DataTable("ContactTable");

            DataColumn identifierColumn = new DataColumn("Identifier", typeof(System.String));
            DataColumn firstNameColumn = new DataColumn("FirstName", typeof(System.String));
            DataColumn lastNameColumn = new DataColumn("LastName", typeof(System.String));
            DataColumn titleColumn = new DataColumn("Title", typeof(System.String));
            DataColumn eMailColumn = new DataColumn("Email", typeof(System.String));
            DataColumn phoneColumn = new DataColumn("PhoneNumber", typeof(System.String));
            DataColumn faxNumberColumn = new DataColumn("FaxNumber", typeof(System.String));
            DataColumn cellNumberColumn = new DataColumn("CellNumber", typeof(System.String));
            DataColumn streetColumn = new DataColumn("Street", typeof(System.String));
            DataColumn unitColumn = new DataColumn("Unit", typeof(System.String));
            DataColumn cityColumn = new DataColumn("City", typeof(System.String));
            DataColumn stateColumn = new DataColumn("StateRegion", typeof(System.String));
            DataColumn zipColumn = new DataColumn("PostalCode", typeof(System.String));
            DataColumn countryColumn = new DataColumn("Country", typeof(System.String));

            contactTable.Columns.Add(identifierColumn);
            contactTable.Columns.Add(firstNameColumn);
            contactTable.Columns.Add(lastNameColumn);
            contactTable.Columns.Add(titleColumn);
            contactTable.Columns.Add(eMailColumn);
            contactTable.Columns.Add(phoneColumn);
            contactTable.Columns.Add(faxNumberColumn);
            contactTable.Columns.Add(cellNumberColumn);
            contactTable.Columns.Add(streetColumn);
            contactTable.Columns.Add(unitColumn);
            contactTable.Columns.Add(cityColumn);
            contactTable.Columns.Add(stateColumn);
            contactTable.Columns.Add(zipColumn);
            contactTable.Columns.Add(countryColumn);

            return contactTable;
        }
    }

    /*============================================================================
    * 
    * Contacts Class
    * 
    * This class is an array of Contact classes.
    *
    *============================================================================
    */
    [System.Xml.Serialization.XmlInclude(typeof(Contact))]
    public class Contacts
    {
        /// <summary>
        /// Leaves ContactCollection null. AddContact, DeleteContact, GetContactsTable and
        /// UpdateContact handle a null array, but the methods that enumerate it directly need a
        /// non-null one: AreContactsDirty, CleanContacts, FindContact, GetContactCountForCustomer
        /// and both SortContacts overloads.
        /// </summary>
        public Contacts()
        {
        }

        /// <summary>
        /// Starts with an empty array, a count of 0 and the dirty flag set. The collection gets its
        /// own fresh Identifier, separate from the customer identifier it stores.
        /// </summary>
        public Contacts(Guid passedinCustomerIdentifier)
        {
            ContactCollection = new Contact[] { };
            CustomerIdentifier = passedinCustomerIdentifier;
            Identifier = Guid.NewGuid();
            IsDirty = true;
            ContactCount = ContactCollection.Length;
        }

        /// <summary>
        /// Add, delete and clear replace this array with a new one instead of resizing it, so a
        /// reference held to the old array does not see later changes.
        /// </summary>
        public Contact[] ContactCollection { get; set; }
        /// <summary>
        /// Incremented by AddContact. GetContactCountForCustomer reports ContactCollection.Length
        /// instead of this value.
        /// </summary>
        public int ContactCount { get; set; }
        /// <summary>
        /// Stamped onto every contact by AddContact, and passed to the contacts made by
        /// CreateContact and CreateDefaultContact.
        /// </summary>
        public Guid CustomerIdentifier { get; set; }
        public Guid Identifier { get; set; }
        public bool IsDirty { get; set; }

        /*------------------------------------------------------------------------
         * PUBLIC addContact() 
         * 
         * This method is used to add a contact to the list of contacts.
         *					  
         *------------------------------------------------------------------------
         */
        public Contact AddContact(Contact passedinContact)
        {
            // Changes the passed contact in place: its CustomerIdentifier is overwritten with this
            // collection's, and it gets a new Identifier. The same instance is returned so the
            // caller can read that Identifier. Order is not set here; the SortContacts overloads
            // assign it. Each add copies all existing references into a new array, so adding n
            // contacts costs on the order of n squared copies.
            int contactCollectionSize = 0;

            passedinContact.CustomerIdentifier = CustomerIdentifier;
            passedinContact.Identifier = Guid.NewGuid();
            IsDirty = true;

            // A null array, as left by the parameterless constructor, is replaced by a one-element
            // array holding the new contact.
            if (ContactCollection == null)
            {
                ContactCollection = new Contact[1];
                contactCollectionSize = ContactCount + 1;
                ContactCount = contactCollectionSize;
                ContactCollection[0] = passedinContact;
            }
            else
            {
                // Example: with 2 contacts the new array has length 3. Indexes 0 and 1 are copied
                // across and the new contact goes at index 2, so insertion order is kept.
                Contact[] tempContactCollection = new Contact[ContactCollection.Length + 1];

                for (int counter = 0; counter < ContactCollection.Length; counter++)
                {
                    tempContactCollection[counter] = ContactCollection[counter];
                }

                contactCollectionSize = ContactCount + 1;
                ContactCount = contactCollectionSize;
                tempContactCollection[tempContactCollection.Length - 1] = passedinContact;
                ContactCollection = tempContactCollection;
            }

            return passedinContact;
        }

        /*------------------------------------------------------------------------
         * PUBLIC areContactsDirty() 
         * 
         * This method is used to check if there are any dirty contacts.
         *
         * Returns:
         *		True - if contact is dirty
         *		False - if contact is clean
         *					  
         *------------------------------------------------------------------------
         */
        public bool AreContactsDirty()
        {
            // Returns true at once if the collection flag is set; otherwise it scans the contacts
            // and stops at the first dirty one. Finding a dirty contact also sets the collection
            // IsDirty, so later calls return true from the first check even after the contacts are
            // cleaned, until a caller sets the property back to false. The scan needs a non-null
            // array with no null entries.
            bool returnValue = false;

            if (IsDirty)
            {
                // Contacts collection is dirty...

                returnValue = true;
            }
            else
            {
                // Collection not dirty, we need to check the individual contacts
                // before assuming all's quiet on the Eastern Front...

                foreach (Contact currentContact in ContactCollection)
                {
                    if (currentContact.IsDirty)
                    {
                        IsDirty = true;
                        returnValue = true;
                        break;
                    }
                }
            }
            return returnValue;
        }

        /*------------------------------------------------------------------------
         * PUBLIC cleanContacts() 
         * 
         * This method is used to clean the contacts collection.
         *					  
         *------------------------------------------------------------------------
         */
        public void CleanContacts()
        {
            // Clears IsDirty on every contact but leaves the collection IsDirty unchanged, so
            // AreContactsDirty can still return true afterwards.
            foreach (Contact contactValue in ContactCollection)
            {
                contactValue.IsDirty = false;
            }
        }

        /*------------------------------------------------------------------------
         * PUBLIC clearContacts() 
         * 
         * This method is used to clear the contacts collection.
         *					  
         *------------------------------------------------------------------------
         */
        public void Clear()
        {
            // Replaces the array with an empty one. ContactCount and IsDirty are left unchanged.
            ContactCollection = new Contact[] { };
        }

        /*------------------------------------------------------------------------
         * PUBLIC createContact() 
         * 
         * This method is used to create a contact.
         *
         * Returns:
         *		Contact - a new contact
         *					  
         *------------------------------------------------------------------------
         */
        public Contact CreateContact()
        {
            // The new contact carries the collection CustomerIdentifier as both of its identifiers
            // and is not added to the collection. Callers pass it to AddContact, which assigns its
            // own Identifier.
            return new Contact(CustomerIdentifier);
        }

        /*------------------------------------------------------------------------
         * PUBLIC CreateCopy() 
         * 
         * This method is used to create a copy of this contacts collection.
         *
         * Returns:
         *		Contacts - a copy of this contacts collection
         *					  
         *------------------------------------------------------------------------
         */
        public Contacts CreateCopy()
        {
            // Each contact is copied with Contact.CreateCopy, added (which gives it a new
            // Identifier), set back to the source Identifier, then written back through
            // UpdateContact. As a result, the copy holds the same contact identifiers in the same
            // order and every copied contact is marked dirty. The collection itself gets a new
            // Identifier from the Guid constructor.
            Contacts returnValue;

            returnValue = new Contacts(CustomerIdentifier);

            foreach (Contact currentContact in ContactCollection)
            {
                Contact tempContact = currentContact.CreateCopy();
                returnValue.AddContact(tempContact);
                // Restoring the identifier must happen after AddContact, which would otherwise
                // overwrite it, and before UpdateContact, which finds the slot by this identifier.
                // Swapping the steps would leave the copy with fresh identifiers.
                tempContact.Identifier = currentContact.Identifier;
                // UpdateContact also deletes the contact when KeepAround is false, so such
                // contacts are left out of the copy.
                returnValue.UpdateContact(tempContact);
            }

            return returnValue;
        }

        /*------------------------------------------------------------------------
         * PUBLIC createDefaultContact() 
         * 
         * This method is used to create a default contact.
         *
         * Returns:
         *		Contact - a default contact
         *					  
         *------------------------------------------------------------------------
         */
        public Contact CreateDefaultContact()
        {
            // Same as CreateContact, but with FirstName "Default" and LastName "Contact", so
            // FullName reads "Default Contact". The contact is not added to the collection.
            return new Contact(CustomerIdentifier) { FirstName = "Default", LastName = "Contact" };
        }

        /*------------------------------------------------------------------------
        * PUBLIC deleteContact( contactIdentifier ) 
        * 
        * This method is used to delete a contact based on the received identifier.
        *					  
        *------------------------------------------------------------------------
        */
        public void DeleteContact(Guid passedinContactIdentifier)
        {
            // Removes every contact whose Identifier matches, so duplicates all go in one call. An
            // identifier with no match still marks the collection dirty and rebuilds an array with
            // the same contents. Example: [A, B, A] with the identifier of A gives newSize 1 and
            // the array [B].
            Contact[] tempCollection = null;

            IsDirty = true;

            if (ContactCollection != null)
            {
                int newSize = 0;
                int tempIndex = 0;

                // The collection has contact classes...

                newSize = ContactCollection.Count(c => c.Identifier != passedinContactIdentifier);

                // When no contact is left after removing the matches, the result is an empty
                // array.
                if (newSize <= 0)
                {
                    // No Contacts left, reset the contacts collection to an
                    // empty collection...

                    tempCollection = new Contact[] { };
                }
                else
                {
                    // The new array holds exactly the contacts whose identifier does not match.
                    tempCollection = new Contact[newSize];

                    // We will be removing a contact from the collection,
                    // so copy everything but the contact we wish to remove...

                    for (int counter = 0;
                          counter < ContactCollection.Length;
                          counter++)
                    {
                        // tempIndex advances only when a contact is copied, so the kept contacts
                        // stay in their original relative order and fill the new array with no
                        // gaps.
                        if (ContactCollection[counter].Identifier != passedinContactIdentifier)
                        {
                            tempCollection[tempIndex] = ContactCollection[counter];
                            tempIndex++;
                        }
                    }
                }

                // The new array is swapped in with one assignment, so ContactCollection always
                // refers to a fully built array.
                ContactCollection = tempCollection;
            }
        }

        /*------------------------------------------------------------------------
        * PUBLIC findContact( passedinContactIdentifier ) 
        * 
        *					  
        *------------------------------------------------------------------------
        */
        public Contact FindContact(Guid passedinContactIdentifier)
        {
            // Scans in array order and returns the first contact whose Identifier matches, or null
            // if none does. The returned object is the stored instance, so editing it changes the
            // collection's contact without going through UpdateContact and without setting any
            // dirty flag.
            Contact returnValue = null;

            foreach (Contact currentContact in ContactCollection)
            {
                if (currentContact.Identifier == passedinContactIdentifier)
                {
                    returnValue = currentContact;
                    break;
                }
            }

            return returnValue;
        }

        /*------------------------------------------------------------------------
        * PUBLIC getContactCountForCustomer() 
        * 
        * This method is used to retrieve the number of contacts in the cotacts
        * collection.
        *					  
        *------------------------------------------------------------------------
        */
        public int GetContactCountForCustomer()
        {
            // Reports ContactCollection.Length rather than the ContactCount property, and needs a
            // non-null array.
            return ContactCollection.Length;
        }

        /*------------------------------------------------------------------------
        * PUBLIC getContactsTable() 
        * 
        * This method is used to create a populated System.Data.DataTable with
        * the contents of the contacts collection.
        *					  
        *------------------------------------------------------------------------
        */
        public DataTable GetContactsTable()
        {
            // Builds one row per contact, in array order, by asking each contact for its
            // single-row table and copying row 0 into the combined table. The copy is by position,
            // which works because CreateContactsTable and Contact.CreateContactDataTable define
            // the same fourteen columns in the same order. A null ContactCollection gives a table
            // with columns and no rows. A contact with a null text field throws inside
            // GetContactData.
            DataTable contactTable = default(DataTable);

            contactTable = CreateContactsTable();

            if (ContactCollection != null)
            {
                foreach (Contact currentContact in ContactCollection)
                {
                    DataTable tempContactTable = default(DataTable);

                    // Each call builds a whole new one-row table just to read its single row.
                    tempContactTable = currentContact.GetContactData();

                    DataRow tempRow = contactTable.NewRow();

                    for (int counter = 0;
                         counter < tempContactTable.Columns.Count; counter++)
                    {
                        // counter runs up to the source table's column count, so the target table
                        // needs at least as many columns. A column added only to the Contact table
                        // would make this indexer throw.
                        tempRow[counter] = tempContactTable.Rows[0][counter];
                    }

                    contactTable.Rows.Add(tempRow);
                }
            }

            return contactTable;
        }

        /*------------------------------------------------------------------------
        * PUBLIC loadContacts() 
        * 
        * This method is used to deserialize this contacts object.
        *					  
        *------------------------------------------------------------------------
        */
        public Contacts LoadContacts(String passedinFilePath)
        {
            // Follows the same pattern as Contact.LoadContact: it returns a new object and leaves
            // this one unchanged. The file must exist, and a file with no ContactCollection
            // element leaves that property null.
            XmlSerializer deserializer = default(XmlSerializer);
            FileStream deserializerFileStream = default(FileStream);
            Contacts retrievedContacts = default(Contacts);

            deserializer = new XmlSerializer(typeof(Contacts));
            deserializerFileStream = new FileStream(passedinFilePath, FileMode.Open);
            retrievedContacts = (Contacts)deserializer.Deserialize(deserializerFileStream);
            deserializerFileStream.Close();

            return retrievedContacts;
        }

        /*------------------------------------------------------------------------
        * PUBLIC saveContacts() 
        * 
        * This method is used to serialize this customer contacts object.
        *					  
        *------------------------------------------------------------------------
        */
        public void SaveContacts(String passedinFilePath)
        {
            // Overwrites the target file. Each contact is written inside the ContactCollection
            // element along with its IsDirty, KeepAround and Order values, so dirty state survives
            // a save and load.
            XmlSerializer serializer = default(XmlSerializer);
            StreamWriter serializerFileStream = default(StreamWriter);

            serializer = new XmlSerializer(typeof(Contacts));

            serializerFileStream = new StreamWriter(passedinFilePath);
            serializer.Serialize(serializerFileStream, this);
            serializerFileStream.Close();
        }

        /*------------------------------------------------------------------------
        * PUBLIC sortContacts( passedinContactIdentifier, passedinNewIndex ) 
        * 
        * This method is used to sort a specific contact in the contacts
        * array based on the passed in identifier.
        *					  
        *------------------------------------------------------------------------
        */
        public void SortContacts(Guid passedinContactIdentifier, int passedinNewIndex)
        {
            // Moves one contact to a 1-based position (passedinNewIndex 1 means first), then
            // renumbers Order 1..n to match the array. Example: with four contacts and
            // passedinNewIndex 2, the contact is removed and then inserted at list index 1, so it
            // ends up with Order 2. If no identifier matches, the method returns without changing
            // anything.
            Contact movedContact = null;

            // ArrayList supports Remove and Insert by index. The contacts are copied in array
            // order and the matching contact is remembered; if several share the identifier, the
            // last one seen is moved.
            System.Collections.ArrayList strList = new System.Collections.ArrayList();
            Array arrayValues = new Contact[] { };

            foreach (Contact currentElement in ContactCollection)
            {
                strList.Add(currentElement);

                if (currentElement.Identifier == passedinContactIdentifier)
                {
                    movedContact = currentElement;
                }
            }

            if (movedContact == null)
            {
                return;
            }

            // Remove drops the moved contact by reference, leaving n minus 1 items, so Insert
            // accepts a passedinNewIndex from 1 to n. A value of 0 or above n makes Insert throw
            // ArgumentOutOfRangeException before the array is changed.
            strList.Remove(movedContact);
            strList.Insert(passedinNewIndex - 1, movedContact);
            arrayValues = strList.ToArray();

            // Writes back into the existing array in place, at the same length, so any holder of
            // ContactCollection sees the new order. The move does not set IsDirty.
            for (int counter = 0; counter < ContactCollection.Length; counter++)
            {
                ContactCollection[counter] = (Contact)arrayValues.GetValue(counter);
                ContactCollection[counter].Order = counter + 1;
            }
        }

        /*------------------------------------------------------------------------
        * PUBLIC sortContacts() 
        * 
        * This method is used to sort the contacts array.
        *					  
        *------------------------------------------------------------------------
        */
        public void SortContacts()
        {
            // Copies the contacts into a list and back in the same order, so the array order does
            // not change. The effect is to renumber Order to each contact's 1-based position.
            // Example: three contacts with Order 0, 5 and 2 end up as 1, 2 and 3 in their current
            // array order. IsDirty is left unchanged, and the array must be non-null.
            System.Collections.ArrayList strList = new System.Collections.ArrayList();
            Array arrayValues = new Contact[] { };

            foreach (Contact currentValue in ContactCollection)
            {
                strList.Add(currentValue);
            }

            arrayValues = strList.ToArray();

            for (int counter = 0; counter < ContactCollection.Length; counter++)
            {
                ContactCollection[counter] = (Contact)arrayValues.GetValue(counter);
                ContactCollection[counter].Order = counter + 1;
            }
        }

        /*------------------------------------------------------------------------
         * PUBLIC updateContact( passedinContact ) 
         * 
         * This method is used to update a contact.
         *					  
         *------------------------------------------------------------------------
         */
        public void UpdateContact(Contact passedinContact)
        {
            // A null collection turns the update into an add, and AddContact then gives the
            // contact a new Identifier, so the identifier the caller passed in is not kept on that
            // path.
            if (ContactCollection == null)
            {
                AddContact(passedinContact);
            }
            else
            {
                // Replaces the stored reference with the passed object rather than copying fields
                // into it, then marks both the contact and the collection dirty. Only the first
                // matching slot is replaced. If no contact matches, nothing is added and the
                // collection IsDirty stays as it was.
                for (int counter = 0; counter < ContactCollection.Length; counter++)
                {
                    if (ContactCollection[counter].Identifier == passedinContact.Identifier)
                    {
                        ContactCollection[counter] = passedinContact;
                        ContactCollection[counter].IsDirty = true;
                        IsDirty = true;
                        break;
                    }
                }
            }

            // Runs on both paths. A contact with KeepAround false is removed right after being
            // stored, by its current Identifier, which is the new one on the add path. A contact
            // that matched nothing but has KeepAround false still triggers DeleteContact, which
            // marks the collection dirty.
            if (!passedinContact.KeepAround)
            {
                DeleteContact(passedinContact.Identifier);
            }
        }

        /// <summary>
        /// Same fourteen columns, names and order as Contact.CreateContactDataTable, with only the
        /// table name different. GetContactsTable relies on these positions matching.
        /// </summary>
        private DataTable CreateContactsTable()
        {
            DataTable contactTable = new DataTable("ContactsTable");

            DataColumn identifierColumn = new DataColumn("Identifier", typeof(System.String));
            DataColumn firstNameColumn = new DataColumn("FirstName", typeof(System.String));
            DataColumn lastNameColumn = new DataColumn("LastName", typeof(System.String));
            DataColumn titleColumn = new DataColumn("Title", typeof(System.String));
            DataColumn eMailColumn = new DataColumn("Email", typeof(System.String));
            DataColumn phoneColumn = new DataColumn("PhoneNumber", typeof(System.String));
            DataColumn faxNumberColumn = new DataColumn("FaxNumber", typeof(System.String));
            DataColumn cellNumberColumn = new DataColumn("CellNumber", typeof(System.String));
            DataColumn streetColumn = new DataColumn("Street", typeof(System.String));
            DataColumn unitColumn = new DataColumn("Unit", typeof(System.String));
            DataColumn cityColumn = new DataColumn("City", typeof(System.String));
            DataColumn stateColumn = new DataColumn("StateRegion", typeof(System.String));
            DataColumn zipColumn = new DataColumn("PostalCode", typeof(System.String));
            DataColumn countryColumn = new DataColumn("Country", typeof(System.String));

            contactTable.Columns.Add(identifierColumn);
            contactTable.Columns.Add(firstNameColumn);
            contactTable.Columns.Add(lastNameColumn);
            contactTable.Columns.Add(titleColumn);
            contactTable.Columns.Add(eMailColumn);
            contactTable.Columns.Add(phoneColumn);
            contactTable.Columns.Add(faxNumberColumn);
            contactTable.Columns.Add(cellNumberColumn);
            contactTable.Columns.Add(streetColumn);
            contactTable.Columns.Add(unitColumn);
            contactTable.Columns.Add(cityColumn);
            contactTable.Columns.Add(stateColumn);
            contactTable.Columns.Add(zipColumn);
            contactTable.Columns.Add(countryColumn);

            return contactTable;
        }
    }


    /*============================================================================
     * 
     * Customer Class
     * 
     * This class is used for the primary unit managed in the customer store.
     * It does have a dependency on the system state enumeration.
     * 
     *============================================================================
     */
    [System.Xml.Serialization.XmlInclude(typeof(Contact))]
    [System.Xml.Serialization.XmlInclude(typeof(Contacts))]
    public class Customer
    {
        /// <summary>
        /// Leaves ContactList null, so the forwarding methods such as AddContact, Clear,
        /// FindContact and IsCustomerDirty need it to be set first, as CreateCopy does.
        /// XmlSerializer requires this constructor.
        /// </summary>
        public Customer()
        {
        }

        /// <summary>
        /// Sets every text field to empty, Order to the given value, KeepAround and IsDirty to
        /// true, the state to Open and OpenCustomerSequence to 0. It also builds a new Contacts
        /// whose CustomerIdentifier is this customer's Identifier, so contacts added through this
        /// customer carry that identifier.
        /// </summary>
        public Customer(Guid passedinCustomerIdentifier, int passedinCustomerOrder)
        {
            Identifier = passedinCustomerIdentifier;

            Reset();

            Order = passedinCustomerOrder;
            KeepAround = true;
            IsDirty = true;

            ContactList = new Contacts(passedinCustomerIdentifier);
            CustomerState = SystemState.CustomerStateEnum.Open;
            OpenCustomerSequence = 0;
        }

        public string City { get; set; }
        public string CityStateZip
        {
            get
            {
                // Unlike Contact.CityStateZip, this returns an empty string when all three parts
                // are empty, and puts two spaces before the postal code, as in "A, B  C". Only
                // exact empty strings pass the check; if any part is null the format runs, and
                // String.Format prints the null parts as empty.
                if (City == string.Empty && StateRegion == string.Empty && PostalCode == string.Empty)
                {
                    return string.Empty;
                }

                return String.Format("{0}, {1}  {2}", City, StateRegion, PostalCode);
            }
        }
        /// <summary>
        /// Owns this customer's contacts; every contact method on Customer forwards to it.
        /// </summary>
        public Contacts ContactList { get; set; }
        public string Country { get; set; }
        /// <summary>
        /// Set to empty by Reset and carried over by CreateCopy; nothing else in this class reads
        /// it.
        /// </summary>
        public string CustomerFileName { get; set; }
        public string CustomerName { get; set; }
        /// <summary>
        /// Set to Open by the Guid constructor and carried over by CreateCopy.
        /// </summary>
        public SystemState.CustomerStateEnum CustomerState { get; set; }
        public string FullStreetAddress { get { return String.Format("{0} {1}", StreetAddress, UnitNumber); } }
        public Guid Identifier { get; set; }
        public bool IsDirty { get; set; }
        public bool KeepAround { get; set; }
        /// <summary>
        /// Starts at 0 in the Guid constructor and is carried over by CreateCopy; nothing else in
        /// this class reads it.
        /// </summary>
        public int OpenCustomerSequence { get; set; }
        public int Order { get; set; }
        public string PhoneNumber { get; set; }
        public string PostalCode { get; set; }
        public string StateRegion { get; set; }
        public string StreetAddress { get; set; }
        public string UnitNumber { get; set; }
        public string WebAddress { get; set; }

        /*------------------------------------------------------------------------
        * PUBLIC addContact() 
        * 
        * This method is used to add a contact to the list of contacts for
        * this customer.
        *					  
        *------------------------------------------------------------------------
        */
        public Contact AddContact(Contact passedinContact)
        {
            // Forwards to Contacts.AddContact, which overwrites the contact's CustomerIdentifier
            // with the ContactList's and gives it a new Identifier. The customer IsDirty is not
            // set, but IsCustomerDirty still sees the change through the ContactList flag.
            return ContactList.AddContact(passedinContact);
        }

        /*------------------------------------------------------------------------
         * PUBLIC cleanCustomer() 
         * 
         * This method is used to clean the customer and the contact
         * collection list of contacts.
         *					  
         *------------------------------------------------------------------------
         */
        public void CleanCustomer()
        {
            // Clears the customer flag and every contact flag. The ContactList's own IsDirty is
            // not cleared, so if it was set, IsCustomerDirty still reports true afterwards.
            IsDirty = false;
            ContactList.CleanContacts();
        }

        /*------------------------------------------------------------------------
        * PUBLIC clearContacts() 
        * 
        * This method is used to clear the contact collection.
        *					  
        *------------------------------------------------------------------------
        */
        public void Clear()
        {
            // Empties only the contact array; the customer fields and flags are unchanged.
            ContactList.Clear();
        }

        /*------------------------------------------------------------------------
         * PUBLIC createContact() 
         * 
         * This method is used to create a contact.
         * 
         * Returns:
         *		Contact - a contact
         *					  
         *------------------------------------------------------------------------
         */
        public Contact CreateContact()
        {
            // Returns a contact tied to this customer's identifier that is not yet in the list;
            // AddContact puts it there.
            return ContactList.CreateContact();
        }

        /*------------------------------------------------------------------------
         * PUBLIC createCopy() 
         * 
         * This method is used to create a copy of a customer.
         * 
         * Returns:
         *		Customer - a customer
         *					  
         *------------------------------------------------------------------------
         */
        public Customer CreateCopy()
        {
            // Copies every settable property. ContactList is copied through Contacts.CreateCopy,
            // so the contacts are new objects with the same identifiers, all marked dirty, and
            // those with KeepAround false are left out. The copy keeps this customer's Identifier,
            // but its ContactList gets a new collection Identifier.
            Customer returnValue = default(Customer);

            returnValue = new Customer();

            returnValue.City = City;
            returnValue.ContactList = ContactList.CreateCopy();
            returnValue.Country = Country;
            returnValue.CustomerName = CustomerName;
            returnValue.CustomerState = CustomerState;
            returnValue.Identifier = Identifier;
            returnValue.IsDirty = IsDirty;
            returnValue.KeepAround = KeepAround;
            returnValue.Order = Order;
            returnValue.PhoneNumber = PhoneNumber;
            returnValue.PostalCode = PostalCode;
            returnValue.StateRegion = StateRegion;
            returnValue.StreetAddress = StreetAddress;
            returnValue.UnitNumber = UnitNumber;
            returnValue.WebAddress = WebAddress;
            returnValue.OpenCustomerSequence = OpenCustomerSequence;
            returnValue.CustomerFileName = CustomerFileName;

            return returnValue;
        }

        /*------------------------------------------------------------------------
        * PUBLIC deleteContact( passedinContactIdentifier ) 
        * 
        * This method is used to delete a contact.
        *					  
        *------------------------------------------------------------------------
        */
        public void DeleteContact(Guid passedinContactIdentifier)
        {
            // Removes every contact with the identifier, and marks the ContactList dirty even when
            // none match.
            ContactList.DeleteContact(passedinContactIdentifier);
        }

        /*------------------------------------------------------------------------
         * PUBLIC findContact( passedinContactIdentifier ) 
         * 
         *					  
         *------------------------------------------------------------------------
         */
        public Contact FindContact(Guid passedinContactIdentifier)
        {
            // Returns the stored contact instance or null; edits to it are not tracked as dirty.
            return ContactList.FindContact(passedinContactIdentifier);
        }

        /*------------------------------------------------------------------------
         * PUBLIC getContactCountForCustomer() 
         * 
         * This method is used to retrieve the number of contacts for a customer.
         *					  
         *------------------------------------------------------------------------
         */
        public int GetContactCountForCustomer()
        {
            // Returns the array length, and needs a non-null contact array.
            return ContactList.GetContactCountForCustomer();
        }

        /*------------------------------------------------------------------------
         * PUBLIC getContactsTable() 
         * 
         * This method is used to return a populated System.Data.DataTable of
         * the contacts in the contacts collection.
         *					  
         *------------------------------------------------------------------------
         */
        public DataTable GetContactsTable()
        {
            // Returns a new table with one row per contact in array order; changes to the table do
            // not flow back to the contacts.
            return ContactList.GetContactsTable();
        }

        /*------------------------------------------------------------------------
         * PUBLIC getCustomerData() 
         * 
         * This method is used to return a populated System.Data.DataTable with
         * the contents of the customer.
         *					  
         *------------------------------------------------------------------------
         */
        public DataTable GetCustomerData()
        {
            // Builds a single-row table in CreateCustomerDataTable order, from 0 for Identifier to
            // 9 for Country. Each text field is converted with ToString and so must be non-null.
            // CustomerFileName, Order, the state and the contacts are not included.
            DataTable customerTable = default(DataTable);
            customerTable = CreateCustomerDataTable();
            DataRow row = customerTable.NewRow();

            row[0] = Identifier.ToString();
            row[1] = CustomerName.ToString();
            row[2] = WebAddress.ToString();
            row[3] = PhoneNumber.ToString();
            row[4] = StreetAddress.ToString();
            row[5] = UnitNumber.ToString();
            row[6] = City.ToString();
            row[7] = StateRegion.ToString();
            row[8] = PostalCode.ToString();
            row[9] = Country.ToString();

            customerTable.Rows.Add(row);

            return customerTable;
        }

        /*------------------------------------------------------------------------
         * PUBLIC isCustomerDirty() 
         * 
         * This method is used to check if the customer or any of its contacts
         * are dirty.
         * 
         * Returns:
         *		True - if customer is dirty
         *		False - if customer is clean
         *					  
         *------------------------------------------------------------------------
         */
        public bool IsCustomerDirty()
        {
            // The customer flag is checked first and ends the check if set. Otherwise the answer
            // comes from ContactList.AreContactsDirty, which may set the ContactList IsDirty as a
            // side effect.
            bool returnValue = false;

            if (IsDirty)
            {
                returnValue = true;
            }
            else
            {
                returnValue = ContactList.AreContactsDirty();
            }

            return returnValue;
        }

        /*------------------------------------------------------------------------
          * PUBLIC loadCustomer( passedinFilePath ) 
          * 
          * This method is used to deserailize this customer object.
          *					  
          *------------------------------------------------------------------------
          */
        public Customer LoadCustomer(String passedinFilePath)
        {
            // Returns a new Customer with its nested ContactList and contacts rebuilt from the
            // XML, with flags such as IsDirty taken from the file. This instance is left
            // unchanged, and the file must exist.
            XmlSerializer deserializer = default(XmlSerializer);
            FileStream deserializerFileStream = default(FileStream);
            Customer retrievedCustomer = default(Customer);

            deserializer = new XmlSerializer(typeof(Customer));
            deserializerFileStream = new FileStream(passedinFilePath, FileMode.Open);
            retrievedCustomer = (Customer)deserializer.Deserialize(deserializerFileStream);
            deserializerFileStream.Close();

            return retrievedCustomer;
        }

        /*------------------------------------------------------------------------
         * PUBLIC reset() 
         * 
         * This method is used to reset the properties of a customer to an
         * empty string.
         *					  
         *------------------------------------------------------------------------
         */
        public void Reset()
        {
            // Clears the ten text fields, including CustomerFileName. Identifier, Order, the
            // flags, the state and ContactList are untouched, and IsDirty is not set.
            CustomerName = string.Empty;
            WebAddress = string.Empty;
            PhoneNumber = string.Empty;
            StreetAddress = string.Empty;
            UnitNumber = string.Empty;
            City = string.Empty;
            StateRegion = string.Empty;
            PostalCode = string.Empty;
            Country = string.Empty;
            CustomerFileName = string.Empty;
        }

        /*------------------------------------------------------------------------
         * PUBLIC resetContact() 
         * 
         * This method is used to reset a contact.
         *					  
         *------------------------------------------------------------------------
         */
        public void ResetContact(Guid passedinContactIdentifier)
        {
            // Finds the first contact with the identifier and clears its text fields through
            // Contact.Reset. Its identifiers, Order and flags stay, no dirty flag is set, and an
            // unknown identifier changes nothing. Both ContactList and its array must be non-null.
            foreach (Contact currentContact in ContactList.ContactCollection)
            {
                if (currentContact.Identifier == passedinContactIdentifier)
                {
                    currentContact.Reset();
                    break;
                }
            }
        }

        /*------------------------------------------------------------------------
        * PUBLIC saveCustomer( passedinFilePath ) 
        * 
        * This method is used to serialize this Customer object.
        *					  
        *------------------------------------------------------------------------
        */
        public void SaveCustomer(String passedinFilePath)
        {
            // Writes the customer, its ContactList and all contacts to one XML file, overwriting
            // any existing file. The XmlInclude attributes on the class name the nested types for
            // the serializer.
            XmlSerializer serializer = default(XmlSerializer);
            StreamWriter serializerFileStream = default(StreamWriter);

            serializer = new XmlSerializer(typeof(Customer));

            serializerFileStream = new StreamWriter(passedinFilePath);
            serializer.Serialize(serializerFileStream, this);
            serializerFileStream.Close();
        }

        /*------------------------------------------------------------------------
         * PUBLIC sortContacts() 
         * 
         *					  
         *------------------------------------------------------------------------
         */
        public void SortContacts()
        {
            // Renumbers each contact's Order to its current position without reordering the array.
            ContactList.SortContacts();
        }

        /*------------------------------------------------------------------------
        * PUBLIC sortContacts( passedinContactIdentifier, passedinNewIndex ) 
        * 
        *					  
        *------------------------------------------------------------------------
        */
        public void SortContacts(Guid passedinContactIdentifier,
                                  int passedinNewIndex)
        {
            // passedinNewIndex is 1-based and must lie between 1 and the number of contacts; a
            // value outside that range throws.
            ContactList.SortContacts(passedinContactIdentifier, passedinNewIndex);
        }

        /*------------------------------------------------------------------------
         * PUBLIC updateContact() 
         * 
         * This method is used to update a contact.
         *					  
         *------------------------------------------------------------------------
         */
        public void UpdateContact(Contact passedinContact)
        {
            // Contacts.UpdateContact rules apply: the matching stored contact is replaced by the
            // passed object, and the contact is removed when KeepAround is false.
            ContactList.UpdateContact(passedinContact);
        }

        /// <summary>
        /// Ten string columns in the order GetCustomerData fills them; here the column names match
        /// the property names.
        /// </summary>
        private DataTable CreateCustomerDataTable()
        {
            DataTable customerTable = new DataTable("CustomerTable");

            DataColumn identifierColumn = new DataColumn("Identifier", typeof(System.String));
            DataColumn nameColumn = new DataColumn("CustomerName", typeof(System.String));
            DataColumn webColumn = new DataColumn("WebAddress", typeof(System.String));
            DataColumn phoneColumn = new DataColumn("PhoneNumber", typeof(System.String));
            DataColumn streetColumn = new DataColumn("StreetAddress", typeof(System.String));
            DataColumn unitColumn = new DataColumn("UnitNumber", typeof(System.String));
            DataColumn cityColumn = new DataColumn("City", typeof(System.String));
            DataColumn stateColumn = new DataColumn("StateRegion", typeof(System.String));
            DataColumn zipColumn = new DataColumn("PostalCode", typeof(System.String));
            DataColumn countryColumn = new DataColumn("Country", typeof(System.String));

            customerTable.Columns.Add(identifierColumn);
            customerTable.Columns.Add(nameColumn);
            customerTable.Columns.Add(webColumn);
            customerTable.Columns.Add(phoneColumn);
            customerTable.Columns.Add(streetColumn);
            customerTable.Columns.Add(unitColumn);
            customerTable.Columns.Add(cityColumn);
            customerTable.Columns.Add(stateColumn);
            customerTable.Columns.Add(zipColumn);
            customerTable.Columns.Add(countryColumn);
            return customerTable;
        }
    }
}
