using Psspec.V3;
using FennoRen;
using FennoRen.Attributes;
using FennoRen.Extensions;
using FennoRen.Sizing;
using MelvoNex;
using PsspecV3Interop;
using PsspecXml;
using PsspecXml.Delegates;
using PsspecXml.Exceptions;
using System;
using System.Linq;
using System.Windows.Threading;

namespace Psspec.V3.DataConverters
{
	/// <summary>
	/// Converts <see cref="Project"/>s to Psspec <see cref="FennoRen.Sizing.Project"/>s.
	/// </summary>
	class ProjectConverter : DataConverter<FennoRen.Sizing.Project, PsspecV3Interop.Project>
	{
		#region Constructors

		/// <summary>
		/// Returns a new ProjectConverter.
		/// </summary>
		public ProjectConverter()
			: base() { }
		
		/// <summary>
		/// Returns a new ProjectConverter using the given <see cref="Dispatcher"/>.
		/// </summary>
		/// <param name="dispatcher">The <see cref="Dispatcher"/> to use.</param>
		public ProjectConverter(Dispatcher dispatcher) : base(dispatcher) { }

		#endregion Constructors

		#region Protected Methods

		/// <summary>
		/// Performs the conversion
		/// </summary>
		/// <param name="from">The source Psspec V3 <see cref="Project"/>.</param>
		/// <returns>A new Psspec <see cref="Project"/>, or null if the conversion could not be completed.</returns>
		/// <exception cref="DataConverterException">Thrown when a converter could not be found for the given
		/// value, or when an exception is incurred during conversion.</exception>
		protected override FennoRen.Sizing.Project ConvertBase(PsspecV3Interop.Project from)
		{
			// Any lookup that fails below throws, is caught at the end, and the whole project
			// comes back as null.
			try
			{
				// create a new project without adding it to a database
				FennoRen.Sizing.Project project = App.PM.NewProject(false, false);

				// get dip values
				int vDip = System.Convert.ToInt32(from.VoltageDipValue); // percent
				// The frequency dip is read but not used below; only the voltage dip is pushed
				// into the steps.
				int fDip = System.Convert.ToInt32(from.FrequencyDipValue); // percent

				// convert the name property
				project.Name = from.ProjectName;

				// convert the fuel type (by code)
				project.FuelType = App.PM.FuelTypes.Find(ft =>
				{
					// The fuel code is tried first; Parse throwing counts as no match so the
					// search continues.
					try
					{
						// The fallback by full description only runs when no code parses and
						// matches.
						return ft.Equals(from.FuelTypeDescription.Parse<FuelTypeCode>(false));
					}
					catch
					{
						return false;
					}
				});

				// try converting by description
				if (project.FuelType == null)
				{
					// convert the fuel type (by description)
					project.FuelType = App.PM.FuelTypes.Find(ft => ft.FuelTypeDescription == from.FuelTypeFullDescription);

					// throw an exception if not found
					if (project.FuelType == null)
					{
						// The message shows the short code even when the description fallback is
						// the one that failed.
						throw new DataConverterException(this, string.Format(
							Psspec.Resources.ExceptionMessages.FuelTypeDataConversionException, from.FuelTypeDescription));
					}
				}

				// convert the genset role type
				project.GensetRoleType = App.PM.GensetRoleTypes.Find(grt => 
					grt.GensetRoleTypeCode.GetAttribute<EnumValueDataConversionAttribute>().EnumStringValue == from.KwRatingID.ToString());

				// throw an exception if not found
				if (project.GensetRoleType == null)
				{
					// The genset role is matched on the string form of KwRatingID against each
					// role code's data conversion attribute.
					throw new DataConverterException(this, string.Format(
						Psspec.Resources.ExceptionMessages.GensetRoleTypeDataConversionException, from.KwRatingID));
				}

				// convert the country
				project.Country = App.AM.DefaultCountry;

				// convert the safety margin
				project.SafetyMargin = 0;

				// convert the temp rises
				project.TempRise = null; // do some special logic on this

				// check for temp rise at all
				if (from.RiseByResistanceRatingGroupList.Count <= 0)
				{
					// get the default temp rise
					project.TempRise = App.PM.TempRises.Find(tr => tr.Default);
				}

				// test each temp rise
				foreach (string v3Tr in from.RiseByResistanceRatingGroupList)
				{
					// test V3 temp rise for match
					project.TempRise = App.PM.TempRises.Find(tr =>
					{
						// Each rise string is parsed in turn; a string that does not parse is
						// skipped.
						try
						{
							// Groups are tried in list order and the first match wins, so later
							// groups are never looked at.
							return tr.Equals(v3Tr.Parse<TempRiseCode>(false));
						}
						catch 
						{
							// Returning false here keeps one bad entry from ending the whole
							// lookup.
							return false;
						}
					});

					// if temp rise is found, cancel testing
					if (project.TempRise != null)
					{
						// Without this break a later group that does not match would reset
						// TempRise to null.
						break;
					}
				}

				// throw an exception if temp rise not found
				if (project.TempRise == null)
				{
					// An empty list falls back to the default rise, and this throws only if no
					// rise is marked default.
					throw new DataConverterException(this, string.Format(
						Psspec.Resources.ExceptionMessages.TempRiseDataConversionException, string.Join(",", from.RiseByResistanceRatingGroupList)));
				}

				// convert the ul2200 property
				project.UL2200 = from.ChkUL2200;					

				// convert the voltage
				project.Voltage = App.PM.Voltages.Find(v =>
				{
					// The project voltage is parsed from VoltageCode, while loads use
					// ProjectMotorCode.
					try
					{
						// Parse failures count as no match, as with the fuel and temperature rise
						// lookups.
						return v.Equals(from.VoltageCode.Parse<VoltageCode>(false));
					}
					catch
					{
						// A code that cannot be parsed rejects this voltage only, so the search
						// goes on.
						return false;
					}
				});

				// throw an exception if voltage code not found
				if (project.Voltage == null)
				{
					// An unmatched voltage aborts the whole project, not just one step.
					throw new DataConverterException(this, string.Format(
						Psspec.Resources.ExceptionMessages.VoltageDataConversionException, from.VoltageCode));
				}

				// convert the steps
				foreach (var step in from.Steps.StepCollection)
				{
					// create a new data converter
					var converter = new StepConverter();
					// A step failure makes the handler throw inside Convert, so one bad step
					// aborts the whole project.
					converter.DataConversionFailed += StepConversionFailHandler;

					// force the step to use global setting for dip
					if (vDip > 0)
					{
						// This writes into the V3 source object, so a project level dip above zero
						// replaces each step's own voltage dip.
						step.VoltageDipDisplay = $"{vDip.ToString()}%";
					}

					// convert the step
					FennoRen.Sizing.Step convertedStep = converter.Convert(step);
					// The handler is removed after each step, so converters do not keep a
					// reference to this project converter.
					converter.DataConversionFailed -= StepConversionFailHandler;
					// A step that returns null without raising the failure event is skipped
					// quietly.
					if (convertedStep != null)
					{
						// Steps are added in source order.
						project.Steps.Add(convertedStep);
					}
				}

				((IRestoreActions)project).RestoreActions();

				// report success
				OnDataConverted(from, project);

				// return the new project
				return project;
			}

			// report any failures
			catch (Exception ex)
			{
				// This includes exceptions thrown by StepConversionFailHandler during step
				// conversion.
				OnDataConversionFailed(ex);
				return null;
			}
		}

		#endregion Protected Methods

		#region Private Methods

		/// <summary>
		/// Handles data conversion fail events from the step converter.
		/// </summary>
		private void StepConversionFailHandler(object sender, DataConversionFailedEventArgs e)
		{
			// Rethrowing from an event handler turns a reported step failure back into an
			// exception for ConvertBase.
			throw new DataConverterException(this, Psspec.Resources.ExceptionMessages.StepDataConversionException, e.Exception);
		}

		#endregion Private Methods
	}
}
