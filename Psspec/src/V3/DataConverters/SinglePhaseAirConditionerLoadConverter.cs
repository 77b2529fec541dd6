/*
 * Turns a V3 air conditioning load into a single phase air conditioner load. The static Convert
 * first applies the single phase motor conversion. It then uses the V3 LastPowerType to pick which
 * quantity (kW, HP, tons or BTUs) becomes the load's PriorityProperty, and snaps that quantity
 * onto one of the load's listed values. ConvertBase creates the load at the default single phase
 * voltage and delegates to Convert. Every exception thrown along the way ends in
 * OnDataConversionFailed and a null result.
 */
using System;
using System.Linq;

using FennoRen.Customers;
using FennoRen.Sizing.Loads;

using MelvoNex;

using PsspecXml;
using PsspecXml.Exceptions;

using Psspec.GlobalApp;

namespace Psspec.V3.DataConverters
{
    class SinglePhaseAirConditionerLoadConverter : DataConverter<SinglePhaseAirConditionerLoad, PsspecV3Interop.AirConditioningLoad>
    {
        public SinglePhaseAirConditionerLoadConverter() : base()
        {
        }

        public SinglePhaseAirConditionerLoadConverter(System.Windows.Threading.Dispatcher dispatcher) : base(dispatcher)
        {
        }

        /// <summary>
        /// Can also be called directly on an existing load. Errors are thrown as
        /// DataConverterException with the original exception as the inner one, not reported
        /// through events.
        /// </summary>
        public static void Convert(PsspecV3Interop.AirConditioningLoad v3Load, SinglePhaseAirConditionerLoad load)
        {
            // This instance only serves as the converter named in the kW and unknown-unit
            // exceptions.
            SinglePhaseAirConditionerLoadConverter converter = new SinglePhaseAirConditionerLoadConverter();
            // The motor data is copied before the priority property and its value are set below.
            SinglePhaseMotorLoadConverter.Convert(v3Load, load);
            switch (v3Load.LastPowerType)
            {
                case PsspecV3Interop.SystemState.UnitOfMeasurementEnum.Kilowatts:
                    load.PriorityProperty = PriorityProperty.KWm;
                    try
                    {
                        // Picks the smallest listed kW rating at or above the old running kW; when
                        // none is large enough First throws and the conversion fails.
                        load.KWmBindable = load.KWms.First(kw => kw >= v3Load.RunningKiloWatts);
                    }
                    catch(Exception e)
                    {
                        throw new DataConverterException(converter, String.Format(Psspec.Resources.ExceptionMessages.KWDataConversionException, v3Load.RunningKiloWatts), e);
                    }
                    break;
                // For example, with HPs listing 1, 1.5 and 2 and a V3 ShaftHorsepower of 1.2,
                // HPBindable becomes 1.5; a value above 2 makes First throw.
                case PsspecV3Interop.SystemState.UnitOfMeasurementEnum.HorsePower:
                    load.PriorityProperty = PriorityProperty.HP;
                    try
                    {
                        load.HPBindable = load.HPs.First(hp => hp >= v3Load.ShaftHorsepower);
                    }
                    catch (Exception e)
                    {
                        // The exception here names a new MotorLoadConverter as its converter.
                        throw new DataConverterException(new MotorLoadConverter(), String.Format(Psspec.Resources.ExceptionMessages.HPDataConversionException, v3Load.ShaftHorsepower), e);
                    }
                    break;
                // Tons and BTUs follow the same round-up rule against Tonses and BTUses.
                case PsspecV3Interop.SystemState.UnitOfMeasurementEnum.Ton:
                    load.PriorityProperty = PriorityProperty.TONS;
                    try
                    {
                        load.TonsBindable = load.Tonses.First(ton => ton >= v3Load.Ton);
                    }
                    catch (Exception e)
                    {
                        throw new DataConverterException(new MotorLoadConverter(), String.Format(Psspec.Resources.ExceptionMessages.HPDataConversionException, v3Load.ShaftHorsepower), e);
                    }
                    break;
                case PsspecV3Interop.SystemState.UnitOfMeasurementEnum.Btu:
                    load.PriorityProperty = PriorityProperty.BTUS;
                    try
                    {
                        load.BTUsBindable = load.BTUses.First(btu => btu >= v3Load.Btu);
                    }
                    catch (Exception e)
                    {
                        throw new DataConverterException(new MotorLoadConverter(), String.Format(Psspec.Resources.ExceptionMessages.HPDataConversionException, v3Load.ShaftHorsepower), e);
                    }
                    break;
                default:
                    // Any other unit leaves the priority undecided and fails the conversion with
                    // no inner exception.
                    throw new DataConverterException(converter, String.Format(Psspec.Resources.ExceptionMessages.PriorityPropertyDataConversionException, v3Load.LastPowerType)); //Unable to decide what the priority properly should be
            }
        }

        protected override SinglePhaseAirConditionerLoad ConvertBase(PsspecV3Interop.AirConditioningLoad from)
        {
            try
            {
                var type = from.GetType();

                // An exact type comparison is used, so any subclass of AirConditioningLoad falls
                // through to the exception below.
                if (type == typeof(PsspecV3Interop.AirConditioningLoad))
                {
                    //Converting a single phase air conditioner load
                    var load = App.PM.NewLoad<SinglePhaseAirConditionerLoad>(App.PM.DefaultSinglePhaseVoltage);
                    Convert(from, load);
                    return load;
                }

                throw new DataConverterException(this, String.Format(Psspec.Resources.ExceptionMessages.UndefinedMotorLoadDataConversionException, type.ToString()));
            }
            catch (Exception e)
            {
                OnDataConversionFailed(e);
                return null;
            }

        }
    }
}
