using Psspec.V3;
using FennoRen.Sizing.Loads;
using MelvoNex;
using PsspecV3Interop;
using PsspecXml.Delegates;
using PsspecXml.Exceptions;
using System;
using System.Windows.Threading;

namespace Psspec.V3.DataConverters
{
	/// <summary>
	/// Converts <see cref="MotorLoad"/> <see cref="Load"/>s to PsSpec <see cref="FennoRen.Sizing.Loads.MotorLoad"/>s.
	/// </summary>
	class MotorLoadConverter : DataConverter<FennoRen.Sizing.Loads.MotorLoad, PsspecV3Interop.MotorLoad>
	{
		#region Constructors

		/// <summary>
		/// Returns a new MotorLoadConverter.
		/// </summary>
		public MotorLoadConverter() : base() { }

		/// <summary>
		/// Returns a new MotorLoadConverter using the given <see cref="Dispatcher"/>.
		/// </summary>
		/// <param name="dispatcher">The <see cref="Dispatcher"/> to use.</param>
		public MotorLoadConverter(Dispatcher dispatcher)
			: base(dispatcher) { }

		#endregion Constructors

		#region Public Methods

		/// <summary>
		/// Converts a V3 motor load to a FennoRen motor load.
		/// </summary>
		/// <param name="v3Load">The V3 load to convert.</param>
		/// <param name="load">The FennoRen load to return.</param>
		/// <exception cref="DataConverterException">Thrown when a V3 value could not be converted.</exception>
		public static void Convert(PsspecV3Interop.MotorLoad v3Load, FennoRen.Sizing.Loads.MotorLoad load)
		{
			// create a new data converter
			var converter = new MotorLoadConverter();


			// convert properties from common load converter
			LoadConverter.Convert(v3Load, load);

			// convert k/kw based on priority
			if (v3Load.LastPowerType == PsspecV3Interop.SystemState.UnitOfMeasurementEnum.Kilowatts)
			{
				// convert the priority property
				load.PriorityProperty = PriorityProperty.KWm;

				// convert the k/kw
				try
				{
					// For motors, kW becomes the KWm priority property rather than the plain KW
					// set by LoadConverter, and it overwrites that choice.
					load.KWmBindable = v3Load.RunningKiloWatts;
				}
				catch (Exception ex)
				{
					throw new DataConverterException(converter, String.Format(
						Psspec.Resources.ExceptionMessages.KWDataConversionException, v3Load.RunningKiloWatts), ex);
				}
			}

			// and horsepower path
			else
			{
				// convert the priority property
				load.PriorityProperty = PriorityProperty.HP;

				// convert horsepower
				try
				{
					// Every unit other than kilowatts, including kVA and amps, is treated as
					// horsepower here, so ShaftHorsepower is read in all those cases.
					load.HPBindable = v3Load.ShaftHorsepower;
				}
				catch (Exception ex)
				{
					// The converter named in the exception is a fresh instance, not the local one;
					// both are of the same type.
					throw new DataConverterException(new MotorLoadConverter(), String.Format(
						Psspec.Resources.ExceptionMessages.HPDataConversionException, v3Load.ShaftHorsepower), ex);
				}
			}

			// check for efficiency and pf
			if (load.HP > 500)
			{
				// set the efficiency
				load.Efficiency = 95;

				// set the pf
				load.RunningPowerFactor = 0.91;
			}

			// convert the starting pf
			load.StartingPowerFactor = v3Load.StartingPowerFactor;
		}

		#endregion Public Methods

		#region Protected Methods

		/// <summary>
		/// Performs the conversion.
		/// </summary>
		/// <param name="from">The source <see cref="MotorLoad"/> to convert.</param>
		/// <returns>A new <see cref="MotorLoad"/>, or null if the conversion could not be completed.</returns>
		/// <exception cref="DataConverterException">Thrown when a converter could not be found for the given
		/// value, or when an exception is incurred during conversion.</exception>
		protected override FennoRen.Sizing.Loads.MotorLoad ConvertBase(PsspecV3Interop.MotorLoad from)
		{
			// GetType runs before the null check, so a null source throws here and is reported as
			// a failure instead of reaching the branch below.
			try
			{
				// get the type of the motor load
				Type type = from.GetType();

				// convert the load if the conversion is valid
				if (from != null)
				{
					// convert the three phase motor load
					if (from.PhaseType == PsspecV3Interop.SystemState.MotorPhaseEnum.ThreePhase)
					{
						// convert the three phase three phase air conditioner load
						if (type == typeof(PsspecV3Interop.AirConditioningLoad))
						{
							// create a new data converter
							var converter = new ThreePhaseAirConditionerLoadConverter();

							// return the converted load
							return converter.Convert((PsspecV3Interop.AirConditioningLoad)from);
						}
						// convert the three phase motor load
						else if (type == typeof(PsspecV3Interop.MotorLoad))
						{
							// create a new data converter
							var converter = new ThreePhaseMotorLoadConverter();

							// return the converted load
							return converter.Convert(from);
						}

						// report an undefined motor load type
						else
						{
							// An air conditioner is checked first; any other subtype of a three
							// phase MotorLoad lands here.
							throw new DataConverterException(this, string.Format(
								Psspec.Resources.ExceptionMessages.UndefinedMotorLoadDataConversionException, type.ToString()));
						}
					}

					// convert the single phase load
					else if (from.PhaseType == PsspecV3Interop.SystemState.MotorPhaseEnum.SinglePhase)
					{
						// convert the single phase air conditioner load
						if (type == typeof(PsspecV3Interop.AirConditioningLoad))
						{
							// create a new data converter
							var converter = new SinglePhaseAirConditionerLoadConverter();

							// return the converted load
							return converter.Convert((PsspecV3Interop.AirConditioningLoad)from);
						}

						// convert the single phase motor load
						else if (type == typeof(PsspecV3Interop.MotorLoad))
						{
							// create a new data converter
							var converter = new SinglePhaseMotorLoadConverter();

							// return the converted load
							return converter.Convert(from);
						}

						// report an undefined motor load type
						else
						{
							// Single phase accepts the same two exact types as three phase, handed
							// to the single phase converters.
							throw new DataConverterException(this, string.Format(
								Psspec.Resources.ExceptionMessages.UndefinedMotorLoadDataConversionException, type.ToString()));
						}
					}
					

					// report an undefined motor load type
					else
					{
						// A phase other than three or single phase cannot be sized and is
						// rejected.
						throw new DataConverterException(this, string.Format(
							Psspec.Resources.ExceptionMessages.UndefinedMotorLoadDataConversionException, type.ToString()));
					}
				}

				// report an undefined motor load type
				else
				{
					// This branch can only run if GetType above did not already throw.
					throw new DataConverterException(this, string.Format(
						Psspec.Resources.ExceptionMessages.UndefinedMotorLoadDataConversionException, type.ToString()));
				}
			}

			// report any failures
			catch (Exception ex)
			{
				// All branches converge here, so an unknown phase or type yields null after the
				// failure event.
				OnDataConversionFailed(ex);
				return null;
			}
		}

		#endregion Protected Methods
	}
}
