using Psspec.V3;
using FennoRen;
using FennoRen.Extensions;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using MelvoNex;
using PsspecV3Interop;
using PsspecXml;
using PsspecXml.Delegates;
using PsspecXml.Exceptions;
using System;
using System.Linq;
using System.Text;
using System.Windows.Threading;

namespace Psspec.V3.DataConverters
{
	/// <summary>
	/// Converts <see cref="PowerLoad"/> <see cref="Load"/>s to PsSpec <see cref="FennoRen.Sizing.Loads.Load"/>s.
	/// </summary>
	internal class LoadConverter : DataConverter<FennoRen.Sizing.Loads.Load, PsspecV3Interop.PowerLoad>, IDeserializer
	{
		#region Constructors

		/// <summary>
		/// Returns a new LoadConverter.
		/// </summary>
		public LoadConverter() : base() { }

		/// <summary>
		/// Returns a new LoadConverter using the given <see cref="Dispatcher"/>.
		/// </summary>
		/// <param name="dispatcher">The <see cref="Dispatcher"/> to use.</param>
		public LoadConverter(Dispatcher dispatcher)
			: base(dispatcher) { }

		#endregion Constructors

		#region Public Methods

		/// <summary>
		/// Converts a V3 load to a FennoRen load.
		/// </summary>
		/// <param name="v3Load">The V3 load to convert.</param>
		/// <param name="load">The FennoRen load to return.</param>
		/// <exception cref="DataConverterException">Thrown when a V3 value could not be converted.</exception>
		public static void Convert(PsspecV3Interop.PowerLoad v3Load, FennoRen.Sizing.Loads.Load load)
		{
			// create a new data converter
			var converter = new LoadConverter();


			// set default values for dip
			load.VoltageDip = App.PM.DefaultVoltageDip.Value;
			// Dips start from the project defaults; StepConverter overwrites both with the step's
			// own percentages once this load converts.
			load.FrequencyDip = App.PM.DefaultFrequencyDip.Value;

			// test the V3 voltage for a matching voltage
			var testVoltage = App.PM.Voltages.Find(voltage =>
			 {
				 // Parse can throw on a code it does not know, and that must count as no match
				 // rather than end the search.
				 try
				 {
					 // The load's voltage comes from ProjectMotorCode, not from a voltage field on
					 // the load itself.
					 if (!voltage.Equals(v3Load.ProjectMotorCode.Parse<VoltageCode>(false))) return false;
				 }
				 catch
				 {
					 // A code that cannot be parsed rejects this candidate only, so the search
					 // goes on through the remaining voltages.
					 return false;
				 }
				 return true;
			 });

			// convert the voltage property
			load.Voltage = testVoltage;

			// throw an exception if the voltage was not found
			if (testVoltage == null)
			{
				// The voltage is assigned before this check, so the load already holds null when
				// the exception leaves.
				throw new DataConverterException(converter, String.Format(
					Psspec.Resources.ExceptionMessages.VoltageDataConversionException, v3Load.ProjectMotorCode));
			}


			// convert the running power factor values
			try
			{
				// The setter may reject values outside its range; the wrap keeps the offending
				// value in the message.
				load.RunningPowerFactor = v3Load.RunningPowerFactor;
			}
			catch (Exception ex)
			{
				throw new DataConverterException(converter, String.Format(
					Psspec.Resources.ExceptionMessages.RunningPowerFactorDataConversionException, v3Load.RunningPowerFactor), ex);
			}

			// convert the starting power factor values
			try
			{
				load.StartingPowerFactor = v3Load.StartingPowerFactor;
			}
			catch (Exception ex)
			{
				throw new DataConverterException(converter, String.Format(
					Psspec.Resources.ExceptionMessages.StartingPowerFactorDataConversionException, v3Load.StartingPowerFactor), ex);
			}


			// convert the appropriate properties
			switch (v3Load.LastPowerType)
			{
				// LastPowerType picks which single value carries over and becomes the load's
				// priority property; the other power values are not copied.
				case SystemState.UnitOfMeasurementEnum.Kilovoltamperes:

					// convert the priority property value
					load.PriorityProperty = PriorityProperty.KVA;

					// convert the running kva value
					try
					{
						load.Kva = v3Load.RunningKiloVoltAmperes;
					}
					catch (Exception ex)
					{
						throw new DataConverterException(converter, String.Format(
							Psspec.Resources.ExceptionMessages.KVADataConversionException, v3Load.RunningKiloVoltAmperes), ex);
					}

					// Only kVA is copied on this path; kW and amps are left for the load to derive
					// from its priority property.
					break;

				case SystemState.UnitOfMeasurementEnum.Kilowatts:

					// convert the priority property value
					load.PriorityProperty = PriorityProperty.KW;

					// convert the running kw value
					try
					{
						load.KW = v3Load.RunningKiloWatts;
					}
					catch (Exception ex)
					{
						throw new DataConverterException(converter, String.Format(
							Psspec.Resources.ExceptionMessages.KWDataConversionException, v3Load.RunningKiloWatts), ex);
					}

					break;

				case SystemState.UnitOfMeasurementEnum.Amperes:

					// convert the priority property value
					load.PriorityProperty = PriorityProperty.AMPS;

					// convert the running amperage value
					try
					{
						load.Amps = v3Load.RunningAmperes;
					}
					catch (Exception ex)
					{
						throw new DataConverterException(converter, String.Format(
							Psspec.Resources.ExceptionMessages.AMPSDataConversionException, v3Load.RunningAmperes), ex);
					}

					break;

				// BTU, HP and tons set only the priority property here; subtype converters such as
				// the motor and air conditioner ones copy the value itself.
				case SystemState.UnitOfMeasurementEnum.Btu:

					// convert the priority property value
					load.PriorityProperty = PriorityProperty.BTUS;

					break;

				case SystemState.UnitOfMeasurementEnum.HorsePower:

					// convert the priority property value
					load.PriorityProperty = PriorityProperty.HP;

					break;

				case SystemState.UnitOfMeasurementEnum.Ton:

					// convert the priority property value
					load.PriorityProperty = PriorityProperty.TONS;

					break;

				// An unknown unit ends the conversion, since the load would otherwise have no
				// priority property to size from.
				default:
					throw new DataConverterException(converter, String.Format(
						Psspec.Resources.ExceptionMessages.PriorityPropertyDataConversionException, v3Load.LastPowerType));
			}


			// convert the simple values
			load.Name = v3Load.LoadName;
			// Name, quantity and comments are set last, so a failure above leaves them unset on
			// the discarded load.
			load.Quantity = v3Load.LoadQuantity;
			load.Comments = v3Load.LoadComments;
		}

