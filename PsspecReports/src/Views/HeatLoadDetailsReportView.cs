/*
 * Turns one genset and its project into the trimmed strings a heat load details report shows. The
 * constructor reads the project and genset once and stores formatted text in properties that only
 * this class or subclasses can set, while each label property fetches its resource text on every
 * read. Site conditions appear in two unit systems, sizing and fuel text depend on assessment
 * results and on fuel code V, and heat-rejection figures exist only for DRALERIA engines.
 */
using System.Text;

namespace PsspecReports.Views
{
	/// <summary>
	/// Provides support for Heat Load Details reports.
	/// </summary>
	public class HeatLoadDetailsReportView : BestFitReportView
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="HeatLoadDetailsReportView"/> class.
		/// </summary>
		/// <param name="genset">The genset the report describes.</param>
		/// <param name="profile">The user profile.</param>
		public HeatLoadDetailsReportView(FennoRen.GenApp genset, FennoRen.User.UserProfile profile)
			: base(genset, profile)
		{
			// Placeholder 0 gets the metric value and 1 the stored project value, which is
			// converted from feet; for example 1000 ft gives about 304.8 m, then 1000.
			Altitude = Trim(string.Format(Trim(BestFitReportViewResources.Altitude_Text), FennoRen.Utilities.MathUtilities.UnitsConversion.FeetToMeter(this.Project.Altitude), Project.Altitude));
			// Same order as altitude: Celsius computed from the stored Fahrenheit comes first, so
			// 95 °F gives 35, then 95.
			AmbientTemp = Trim(string.Format(Trim(BestFitReportViewResources.AmbientTemp_Text), FennoRen.Utilities.MathUtilities.UnitsConversion.FahrenheitToCelcius(this.Project.AmbientTemperature), Project.AmbientTemperature));
			// Here the order is reversed: the stored millibar value comes first and its
			// inches-of-water conversion second, so the resource string must expect that order.
			BackPressure = Trim(string.Format(Trim(BestFitReportViewResources.BackPressure_Text), Project.ExhaustPressure, FennoRen.Utilities.MathUtilities.UnitsConversion.MillibarsToInH2O(Project.ExhaustPressure)));
			// Best fit always wins. Otherwise the condition depends on fuel type: for any fuel
			// other than code V it reduces to a failed AssessmentPass, and for code V only
			// DualFuelAssessmentPass counts, so a V project with AssessmentPass false but
			// DualFuelAssessmentPass true still shows the meets text.
			Sizing = genset.ProjectGensetAssessment.BestFit
				? Trim(BestFitReportViewResources.Sizing_Recommended_Text)
				: (((Project.FuelType.FuelTypeCode == FennoRen.FuelTypeCode.V || !genset.ProjectGensetAssessment.AssessmentPass) && (Project.FuelType.FuelTypeCode != FennoRen.FuelTypeCode.V || !genset.ProjectGensetAssessment.DualFuelAssessmentPass))
				? Trim(BestFitReportViewResources.Sizing_DoesntMeet_Text)
				: Trim(BestFitReportViewResources.Sizing_Meets_Text));
			OverrideStaticPressure = Project.OverrideDefaultStaticPressure;
			// Formatted only when the project overrides the default, with pascals first and the
			// stored inches of water second; otherwise NullText is stored, and
			// OverrideStaticPressure tells the view which case applies.
			StaticPressure = Project.OverrideDefaultStaticPressure
				? Trim(string.Format(Trim(BestFitReportViewResources.StaticPressure_Text), FennoRen.Utilities.MathUtilities.UnitsConversion.InchH2oToPascal(Project.StaticPressure), Project.StaticPressure))
				: BestFitReportViewResources.NullText;
			// When the project sets no temperature rise, or sets code X, the genset's own
			// temperature rise is shown instead.
			TempRiseDescription = Trim(string.Format(Trim(BestFitReportViewResources.TempRiseDescription_Text), (Project.TempRise == null || Project.TempRise.TempRiseCode == FennoRen.TempRiseCode.X) ? genset.TempRise.Value : Project.TempRise.Value));
			Voltage = Trim(Project.Voltage.RangeDescription);
			Frequency = Trim(string.Format(Trim(BestFitReportViewResources.Frequency_Text), Project.Frequency));
			FuelTypeDescription = Trim(Project.FuelType.FuelTypeDescription);
			// For fuel code V the plain description is wrapped in DualFuel_Text together with the
			// fuel type code of GenApp, so the line shows both.
			if (Project.FuelType.FuelTypeCode == FennoRen.FuelTypeCode.V)
			{
				FuelTypeDescription = Trim(string.Format(Trim(BestFitReportViewResources.DualFuel_Text), FuelTypeDescription, GenApp.FuelType.FuelTypeCode.ToString()));
			}
			// Only a phase value of exactly 1 counts as single phase; any other value shows the
			// three-phase text.
			Phase = Project.Voltage.Phase == 1 ? Trim(BestFitReportViewResources.Phase_SinglePhase_Text) : Trim(BestFitReportViewResources.Phase_ThreePhase_Text);
			RatingType = Trim(Project.GensetRoleType.Description);
			// Uses the name from GenApp but the quantity from the genset passed in.
			GensetModel = Trim(string.Format(Trim(BestFitReportViewResources.GensetModel_Text), GenApp.GenAppName, genset.Quantity));
			var description = new StringBuilder(string.Format(Trim(BestFitReportViewResources.ModelDescription_Text), genset.Quantity, genset.GenAppName, genset.Generator.GeneratorNumber));
			// Append changes the builder and returns it, so when excitation is enabled the PMG
			// text follows the quantity, name and generator number; otherwise the base description
			// is used unchanged.
			ModelDesc = Trim((genset.ProjectGensetAssessment.ExcitationEnabled ? description.Append(Trim(BestFitReportViewResources.GeneratorWithPMG_Text)) : description).ToString());
			// Heat-rejection values are formatted only for DRALERIA engines, which are cast to
			// DraleriaEngine to read them. Every other engine make shows the not-available text.
			Qht = Engine.EngineManufacturersCode == FennoRen.EngineManufacturersCode.DRALERIA ? Trim(string.Format(Trim(BestFitReportViewResources.HeatLoad_Text), (Engine as FennoRen.Sizing.Engines.DraleriaEngine).Qht)) : BestFitReportViewResources.NA_Text;
			Qht110 = Engine.EngineManufacturersCode == FennoRen.EngineManufacturersCode.DRALERIA ? Trim(string.Format(Trim(BestFitReportViewResources.HeatLoad_Text), (Engine as FennoRen.Sizing.Engines.DraleriaEngine).Qht110)) : BestFitReportViewResources.NA_Text;
			Qnt = Engine.EngineManufacturersCode == FennoRen.EngineManufacturersCode.DRALERIA ? Trim(string.Format(Trim(BestFitReportViewResources.HeatLoad_Text), (Engine as FennoRen.Sizing.Engines.DraleriaEngine).Qnt)) : BestFitReportViewResources.NA_Text;
			Qnt110 = Engine.EngineManufacturersCode == FennoRen.EngineManufacturersCode.DRALERIA ? Trim(string.Format(Trim(BestFitReportViewResources.HeatLoad_Text), (Engine as FennoRen.Sizing.Engines.DraleriaEngine).Qnt110)) : BestFitReportViewResources.NA_Text;
		}

