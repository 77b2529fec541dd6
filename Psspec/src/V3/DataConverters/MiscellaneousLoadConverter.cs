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
	/// Converts <see cref="StaticLoad"/> <see cref="Load"/>s to PsSpec <see cref="FennoRen.Sizing.Loads.MiscellaneousLoad"/>s.
	/// </summary>
	class MiscellaneousLoadConverter : DataConverter<FennoRen.Sizing.Loads.MiscellaneousLoad, PsspecV3Interop.StaticLoad>
	{
		#region Constructors

		/// <summary>
		/// Returns a new MiscellaneousLoadConverter.
		/// </summary>
		public MiscellaneousLoadConverter() : base() { }

		/// <summary>
		/// Returns a new MiscellaneousLoadConverter using the given <see cref="Dispatcher"/>.
		/// </summary>
		/// <param name="dispatcher">The <see cref="Dispatcher"/> to use.</param>
		public MiscellaneousLoadConverter(Dispatcher dispatcher)
			: base(dispatcher) { }

		#endregion Constructors

		#region Protected Methods

		/// <summary>
		/// Performs the conversion.
		/// </summary>
		/// <param name="from">The source <see cref="StaticLoad"/> to convert.</param>
		/// <returns>A new <see cref="MiscellaneousLoad"/>, or null if the conversion could not be completed.</returns>
		/// <exception cref="DataConverterException">Thrown when a converter could not be found for the given
		/// value, or when an exception is incurred during conversion.</exception>
		protected override FennoRen.Sizing.Loads.MiscellaneousLoad ConvertBase(PsspecV3Interop.StaticLoad from)
		{
			// Static loads need nothing beyond the common load fields, so only the base converter
			// runs here.
			try
			{
				// create a new load without adding it to the project
				FennoRen.Sizing.Loads.MiscellaneousLoad load = App.PM.NewLoad<FennoRen.Sizing.Loads.MiscellaneousLoad>(null, null);

				// convert the load using the base converter
				LoadConverter.Convert(from, load);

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
				// The failure is reported as an event and null is returned; callers must check for
				// null.
				OnDataConversionFailed(ex);
				return null;
			}
		}

		#endregion Protected Methods
	}
}