		/// <summary>
		/// Replaces the size that <see cref="Convert"/> took from the running values with the V3 load's
		/// other values of the same kinds (a UPS's output, a welder's starting values), picked by its
		/// last power type.
		/// </summary>
		public static void ConvertSize(object converter, FennoRen.Sizing.Loads.Load load,
			SystemState.UnitOfMeasurementEnum lastPowerType, double kva, double kw, double amps)
		{
			switch (lastPowerType)
			{
				case SystemState.UnitOfMeasurementEnum.Kilovoltamperes:
					try { load.Kva = kva; }
					catch (Exception ex)
					{
						throw new DataConverterException(converter, String.Format(
							Psspec.Resources.ExceptionMessages.KVADataConversionException, kva), ex);
					}
					break;

				case SystemState.UnitOfMeasurementEnum.Kilowatts:
					try { load.KW = kw; }
					catch (Exception ex)
					{
						throw new DataConverterException(converter, String.Format(
							Psspec.Resources.ExceptionMessages.KWDataConversionException, kw), ex);
					}
					break;

				case SystemState.UnitOfMeasurementEnum.Amperes:
					try { load.Amps = amps; }
					catch (Exception ex)
					{
						throw new DataConverterException(converter, String.Format(
							Psspec.Resources.ExceptionMessages.AMPSDataConversionException, amps), ex);
					}
					break;
			}
		}

		#endregion Public Methods