		#endregion

		#region Heat Load Engine Values

		/// <summary>
		/// Set only in the constructor; each holds either a formatted DRALERIA figure or the
		/// not-available text.
		/// </summary>
		public string Qht { get; protected set; }
		public string Qht110 { get; protected set; }
		public string Qnt { get; protected set; }
		public string Qnt110 { get; protected set; }

		#endregion

		#region Constant Heat Load Labels

		/// <summary>
		/// Label properties look up and trim their resource text on every access instead of storing
		/// it.
		/// </summary>
		public string CALabel
		{
			get { return Trim(BestFitReportViewResources.CA_Label); }
		}

		public string JWLabel
		{
			get { return Trim(BestFitReportViewResources.JW_Label); }
		}

		public string Percent100Label
		{
			get { return Trim(BestFitReportViewResources.Percent100_Label); }
		}

		public string Percent110Label
		{
			get { return Trim(BestFitReportViewResources.Percent110_Label); }
		}

		#endregion

		#region Header Section

		/// <summary>
		/// Gets the user entered altitude.
		/// </summary>
		/// <value>
		/// The Altitude property gets the user's entered altitude.
		/// </value>
		public string Altitude { get; protected set; }

		/// <summary>
		/// Gets the altitude label.
		/// </summary>
		/// <value>
		/// The AltitudeLabel property gets the altitude label.
		/// </value>
		public string AltitudeLabel
		{
			get { return Trim(BestFitReportViewResources.SiteAltitude_Label); }
		}

