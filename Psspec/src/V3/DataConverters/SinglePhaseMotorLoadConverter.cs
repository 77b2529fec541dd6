/*
 * Converts a V3 motor record into a single-phase motor load. ConvertBase accepts only the exact V3
 * motor type, creates a new load at the default single-phase voltage from App.PM and hands it to
 * the static Convert. Convert copies the common motor fields through MotorLoadConverter first,
 * then sets design, starting method, kVA and power factors. The air conditioner converter calls
 * the same static Convert before adding its own sizing. Setter failures become
 * DataConverterException, which ConvertBase turns into the DataConversionFailed event and a null
 * result.
 */
using System;
using System.Linq;

using FennoRen.Sizing.Loads;

using PsspecXml;
using PsspecXml.Exceptions;

using Psspec.GlobalApp;

using MotorLoadV3 = PsspecV3Interop.MotorLoad;

namespace Psspec.V3.DataConverters
{
    class SinglePhaseMotorLoadConverter : DataConverter<SinglePhaseMotorLoad, MotorLoadV3>
    {
        public SinglePhaseMotorLoadConverter() : base()
        {
        }

        public SinglePhaseMotorLoadConverter(System.Windows.Threading.Dispatcher dispatcher) : base(dispatcher)
        {
        }

        /// <summary>
        /// Fills an existing load: common motor fields first, then single-phase design, starting
        /// method and electrical factors.
        /// </summary>
        public static void Convert(MotorLoadV3 v3Load, SinglePhaseMotorLoad load)
        {
            // This instance serves only as the source named in the exceptions below; no conversion
            // runs through it.
            SinglePhaseMotorLoadConverter converter = new SinglePhaseMotorLoadConverter();
            // The common motor fields are copied before any single-phase field, so the assignments
            // below come after that step.
            MotorLoadConverter.Convert(v3Load, load);

            //Getting Motor Design
            if(v3Load.SinglePhaseRepulsionInduction == true)
            {
                // The repulsion-induction flag takes precedence: SinglePhaseMotorType is read only
                // when the flag is not true.
                load.MotorDesignBindable = SinglePhaseMotorDesign.RepulsionInduction;
            }
            else
            {
                switch (v3Load.SinglePhaseMotorType)
                {
                    case MotorLoadV3.SinglePhaseMotorTypeEnum.CapacitorStartInductionRun:
                        load.MotorDesignBindable = SinglePhaseMotorDesign.CapStrtIndRun;
                        break;
                    case MotorLoadV3.SinglePhaseMotorTypeEnum.SplitPhase:
                        load.MotorDesignBindable = SinglePhaseMotorDesign.SplitPhase;
                        break;
                    case MotorLoadV3.SinglePhaseMotorTypeEnum.CapacitorStartCapacitorRun:
                        load.MotorDesignBindable = SinglePhaseMotorDesign.CapStrtCapRun;
                        break;
                    // An unspecified or unknown motor type falls back to capacitor start.
                    default: //Not specified
                        load.MotorDesignBindable = SinglePhaseMotorDesign.CapStrtIndRun;
                        break;

                }
            }

            //Getting Motor Starting Method
            load.MotorStartingMethodBindable = SinglePhaseMotorStartingMethod.AcrossTheLine;

            //Getting Run KVA per HP
            try
            {
                // Each setter here is wrapped so that any exception it throws is rethrown as a
                // DataConverterException with the rejected value in the message and the original
                // as the inner exception.
                load.SkvaPerHP = v3Load.SelectedKiloVoltAmperes;
            }
            catch(Exception e)
            {
                throw new DataConverterException(converter, String.Format(Psspec.Resources.ExceptionMessages.SKVAPerHPDataConversionException, v3Load.SelectedKiloVoltAmperes), e);
            }

            //Getting Running Power Factor
            try
            {
                load.RunningPowerFactor = v3Load.RunningPowerFactor;
            }
            catch(Exception e)
            {
                throw new DataConverterException(converter, String.Format(Psspec.Resources.ExceptionMessages.RunningPowerFactorDataConversionException, v3Load.RunningPowerFactor), e);
            }

            //Getting Starting Power Factor
            try {
                load.StartingPowerFactor = v3Load.StartingPowerFactor;
            }
            catch (Exception e)
            {
                throw new DataConverterException(converter, String.Format(Psspec.Resources.ExceptionMessages.StartingPowerFactorDataConversionException, v3Load.StartingPowerFactor), e);
            }
        }

        protected override SinglePhaseMotorLoad ConvertBase(MotorLoadV3 from)
        {
            try
            {
                var type = from.GetType();

                // Exact type match, so subclasses such as air conditioning loads are rejected here
                // and need their own converter.
                if (type == typeof(MotorLoadV3))
                {
                    //Converting a single phase motor load
                    var load = App.PM.NewLoad<SinglePhaseMotorLoad>(App.PM.DefaultSinglePhaseVoltage);
                    // Any exception thrown inside Convert, including those from the shared motor
                    // step, lands in the catch below instead of escaping.
                    Convert(from, load);
                    return load;
                }

                throw new DataConverterException(this, String.Format(Psspec.Resources.ExceptionMessages.UndefinedMotorLoadDataConversionException, type.ToString()));
            }
            catch (Exception e)
            {
                // Without a subscriber that sets ThrowException, the failure is swallowed here and
                // the caller gets null rather than a partly filled load.
                OnDataConversionFailed(e);
                return null;
            }

        }
    }
}
