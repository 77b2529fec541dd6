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
	/// Converts <see cref="OfficeEquipmentLoad"/> <see cref="Load"/>s to PsSpec <see cref="FennoRen.Sizing.Loads.OfficeEquipmentLoad"/>s.
	/// </summary>
	class OfficeEquipmentLoadConverter : DataConverter<FennoRen.Sizing.Loads.OfficeEquipmentLoad, PsspecV3Interop.OfficeEquipmentLoad>
	{
		#region Constructors

		/// <summary>
		/// Returns a new OfficeEquipmentLoadConverter.
		/// </summary>
		public OfficeEquipmentLoadConverter() : base() { }

		/// <summary>
		/// Returns a new OfficeEquipmentLoadCOnverter using the given <see cref="Dispatcher"/>.
		/// </summary>
		/// <param name="dispatcher">The <see cref="Dispatcher"/> to use.</param>
		public OfficeEquipmentLoadConverter(Dispatcher dispatcher)
			: base(dispatcher) { }

		#endregion Constructors

		#region Protected Methods

		/// <summary>
		/// Performs the conversion.
		/// </summary>
		/// <param name="from">The source <see cref="OfficeEquipmentLoad"/> to convert.</param>
		/// <returns>A new <see cref="OfficeEquipmentLoad"/>, or null if the conversion could not be completed.</returns>
		/// <exception cref="DataConverterException">Thrown when a converter could not be found for the given
		/// value, or when an exception is incurred during conversion.</exception>
		protected override FennoRen.Sizing.Loads.OfficeEquipmentLoad ConvertBase(PsspecV3Interop.OfficeEquipmentLoad from)
		{
			// Office equipment adds no fields beyond the common load, so only the base converter
			// runs.
			try
			{
				// create a new load without adding it to the project
				var load = App.PM.NewLoad<FennoRen.Sizing.Loads.OfficeEquipmentLoad>(null, null);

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