		/// <summary>
		/// Performs the deserialization. In this case, deserializes a
		/// V3 <see cref="Load"/> rather than a <see cref="Psspec.V3.Interop.V3Load"/>.
		/// </summary>
		/// <param name="xml">The xml to deserialize.</param>
		/// <returns>A <see cref="Load"/>.</returns>
		public new object Deserialize(string xml)
		{
			// The XML is read as a GenericLoad so that load subtypes are handled by the type
			// switch in ConvertBase.
			return new PsspecV3Interop.GenericLoad().LoadFromXml(xml);
		}

		#region Protected Methods

		/// <summary>
		/// Performs the conversion.
		/// </summary>
		/// <param name="from">The source <see cref="PowerLoad"/> to convert.</param>
		/// <returns>A new <see cref="Load"/>, or null if the conversion could not be completed.</returns>
		/// <exception cref="DataConverterException">Thrown when a converter could not be found for the given
		/// value, or when an exception is incurred during conversion.</exception>
		protected override FennoRen.Sizing.Loads.Load ConvertBase(PsspecV3Interop.PowerLoad from)
		{
			// Dispatch uses the exact runtime type, so a subclass of a listed type falls through
			// to the undefined-type exception.
			try
			{
				// get the type of the load
				Type type = from.GetType();

				// convert the lighting load
				if (type == typeof(PsspecV3Interop.LightingLoad))
				{
					// create a new data converter
					var converter = new LightingLoadConverter();

					// return the converted load
					return converter.Convert((PsspecV3Interop.LightingLoad)from);
				}

				// convert the motor loads
				else if (type == typeof(PsspecV3Interop.MotorLoad) || type == typeof(PsspecV3Interop.AirConditioningLoad))
				{
					// create a new data converter
					var converter = new MotorLoadConverter();

					// return the converted load
					return converter.Convert((PsspecV3Interop.MotorLoad)from);
				}

				// convert the battery charger load
				else if (type == typeof(PsspecV3Interop.BatteryChargerLoad))
				{
					// create a new data converter
					var converter = new BatteryChargerLoadConverter();

					// return the converted load
					return converter.Convert((PsspecV3Interop.BatteryChargerLoad)from);
				}

				// convert the office equipment load
				else if (type == typeof(PsspecV3Interop.OfficeEquipmentLoad))
				{
					// create a new data converter
					var converter = new OfficeEquipmentLoadConverter();

					// return the converted load
					return converter.Convert((PsspecV3Interop.OfficeEquipmentLoad)from);
				}

				// convert the resistive loads
				else if (type == typeof(PsspecV3Interop.ResistiveLoad))
				{
					// create a new data converter
					var converter = new ResistiveLoadConverter();

					// return the converted load
					return converter.Convert((PsspecV3Interop.ResistiveLoad)from);
				}

				// convert the ups loads
				else if (type == typeof(PsspecV3Interop.UpsLoad))
				{
					// create a new data converter
					var converter = new UpsLoadConverter();

					// return the converted load
					return converter.Convert((PsspecV3Interop.UpsLoad)from);
				}

				// convert the welder loads
				else if (type == typeof(PsspecV3Interop.WelderLoad))
				{
					// create a new data converter
					var converter = new WelderLoadConverter();

					// return the converted load
					return converter.Convert((PsspecV3Interop.WelderLoad)from);
				}

				// convert the static loads
				else if (type == typeof(PsspecV3Interop.StaticLoad))
				{
					// create a new data converter
					var converter = new MiscellaneousLoadConverter();

					// return the converted load
					return converter.Convert((PsspecV3Interop.StaticLoad)from);
				}

				// convert induction furnace loads
				else if (type == typeof(PsspecV3Interop.InductionFurnaceLoad))
				{
					// create a new data converter
					var converter = new InductionFurnaceLoadConverter();

					// return the converted load
					return converter.Convert((PsspecV3Interop.InductionFurnaceLoad)from);
				}

				// report an exception on an undefined load type
				throw new DataConverterException(this, String.Format(
					Psspec.Resources.ExceptionMessages.UndefinedLoadDataConversionException, type.ToString()));
			}

			// report any failures
			catch (Exception ex)
			{
				// Every failure, including an unknown load type, comes back as null after the
				// failure event.
				OnDataConversionFailed(ex);
				return null;
			}
		}

		#endregion Protected Methods
	}
}
