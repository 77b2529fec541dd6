using Psspec.V3;
using FennoRen.Sizing;
using MelvoNex;
using PsspecV3Interop;
using PsspecXml;
using PsspecXml.Delegates;
using PsspecXml.Exceptions;
using System;
using System.Windows.Threading;

namespace Psspec.V3.DataConverters
{
	/// <summary>
	/// Converts <see cref="Step"/>s to PsSpec <see cref="FennoRen.Sizing.Step"/>s.
	/// </summary>
	class StepConverter : DataConverter<FennoRen.Sizing.Step, PsspecV3Interop.Step>
	{
		#region Constructors

		/// <summary>
		/// Returns a new StepConverter.
		/// </summary>
		public StepConverter()
			: base() { }

		/// <summary>
		/// Returns a new StepConverter using the given <see cref="Dispatcher"/>.
		/// </summary>
		/// <param name="dispatcher">The <see cref="Dispatcher"/> to use.</param>
		public StepConverter(Dispatcher dispatcher)
			: base(dispatcher) { }

		#endregion Constructors

		#region Protected Methods

		/// <summary>
		/// Performs the conversion.
		/// </summary>
		/// <param name="from">The source <see cref="Step"/> to convert.</param>
		/// <returns>A new Psspec <see cref="Step"/>, or null if the conversion could not be completed.</returns>
		/// <exception cref="DataConverterException">Thrown when a converter could not be found for the given
		/// value, or when an exception is incurred during conversion.</exception>
		protected override FennoRen.Sizing.Step ConvertBase(PsspecV3Interop.Step from)
		{
			// Any load failure makes the handler throw, so the whole step comes back as null.
			try
			{
				// create a new step without adding it to the project
				FennoRen.Sizing.Step step = App.PM.NewStep(null);

				// convert values
				step.Name = from.StepName;

				// convert dips
				int vDip = System.Convert.ToInt32(from.VoltageDipDisplay.TrimEnd('%'));
				// Both dips must be whole numbers with an optional trailing percent, such as
				// "15%"; "12.5%" makes Convert throw.
				int fDip = System.Convert.ToInt32(from.FrequencyDipDisplay.TrimEnd('%'));
				
				// convert loads in the step
				foreach (var load in from.LoadCollection)
				{
					// create a new data converter
					var converter = new LoadConverter();
					// Subscribe before Convert, since failures are raised during conversion rather
					// than thrown.
					converter.DataConversionFailed += LoadConversionFailHandler;

					// convert the load
					var convertedLoad = converter.Convert(load);
					// Unsubscribe after each load so handlers do not pile up on the converters.
					converter.DataConversionFailed -= LoadConversionFailHandler;

					// add the converted load
					if (convertedLoad != null)
					{
						// These replace the defaults LoadConverter set, giving every load in the
						// step the step's dips.
						convertedLoad.FrequencyDip = fDip;
						convertedLoad.VoltageDip = vDip;
						// Loads keep their source order within the step.
						step.Loads.Add(convertedLoad);
					}
				}

				((IRestoreActions)step).RestoreActions();

				// report success
				OnDataConverted(from, step);

				// return the new load
				return step;
			}

			// report any failures
			catch (Exception ex)
			{
				// A failed load rethrown by the handler ends up here, so the step returns null.
				OnDataConversionFailed(ex);
				return null;
			}
		}

		#endregion Protected Methods

		#region Private Methods

		/// <summary>
		/// Handles data conversion failure events from the <see cref="LoadConverter"/>.
		/// </summary>
		private void LoadConversionFailHandler(object sender, DataConversionFailedEventArgs e)
		{
			// This turns a reported load failure into an exception for ConvertBase, which then
			// fails the whole step.
			throw new DataConverterException(this, Psspec.Resources.ExceptionMessages.LoadDataConversionException, e.Exception);
		}

		#endregion Private Methods
	}
}
