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
	/// Converts <see cref="AirConditioningLoad"/> <see cref="Load"/>s to PsSpec <see cref="FennoRen.Sizing.Loads.ThreePhaseAirConditionerLoad"/>s.
	/// </summary>
	class ThreePhaseAirConditionerLoadConverter : DataConverter<FennoRen.Sizing.Loads.ThreePhaseAirConditionerLoad, PsspecV3Interop.AirConditioningLoad>
	{
		#region Constructors

		/// <summary>
		/// Returns a new ThreePhaseAirConditionerLoadConverter.
		/// </summary>
		public ThreePhaseAirConditionerLoadConverter() : base() { }

		/// <summary>
		/// Returns a new ThreePhaseAirConditionerLoadConverter using the given <see cref="Dispatcher"/>.
		/// </summary>
		/// <param name="dispatcher">The <see cref="Dispatcher"/> to use.</param>
		public ThreePhaseAirConditionerLoadConverter(Dispatcher dispatcher)
			: base(dispatcher) { }

		#endregion Constructors

		#region Public Methods

		/// <summary>
		/// Converts a V3 air conditioning load to a FennoRen three phase air conditioner load.
		/// </summary>
		/// <param name="v3Load">The V3 load to convert.</param>
		/// <param name="load">The FennoRen load to return.</param>
		/// <exception cref="DataConverterException">Thrown when a V3 value could not be converted.</exception>
		public static void Convert(PsspecV3Interop.AirConditioningLoad v3Load, ThreePhaseAirConditionerLoad load)
		{
			// create a new data converter
			var converter = new ThreePhaseAirConditionerLoadConverter();


			// convert properties from common load converter
			ThreePhaseMotorLoadConverter.Convert(v3Load, load);

			// convert k/kw based on priority
			switch (v3Load.LastPowerType)
			{
				// This switch replaces the priority property and value set by the motor converter,
				// which read every unit other than kilowatts as horsepower.
				case PsspecV3Interop.SystemState.UnitOfMeasurementEnum.Kilowatts:
					{
						// convert the priority property
						load.PriorityProperty = PriorityProperty.KWm;

						// convert the k/kw
						try
						{
							// kW becomes the KWm priority property, as in the motor converter.
							load.KWmBindable = v3Load.RunningKiloWatts;
						}
						catch (Exception ex)
						{
							throw new DataConverterException(converter, String.Format(
								Psspec.Resources.ExceptionMessages.KWDataConversionException, v3Load.RunningKiloWatts), ex);
						}

						break;
					}

				// Horsepower is set again here so that HP stays the priority property.
				case PsspecV3Interop.SystemState.UnitOfMeasurementEnum.HorsePower:
					{
						// convert the priority property
						load.PriorityProperty = PriorityProperty.HP;

						// convert horsepower
						try
						{
							// The same ShaftHorsepower value the motor converter already set.
							load.HPBindable = v3Load.ShaftHorsepower;
						}
						catch (Exception ex)
						{
							// A fresh MotorLoadConverter is named in the exception, not the local
							// converter.
							throw new DataConverterException(new MotorLoadConverter(), String.Format(
								Psspec.Resources.ExceptionMessages.HPDataConversionException, v3Load.ShaftHorsepower), ex);
						}

						break;
					}

				// Tons are copied only by this converter; LoadConverter sets the priority property
				// alone.
				case PsspecV3Interop.SystemState.UnitOfMeasurementEnum.Ton:
					{
						// convert the priority property
						load.PriorityProperty = PriorityProperty.TONS;

						// convert tons
						try
						{
							// TonsBindable takes the V3 Ton value.
							load.TonsBindable = v3Load.Ton;
						}
						catch (Exception ex)
						{
							// The message here is built from ShaftHorsepower and the HP text, not
							// from the tons value.
							throw new DataConverterException(new MotorLoadConverter(), String.Format(
								Psspec.Resources.ExceptionMessages.HPDataConversionException, v3Load.ShaftHorsepower), ex);
						}

						break;
					}

				// BTUs are also copied only here.
				case PsspecV3Interop.SystemState.UnitOfMeasurementEnum.Btu:
					{
						// convert the priority property
						load.PriorityProperty = PriorityProperty.BTUS;

						// convert btus
						try
						{
							// BTUsBindable takes the V3 Btu value.
							load.BTUsBindable = v3Load.Btu;
						}
						catch (Exception ex)
						{
							// The message here is built from ShaftHorsepower and the HP text, not
							// from the BTU value.
							throw new DataConverterException(new MotorLoadConverter(), String.Format(
								Psspec.Resources.ExceptionMessages.HPDataConversionException, v3Load.ShaftHorsepower), ex);
						}

						break;
					}

				// kVA and amps end here even though LoadConverter accepted them, so such an air
				// conditioner fails.
				default:
					// Throwing keeps an air conditioner from being sized without a cooling or
					// power priority.
					throw new DataConverterException(converter, String.Format(
						Psspec.Resources.ExceptionMessages.PriorityPropertyDataConversionException, v3Load.LastPowerType));
			}
		}

		#endregion Public Methods

		#region Protected Methods

		/// <summary>
		/// Performs the conversion.
		/// </summary>
		/// <param name="from">The source <see cref="AirConditioningLoad"/> to convert.</param>
		/// <returns>A new <see cref="ThreePhaseAirConditionerLoad"/>, or null if the conversion could not be completed.</returns>
		/// <exception cref="DataConverterException">Thrown when a converter could not be found for the given
		/// value, or when an exception is incurred during conversion.</exception>
		protected override FennoRen.Sizing.Loads.ThreePhaseAirConditionerLoad ConvertBase(PsspecV3Interop.AirConditioningLoad from)
		{
			// This path never calls RestoreActions or OnDataConverted, unlike the other load
			// converters.
			try
			{
				// get the type of the load
				Type type = from.GetType();
				
				// convert the three phase air conditioner load
				if (type == typeof(PsspecV3Interop.AirConditioningLoad))
				{
					// create a new load without adding it to the project
					var load = App.PM.NewLoad<FennoRen.Sizing.Loads.ThreePhaseAirConditionerLoad>(App.PM.DefaultThreePhaseVoltage, null);

					// convert the load using the base converter
					Convert(from, load);

					// return the new load
					return load;
				}

				// report an undefined load type exception if not handled by this converter
				else
				{
					// Only the exact AirConditioningLoad type is accepted, so a subclass is
					// rejected here.
					throw new DataConverterException(this, string.Format(
						Psspec.Resources.ExceptionMessages.UndefinedMotorLoadDataConversionException, type.ToString()));
				}
			}

			// report any failures
			catch (Exception ex)
			{
				// The failure is reported as an event and null is returned; callers must check for
				// null.
				OnDataConversionFailed(ex);
				// Null tells MotorLoadConverter's caller that the failure event has already been
				// raised.
				return null;
			}
		}

		#endregion Protected Methods
	}
}