		/// <summary>
		/// Gets the user entered ambient temp.
		/// </summary>
		/// <value>
		/// The AmbientTemp property gets the user's entered ambient temperature.
		/// </value>
		public string AmbientTemp { get; protected set; }

		public string AmbientTempLabel
		{
			get { return Trim(BestFitReportViewResources.AmbientTemp_Label1); }
		}

		public string BackPressure { get; protected set; }

		public string BackPressureLabel
		{
			get { return Trim(BestFitReportViewResources.BackPressure_Label); }
		}

		public string BestFitReportTitle1Text
		{
			get { return Trim(BestFitReportViewResources.BestFitReportTitle1_Text); }
		}

		public string BestFitReportTitleText
		{
			get { return Trim(BestFitReportViewResources.BestFitReportTitle_Text); }
		}

		public string Frequency { get; protected set; }

		public string FrequencyLabel
		{
			get { return Trim(BestFitReportViewResources.Frequency_Label); }
		}

		public string FuelTypeDescription { get; protected set; }

		public string FuelTypeLabel
		{
			get { return Trim(BestFitReportViewResources.FuelType_Label); }
		}

		public string HeaderModelLabel
		{
			get { return Trim(BestFitReportViewResources.HeaderModel_Label); }
		}

		public string GensetModel { get; protected set; }

		public string ModelDesc { get; protected set; }

		public string Phase { get; protected set; }

		public string PhaseLabel
		{
			get { return Trim(BestFitReportViewResources.Phase_Label); }
		}

		public string HeatLoadLabel
		{
			get { return Trim(BestFitReportViewResources.HeatLoad_Label); }
		}

		public string RatingType { get; protected set; }

		public string RatingTypeLabel
		{
			get { return Trim(BestFitReportViewResources.RatingType_Label); }
		}

		/// <summary>
		/// Holds one of three texts chosen in the constructor: recommended, meets or doesn't meet.
		/// </summary>
		public string Sizing { get; protected set; }

		public string SizingLabel
		{
			get { return Trim(BestFitReportViewResources.Sizing_Label); }
		}

		public string TempRiseDescription { get; protected set; }

		public string TempRiseLabel
		{
			get { return Trim(BestFitReportViewResources.TemperatureRise_Label); }
		}

		public string StaticPressure { get; protected set; }

		/// <summary>
		/// Copied from the project so the report can tell whether StaticPressure holds a formatted
		/// value or only NullText.
		/// </summary>
		public bool OverrideStaticPressure { get; protected set; }

		public string StaticPressureLabel
		{
			get { return Trim(BestFitReportViewResources.StaticPressure_Label); }
		}

        /// <summary>
        /// Taken directly from the project voltage's range description rather than formatted
        /// through a resource string.
        /// </summary>
        public string Voltage { get; protected set; }

        public string VoltageLabel
		{
			get { return Trim(BestFitReportViewResources.Voltage_Label); }
		}

        #endregion
		public string ProjectOverviewLabel
		{
			get { return Trim(BestFitReportViewResources.ProjectOverview_Label); }
		}

		/// <summary>
		/// Built like the other labels, fetched and trimmed on each read, though it sits outside
		/// the header region.
		/// </summary>
		public string HeatLoadDisclaimerText
		{
			get { return Trim(BestFitReportViewResources.HeatLoadDisclaimer_Text); }
		}
	}
}
