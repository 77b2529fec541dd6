using System;
using System.Windows.Threading;

using MelvoNex;

using PsspecXml.Exceptions;

using UpsLoadV3 = PsspecV3Interop.UpsLoad;

namespace Psspec.V3.DataConverters
{
	/// <summary>
	/// Converts V3 <see cref="UpsLoadV3"/>s to PsSpec <see cref="FennoRen.Sizing.Loads.UpsLoad"/>s.
	/// </summary>
	class UpsLoadConverter : DataConverter<FennoRen.Sizing.Loads.UpsLoad, UpsLoadV3>
	{
		#region Constructors

		/// <summary>
		/// Returns a new UpsLoadConverter.
		/// </summary>
		public UpsLoadConverter() : base() { }

		/// <summary>
		/// Returns a new UpsLoadConverter using the given <see cref="Dispatcher"/>.
		/// </summary>
		/// <param name="dispatcher">The <see cref="Dispatcher"/> to use.</param>
		public UpsLoadConverter(Dispatcher dispatcher)
			: base(dispatcher) { }

		#endregion Constructors

		#region Protected Methods

		/// <summary>
		/// Performs the conversion. V3 keeps efficiency, battery recharge and walk-in as fractions
		/// (.94); PsSpec keeps them as percentages (94).
		/// </summary>
		/// <param name="from">The source <see cref="UpsLoadV3"/> to convert.</param>
		/// <returns>A new <see cref="FennoRen.Sizing.Loads.UpsLoad"/>, or null if the conversion could not be completed.</returns>
		protected override FennoRen.Sizing.Loads.UpsLoad ConvertBase(UpsLoadV3 from)
		{
			try
			{
				// create a new load without adding it to the project
				var load = App.PM.NewLoad<FennoRen.Sizing.Loads.UpsLoad>(null, null);

				// convert the load using the base converter
				LoadConverter.Convert(from, load);

				// convert the output: V3 keeps the entered size in its output values and grosses it
				// up for efficiency and battery recharge in its running values, which PsSpec does
				// itself, so the output replaces the running value the base converter took
				LoadConverter.ConvertSize(this, load, from.LastPowerType, from.OutputKilovoltAmperes, from.OutputKiloWatts, from.OutputAmperes);

				// convert the efficiency
				try
				{
					load.EfficiencyPercentage = from.Efficiency * 100D;
				}
				catch (Exception ex)
				{
					throw new DataConverterException(this, String.Format(
						Psspec.Resources.ExceptionMessages.EfficientyPercentageDataConversionException, from.Efficiency), ex);
				}

				// convert the battery recharge
				try
				{
					load.BatteryRechargePercentage = from.BatteryRecharge * 100D;
				}
				catch (Exception ex)
				{
					throw new DataConverterException(this, String.Format(
						Psspec.Resources.ExceptionMessages.BatteryRechargePercentageException, from.BatteryRecharge), ex);
				}

				// convert the walk-in
				try
				{
					load.WalkInPercentage = from.WalkIn * 100D;
				}
				catch (Exception ex)
				{
					throw new DataConverterException(this, String.Format(
						Psspec.Resources.ExceptionMessages.WalkInPercentageDataConversionException, from.WalkIn), ex);
				}

				// restore actions
				((IRestoreActions)load).RestoreActions();

				// report success
				OnDataConverted(from, load);

				// return the new load
				return load;
			}

			// report any failures
			catch (Exception ex)
			{
				OnDataConversionFailed(ex);
				return null;
			}
		}

		#endregion Protected Methods
	}
}
