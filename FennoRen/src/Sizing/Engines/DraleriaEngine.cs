/*
 * Computes derated and nominal engine kW and heat-rejection figures for one engine model by
 * calling two native functions from a DLL. GetDeratedKWm and the lazy KWmNominal and Version
 * getters go through CallRandomFunction101. That method converts altitude and temperature,
 * extrapolates linearly above 55 °C and treats results above twice GensetKw as errors. It also
 * serves repeated inputs from a static cache shared by every instance. GetHeatRejection and
 * CalcHeatRejection go through CallRandomFunction102, which is not cached. One static lock
 * serialises the native calls, and GensetKw must be set before a nominal or derated value is read,
 * or any positive result counts as over the limit.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using FennoRen.Extensions;
using FennoRen.Resources;
using FennoRen.Utilities;
using static FennoRen.Utilities.MathUtilities;

namespace FennoRen.Sizing.Engines
{
    /// <summary>
    ///     An Engine implementation that uses Random Function 101 to calculate the derate
    ///     and Random Function 102 to calculate the heat rejection.
    /// </summary>
    [XmlInclude(typeof(EngineManufacturersCode))]
    [XmlInclude(typeof(Engine))]
    public class DraleriaEngine : Engine
    {
        /// <summary>
        /// Heat-rejection entry point. Arguments bind purely by position, so CallRandomFunction102
        /// must pass its locals in exactly this order whatever their local names. After the call,
        /// iError is read as the status, iVersion as the version, sPeffKW as the effective kW, and
        /// the last four slots as qht, qnt, qht110 and qnt110.
        /// </summary>
        [DllImport("Microsoft.Office.Interop.Word.dll", EntryPoint = "HRTberechnungGenset",
            CallingConvention = CallingConvention.Cdecl)]
        private static extern void RandomFunction102(
            ref double iT0, ref double iTWvLlk, ref double iDpAn, ref double iDpAb, ref double iH0, ref double iPCalcMeth,
            ref double iKurvenVergl, ref double pwunsch, ref double iPnenn, ref double sPeffKW, ref double sAlpha,
            ref double sQReg, ref double iHmax, ref double iTappstd, ref double iT7Max, ref double iT0Min,
            ref double iT0Max, ref double iTWvLLKmin, ref double iTWvLLKmax, ref double iDpAnmin, ref double iDpAnmax,
            ref double iDpAbmin, ref double iDpAbmax, ref double iH0Min, ref double iH0Max, ref double iError,
            ref double iVersion, ref double qhttvu, ref double qnttvu, ref double qhttvu110, ref double qnttvu110,
            ref double h0Tvu, ref double qht, ref double qnt, ref double qht110, ref double qnt110
        );

        /// <summary>
        /// Derate entry point. It has the same leading layout as RandomFunction102 but no pwunsch
        /// slot and none of the trailing heat outputs. RandomFunctionCallMethod reads nominal kW
        /// from the iPnenn slot and derated kW from the sPeffKW slot, plus iError and iVersion.
        /// </summary>
        [DllImport("Microsoft.Office.Interop.Word.dll", EntryPoint = "AlphaECMS",
            CallingConvention = CallingConvention.Cdecl)]
        private static extern void RandomFunction101(
            ref double iT0, ref double iTWvLlk, ref double iDpAn, ref double iDpAb, ref double iH0, ref double iPCalcMeth,
            ref double iKurvenVergl, ref double iPnenn, ref double sPeffKW, ref double sAlpha, ref double sQReg,
            ref double iHmax, ref double iTappstd, ref double iT7Max, ref double iT0Min, ref double iT0Max,
            ref double iTWvLLKmin, ref double iTWvLLKmax, ref double iDpAnmin, ref double iDpAnmax, ref double iDpAbmin,
            ref double iDpAbmax, ref double iH0Min, ref double iH0Max, ref double iError, ref double iVersion
        );

        /// <summary>
        /// Static memo of RandomFunction101 results, keyed by engine id plus the five converted
        /// inputs. Key and value are the same class and compare only on those six fields, so every
        /// DraleriaEngine with the same EngineDerateId shares entries. Results with a nonzero error
        /// are stored too, so a failing input set is answered from the cache rather than
        /// recalculated.
        /// </summary>
        private static readonly ConcurrentDictionary<RandomFunction101Call, RandomFunction101Call>
            _RandomFunction101Calls =
                new ConcurrentDictionary<RandomFunction101Call, RandomFunction101Call>();

        /// <summary>
        /// Static, so it serialises native calls across all instances and across both native
        /// functions, not only within one engine.
        /// </summary>
        private static readonly object _Locker = new object();
        /// <summary>
        /// Collects error texts from CallRandomFunction101; the Contains checks before each Add
        /// keep every message once, however often the same failure repeats.
        /// </summary>
        private readonly List<string> _ErrorMsgs = new List<string>();

        /// <summary>
        /// Multiplied by the rounded altitude in metres and added to the Celsius temperature for
        /// names matching the pattern in CallRandomFunction101. For example, 1524 m adds 1524 ×
        /// .005 = 7.62 °C.
        /// </summary>
        private readonly double S4000_CORRECTION_FACTOR = .005;
        /// <summary>
        /// Status from the default-condition calculation in SetDependentFields or from the Error
        /// setter; 0 means success.
        /// </summary>
        private double _Error;

        /// <summary>
        /// Status from the last RandomFunction102 call; any nonzero value makes GetHeatRejection
        /// return all -1.
        /// </summary>
        private double _HeatRejectionError;
        private double _HRTVersion;
        /// <summary>
        /// Backing value for KWmNominal; 0 means not yet computed or last computed with an error,
        /// so the getter recalculates.
        /// </summary>
        private double _KWmNominal;
        private double _TwvLlk;
        /// <summary>
        /// Version from the default-condition calculation; while it is 0 the Version getter
        /// recalculates.
        /// </summary>
        private double _Version;
        /// <summary>
        /// Nominal or derated kW above GensetKw times this factor is rejected with status 999; with
        /// GensetKw 200, anything over 400 is flagged.
        /// </summary>
        private const int ALLOWED_INCREASED_ENGINE_FACTOR = 2;

        /// <summary>
        ///     The approach temp to be used with the RandomFunctionCalls.
        /// </summary>
        [XmlElement(Order = 26)]
        public double ApproachTemp { get; set; }

        /// <summary>
        ///     Only updated if applicable.
        /// </summary>
        [XmlIgnore]
        public double Version
        {
            get
            {
                // Lazy: a zero version runs the default-condition calculation, which also fills
                // _KWmNominal and _Error. While the stored version stays 0, each read repeats it,
                // but after the first native call the static cache answers.
                if (_Version == 0) SetDependentFields();
                return _Version;
            }
        }

        [XmlIgnore]
        public List<string> ErrorMsgs => _ErrorMsgs;

        /// <summary>
        /// Maps a native status code to display text. Codes 0 and 999 give null, so the over-limit
        /// code 999 that CallRandomFunction101 substitutes adds no text beyond its own specific
        /// message.
        /// </summary>
        public string GetErrorStr(double error)
        {
            // The prefix keeps the original double text while the switch uses the rounded integer.
            // Convert.ToInt32 rounds to nearest with halves to even, so 1.6 selects case 2 with
            // prefix "1.6", and NaN or values outside the int range throw.
            var errorStr = error.ToString();
            // uses 999 for unkown errors;
            switch (Convert.ToInt32(error))
            {
                case 0:
                case 999:
                    return null;
                case 1:
                    return $"{errorStr} : {RandomFunction101Errors.Error1}";
                case 2:
                    return $"{errorStr} : {RandomFunction101Errors.Error2}";
                case 3:
                    return $"{errorStr} : {RandomFunction101Errors.Error3}";
                case 4:
                    return $"{errorStr} : {RandomFunction101Errors.Error4}";
                case 5:
                    return $"{errorStr} : {RandomFunction101Errors.Error5}";
                case 6:
                    return $"{errorStr} : {RandomFunction101Errors.Error6}";
                case 7:
                    return $"{errorStr} : {RandomFunction101Errors.Error7}";
                case 8:
                    return $"{errorStr} : {RandomFunction101Errors.Error8}";
                case 9:
                    return $"{errorStr} : {RandomFunction101Errors.Error9}";
                case 10:
                    return $"{errorStr} : {RandomFunction101Errors.Error10}";
                case -1:
                    return $"{errorStr} : {RandomFunction101Errors.ErrorNeg1}";
                case -2:
                    return $"{errorStr} : {RandomFunction101Errors.ErrorNeg2}";
                case -3:
                    return $"{errorStr} : {RandomFunction101Errors.ErrorNeg3}";
                case -99:
                    return $"{errorStr} : {RandomFunction101Errors.Error99}";
                // Any other code, such as 11 or -4, still produces a message, using the generic
                // text.
                default:
                    return $"{errorStr} : {RandomFunction101Errors.ErrorDefault}";
            }
        }

        [XmlIgnore]
        public double Error
        {
            get => _Error;
            set => _Error = value;
        }

        #region Heat Rejection

        /// <summary>
        /// Raw status from the last heat-rejection call; HeatRejectionErrorStr holds its text, null
        /// for 0 or 999.
        /// </summary>
        [XmlIgnore]
        public double HeatRejectionError
        {
            get => _HeatRejectionError;
            set => _HeatRejectionError = value;
        }

        [XmlIgnore]
        public string HeatRejectionErrorStr { get; set; }

        [XmlIgnore]
        public double HRTVersion => _HRTVersion;


        /// <summary>
        /// Genset rating that the over-limit check multiplies by ALLOWED_INCREASED_ENGINE_FACTOR;
        /// GetKWmNominal and GetDeratedKWm set it before calculating.
        /// </summary>
        [XmlIgnore]
        public double GensetKw { get; set; }


        #endregion

        /// <summary>
        ///     This ID is passed to the Random Functions.
        /// </summary>
        [XmlElement(Order = 25)]
        public int EngineDerateId { get; set; }

        public override EngineManufacturersCode EngineManufacturersCode => EngineManufacturersCode.X;

        /// <summary>
        /// Serialised at Order 2, but the setter discards every value, so a number read from XML is
        /// ignored and the getter returns the native result at default conditions.
        /// </summary>
        [XmlElement(Order = 2)]
        public override double KWmNominal
        {
            get
            {
                // Computed at DefaultAltitude, DefaultTemperature and the default pressures. A 0
                // result, from a native error or the over-limit rule, is not kept and is retried
                // on the next read.
                if (_KWmNominal == 0) SetDependentFields();
                return _KWmNominal;
            }
            set { }
        }

        /// <summary>
        /// Celsius temperature plus ApproachTemp from the last GetDeratedKWm call; it is updated
        /// even when that call then throws.
        /// </summary>
        [XmlIgnore]
        public double TwvLlk => _TwvLlk;

        /// <summary>
        /// Sets GensetKw first so a fresh nominal calculation checks against this rating. A nominal
        /// already stored from an earlier rating is returned without a new check.
        /// </summary>
        public override double GetKWmNominal(double gensetKW)
        {
            GensetKw = gensetKW;
            return KWmNominal;
        }

        public override bool? CheckIntake(double intake)
        {
            // This engine has no intake range, so callers get null instead of true or false.
            return null;
        }

        /// <summary>
        ///     Returns the Qht, Qnt, Qht110, Qnt110, and the effective kW.
        ///     Assumes altitude is in feet, temp in fahrenheit, intake and exhaust in hg and in inhg.
        /// </summary>
        /// <param name="args">Hrt, Intake, Exhaust</param>
        /// <returns></returns>
        public Tuple<double, double, double, double, double> GetHeatRejection(
            double altitude,
            double temperature,
            params object[] args)
        {
            var intake = DefaultIntakePressure;
            var exhaust = DefaultExhaustPressure;
            var hrt = 0d;

            // An argument that can't be converted to a number leaves the default value in place.
            if (args.Length >= 1)
                try
                {
                    hrt = Convert.ToDouble(args[0]);
                }
                catch
                {
                }

            if (args.Length >= 2)
                try
                {
                    intake = Convert.ToDouble(args[1]);
                }
                catch
                {
                }

            if (args.Length >= 3)
                try
                {
                    exhaust = Convert.ToDouble(args[2]);
                }
                catch
                {
                }

            // The native call receives a copy of hrt, so the local is never changed; on any
            // nonzero status all five items are -1.
            return CallRandomFunction102(ref hrt, altitude, temperature, intake, exhaust);
        }

        /// <summary>
        /// Set only by CalcHeatRejection; after a failed calculation these four are -1.
        /// </summary>
        [XmlIgnore]
        public double Qht { get; private set; }
        [XmlIgnore]
        public double Qnt { get; private set; }
        [XmlIgnore]
        public double Qht110 { get; private set; }
        [XmlIgnore]
        public double Qnt110 { get; private set; }

        /// <summary>
        /// Args are intake then exhaust, unlike GetHeatRejection where hrt comes first. Throws
        /// ArgumentException on any nonzero status, including 999 when a result exceeds twice
        /// gensetKW.
        /// </summary>
        public override double GetDeratedKWm(double altitude, double temperature, double gensetKW,
            params object[] args)
        {
            var intake = DefaultIntakePressure;
            var exhaust = DefaultExhaustPressure;

            if (args.Length >= 1)
                try
                {
                    intake = Convert.ToDouble(args[0]);
                }
                catch
                {
                }

            if (args.Length >= 2)
                try
                {
                    exhaust = Convert.ToDouble(args[1]);
                }
                catch
                {
                }

            // Must come before the calculation, because CallRandomFunction101 compares its results
            // against GensetKw.
            GensetKw = gensetKW;
            // Only kwmDerated leaves this method; nominal and version are filled but not stored.
            double kwmNominal = 0, kwmDerated = 0, version = 0, error = 0;
            CallRandomFunction101(ref kwmNominal, ref kwmDerated, ref version, ref error, altitude, temperature, intake,
                exhaust, ref _TwvLlk);

            if (error != 0)
                throw new ArgumentException("call to Random Function 101 Failed");

            return kwmDerated;
        }

        /// <summary>
        ///     Calculates the heat rejection and stores it in Qht, Qnt, Qht110 and Qnt110.
        /// </summary>
        /// <param name="args">Hrt, Intake, Exhaust</param>
        public void CalcHeatRejection(double altitude, double temperature, params object[] args)
        {
            // Stores the first four tuple items; the effective kW in item 5 is not kept.
            var heatRejection = GetHeatRejection(altitude, temperature, args);
            Qht = heatRejection.Item1;
            Qnt = heatRejection.Item2;
            Qht110 = heatRejection.Item3;
            Qnt110 = heatRejection.Item4;
        }

        #region Private Impl

        /// <summary>
        /// Rounds the converted altitude and temperature, adds ApproachTemp and calls the native
        /// heat function under the shared lock. It then records status, text and version before
        /// returning. Unlike CallRandomFunction101 it applies no name-based temperature offset, no
        /// over-limit rule and no cache.
        /// </summary>
        private Tuple<double, double, double, double, double> CallRandomFunction102(
            ref double hrt,
            double altitude, double temperature, double intake,
            double exhaust)
        {
            var qp = Convert.ToInt64(EngineDerateId);
            var convertedAltitudeInMeters = Math.Round(altitude.FeetToMeter());
            var convertedTempInCelc = Math.Round(temperature.FahrenheitToCelcius());
            // Built from the rounded Celsius value; 25 °C with ApproachTemp 10 passes 35.
            var convertedApproachTemp = convertedTempInCelc + ApproachTemp;
            var convertedIntake = intake;
            var convertedExhaust = exhaust;
            var id = Convert.ToDouble(qp);
            // ref arguments must be definitely assigned, so every slot starts at 0. Only the first
            // six slots and mwnenn carry caller values.
            double pcalcmeth = 0, hnenn = 0, peffkw = 0, alpha = 0, qreg = 0, hmax = 0, tappstd = 0, t7max = 0;
            double t0min = 0, t0max = 0, twvllkmin = 0, twvllkmax = 0, dpanmin = 0, dpanmax = 0, dpabmin = 0;
            double dpabmax = 0, h0min = 0, h0max = 0, error = 0, strpt = 0;
            double qhttvu = 0, qnttvu = 0, qhtt110 = 0, qntt110 = 0, h0tvu = 0;
            double qht = 0, qnt = 0, qht110 = 0, qnt110 = 0;
            double mwnenn = hrt;
            // The static lock keeps native calls one at a time across threads and instances.
            lock (_Locker)
                try
                {
                    RandomFunction102(
                        ref convertedTempInCelc, ref convertedApproachTemp, ref convertedIntake,
                        ref convertedExhaust, ref convertedAltitudeInMeters, ref id,
                        ref pcalcmeth, ref mwnenn, ref hnenn, ref peffkw,
                        ref alpha, ref qreg, ref hmax, ref tappstd, ref t7max,
                        ref t0min, ref t0max, ref twvllkmin, ref twvllkmax, ref dpanmin,
                        ref dpanmax, ref dpabmin, ref dpabmax, ref h0min,
                        ref h0max, ref error, ref strpt,
                        ref qhttvu, ref qnttvu, ref qhtt110, ref qntt110, ref h0tvu,
                        ref qht, ref qnt, ref qht110, ref qnt110);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

            // Status, its text and version are recorded before the check below, so they reflect a
            // failed call too.
            _HeatRejectionError = error;
            HeatRejectionErrorStr = GetErrorStr(_HeatRejectionError);
            _HRTVersion = strpt;
            // Any nonzero status, including 999 or a negative code, returns all -1 rather than
            // partial results.
            if (Math.Abs(_HeatRejectionError) > 0)
                return Tuple.Create(-1d, -1d, -1d, -1d, -1d);

            return Tuple.Create(qht, qnt, qht110, qnt110, peffkw);
        }

        /// <summary>
        ///     Converts from English units and also Fahrenheit to Celcius conversion where applicable,
        ///     and performs the calculation.
        /// </summary>
        /// <param name="altitude">in feet</param>
        /// <param name="temperature">in fahrenheit</param>
        /// <param name="intake">in hg</param>
        /// <param name="exhaust">in inhg</param>
        private void CallRandomFunction101(ref double kwmNominal, ref double kwmDerated, ref double version,
            ref double error,
            double altitude, double temperature, double intake, double exhaust,
            ref double twvllk)
        {
            var convertedIntake = intake;
            var convertedExhaust = exhaust;
            var id = Convert.ToInt64(EngineDerateId);

            // Rounded to whole metres, so altitudes differing by under half a metre share one
            // cache entry.
            var converted = Math.Round(altitude.FeetToMeter());
            var s4000altitudeCorrected = 0d;
            // The case-insensitive pattern needs one letter, two digits, S and then whitespace
            // after V4000, so a name ending right after S does not match. A matching name gets an
            // offset only above 305 m: 610 m adds 3.05 °C, and exactly 305 m adds nothing.
            if (Regex.IsMatch(Name, @"V4000[A-Z]{1}[0-9]{2}S\s", RegexOptions.IgnoreCase) && converted > 305)
                s4000altitudeCorrected = converted * S4000_CORRECTION_FACTOR;
            var convertedAltitudeInMeters = converted;

            // The offset is added after rounding, so the temperature may carry a fraction into the
            // cache key and the native call.
            var convertedTempInCelc = Math.Round(temperature.FahrenheitToCelcius()) + s4000altitudeCorrected;

            // Above 55 °C the native function is never called at the real temperature. Results at
            // 54 and 55 °C are extrapolated linearly instead.
            if (convertedTempInCelc > 55)
            {
                // Degrees above 55 °C; 58 gives 3.
                var tOver50C = convertedTempInCelc - 55;
                // The lower point sits one degree below the upper one, so the difference d below
                // is the loss per degree.
                var convertedTempAt50C = 54;
                var convertedApproachAt50C = convertedTempAt50C + ApproachTemp;
                // Overwritten below; only the value set last reaches the caller.
                twvllk = convertedApproachAt50C;
                var kwAt50C =
                    RandomFunctionCallMethod(convertedAltitudeInMeters, convertedTempAt50C, convertedApproachAt50C,
                        convertedIntake, convertedExhaust, id).KwmDerated;

                var convertedTempAt55C = 55;
                var convertedApproachAt55C = convertedTempAt55C + ApproachTemp;
                twvllk = convertedApproachAt55C;
                var callAt55C =
                    RandomFunctionCallMethod(convertedAltitudeInMeters, convertedTempAt55C, convertedApproachAt55C,
                        convertedIntake, convertedExhaust, id);
                var kwAt55C = callAt55C.KwmDerated;

                // Per-degree slope; 500 kW at 54 °C and 490 kW at 55 °C give d = 10.
                var d = kwAt50C - kwAt55C;
                // Version and status come from the 55 °C call.
                version = callAt55C.Version;
                error = callAt55C.Error;
                // The over-limit checks use the 55 °C values, before extrapolation lowers the
                // derated figure. 999 is set only when the native call reported 0, so a native
                // code is kept.
                if (callAt55C.KwmNominal > GensetKw * ALLOWED_INCREASED_ENGINE_FACTOR)
                {
                    var msg = string.Format(RandomFunction101Errors.ErrorHighNominalKW, callAt55C.KwmNominal);
                    if (!_ErrorMsgs.Contains(msg))
                        _ErrorMsgs.Add(msg);
                    error = error == 0 ? 999 : error;
                }

                if (callAt55C.KwmDerated > GensetKw * ALLOWED_INCREASED_ENGINE_FACTOR)
                {
                    var msg = string.Format(RandomFunction101Errors.ErrorHighDeratedKW, callAt55C.KwmDerated);
                    if (!_ErrorMsgs.Contains(msg))
                        _ErrorMsgs.Add(msg);

                    error = error == 0 ? 999 : error;
                }

                if (error == 0)
                {
                    kwmNominal = callAt55C.KwmNominal;

                    // With d = 10 and 3 degrees over, this gives 490 − 10 × 3 = 460 kW.
                    kwmDerated = kwAt55C - d * tOver50C;
                }
                else
                {
                    // 999 maps to null, so only the specific over-limit message is kept; other
                    // codes add their table text once.
                    var errorStr = GetErrorStr(error);
                    if (errorStr != null && !_ErrorMsgs.Contains(errorStr)) _ErrorMsgs.Add(errorStr);

                    // On error both outputs are 0, so the lazy KWmNominal getter tries again on
                    // each read.
                    kwmNominal = 0;
                    kwmDerated = 0;
                }

                // Works out to the real Celsius temperature plus ApproachTemp, the same value the
                // other branch reports.
                twvllk = convertedApproachAt55C + tOver50C;
            }
            else
            {
                // At or below 55 °C, a single native call at the converted temperature is used.
                var convertedApproachTemp = convertedTempInCelc + ApproachTemp;
                twvllk = convertedApproachTemp;

                var current = RandomFunctionCallMethod(convertedAltitudeInMeters, convertedTempInCelc,
                    convertedApproachTemp, convertedIntake, convertedExhaust, id);
                version = current.Version;
                error = current.Error;
                // Same over-limit rule as in the extrapolated branch, applied to the direct
                // result.
                if (current.KwmNominal > GensetKw * ALLOWED_INCREASED_ENGINE_FACTOR)
                {
                    var msg = string.Format(RandomFunction101Errors.ErrorHighNominalKW, current.KwmNominal);
                    if (!_ErrorMsgs.Contains(msg))
                        _ErrorMsgs.Add(msg);
                    error = error == 0 ? 999 : error;
                }

                if (current.KwmDerated > GensetKw * ALLOWED_INCREASED_ENGINE_FACTOR)
                {
                    var msg = string.Format(RandomFunction101Errors.ErrorHighDeratedKW, current.KwmDerated);
                    if (!_ErrorMsgs.Contains(msg))
                        _ErrorMsgs.Add(msg);
                    error = error == 0 ? 999 : error;
                }

                if (error == 0)
                {
                    kwmNominal = current.KwmNominal;
                    kwmDerated = current.KwmDerated;
                }
                else
                {
                    var errorStr = GetErrorStr(error);
                    if (errorStr != null && !_ErrorMsgs.Contains(errorStr)) _ErrorMsgs.Add(errorStr);

                    kwmNominal = 0;
                    kwmDerated = 0;
                }
            }
        }

        /// <summary>
        /// Returns the stored result for this exact input set, or runs RandomFunction101 to create
        /// one. GetOrAdd may run the factory on several threads for the same key, but only one
        /// result is stored, and the lock keeps the native calls sequential.
        /// </summary>
        private static RandomFunction101Call RandomFunctionCallMethod(double altitudeInMeters, double tempInCelc,
            double convertedApproachTemp, double convertedIntake, double convertedExhaust, long id)
        {
            return _RandomFunction101Calls.GetOrAdd(
                new RandomFunction101Call(id, altitudeInMeters, tempInCelc, convertedApproachTemp, convertedIntake,
                    convertedExhaust), key =>
                {
                    // The native code writes through these copies rather than the captured
                    // parameters, so the entry built below keeps key fields equal to the lookup
                    // inputs.
                    double altitude = altitudeInMeters;
                    double temperature = tempInCelc;
                    double approachTemp = convertedApproachTemp;
                    double intake = convertedIntake;
                    double exhaust = convertedExhaust;
                    var derateId = Convert.ToDouble(id);
                    double kwmNominal = 0, kwmDerated = 0, version = 0, error = 0;
                    double kurvenvergl = 0, alpha = 0, qreg = 0, hmax = 0, tappstd = 0, t7max = 0, t0min = 0;
                    double t0max = 0, twvllkmin = 0, twvllkmax = 0, dpanmin = 0, dpanmax = 0, dpabmin = 0,
                        dpabmax = 0;
                    double h0min = 0, h0max = 0;

                    lock (_Locker)
                    {
                        try
                        {
                            // Slot order matters: derateId goes to iPCalcMeth, kwmNominal to
                            // iPnenn and kwmDerated to sPeffKW.
                            RandomFunction101(ref temperature, ref approachTemp,
                                ref intake, ref exhaust, ref altitude,
                                ref derateId, ref kurvenvergl, ref kwmNominal,
                                ref kwmDerated, ref alpha, ref qreg, ref hmax,
                                ref tappstd, ref t7max, ref t0min, ref t0max,
                                ref twvllkmin, ref twvllkmax, ref dpanmin, ref dpanmax, ref dpabmin,
                                ref dpabmax, ref h0min, ref h0max, ref error, ref version);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }

                    // The stored value repeats the key fields and adds the outputs, so later
                    // lookups with equal inputs get these numbers without a native call.
                    return new RandomFunction101Call(id, altitudeInMeters, tempInCelc, convertedApproachTemp,
                            convertedIntake, convertedExhaust)
                        { KwmNominal = kwmNominal, KwmDerated = kwmDerated, Version = version, Error = error };
                });
        }


        /// <summary>
        /// Calculates at the engine's default altitude, temperature and pressures and writes
        /// nominal kW, version and status straight into the backing fields. The derated kW and
        /// approach temperature are dropped. It uses the current GensetKw; with GensetKw still 0,
        /// any positive result is flagged, so the nominal stays 0 and the status becomes 999.
        /// </summary>
        private void SetDependentFields()
        {
            double v1 = 0;
            double twvllk = 0;

            CallRandomFunction101(ref _KWmNominal, ref v1, ref _Version, ref _Error, DefaultAltitude, DefaultTemperature,
                DefaultIntakePressure, DefaultExhaustPressure, ref twvllk);
        }
        #endregion

        /// <summary>
        /// Serves as both cache key and cached value. Equality and hash cover only Id and the five
        /// inputs, so the output properties can be filled after construction without changing which
        /// entry matches.
        /// </summary>
        private class RandomFunction101Call
        {
            public readonly double Altitude;
            public readonly double Exhaust;
            public readonly long Id;
            public readonly double Intake;
            public readonly double Temperature;
            public readonly double ApproachTemp;

            public RandomFunction101Call(long id, double altitude, double temperature, double approachTemp, double intake,
                double exhaust)
            {
                Id = id;
                Altitude = altitude;
                Temperature = temperature;
                ApproachTemp = approachTemp;
                Intake = intake;
                Exhaust = exhaust;
            }

            public RandomFunction101Call()
            {
            }

            public double KwmDerated { get; set; }
            public double KwmNominal { get; set; }
            public double Version { get; set; }
            public double Error { get; set; }

            /// <summary>
            /// Doubles are compared exactly, so any fractional difference, such as from the
            /// temperature offset, makes a separate entry.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is RandomFunction101Call other)
                    return other.Id == Id
                           && other.Altitude == Altitude
                           && other.Temperature == Temperature
                           && other.ApproachTemp == ApproachTemp
                           && other.Intake == Intake
                           && other.Exhaust == Exhaust;
                return false;
            }

            /// <summary>
            /// Hashes the same six fields that Equals compares, so equal keys always produce equal
            /// hashes.
            /// </summary>
            public override int GetHashCode()
            {
                return HashUtilities.GetHashCode(Id, Altitude, Temperature, ApproachTemp,
                    Intake, Exhaust);
            }

            public override string ToString()
            {
                // Lists only the key fields, not the outputs.
                return
                    $"Id={Id},Altitude={Altitude},Temperature={Temperature},ApproachTemp={ApproachTemp},Intake={Intake},Exhaust={Exhaust}";
            }
        }
    }
}
