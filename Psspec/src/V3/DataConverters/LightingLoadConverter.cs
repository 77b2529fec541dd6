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
	/// Converts <see cref="LightingLoad"/> <see cref="Load"/>s to PsSpec <see cref="FennoRen.Sizing.Loads.LightingLoad"/>s.
	/// </summary>
	class LightingLoadConverter : DataConverter<FennoRen.Sizing.Loads.LightingLoad, PsspecV3Interop.LightingLoad>
	{
		#region Constructors

		/// <summary>
		/// Returns a new LightingLoadConverter.
		/// </summary>
		public LightingLoadConverter() : base() { }

		/// <summary>
		/// Returns a new LightingLoadCOnverter using the given <see cref="Dispatcher"/>.
		/// </summary>
		/// <param name="dispatcher">The <see cref="Dispatcher"/> to use.</param>
		public LightingLoadConverter(Dispatcher dispatcher)
			: base(dispatcher) { }

		#endregion Constructors

		#region Protected Methods

		/// <summary>
		/// Performs the conversion.
		/// </summary>
		/// <param name="from">The source <see cref="LightingLoad"/> to convert.</param>
		/// <returns>A new <see cref="LightingLoad"/>, or null if the conversion could not be completed.</returns>
		/// <exception cref="DataConverterException">Thrown when a converter could not be found for the given
		/// value, or when an exception is incurred during conversion.</exception>
		protected override FennoRen.Sizing.Loads.LightingLoad ConvertBase(PsspecV3Interop.LightingLoad from)
		{
			// Any failure below, including an unmapped light type, is caught here and reported
			// through OnDataConversionFailed, so callers see null rather than an exception.
			try
			{
				// create a new load without adding it to the project
				FennoRen.Sizing.Loads.LightingLoad load = App.PM.NewLoad<FennoRen.Sizing.Loads.LightingLoad>(null, null);

				// convert the load using the base converter
				LoadConverter.Convert(from, load);

				// convert enumerations
				if (load != null)
				{
					// The base converter has already set voltage, power factors and the priority
					// value, so only the lighting type is left to map here.
					switch (from.LightType)
					{
						// Each V3 light type maps one to one onto the lighting type of the same
						// name, so a new V3 value needs its own case.
						case PsspecV3Interop.LightingLoad.LightTypeEnum.Ultraviolet:
							load.LightingLoadType = FennoRen.Sizing.Loads.LightingLoadType.Ultraviolet;
							break;
						case PsspecV3Interop.LightingLoad.LightTypeEnum.Fluorescent:
							load.LightingLoadType = FennoRen.Sizing.Loads.LightingLoadType.Florescent;
							break;
						case PsspecV3Interop.LightingLoad.LightTypeEnum.Incandescent:
							load.LightingLoadType = FennoRen.Sizing.Loads.LightingLoadType.Incandescent;
							break;
						case PsspecV3Interop.LightingLoad.LightTypeEnum.Discharge:
							load.LightingLoadType = FennoRen.Sizing.Loads.LightingLoadType.HighIntensityDischarge;
							break;
						case PsspecV3Interop.LightingLoad.LightTypeEnum.TransformerBallast:
							load.LightingLoadType = FennoRen.Sizing.Loads.LightingLoadType.TransformerBallast;
							break;
						default:
							// A light type with no case aborts the whole load instead of leaving
							// the default lighting type in place.
							throw new DataConverterException(this, String.Format(Psspec.Resources.ExceptionMessages.LightingLoadTypeDataConversionException, from.LightType));
					}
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
				// The exception is handed to listeners rather than rethrown; StepConverter's
				// handler turns it back into a throw that ends the step.
				OnDataConversionFailed(ex);
				return null;
			}
		}

		#endregion Protected Methods
	}
}
