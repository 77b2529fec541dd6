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
	/// Converts <see cref="ResistiveLoad"/> <see cref="Load"/>s to PsSpec <see cref="FennoRen.Sizing.Loads.ResistiveLoad"/>s.
	/// </summary>
	class ResistiveLoadConverter : DataConverter<FennoRen.Sizing.Loads.ResistiveLoad, PsspecV3Interop.ResistiveLoad>
	{
		#region Constructors

		/// <summary>
		/// Returns a new ResistiveLoadConverter.
		/// </summary>
		public ResistiveLoadConverter() : base() { }

		/// <summary>
		/// Returns a new ResistiveLoadCOnverter using the given <see cref="Dispatcher"/>.
		/// </summary>
		/// <param name="dispatcher">The <see cref="Dispatcher"/> to use.</param>
		public ResistiveLoadConverter(Dispatcher dispatcher)
			: base(dispatcher) { }

		#endregion Constructors

		#region Protected Methods

		/// <summary>
		/// Performs the conversion.
		/// </summary>
		/// <param name="from">The source <see cref="ResistiveLoad"/> to convert.</param>
		/// <returns>A new <see cref="ResistiveLoad"/>, or null if the conversion could not be completed.</returns>
		/// <exception cref="DataConverterException">Thrown when a converter could not be found for the given
		/// value, or when an exception is incurred during conversion.</exception>
		protected override FennoRen.Sizing.Loads.ResistiveLoad ConvertBase(PsspecV3Interop.ResistiveLoad from)
		{
			// Resistive loads need only the common load fields.
			try
			{
				// create a new load without adding it to the project
				FennoRen.Sizing.Loads.ResistiveLoad load = App.PM.NewLoad<FennoRen.Sizing.Loads.ResistiveLoad>(null, null);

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
				// Null means the failure event was raised; StepConverter's handler turns that
				// event into a throw that ends the step.
				return null;
			}
		}

		#endregion Protected Methods
	}
}
