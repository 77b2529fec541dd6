/*
 * Builds the main page of a best-fit report for one genset as display strings and a one-row
 * DataTable. The constructor reads project, assessment, engine, generator, cooling package, user
 * and customer data from the base view. It formats each value through a resource template and
 * stores it in a value property, falling back to resource texts such as NA_Text or CF_Text when
 * data is zero, missing or skipped. Label properties are recomputed from the resource class on
 * each read. As its final step, the constructor calls GetProjDataList, which gets an empty schema
 * from ProjDetailDataTable and copies labels and values into a single row, so the table reflects
 * the properties as they stood at that moment.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using FennoRen.Customers;
using FennoRen.Sizing;
using FennoRen.User;
using FennoRen.Utilities;
using static FennoRen.Utilities.MathUtilities;
using FennoRen;
using FennoRen.Sizing.CoolingPackages;

namespace PsspecReports.Views
{
	/// <summary>
	/// Its state is fixed at construction. Value properties have protected setters, and
	/// ProjDetailsList is built once at the end of the constructor, so a value changed later
	/// through a setter is not reflected in that table.
	/// </summary>
	public class BestFitProjectMainPageReportView : BestFitReportView
	{
		#region Fields and Constants

		/// <summary>
		/// These are dip fractions rather than percents (0.1 for a 10 % dip). They are passed into
		/// ComputeAlternatorStartingCapability, where they are combined with the generator's RegDip
		/// coefficients to give Skva10 through Skva35.
		/// </summary>
		private const double VOLTAGE_DIP_10_PERCENT = 0.1;
		private const double VOLTAGE_DIP_20_PERCENT = 0.2;
		private const double VOLTAGE_DIP_30_PERCENT = 0.3;
		/// <summary>
		/// The 0.35 value breaks the 10-point steps and feeds Skva35, which pairs with the
		/// VDip35Label heading.
		/// </summary>
		private const double VOLTAGE_DIP_35_PERCENT = 0.35;

		#endregion

		#region Constructor

		/// <summary>
		/// Fills the value properties in a fixed order and builds ProjDetailsList last. The base
		/// constructor runs first with the same genset and profile, so Project, Engine, Generator,
		/// CoolingPackage, UserInfo, Customer and Contact are available from the first line.
		/// </summary>
		public BestFitProjectMainPageReportView( GenApp genset, UserProfile profile ) : base( genset, profile )
		{
			// Read once because it gates both the sizing verdict and every load-summary value
			// below. When it is false, those values show NA_Text or the loadless sizing text
			// instead of numbers.
			var isSizeable = genset.ProjectGensetAssessment.Project.IsSizeable;

			var cultureSpecificInfo = CultureInfo.CreateSpecificCulture( "en-US" );

			// Project Overview Data
			Altitude = Trim( string.Format( Trim( BestFitReportViewResources.Altitude_Text ), UnitsConversion.FeetToMeter( Project.Altitude ), Project.Altitude ) );
			AmbientTemp = Trim( string.Format( Trim( BestFitReportViewResources.AmbientTemp_Text ), UnitsConversion.FahrenheitToCelcius( Project.AmbientTemperature ), Project.AmbientTemperature ) );
			// The placeholder order differs by property. Altitude and AmbientTemp pass the
			// converted value as {0} and the project value as {1}. BackPressure passes the project
			// millibar value first and its inches-of-water conversion second. Each resource
			// template must order its placeholders to match.
			BackPressure = Trim( string.Format( Trim( BestFitReportViewResources.BackPressure_Text ), Project.ExhaustPressure, UnitsConversion.MillibarsToInH2O( Project.ExhaustPressure ) ) );


			// A positive-infinity load factor is shown as CF_Text rather than formatted. Any other
			// value goes through Quantity_Text, including zero or NaN, since NaN never equals
			// infinity.
			if ( GenApp.ProjectGensetAssessment.LoadFactor == double.PositiveInfinity )
			{
				LoadFactor = BestFitReportViewResources.CF_Text;
			}
			else
			{
				LoadFactor = Trim( string.Format( Trim( BestFitReportViewResources.Quantity_Text ), GenApp.ProjectGensetAssessment.LoadFactor ) );
			}

			// The sizing verdict is chosen in priority order. A project that is not sizeable gets
			// the loadless text. Otherwise BestFit gives Recommended, a passing assessment gives
			// Meets, and anything else gives DoesntMeet.
			var sizing = string.Empty;
			if ( isSizeable )
			{
				// BestFit is tested first, so it wins even when neither pass flag is set.
				if ( genset.ProjectGensetAssessment.BestFit )
				{
					sizing = BestFitReportViewResources.Sizing_Recommended_Text;
				}
				else if ( ( Project.FuelType.FuelTypeCode.Equals( FuelTypeCode.V ) && genset.ProjectGensetAssessment.DualFuelAssessmentPass ) || ( !Project.FuelType.FuelTypeCode.Equals( FuelTypeCode.V ) && genset.ProjectGensetAssessment.AssessmentPass ) )
				{
					sizing = BestFitReportViewResources.Sizing_Meets_Text;
				}
				else
				{
					sizing = BestFitReportViewResources.Sizing_DoesntMeet_Text;
				}
			}
			else
			{
				sizing = Trim( BestFitReportViewResources.Sizing_Loadless_Text );
			}
			// Trimmed again here because only the loadless branch trims its resource text itself;
			// the other three assign the raw resource string.
			Sizing = Trim( sizing );

			// length counts the lines written to nameTextBuilder from UserInfo, and nameLength
			// counts the lines in companyNameTextBuilder from Contact and Customer addresses. The
			// two counts drive the padding loop further down. customerTextBuilder holds only the
			// customer name and is never counted.
			var length = 0;
			var nameLength = 0;
			var nameTextBuilder = new StringBuilder();
			var companyNameTextBuilder = new StringBuilder();
			var customerTextBuilder = new StringBuilder();
			// With no UserInfo, length stays 0 and the padding loop later fills the user block
			// with as many blank lines as the customer block has.
			if ( UserInfo != null )
			{
				// A field that is null, empty or whitespace is skipped entirely, so no blank line
				// is emitted for it and the count does not rise. Every appended field ends in \n
				// and adds exactly one to length.
				if ( !string.IsNullOrWhiteSpace( UserInfo.FullName ) )
				{
					nameTextBuilder.AppendFormat( "{0}\n", Trim( UserInfo.FullName ) );
					length++;
				}
				if ( !string.IsNullOrWhiteSpace( UserInfo.Title ) )
				{
					nameTextBuilder.AppendFormat( "{0}\n", Trim( UserInfo.Title ) );
					length++;
				}

				if ( !string.IsNullOrWhiteSpace( UserInfo.StreetAddress ) )
				{
					nameTextBuilder.AppendFormat( "{0}\n", Trim( UserInfo.StreetAddress ) );
					length++;
				}
				if ( !string.IsNullOrWhiteSpace( UserInfo.StreetAddress2 ) )
				{
					nameTextBuilder.AppendFormat( "{0}\n", Trim( UserInfo.StreetAddress2 ) );
					length++;
				}
				// The city line is gated only on City. StateRegion and PostalCode are passed into
				// CustomerCityStateZip_Text even when blank. The template is appended first and
				// the newline separately, so the pair counts as one line.
				if ( !string.IsNullOrWhiteSpace( UserInfo.City ) )
				{
					nameTextBuilder.AppendFormat( Trim( BestFitReportViewResources.CustomerCityStateZip_Text ), Trim( UserInfo.City ), Trim( UserInfo.StateRegion ), Trim( UserInfo.PostalCode ) );
					nameTextBuilder.AppendFormat( "\n" );
					length++;
				}
				// Country is tested for null, not for blank text, so a country object with an
				// empty Name still adds a line and raises the count.
				if ( UserInfo.Country != null )
				{
					nameTextBuilder.AppendFormat( "{0}\n", Trim( UserInfo.Country.Name ) );
					length++;
				}
			}
			// The customer name goes only to customerTextBuilder and is not counted. Contact lines
			// and customer address lines go to companyNameTextBuilder and raise nameLength.
			if ( Customer != null )
			{
				if ( !string.IsNullOrWhiteSpace( Customer.Name ) )
				{
					customerTextBuilder.AppendFormat( "{0}\n", Trim( Customer.Name ) );
				}
				// Contact lines are read only inside the Customer check, so a Contact without a
				// Customer contributes nothing.
				if ( Contact != null )
				{
					if ( !string.IsNullOrWhiteSpace( Contact.FullName ) )
					{
						companyNameTextBuilder.AppendFormat( "{0}\n", Trim( Contact.FullName ) );
						nameLength++;
					}
					if ( !string.IsNullOrWhiteSpace( Contact.Title ) )
					{
						companyNameTextBuilder.AppendFormat( "{0}\n", Trim( Contact.Title ) );
						nameLength++;
					}
				}
				if ( !string.IsNullOrWhiteSpace( Customer.StreetAddress ) )
				{
					companyNameTextBuilder.AppendFormat( "{0}\n", Trim( Customer.StreetAddress ) );
					nameLength++;
				}
				if ( !string.IsNullOrWhiteSpace( Customer.StreetAddress2 ) )
				{
					companyNameTextBuilder.AppendFormat( "{0}\n", Trim( Customer.StreetAddress2 ) );
					nameLength++;
				}
				if ( !string.IsNullOrWhiteSpace( Customer.City ) )
				{
					companyNameTextBuilder.AppendFormat( Trim( BestFitReportViewResources.CustomerCityStateZip_Text ), Trim( Customer.City ), Trim( Customer.StateRegion ), Trim( Customer.PostalCode ) );
					companyNameTextBuilder.AppendFormat( "\n" );
					nameLength++;
				}
				// Tested for null like the user's Country, so an empty country name still counts
				// as a line.
				if ( Customer.Country != null )
				{
					companyNameTextBuilder.AppendFormat( "{0}\n", Trim( Customer.Country.Name ) );
					nameLength++;
				}
			}

			// Pads the shorter block with blank lines until both blocks have the same line count.
			// For example, with 3 user lines and 5 customer lines, two \n are appended to
			// nameTextBuilder and length goes from 3 to 5. Each pass raises the smaller count by
			// one, so the loop always ends.
			while ( nameLength != length )
			{
				if ( nameLength < length )
				{
					companyNameTextBuilder.AppendFormat( "\n" );
					nameLength++;
				}
				else
				{
					nameTextBuilder.AppendFormat( "\n" );
					length++;
				}
			}

			// The user block becomes CompanyName, the contact and customer address block becomes
			// CustomerName, and the customer name alone becomes CustomerCompanyName.
			// GetProjDataList copies each one into the column of the same name.
			CompanyName = nameTextBuilder.ToString();
			CustomerName = companyNameTextBuilder.ToString();
            CustomerCompanyName = customerTextBuilder.ToString();

			// Technical Data
			var tempDesc = Trim( BestFitReportViewResources.TempRiseDescription_Text );

			// A project temperature rise of code X, or none at all, falls back to the
			// genset's own temperature rise. Any other project setting is used directly.
			var tempRise = ( Project.TempRise != null && Project.TempRise.TempRiseCode != TempRiseCode.X ) ? Project.TempRise.Value : genset.TempRise.Value;

			// Only tempRise is passed, so TempRiseDescription_Text may refer to {0} only. A higher
			// placeholder makes string.Format throw FormatException.
			TempRiseDescription = Trim( string.Format( tempDesc, tempRise ) );
			// Static pressure is shown only when the project overrides the default; otherwise
			// NullText is used. The Pascal conversion fills {0} and the project inches-of-water
			// value fills {1}.
			if ( Project.OverrideDefaultStaticPressure )
			{
				StaticPressure = Trim( string.Format( Trim( BestFitReportViewResources.StaticPressure_Text ), UnitsConversion.InchH2oToPascal( Project.StaticPressure ), Project.StaticPressure ) );
			}
			else
			{
				StaticPressure = BestFitReportViewResources.NullText;
			}
			Voltage = Trim( Project.Voltage.RangeDescription );
			Frequency = Trim( string.Format( Trim( BestFitReportViewResources.Frequency_Text ), Project.Frequency ) );
			RatedPF = Trim( string.Format( Trim( BestFitReportViewResources.RatedPF_Text ), Project.Voltage.PowerFactor ) );
			ProductType = Trim( Project.GensetType.ToString() );
			FuelTypeDescription = Trim( Project.FuelType.FuelTypeDescription );
			// For fuel code V, the plain description is wrapped in DualFuel_Text together with
			// GenApp's own fuel type code. The text therefore carries both the project description
			// and the genset's code.
			if ( Project.FuelType.FuelTypeCode == FuelTypeCode.V )
				FuelTypeDescription = Trim( string.Format( Trim( BestFitReportViewResources.DualFuel_Text ), FuelTypeDescription, GenApp.FuelType.FuelTypeCode ) );
			// Any phase value other than 1 is reported as three-phase, including 0 or any other
			// unexpected number.
			Phase = ( Project.Voltage.Phase != 1 ) ? Trim( BestFitReportViewResources.Phase_ThreePhase_Text ) : Trim( BestFitReportViewResources.Phase_SinglePhase_Text );
			RatingType = Trim( Project.GensetRoleType.Description );

			// load summary
			PeakKva = isSizeable ? Trim( string.Format( Trim( BestFitReportViewResources.PeakKVA_Text ), Project.PeakKva ) ) : BestFitReportViewResources.NA_Text;
			PeakKW = isSizeable ? Trim( string.Format( Trim( BestFitReportViewResources.PeakKW_Text ), Project.PeakKW ) ) : BestFitReportViewResources.NA_Text;
			// Regenerative kW also needs a positive value. Zero or a negative value shows NA_Text
			// even for a sizeable project.
			RegenerativeKW = isSizeable && Project.Steps.RegenerativeKW > 0 ? Trim( string.Format( Trim( BestFitReportViewResources.RegenerativeKW_Text ), Project.Steps.RegenerativeKW ) ) : BestFitReportViewResources.NA_Text;
			RunningkVA = isSizeable ? Trim( string.Format( Trim( BestFitReportViewResources.RunningKVA_Text ), Project.Steps.RunningKva ) ) : BestFitReportViewResources.NA_Text;
			RunningkW = isSizeable ? Trim( string.Format( Trim( BestFitReportViewResources.RunningKW_Text ), Project.Steps.RunningKW ) ) : BestFitReportViewResources.NA_Text;
			// Running power factor is RunningKW / RunningKva, for example 80 kW over 100 kVA gives
			// 0.8. A zero kVA gives an empty string instead of the infinity or NaN that double
			// division would produce, and a project that is not sizeable gives NA_Text.
			RunningPF = isSizeable ? ( Project.Steps.RunningKva == 0 ? string.Empty : Trim( string.Format( Trim( BestFitReportViewResources.RunningPF_Text ), Project.Steps.RunningKW / Project.Steps.RunningKva ) ) ) : BestFitReportViewResources.NA_Text;

			// genset overview
			GensetQuantity = Trim( string.Format( Trim( BestFitReportViewResources.Quantity_Text ), GenApp.Quantity ) );
			// GensetQuantity takes GenApp.Quantity, while GensetModel pairs GenAppName with the
			// Quantity of the genset passed to the constructor.
			GensetModel = Trim( string.Format( Trim( BestFitReportViewResources.GensetModel_Text ), GenApp.GenAppName, genset.Quantity ) );

			// engine data
			EngineMake = Trim( Engine.EngineMake );
			EngineModel = Trim( Engine.Name );
			Model = Trim( Engine.Model );
			Aspiration = Trim( Engine.Aspiration );
			RatedRpm = Trim( string.Format( Trim( BestFitReportViewResources.RatedRPM_Text ), Engine.RatedRpm ) );
			// Units depend on the project fuel code. D shows the engine value as litres with its
			// gallon conversion. NG, LP and V convert litres to cubic metres, then to cubic feet.
			// Any other code matches no case and leaves FuelConsumption null.
			switch ( Project.FuelType.FuelTypeCode )
			{
			case FuelTypeCode.D:
				FuelConsumption = Trim( string.Format( Trim( BestFitReportViewResources.FuelConsumptionDiesel_Text ), Engine.FuelConsumption, UnitsConversion.LitertoGallon( Engine.FuelConsumption ) ) );
				break;

			case FuelTypeCode.NG:
			case FuelTypeCode.LP:
			case FuelTypeCode.V:
				// LiterstoCubicMeters is applied once for each placeholder, and the second result
				// is then converted to cubic feet, so both figures derive from the same litre
				// value.
				FuelConsumption = Trim( string.Format( Trim( BestFitReportViewResources.FuelConsumptionGas_Text ), UnitsConversion.LiterstoCubicMeters( Engine.FuelConsumption ), UnitsConversion.CubicMetertoCubicFoot( UnitsConversion.LiterstoCubicMeters( Engine.FuelConsumption ) ) ) );
				break;
			}

			CylinderConfiguration = Trim( Engine.CylinderConfiguration );
			Displacement = Trim( string.Format( Trim( BestFitReportViewResources.Displacement_Text ), Engine.Displacement, UnitsConversion.LitertoCubicInch( Engine.Displacement ) ) );
			AspirationAirflow = Trim( string.Format( Trim( BestFitReportViewResources.AspirationAirflow_Text ), Engine.AspirationAirflow, UnitsConversion.CubicMetertoCubicFoot( Engine.AspirationAirflow ) ) );
			ExhaustCertification = Trim( Engine.ExhaustCertification );
			Governor = Trim( Engine.Governor );
			// The four heat values arrive as text. When DoubleParser.TryParse succeeds, the number
			// is shown in kW with its KWToBtu conversion. Otherwise GetDisclaimedText maps NA or
			// CF spellings to the shared resource texts and passes any other text through.
			double heatRejToCoolant = 0;
			if ( DoubleParser.TryParse( Engine.HeatRejectionToCoolant, out heatRejToCoolant ) )
				HeatRejectionToCoolant = Trim( string.Format( Trim( BestFitReportViewResources.HeatRejectionToCoolant_Text ), heatRejToCoolant, UnitsConversion.KWToBtu( heatRejToCoolant ) ) );
			else
				HeatRejectionToCoolant = Trim( GetDisclaimedText( Engine.HeatRejectionToCoolant ) );

			// Same parse-or-disclaim pattern as the coolant value. The out variable keeps 0 when
			// parsing fails, but in that case it is not used.
			double heatRejToCac = 0;
			if ( DoubleParser.TryParse( Engine.HeatRejectionToCac, out heatRejToCac ) )
				HeatRejectionToCac = Trim( string.Format( Trim( BestFitReportViewResources.HeatRejectionToCAC_Text ), heatRejToCac, UnitsConversion.KWToBtu( heatRejToCac ) ) );
			else
				HeatRejectionToCac = Trim( GetDisclaimedText( Engine.HeatRejectionToCac ) );

			double heatRejToFuel = 0;
			if ( DoubleParser.TryParse( Engine.HeatRejectionToFuel, out heatRejToFuel ) )
				HeatRejectionToFuel = Trim( string.Format( Trim( BestFitReportViewResources.HeatRejectionToFuel_Text ), heatRejToFuel, UnitsConversion.KWToBtu( heatRejToFuel ) ) );
			else
				HeatRejectionToFuel = Trim( GetDisclaimedText( Engine.HeatRejectionToFuel ) );

			double heatRadToAmbient = 0;
			if ( DoubleParser.TryParse( Engine.HeatRadiatedToAmbient, out heatRadToAmbient ) )
				HeatRadiatedToAmbient = Trim( string.Format( Trim( BestFitReportViewResources.HeatRadiatedToAmbient_Text ), heatRadToAmbient, UnitsConversion.KWToBtu( heatRadToAmbient ) ) );
			else
				HeatRadiatedToAmbient = Trim( GetDisclaimedText( Engine.HeatRadiatedToAmbient ) );

			ExhaustStackTemp = Trim( string.Format( Trim( BestFitReportViewResources.ExhaustStackTemperature_Text ), Engine.ExhaustStackTemp, UnitsConversion.CelciusToFahrenheit( Engine.ExhaustStackTemp ) ) );
			ExhaustFlowRate = Trim( string.Format( Trim( BestFitReportViewResources.ExhaustFlowRate_Text ), Engine.ExhaustFlowRate, UnitsConversion.CubicMetertoCubicFoot( Engine.ExhaustFlowRate ) ) );

			// For a VirtualCoolingPackage, both cooling values become NA_Text without reading its
			// AirFlow or AmbientRating.
			if ( CoolingPackage is VirtualCoolingPackage )
			{
				CoolingAirFlow = BestFitReportViewResources.NA_Text;
				CoolingAmbientRating = BestFitReportViewResources.NA_Text;
			}
			else
			{
				// Zero or negative airflow is shown as CF_Text. A positive value is shown in cubic
				// metres with its cubic-foot conversion. The ambient rating has no such check and
				// is always formatted, in Celsius and Fahrenheit.
				CoolingAirFlow = CoolingPackage.AirFlow <= 0 ? BestFitReportViewResources.CF_Text : Trim( string.Format( Trim( BestFitReportViewResources.CoolingAirFlow_Text ), CoolingPackage.AirFlow, UnitsConversion.CubicMetertoCubicFoot( CoolingPackage.AirFlow ) ) );
				CoolingAmbientRating = Trim( string.Format( Trim( BestFitReportViewResources.CoolingAmbientRating_Text ), CoolingPackage.AmbientRating, UnitsConversion.CelciusToFahrenheit( CoolingPackage.AmbientRating ) ) );
			}

			// Genset Ratings
			NameplateKWRating = Trim( string.Format( Trim( BestFitReportViewResources.NameplateKWRating_Text ), GenApp.GensetGeneratorRatedKW ) );
			// A zero site kW from the assessment is shown as CF_Text rather than as 0.
			SiteKWRating = GenApp.ProjectGensetAssessment.GensetKW == 0 ? BestFitReportViewResources.CF_Text : Trim( string.Format( Trim( BestFitReportViewResources.SiteKWRating_Text ), GenApp.ProjectGensetAssessment.GensetKW ) );
			
			// With excitation enabled, the generator number is placed into GeneratorWithPMG_Text.
			// Otherwise the raw GeneratorNumber is used as is, with no Trim at this point.
			GeneratorNumber = GenApp.ProjectGensetAssessment.ExcitationEnabled ? String.Format( Trim( BestFitReportViewResources.GeneratorWithPMG_Text ), Generator.GeneratorNumber ) : Generator.GeneratorNumber;

			// When the genset skips voltage dip, all twelve transient-response cells show CF_Text:
			// frequency dip, voltage dip and recovery time at each of the 25, 50, 75 and 100
			// steps. The alternator starting values below are computed either way.
			if ( GenApp.SkipVoltageDip )
			{
				FDip25 = BestFitReportViewResources.CF_Text;
				FDip50 = BestFitReportViewResources.CF_Text;
				FDip75 = BestFitReportViewResources.CF_Text;
				FDip100 = BestFitReportViewResources.CF_Text;
				VDip25 = BestFitReportViewResources.CF_Text;
				VDip50 = BestFitReportViewResources.CF_Text;
				VDip75 = BestFitReportViewResources.CF_Text;
				VDip100 = BestFitReportViewResources.CF_Text;
				RecoveryTime25 = BestFitReportViewResources.CF_Text;
				RecoveryTime50 = BestFitReportViewResources.CF_Text;
				RecoveryTime75 = BestFitReportViewResources.CF_Text;
				RecoveryTime100 = BestFitReportViewResources.CF_Text;
			}
			else
			{
				// One template serves all four steps of a row, so FrequencyDip_Text,
				// VoltageDip_Text and RecoveryTime_Text each take a single value in {0}.
				FDip25 = Trim( string.Format( Trim( BestFitReportViewResources.FrequencyDip_Text ), GenApp.FDip25 ) );
				FDip50 = Trim( string.Format( Trim( BestFitReportViewResources.FrequencyDip_Text ), GenApp.FDip50 ) );
				FDip75 = Trim( string.Format( Trim( BestFitReportViewResources.FrequencyDip_Text ), GenApp.FDip75 ) );
				FDip100 = Trim( string.Format( Trim( BestFitReportViewResources.FrequencyDip_Text ), GenApp.FDip100 ) );

				VDip25 = Trim( string.Format( Trim( BestFitReportViewResources.VoltageDip_Text ), GenApp.VDip25 ) );
				VDip50 = Trim( string.Format( Trim( BestFitReportViewResources.VoltageDip_Text ), GenApp.VDip50 ) );
				VDip75 = Trim( string.Format( Trim( BestFitReportViewResources.VoltageDip_Text ), GenApp.VDip75 ) );
				VDip100 = Trim( string.Format( Trim( BestFitReportViewResources.VoltageDip_Text ), GenApp.VDip100 ) );

				RecoveryTime25 = Trim( string.Format( Trim( BestFitReportViewResources.RecoveryTime_Text ), GenApp.RecoveryTime25 ) );
				RecoveryTime50 = Trim( string.Format( Trim( BestFitReportViewResources.RecoveryTime_Text ), GenApp.RecoveryTime50 ) );
				RecoveryTime75 = Trim( string.Format( Trim( BestFitReportViewResources.RecoveryTime_Text ), GenApp.RecoveryTime75 ) );
				RecoveryTime100 = Trim( string.Format( Trim( BestFitReportViewResources.RecoveryTime_Text ), GenApp.RecoveryTime100 ) );
			}

			// Calculate common values once
			var skva10 = ComputeAlternatorStartingCapability( VOLTAGE_DIP_10_PERCENT );
			var skva20 = ComputeAlternatorStartingCapability( VOLTAGE_DIP_20_PERCENT );
			var skva30 = ComputeAlternatorStartingCapability( VOLTAGE_DIP_30_PERCENT );
			var skva35 = ComputeAlternatorStartingCapability( VOLTAGE_DIP_35_PERCENT );

			// A result of exactly zero selects SKVA_NA_Text; ComputeAlternatorStartingCapability
			// returns zero when both RegDipCo3 and RegDipCo2 are zero. The value is passed to both
			// templates, so either may reference it. Any nonzero result, negative ones included,
			// uses SKVA_Text.
			Skva10 = skva10 == 0 ? Trim( string.Format( Trim( BestFitReportViewResources.SKVA_NA_Text ), skva10 ) ) : Trim( string.Format( Trim( BestFitReportViewResources.SKVA_Text ), skva10 ) );
			Skva20 = skva20 == 0 ? Trim( string.Format( Trim( BestFitReportViewResources.SKVA_NA_Text ), skva20 ) ) : Trim( string.Format( Trim( BestFitReportViewResources.SKVA_Text ), skva20 ) );
			Skva30 = skva30 == 0 ? Trim( string.Format( Trim( BestFitReportViewResources.SKVA_NA_Text ), skva30 ) ) : Trim( string.Format( Trim( BestFitReportViewResources.SKVA_Text ), skva30 ) );
			Skva35 = skva35 == 0 ? Trim( string.Format( Trim( BestFitReportViewResources.SKVA_NA_Text ), skva35 ) ) : Trim( string.Format( Trim( BestFitReportViewResources.SKVA_Text ), skva35 ) );

			// This call must stay last. GetProjDataList reads the properties set above, so a
			// property assigned after it would never reach the row.
			ProjDetailsList = GetProjDataList();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Label properties like this one are recomputed from the resource text on every read
		/// rather than stored, including each time GetProjDataList reads them.
		/// </summary>
		public string AlternatorMotorStartingLabel => Trim( BestFitReportViewResources.AlternatorMotorStarting_Label );

		// Project Overview Data
		public string Altitude { get; protected set; }

		public string AltitudeLabel => Trim( BestFitReportViewResources.SiteAltitude_Label );

		public string AmbientTemp { get; protected set; }

		public string AmbientTempLabel => Trim( BestFitReportViewResources.AmbientTemp_Label );

		// Technical Data
		public string Aspiration { get; protected set; }

		public string AspirationAirflow { get; protected set; }

		public string AspirationAirflowLabel => Trim( BestFitReportViewResources.AspirationAirflow_Label );

		public string AspirationLabel => Trim( BestFitReportViewResources.Aspiration_Label );

		public string BackPressure { get; protected set; }

		public string BackPressureLabel => Trim( BestFitReportViewResources.BackPressure_Label );

		public string BestFitReportTitle1Text => Trim( BestFitReportViewResources.BestFitReportTitle1_Text );

		public string BestFitReportTitleText => Trim( BestFitReportViewResources.BestFitReportTitle_Text );

		public string BlockLoadTransientResponseLabel => Trim( BestFitReportViewResources.BlockLoadTransientResponse_Label );

		public string CoolingAirFlow { get; protected set; }

		public string CoolingAirFlowLabel => Trim( BestFitReportViewResources.CoolingAirflow_Label );

		public string CoolingAmbientRating { get; protected set; }

		public string CoolingAmbientRatingLabel => Trim( BestFitReportViewResources.CoolingAmbientRating_Label );

		public string CustomerCityStateZip { get; protected set; }

		public string CustomerContactFullName { get; protected set; }

		public string CustomerContactLabel => Trim( BestFitReportViewResources.CustomerContact_Label );

		public string CustomerContactTitle { get; protected set; }

		public string CustomerCountry { get; protected set; }

		public string CustomerFax { get; protected set; }

		/// <summary>
		/// Empty when CustomerFax is null or whitespace, so a blank fax value gets no label either.
		/// The phone and user labels below follow the same rule.
		/// </summary>
		public string CustomerFaxLabel => !string.IsNullOrWhiteSpace( CustomerFax ) ? Trim( BestFitReportViewResources.Fax_Label ) : string.Empty;

		public string CustomerMobile { get; protected set; }

		/// <summary>
		/// Holds the contact and customer address block, padded with blank lines to match the user
		/// block. The customer name itself lives in CustomerCompanyName.
		/// </summary>
		public string CustomerName { get; protected set; }
		public string CustomerCompanyName { get; protected set; }

		public string CustomerPhone { get; protected set; }

		public string CustomerPhoneLabel => !string.IsNullOrWhiteSpace( CustomerPhone ) ? Trim( BestFitReportViewResources.Phone_Label ) : string.Empty;

		public string CustomerStreetAddress { get; protected set; }

		public string CylinderConfiguration { get; protected set; }

		public string CylinderConfigurationLabel => Trim( BestFitReportViewResources.CylinderConfiguration_Label );

		/// <summary>
		/// Formats Disclaimer_Text with the culture returned by DoubleParser.GetCurrentCulture and
		/// four fixed numbers. The decimal separators in the disclaimer follow that culture, and
		/// the template must accept four placeholders.
		/// </summary>
		public string DisclaimerText => Trim( string.Format( DoubleParser.GetCurrentCulture(), BestFitReportViewResources.Disclaimer_Text, 1.1839, 0.0739, 0.12, 0.5 ) );

		public string Displacement { get; protected set; }

		public string DisplacementLabel => Trim( BestFitReportViewResources.Displacement_Label );

		public string EngineMake { get; protected set; }

		public string EngineMakeLabel => Trim( BestFitReportViewResources.EngineMake_Label );

		public string EngineModel { get; protected set; }

		public string EngineModelLabel => Trim( BestFitReportViewResources.EngineModel_Label );

		public string ExhaustCertification { get; protected set; }

		public string ExhaustCertificationLabel => Trim( BestFitReportViewResources.ExhaustCertification_Label );

		public string ExhaustFlowRate { get; protected set; }

		public string ExhaustFlowRateLabel => Trim( BestFitReportViewResources.ExhaustFlowRate_Label );

		public string ExhaustStackTemp { get; protected set; }

		public string ExhaustStackTempLabel => Trim( BestFitReportViewResources.ExhaustStackTemperature_Label );

		/// <summary>
		/// CF_Text when the genset skips voltage dip; otherwise formatted from GenApp.FDip100. The
		/// 25, 50 and 75 siblings follow the same rule.
		/// </summary>
		public string FDip100 { get; protected set; }

		public string FDip25 { get; protected set; }

		public string FDip50 { get; protected set; }

		public string FDip75 { get; protected set; }

		public string FDipLabel => Trim( BestFitReportViewResources.FDip_Label );

		public string Frequency { get; protected set; }

		public string FrequencyLabel => Trim( BestFitReportViewResources.Frequency_Label );

		/// <summary>
		/// Stays null when the project fuel code is none of D, NG, LP or V.
		/// </summary>
		public string FuelConsumption { get; protected set; }

		public string FuelConsumptionLabel => Trim( BestFitReportViewResources.FuelConsumption_Label );

		public string FuelTypeDescription { get; protected set; }

		public string FuelTypeLabel => Trim( BestFitReportViewResources.FuelType_Label );

		// genset overview
		public string GeneratorNumber { get; protected set; }

		public string GeneratorNumberLabel => Trim( BestFitReportViewResources.GeneratorNumber_Label );

		public string GeneratorSetDetailsLabel => Trim( BestFitReportViewResources.GeneratorSetDetails_Label );

		public string GensetModel { get; protected set; }

		public string GensetModelLabel => Trim( BestFitReportViewResources.GensetModelQuantity_Label );

		public string GensetQuantity { get; protected set; }

		public string Governor { get; protected set; }

		public string GovernorLabel => Trim( BestFitReportViewResources.Governor_Label );

		public string HeaderModelLabel => Trim( BestFitReportViewResources.HeaderModel_Label );

		/// <summary>
		/// Either the parsed kW value with its Btu conversion, or whatever GetDisclaimedText
		/// returned for the raw engine text.
		/// </summary>
		public string HeatRadiatedToAmbient { get; protected set; }

		public string HeatRadiatedToAmbientLabel => Trim( BestFitReportViewResources.HeatRadiatedToAmbient_Label );

		public string HeatRejectionToCac { get; protected set; }
		public string HeatRejectionToCac1 { get; protected set; }

		public string HeatRejectionToCacLabel => Trim( BestFitReportViewResources.HeatRejectionToCAC_Label );

		public string HeatRejectionToCoolant { get; protected set; }

		public string HeatRejectionToCoolantLabel => Trim( BestFitReportViewResources.HeatRejectionToCoolant_Label );

		public string HeatRejectionToFuel { get; protected set; }

		public string HeatRejectionToFuelLabel => Trim( BestFitReportViewResources.HeatRejectionToFuel_Label );

		public string LC0To100Label => Trim( BestFitReportViewResources.LC0To100_Label );

		public string LC0To25Label => Trim( BestFitReportViewResources.LC0To25_Label );

		public string LC0To50Label => Trim( BestFitReportViewResources.LC0To50_Label );

		public string LC0To75Label => Trim( BestFitReportViewResources.LC0To75_Label );

		public string LoadAnalysisSummaryLabel => Trim( BestFitReportViewResources.LoadAnalysisSummary_Label );

		public string LoadChangeLabel => Trim( BestFitReportViewResources.LoadChange_Label );

		/// <summary>
		/// CF_Text for an infinite assessment load factor; otherwise the value formatted through
		/// Quantity_Text.
		/// </summary>
		public string LoadFactor { get; protected set; }

		public string LoadFactorLabel => Trim( BestFitReportViewResources.LoadFactor_Label );

		public string MaxVoltageDip { get; protected set; }

		public string Model { get; protected set; }

		public string ModelLabel => Trim( BestFitReportViewResources.Model_Label );

		public string NameplateKWRating { get; protected set; }

		public string NameplateKWRatingLabel => Trim( BestFitReportViewResources.NameplateKWRating_Label );

		/// <summary>
		/// NA_Text when the project is not sizeable; otherwise the project's peak kVA through
		/// PeakKVA_Text.
		/// </summary>
		public string PeakKva { get; protected set; }

		public string PeakKvaLabel => Trim( BestFitReportViewResources.PeakKVA_Label );

		public string PeakKW { get; protected set; }

		public string PeakKWLabel => Trim( BestFitReportViewResources.PeakKW_Label );

		public string Phase { get; protected set; }

		public string PhaseLabel => Trim( BestFitReportViewResources.Phase_Label );

		public string ProductType { get; protected set; }

		public string ProductTypeLabel => Trim( BestFitReportViewResources.ProductType_Label );

		/// <summary>
		/// A single-row table built once by the constructor. Its column names are the keys
		/// GetProjDataList writes.
		/// </summary>
		public DataTable ProjDetailsList { get; protected set; }

		public string ProjectOverviewLabel => Trim( BestFitReportViewResources.ProjectOverview_Label );

		public string RatedPF { get; protected set; }

		public string RatedPFLabel => Trim( BestFitReportViewResources.RatedPF_Label );

		public string RatedRpm { get; protected set; }

		public string RatedRpmLabel => Trim( BestFitReportViewResources.RatedRPM_Label );

		public string RatingType { get; protected set; }

		public string RatingTypeLabel => Trim( BestFitReportViewResources.RatingType_Label );

		/// <summary>
		/// CF_Text when voltage dip is skipped; otherwise formatted from GenApp.RecoveryTime100.
		/// The 25, 50 and 75 siblings match.
		/// </summary>
		public string RecoveryTime100 { get; protected set; }

		public string RecoveryTime25 { get; protected set; }

		public string RecoveryTime50 { get; protected set; }

		public string RecoveryTime75 { get; protected set; }

		public string RecoveryTimesLabel => Trim( BestFitReportViewResources.RecoveryTimes_Label );

		public string RegenerativeKW { get; protected set; }

		public string RegenerativeLabel => Trim( BestFitReportViewResources.Regenerative_Label );

		public string RunningkVA { get; protected set; }

		public string RunningkVALabel => Trim( BestFitReportViewResources.RunningKVA_Label );

		public string RunningkW { get; protected set; }

		public string RunningkWLabel => Trim( BestFitReportViewResources.RunningKW_Label );

		/// <summary>
		/// Empty when running kVA is zero, NA_Text when the project is not sizeable, otherwise the
		/// kW/kVA ratio.
		/// </summary>
		public string RunningPF { get; protected set; }

		public string RunningPFLabel => Trim( BestFitReportViewResources.RunningPF_Label );

		/// <summary>
		/// CF_Text when the assessment's GensetKW is zero.
		/// </summary>
		public string SiteKWRating { get; protected set; }

		public string SiteKWRatingLabel => Trim( BestFitReportViewResources.SiteKWRating_Label );

		public string Sizing { get; protected set; }

		public string SizingLabel => Trim( BestFitReportViewResources.Sizing_Label );

		public string SizingPreparedByLabel => Trim( BestFitReportViewResources.SizingPreparedBy_Label );

		/// <summary>
		/// Starting kVA text for the 0.1 dip fraction. Skva20, Skva30 and Skva35 follow the same
		/// zero-or-value rule for their fractions.
		/// </summary>
		public string Skva10 { get; protected set; }

		public string Skva20 { get; protected set; }

		public string Skva30 { get; protected set; }

		public string Skva35 { get; protected set; }

		public string SkvaLabel => Trim( BestFitReportViewResources.SKVA_Label );

		public string TechnicalDataLabel => Trim( BestFitReportViewResources.TechnicalData_Label );

		public string TempRiseDescription { get; protected set; }

		public string StaticPressure { get; protected set; }
        public string TempRiseLabel => Trim( BestFitReportViewResources.TemperatureRise_Label );
        
		public string StaticPressureLabel => Trim( BestFitReportViewResources.StaticPressure_Label );

		public string UserCity { get; protected set; }
		public string UserCountry { get; protected set; }
		public string UserFax { get; protected set; }

		public string UserFaxLabel => !string.IsNullOrWhiteSpace( UserFax ) ? Trim( BestFitReportViewResources.Fax_Label ) : String.Empty;

		public string UserFullName { get; protected set; }
		public string UserMobile { get; protected set; }
		public string UserPhone { get; protected set; }

		public string UserPhoneLabel => !string.IsNullOrWhiteSpace( UserPhone ) ? Trim( BestFitReportViewResources.Phone_Label ) : string.Empty;

		public string UserPostalCode { get; protected set; }
		public string UserStateRegion { get; protected set; }
		public string UserStreetAddress { get; protected set; }
		public string UserTitle { get; protected set; }
		public string VDip100 { get; protected set; }

		/// <summary>
		/// Headings for the starting kVA cells. They pair by number with Skva10 through Skva35, not
		/// with the VDip25 to VDip100 transient values.
		/// </summary>
		public string VDip10Label => Trim( BestFitReportViewResources.VDip10_Label );

		public string VDip20Label => Trim( BestFitReportViewResources.VDip20_Label );

		public string VDip25 { get; protected set; }

		public string VDip30Label => Trim( BestFitReportViewResources.VDip30_Label );

		public string VDip35Label => Trim( BestFitReportViewResources.VDip35_Label );

		public string VDip50 { get; protected set; }

		public string VDip75 { get; protected set; }

		public string VDipLabel => Trim( BestFitReportViewResources.VDip_Label );

		/// <summary>
		/// Places the trimmed Version from the base view into Version_Text. Unlike most texts here,
		/// the formatted result is not trimmed afterwards.
		/// </summary>
		public string VersionTidText => string.Format( Trim( BestFitReportViewResources.Version_Text ), Trim( Version ) );

		public string Voltage { get; protected set; }

		public string VoltageLabel => Trim( BestFitReportViewResources.Voltage_Label );

		#endregion

		#region Methods

		/// <summary>
		/// Finds the kVA at which the generator's regression dip curve reaches the given fraction.
		/// With a nonzero RegDipCo3, it passes Co3, Co2 and Co1 − percent to
		/// MathUtilities.CalculateQuadradic, the form Co3·x² + Co2·x + (Co1 − percent) = 0. With
		/// Co3 zero and Co2 nonzero, the curve is linear: x = (percent − Co1) / Co2. For example,
		/// Co1 0.02, Co2 0.001 and percent 0.2 give 180. With both zero, it returns 0.
		/// </summary>
		private double ComputeAlternatorStartingCapability( double percent )
		{
			var generator = Generator;
			var alternatorStartingCap = 0.0;
			// Exact comparisons with 0.0 select the branch, so even a tiny nonzero Co3 takes the
			// quadratic path.
			if ( generator.RegDipCo3 != 0.0 )
			{
				alternatorStartingCap = MathUtilities.CalculateQuadradic( generator.RegDipCo3, generator.RegDipCo2, generator.RegDipCo1 - percent );
			}
			else if ( generator.RegDipCo2 != 0.0 )
			{
				// Co2 is known to be nonzero in this branch, so the division is defined.
				alternatorStartingCap = ( percent - generator.RegDipCo1 ) / generator.RegDipCo2;
			}
			return alternatorStartingCap;
		}

		/// <summary>
		/// Trims and upper-cases the text before matching, so case and surrounding spaces do not
		/// matter: " n/a " matches NA and "c/f" matches CF. Matches return NA_Text or CF_Text. Any
		/// other text is returned as passed in, not the trimmed or upper-cased form.
		/// </summary>
		private string GetDisclaimedText( string text )
		{
			switch ( Trim( text ).ToUpper() )
			{
			case "NA":
			case "N/A":
			// The escaped literal is N, backslash, A, so backslash, forward slash and no separator
			// all match. The CF cases below accept the same three forms.
			case "N\\A":
				return BestFitReportViewResources.NA_Text;

			case "CF":
			case "C/F":
			case "C\\F":
				return BestFitReportViewResources.CF_Text;

			default:
				return text;
			}
		}

		/// <summary>
		/// Fills one new row of the ProjDetailDataTable schema with labels and values, then adds
		/// it. Each key must match a column created there, or the row indexer throws
		/// ArgumentException. Keys follow the column names, not the property names: PeakKvaLabel is
		/// written to PeakKVALabel and Skva10 to SKVA10.
		/// </summary>
		private DataTable GetProjDataList()
		{
			var projDataList = ProjDetailDataTable();
			// NewRow gives a row with the table's columns but not yet in Rows; it is added only
			// after every cell is set.
			var row = projDataList.NewRow();

			// Customer Details
			row[ "CustomerName" ] = CustomerName;
            row[ "CustomerCompanyName" ] = CustomerCompanyName;
			// CompanyName carries the user block built from UserInfo in the constructor.
			row[ "CompanyName" ] = CompanyName;
			row[ "SizingPreparedByLabel" ] = Trim( SizingPreparedByLabel );
			row[ "CustomerContactLabel" ] = Trim( CustomerContactLabel );
			// Project Details
			row[ "ProjectOverviewLabel" ] = Trim( ProjectOverviewLabel );

			row[ "VoltageLabel" ] = Trim( VoltageLabel );
			row[ "Voltage" ] = Trim( Voltage );
			row[ "FrequencyLabel" ] = Trim( FrequencyLabel );
			row[ "Frequency" ] = Trim( Frequency );
			row[ "PhaseLabel" ] = Trim( PhaseLabel );
			row[ "Phase" ] = Trim( Phase );
			row[ "ProductTypeLabel" ] = Trim( ProductTypeLabel );
			row[ "ProductType" ] = Trim( ProductType );
			row[ "FuelTypeLabel" ] = Trim( FuelTypeLabel );
			row[ "FuelTypeDescription" ] = Trim( FuelTypeDescription );
			row[ "AmbientTempLabel" ] = Trim( AmbientTempLabel );
			row[ "AmbientTemp" ] = Trim( AmbientTemp );
			row[ "AltitudeLabel" ] = Trim( AltitudeLabel );
			row[ "Altitude" ] = Trim( Altitude );
			row[ "TempRiseLabel" ] = Trim( TempRiseLabel );
			row[ "StaticPressureLabel" ] = Trim( StaticPressureLabel );
			row[ "TempRiseDescription" ] = Trim( TempRiseDescription );
			row[ "StaticPressure" ] = Trim( StaticPressure );
			row[ "RatingTypeLabel" ] = Trim( RatingTypeLabel );
			row[ "RatingType" ] = Trim( RatingType );
			row[ "BackPressure" ] = Trim( BackPressure );
			row[ "BackPressureLabel" ] = Trim( BackPressureLabel );
			row[ "LoadAnalysisSummaryLabel" ] = Trim( LoadAnalysisSummaryLabel );

			row[ "PeakKva" ] = Trim( PeakKva );
			row[ "PeakKVALabel" ] = Trim( PeakKvaLabel );
			row[ "PeakKW" ] = Trim( PeakKW );
			row[ "PeakKWLabel" ] = Trim( PeakKWLabel );
			row[ "RegenerativeKW" ] = Trim( RegenerativeKW );
			row[ "RegenerativeLabel" ] = Trim( RegenerativeLabel );
			row[ "RunningkVA" ] = Trim( RunningkVA );
			row[ "RunningkVALabel" ] = Trim( RunningkVALabel );
			row[ "RunningkW" ] = Trim( RunningkW );
			row[ "RunningkWLabel" ] = Trim( RunningkWLabel );
			row[ "RunningPF" ] = Trim( RunningPF );
			row[ "RunningPFLabel" ] = Trim( RunningPFLabel );
			row[ "LoadFactorLabel" ] = Trim( LoadFactorLabel );
			row[ "LoadFactor" ] = Trim( LoadFactor );

			// Generator Set Details
			row[ "GeneratorSetDetailsLabel" ] = Trim( GeneratorSetDetailsLabel );
			row[ "GensetModel" ] = Trim( GensetModel );
			row[ "GensetModelLabel" ] = Trim( GensetModelLabel );
			row[ "EngineModel" ] = Trim( EngineModel );
			row[ "EngineModelLabel" ] = Trim( EngineModelLabel );
			row[ "GeneratorNumber" ] = Trim( GeneratorNumber );
			row[ "GeneratorNumberLabel" ] = Trim( GeneratorNumberLabel );
			row[ "NameplateKWRating" ] = Trim( NameplateKWRating );
			row[ "NameplateKWRatingLabel" ] = Trim( NameplateKWRatingLabel );
			row[ "RatedPF" ] = Trim( RatedPF );
			row[ "RatedPFLabel" ] = Trim( RatedPFLabel );
			row[ "SiteKWRating" ] = Trim( SiteKWRating );
			row[ "SiteKWRatingLabel" ] = Trim( SiteKWRatingLabel );

			// Block Load Transient Response
			row[ "BlockLoadTransientResponseLabel" ] = Trim( BlockLoadTransientResponseLabel );
			row[ "LoadChangeLabel" ] = Trim( LoadChangeLabel );
			row[ "LC0To25Label" ] = Trim( LC0To25Label );
			row[ "LC0To50Label" ] = Trim( LC0To50Label );
			row[ "LC0To75Label" ] = Trim( LC0To75Label );
			row[ "LC0To100Label" ] = Trim( LC0To100Label );

			row[ "FDipLabel" ] = Trim( FDipLabel );
			row[ "FDip25" ] = Trim( FDip25 );
			row[ "FDip50" ] = Trim( FDip50 );
			row[ "FDip75" ] = Trim( FDip75 );
			row[ "FDip100" ] = Trim( FDip100 );

			row[ "VDipLabel" ] = Trim( VDipLabel );
			row[ "VDip25" ] = Trim( VDip25 );
			row[ "VDip50" ] = Trim( VDip50 );
			row[ "VDip75" ] = Trim( VDip75 );
			row[ "VDip100" ] = Trim( VDip100 );

			// The alternator motor starting heading sits next to the recovery time cells here, but
			// it labels the starting kVA section written below.
			row[ "AlternatorMotorStartingLabel" ] = Trim( AlternatorMotorStartingLabel );
			row[ "RecoveryTimesLabel" ] = Trim( RecoveryTimesLabel );
			row[ "RecoveryTime25" ] = Trim( RecoveryTime25 );
			row[ "RecoveryTime50" ] = Trim( RecoveryTime50 );
			row[ "RecoveryTime75" ] = Trim( RecoveryTime75 );
			row[ "RecoveryTime100" ] = Trim( RecoveryTime100 );

			row[ "VDip10Label" ] = Trim( VDip10Label );
			row[ "VDip20Label" ] = Trim( VDip20Label );
			row[ "VDip30Label" ] = Trim( VDip30Label );
			row[ "VDip35Label" ] = Trim( VDip35Label );

			row[ "SKVALabel" ] = Trim( SkvaLabel );
			row[ "SKVA10" ] = Trim( Skva10 );
			row[ "SKVA20" ] = Trim( Skva20 );
			row[ "SKVA30" ] = Trim( Skva30 );
			row[ "SKVA35" ] = Trim( Skva35 );

			// technical data
			row[ "TechnicalDataLabel" ] = Trim( TechnicalDataLabel );

			row[ "EngineMakeLabel" ] = Trim( EngineMakeLabel );
			row[ "EngineMake" ] = Trim( EngineMake );
			row[ "ModelLabel" ] = Trim( ModelLabel );
			row[ "Model" ] = Trim( Model );
			row[ "AspirationLabel" ] = Trim( AspirationLabel );
			row[ "Aspiration" ] = Trim( Aspiration );
			row[ "CylinderConfigurationLabel" ] = Trim( CylinderConfigurationLabel );
			row[ "CylinderConfiguration" ] = Trim( CylinderConfiguration );
			row[ "RatedRPMLabel" ] = Trim( RatedRpmLabel );
			row[ "RatedRPM" ] = Trim( RatedRpm );
			row[ "DisplacementLabel" ] = Trim( DisplacementLabel );
			row[ "Displacement" ] = Trim( Displacement );
			row[ "FuelConsumptionLabel" ] = Trim( FuelConsumptionLabel );
			row[ "FuelConsumption" ] = Trim( FuelConsumption );
			row[ "AspirationAirflowLabel" ] = Trim( AspirationAirflowLabel );
			row[ "AspirationAirflow" ] = Trim( AspirationAirflow );
			row[ "ExhaustCertificationLabel" ] = Trim( ExhaustCertificationLabel );
			row[ "ExhaustCertification" ] = Trim( ExhaustCertification );
			row[ "GovernorLabel" ] = Trim( GovernorLabel );
			row[ "Governor" ] = Trim( Governor );
			row[ "CoolingAmbientRatingLabel" ] = Trim( CoolingAmbientRatingLabel );
			row[ "CoolingAmbientRating" ] = Trim( CoolingAmbientRating );
			row[ "CoolingAirFlowLabel" ] = Trim( CoolingAirFlowLabel );
			row[ "CoolingAirFlow" ] = Trim( CoolingAirFlow );
			row[ "HeatRejectionToCoolantLabel" ] = Trim( HeatRejectionToCoolantLabel );
			row[ "HeatRejectionToCoolant" ] = Trim( HeatRejectionToCoolant );
			row[ "HeatRejectionToCACLabel" ] = Trim( HeatRejectionToCacLabel );
			row[ "HeatRejectionToCAC" ] = Trim( HeatRejectionToCac );
			row[ "HeatRejectionToFuelLabel" ] = Trim( HeatRejectionToFuelLabel );
			row[ "HeatRejectionToFuel" ] = Trim( HeatRejectionToFuel );
			row[ "HeatRadiatedToAmbientLabel" ] = Trim( HeatRadiatedToAmbientLabel );
			row[ "HeatRadiatedToAmbient" ] = Trim( HeatRadiatedToAmbient );
			row[ "ExhaustStackTempLabel" ] = Trim( ExhaustStackTempLabel );
			row[ "ExhaustStackTemp" ] = Trim( ExhaustStackTemp );
			row[ "ExhaustFlowRateLabel" ] = Trim( ExhaustFlowRateLabel );
			row[ "ExhaustFlowRate" ] = Trim( ExhaustFlowRate );
			// DisclaimerText is formatted at this read, using the culture DoubleParser reports at
			// that time.
			row[ "DisclaimerText" ] = Trim( DisclaimerText );

			// The row is added only after every assignment, so the returned table always holds
			// exactly one row.
			projDataList.Rows.Add( row );
			return projDataList;
		}

		private string GetUSCulturedDecimalString( string inputString )
		{
			if ( inputString == null )
			{
				return inputString;
			}

			var lastDelimiterPosition = inputString.LastIndexOf( "," );
			if ( lastDelimiterPosition <= 0 )
			{
				return inputString;
			}

			return inputString.Remove( lastDelimiterPosition, 1 ).Insert( lastDelimiterPosition, "." );
		}

		/// <summary>
		/// Creates the empty schema, named ProjDetailData, with one string column per key that
		/// GetProjDataList writes. A column added here but never assigned stays DBNull in the row.
		/// A column renamed here without changing the matching assignment makes GetProjDataList
		/// throw.
		/// </summary>
		private DataTable ProjDetailDataTable()
		{
			var aResult = new DataTable( "ProjDetailData" )
				{
					Columns =
						{
							// Customer Details
							new DataColumn( "CustomerName", typeof( String ) ),
                            new DataColumn( "CustomerCompanyName", typeof( String ) ),
							new DataColumn( "CompanyName", typeof( String ) ),
							new DataColumn( "SizingPreparedByLabel", typeof( String ) ),
							new DataColumn( "CustomerContactLabel", typeof( String ) ),

							// Project Details
							new DataColumn( "ProjectOverviewLabel", typeof( String ) ),
							new DataColumn( "VoltageLabel", typeof( String ) ),
							new DataColumn( "Voltage", typeof( String ) ),
							new DataColumn( "FrequencyLabel", typeof( String ) ),
							new DataColumn( "Frequency", typeof( String ) ),
							new DataColumn( "PhaseLabel", typeof( String ) ),
							new DataColumn( "Phase", typeof( String ) ),
							new DataColumn( "ProductTypeLabel", typeof( String ) ),
							new DataColumn( "ProductType", typeof( String ) ),
							new DataColumn( "FuelTypeLabel", typeof( String ) ),
							new DataColumn( "FuelTypeDescription", typeof( String ) ),
							new DataColumn( "AmbientTempLabel", typeof( String ) ),
							new DataColumn( "AmbientTemp", typeof( String ) ),
							new DataColumn( "AltitudeLabel", typeof( String ) ),
							new DataColumn( "Altitude", typeof( String ) ),
							new DataColumn( "TempRiseLabel", typeof( String ) ),
							new DataColumn( "StaticPressureLabel", typeof( String ) ),
							new DataColumn( "TempRiseDescription", typeof( String ) ),
							new DataColumn( "StaticPressure", typeof( String ) ),
							new DataColumn( "RatingTypeLabel", typeof( String ) ),
							new DataColumn( "RatingType", typeof( String ) ),
							new DataColumn( "BackPressure", typeof( String ) ),
							new DataColumn( "BackPressureLabel", typeof( String ) ),
							new DataColumn( "LoadAnalysisSummaryLabel", typeof( String ) ),

							new DataColumn( "PeakKva", typeof( String ) ),
							new DataColumn( "PeakKVALabel", typeof( String ) ),
							new DataColumn( "PeakKW", typeof( String ) ),
							new DataColumn( "PeakKWLabel", typeof( String ) ),
							new DataColumn( "RegenerativeKW", typeof( String ) ),
							new DataColumn( "RegenerativeLabel", typeof( String ) ),
							new DataColumn( "RunningkVA", typeof( String ) ),
							new DataColumn( "RunningkVALabel", typeof( String ) ),
							new DataColumn( "RunningkW", typeof( String ) ),
							new DataColumn( "RunningkWLabel", typeof( String ) ),
							new DataColumn( "RunningPF", typeof( String ) ),
							new DataColumn( "RunningPFLabel", typeof( String ) ),
							new DataColumn( "LoadFactorLabel", typeof( String ) ),
							new DataColumn( "LoadFactor", typeof( String ) ),

							// Generator Set Details
							new DataColumn( "GeneratorSetDetailsLabel", typeof( String ) ),
							new DataColumn( "GensetModel", typeof( String ) ),
							new DataColumn( "GensetModelLabel", typeof( String ) ),
							new DataColumn( "EngineModel", typeof( String ) ),
							new DataColumn( "EngineModelLabel", typeof( String ) ),
							new DataColumn( "GeneratorNumber", typeof( String ) ),
							new DataColumn( "GeneratorNumberLabel", typeof( String ) ),
							new DataColumn( "NameplateKWRating", typeof( String ) ),
							new DataColumn( "NameplateKWRatingLabel", typeof( String ) ),
							new DataColumn( "RatedPF", typeof( String ) ),
							new DataColumn( "RatedPFLabel", typeof( String ) ),
							new DataColumn( "SiteKWRating", typeof( String ) ),
							new DataColumn( "SiteKWRatingLabel", typeof( String ) ),

							// Block Load Transient Response
							new DataColumn( "BlockLoadTransientResponseLabel", typeof( String ) ),
							new DataColumn( "LoadChangeLabel", typeof( String ) ),
							new DataColumn( "LC0To25Label", typeof( String ) ),
							new DataColumn( "LC0To50Label", typeof( String ) ),
							new DataColumn( "LC0To75Label", typeof( String ) ),
							new DataColumn( "LC0To100Label", typeof( String ) ),

							new DataColumn( "FDipLabel", typeof( String ) ),
							new DataColumn( "FDip25", typeof( String ) ),
							new DataColumn( "FDip50", typeof( String ) ),
							new DataColumn( "FDip75", typeof( String ) ),
							new DataColumn( "FDip100", typeof( String ) ),

							new DataColumn( "VDipLabel", typeof( String ) ),
							new DataColumn( "VDip25", typeof( String ) ),
							new DataColumn( "VDip50", typeof( String ) ),
							new DataColumn( "VDip75", typeof( String ) ),
							new DataColumn( "VDip100", typeof( String ) ),

							new DataColumn( "AlternatorMotorStartingLabel", typeof( String ) ),
							new DataColumn( "RecoveryTimesLabel", typeof( String ) ),
							new DataColumn( "RecoveryTime25", typeof( String ) ),
							new DataColumn( "RecoveryTime50", typeof( String ) ),
							new DataColumn( "RecoveryTime75", typeof( String ) ),
							new DataColumn( "RecoveryTime100", typeof( String ) ),

							new DataColumn( "VDip10Label", typeof( String ) ),
							new DataColumn( "VDip20Label", typeof( String ) ),
							new DataColumn( "VDip30Label", typeof( String ) ),
							new DataColumn( "VDip35Label", typeof( String ) ),
							new DataColumn( "SKVALabel", typeof( String ) ),
							new DataColumn( "SKVA10", typeof( String ) ),
							new DataColumn( "SKVA20", typeof( String ) ),
							new DataColumn( "SKVA30", typeof( String ) ),
							new DataColumn( "SKVA35", typeof( String ) ),

							// technical data
							new DataColumn( "TechnicalDataLabel", typeof( string ) ),
							new DataColumn( "EngineMakeLabel", typeof( string ) ),
							new DataColumn( "EngineMake", typeof( string ) ),
							new DataColumn( "ModelLabel", typeof( string ) ),
							new DataColumn( "Model", typeof( string ) ),
							new DataColumn( "AspirationLabel", typeof( string ) ),
							new DataColumn( "Aspiration", typeof( string ) ),
							new DataColumn( "CylinderConfigurationLabel", typeof( string ) ),
							new DataColumn( "CylinderConfiguration", typeof( string ) ),
							new DataColumn( "RatedRPMLabel", typeof( string ) ),
							new DataColumn( "RatedRPM", typeof( string ) ),
							new DataColumn( "DisplacementLabel", typeof( string ) ),
							new DataColumn( "Displacement", typeof( string ) ),
							new DataColumn( "FuelConsumptionLabel", typeof( string ) ),
							new DataColumn( "FuelConsumption", typeof( string ) ),
							new DataColumn( "AspirationAirflowLabel", typeof( string ) ),
							new DataColumn( "AspirationAirflow", typeof( string ) ),
							new DataColumn( "ExhaustCertificationLabel", typeof( string ) ),
							new DataColumn( "ExhaustCertification", typeof( string ) ),
							new DataColumn( "GovernorLabel", typeof( string ) ),
							new DataColumn( "Governor", typeof( string ) ),
							new DataColumn( "CoolingAmbientRatingLabel", typeof( string ) ),
							new DataColumn( "CoolingAmbientRating", typeof( string ) ),
							new DataColumn( "CoolingAirFlowLabel", typeof( string ) ),
							new DataColumn( "CoolingAirFlow", typeof( string ) ),
							new DataColumn( "HeatRejectionToCoolantLabel", typeof( string ) ),
							new DataColumn( "HeatRejectionToCoolant", typeof( string ) ),
							new DataColumn( "HeatRejectionToCACLabel", typeof( string ) ),
							new DataColumn( "HeatRejectionToCAC", typeof( string ) ),
							new DataColumn( "HeatRejectionToFuelLabel", typeof( string ) ),
							new DataColumn( "HeatRejectionToFuel", typeof( string ) ),
							new DataColumn( "HeatRadiatedToAmbientLabel", typeof( string ) ),
							new DataColumn( "HeatRadiatedToAmbient", typeof( string ) ),
							new DataColumn( "ExhaustStackTempLabel", typeof( string ) ),
							new DataColumn( "ExhaustStackTemp", typeof( string ) ),
							new DataColumn( "ExhaustFlowRateLabel", typeof( string ) ),
							new DataColumn( "ExhaustFlowRate", typeof( string ) ),
							new DataColumn( "DisclaimerText", typeof( string ) )
						}
				};

			return aResult;
		}

		#endregion
	}
}
