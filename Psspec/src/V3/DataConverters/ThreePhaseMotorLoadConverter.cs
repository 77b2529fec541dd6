using System;
using System.Windows.Threading;

using FennoRen.Extensions;
using FennoRen.Sizing.Loads;

using MelvoNex;

using PsspecXml.Exceptions;

using MotorLoadV3 = PsspecV3Interop.MotorLoad;

namespace Psspec.V3.DataConverters
{
	/// <summary>
	/// Converts three phase V3 <see cref="MotorLoadV3"/>s to PsSpec <see cref="ThreePhaseMotorLoad"/>s.
	/// </summary>
	class ThreePhaseMotorLoadConverter : DataConverter<ThreePhaseMotorLoad, MotorLoadV3>
	{
		#region Constructors

		/// <summary>
		/// Returns a new ThreePhaseMotorLoadConverter.
		/// </summary>
		public ThreePhaseMotorLoadConverter() : base() { }

		/// <summary>
		/// Returns a new ThreePhaseMotorLoadConverter using the given <see cref="Dispatcher"/>.
		/// </summary>
		/// <param name="dispatcher">The <see cref="Dispatcher"/> to use.</param>
		public ThreePhaseMotorLoadConverter(Dispatcher dispatcher)
			: base(dispatcher) { }

		#endregion Constructors

		#region Public Methods

		/// <summary>
		/// Converts a V3 three phase motor load to a FennoRen three phase motor load.
		/// </summary>
		/// <param name="v3Load">The V3 load to convert.</param>
		/// <param name="load">The FennoRen load to return.</param>
		/// <exception cref="DataConverterException">Thrown when a V3 value could not be converted.</exception>
		public static void Convert(MotorLoadV3 v3Load, ThreePhaseMotorLoad load)
		{
			// create a new data converter
			var converter = new ThreePhaseMotorLoadConverter();

			// V3 motors are NEMA motors sized in horsepower; the standard is set first so the
			// values converted below are not replaced by the standard's defaults
			load.MotorStandardBindable = MotorStandard.NEMA;

			// convert properties from common motor load converter
			MotorLoadConverter.Convert(v3Load, load);

			// convert the NEMA code; a V3 motor without a code keeps the calculated one
			if (v3Load.NemaCodeIndex >= 0)
			{
				try
				{
					load.NemaMotorCodeBindable = v3Load.NemaCode.ToString().Parse<NemaMotorCode>();
				}
				catch (Exception ex)
				{
					throw new DataConverterException(converter, String.Format(
						Psspec.Resources.ExceptionMessages.MotorCodeDataConversionException, v3Load.NemaCode), ex);
				}
			}

			// convert the starting method
			try
			{
				load.MotorStartingMethodBindable = ConvertStartingMethod(v3Load.StartingMethod);

				if (load.MotorStartingMethod == ThreePhaseMotorStartingMethod.SolidStateStarter)
				{
					load.SolidStateStarterPercent = v3Load.SolidStateValue;
				}
			}
			catch (Exception ex)
			{
				throw new DataConverterException(converter, String.Format(
					Psspec.Resources.ExceptionMessages.MotorStartingMethodDataConversionException, v3Load.StartingMethod), ex);
			}

			// convert the selected starting kva per horsepower
			try
			{
				load.SkvaPerHP = v3Load.SelectedKiloVoltAmperes;
			}
			catch (Exception ex)
			{
				throw new DataConverterException(converter, String.Format(
					Psspec.Resources.ExceptionMessages.SKVAPerHPDataConversionException, v3Load.SelectedKiloVoltAmperes), ex);
			}

			// convert the starting pf, which the starting method may have reset
			try
			{
				load.StartingPowerFactor = v3Load.StartingPowerFactor;
			}
			catch (Exception ex)
			{
				throw new DataConverterException(converter, String.Format(
					Psspec.Resources.ExceptionMessages.StartingPowerFactorDataConversionException, v3Load.StartingPowerFactor), ex);
			}
		}

		#endregion Public Methods

		#region Protected Methods

		/// <summary>
		/// Performs the conversion.
		/// </summary>
		/// <param name="from">The source <see cref="MotorLoadV3"/> to convert.</param>
		/// <returns>A new <see cref="ThreePhaseMotorLoad"/>, or null if the conversion could not be completed.</returns>
		protected override ThreePhaseMotorLoad ConvertBase(MotorLoadV3 from)
		{
			try
			{
				// get the type of the load
				Type type = from.GetType();

				// only the exact motor load type is handled here
				if (type == typeof(MotorLoadV3))
				{
					// create a new load without adding it to the project
					var load = App.PM.NewLoad<ThreePhaseMotorLoad>(App.PM.DefaultThreePhaseVoltage, null);

					// convert the load
					Convert(from, load);

					// restore actions
					((IRestoreActions)load).RestoreActions();

					// report success
					OnDataConverted(from, load);

					// return the new load
					return load;
				}

				throw new DataConverterException(this, string.Format(
					Psspec.Resources.ExceptionMessages.UndefinedMotorLoadDataConversionException, type.ToString()));
			}

			// report any failures
			catch (Exception ex)
			{
				OnDataConversionFailed(ex);
				return null;
			}
		}

		#endregion Protected Methods

		#region Private Methods

		/// <summary>
		/// Maps a V3 starting method to the three phase starting method of the same name.
		/// </summary>
		private static ThreePhaseMotorStartingMethod ConvertStartingMethod(MotorLoadV3.StartingMethodEnum startingMethod)
		{
			switch (startingMethod)
			{
				case MotorLoadV3.StartingMethodEnum.AcrossTheLine:
					return ThreePhaseMotorStartingMethod.AcrossTheLine100Percent;
				case MotorLoadV3.StartingMethodEnum.AutoTransformer50Tap30:
					return ThreePhaseMotorStartingMethod.AutoTransformer50PercentTap25Percent;
				case MotorLoadV3.StartingMethodEnum.AutoTransformer65Tap46:
					return ThreePhaseMotorStartingMethod.AutoTransformer65PercentTap46Percent;
				case MotorLoadV3.StartingMethodEnum.AutoTransformer80Tap68:
					return ThreePhaseMotorStartingMethod.AutoTransformer80PercentTap68Percent;
				case MotorLoadV3.StartingMethodEnum.ReactorResistive80Tap80:
					return ThreePhaseMotorStartingMethod.ReactorResistive80PercentTap80Percent;
				case MotorLoadV3.StartingMethodEnum.ReactorResistiveStarDelta33:
					return ThreePhaseMotorStartingMethod.ReactorResistiveStarDelta33Percent;
				case MotorLoadV3.StartingMethodEnum.ReactorResistivePartWinding70:
					return ThreePhaseMotorStartingMethod.ReactorResistivePartWinding70Percent;
				case MotorLoadV3.StartingMethodEnum.SolidStateStarter:
					return ThreePhaseMotorStartingMethod.SolidStateStarter;
				case MotorLoadV3.StartingMethodEnum.VariableFrequencyDrive:
					return ThreePhaseMotorStartingMethod.VariableFrequencyDrive;
				default:
					throw new ArgumentOutOfRangeException(nameof(startingMethod), startingMethod, null);
			}
		}

		#endregion Private Methods
	}
}
