using System;
using System.Windows.Threading;

using MelvoNex;

using WelderLoadV3 = PsspecV3Interop.WelderLoad;

namespace Psspec.V3.DataConverters
{
	/// <summary>
	/// Converts V3 <see cref="WelderLoadV3"/>s to PsSpec <see cref="FennoRen.Sizing.Loads.WelderLoad"/>s.
	/// </summary>
	class WelderLoadConverter : DataConverter<FennoRen.Sizing.Loads.WelderLoad, WelderLoadV3>
	{
		#region Constructors

		/// <summary>
		/// Returns a new WelderLoadConverter.
		/// </summary>
		public WelderLoadConverter() : base() { }

		/// <summary>
		/// Returns a new WelderLoadConverter using the given <see cref="Dispatcher"/>.
		/// </summary>
		/// <param name="dispatcher">The <see cref="Dispatcher"/> to use.</param>
		public WelderLoadConverter(Dispatcher dispatcher)
			: base(dispatcher) { }

		#endregion Constructors

		#region Protected Methods

		/// <summary>
		/// Performs the conversion. Welders carry the common load fields; their size is the
		/// starting value, from which both V3 and PsSpec derive the running one.
		/// </summary>
		/// <param name="from">The source <see cref="WelderLoadV3"/> to convert.</param>
		/// <returns>A new <see cref="FennoRen.Sizing.Loads.WelderLoad"/>, or null if the conversion could not be completed.</returns>
		protected override FennoRen.Sizing.Loads.WelderLoad ConvertBase(WelderLoadV3 from)
		{
			try
			{
				// create a new load without adding it to the project
				var load = App.PM.NewLoad<FennoRen.Sizing.Loads.WelderLoad>(null, null);

				// convert the load using the base converter
				LoadConverter.Convert(from, load);

				// convert the starting value, which replaces the running value (1.7 times the
				// starting one) the base converter took
				LoadConverter.ConvertSize(this, load, from.LastPowerType, from.StartingKiloVoltAmperes, from.StartingKiloWatts, from.StartingAmperes);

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
