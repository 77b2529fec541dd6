/*
 * Turns a genset's sizing assessment into the strings and the table a step-details report binds
 * to. The constructor formats the project's site conditions through resource format strings,
 * usually passing a metric and an imperial value, and picks the sizing verdict. It builds
 * StepDetailsTable last. The table has twelve string columns; for each step assessment it gets a
 * begin row carrying the dips, a data row and a blank row per load, a step total row and an
 * end-of-step row, each tagged in the Type column. Load descriptions are multi-line text from
 * GetLoadName, which dispatches on the load's exact runtime type to helpers that append
 * tab-indented lines.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using FennoRen;
using FennoRen.Extensions;
using FennoRen.Sizing;
using FennoRen.Sizing.CoolingPackages;
using FennoRen.Sizing.Engines;
using FennoRen.Sizing.Loads;
using FennoRen.User;
using static FennoRen.Utilities.MathUtilities;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace PsspecReports.Views
{
	public class BestFitStepDetailsReportView : BestFitReportView
	{
		public BestFitStepDetailsReportView(GenApp genset, UserProfile profile)
			: base(genset, profile)
		{
			// Project is dereferenced without a null check, so unlike the base class this view
			// needs a genset with a project, or it throws NullReferenceException. The stored
			// altitude converted with FeetToMeter is argument 0 and the raw value is argument 1.
			Altitude = Trim(string.Format(Trim(BestFitReportViewResources.Altitude_Text), Project.Altitude.FeetToMeter(), Project.Altitude));
			// Same pattern: the Celsius conversion is argument 0 and the stored Fahrenheit value
			// is argument 1.
			AmbientTemp = Trim(string.Format(Trim(BestFitReportViewResources.AmbientTemp_Text), Project.AmbientTemperature.FahrenheitToCelcius(), Project.AmbientTemperature));
			// The order is reversed here: the stored exhaust pressure is argument 0 and its
			// MillibarsToInH2O conversion, computed on a double, is argument 1.
			BackPressure = Trim(string.Format(Trim(BestFitReportViewResources.BackPressure_Text), Project.ExhaustPressure, ((double)Project.ExhaustPressure).MillibarsToInH2O()));
			// Best fit wins outright. Otherwise the pass flag depends on the fuel code:
			// DualFuelAssessmentPass for V, AssessmentPass for any other code. Example: not best
			// fit, fuel V, DualFuelAssessmentPass true and AssessmentPass false gives the Meets
			// text; the same flags with any other fuel give DoesntMeet.
			Sizing = Trim(genset.ProjectGensetAssessment.BestFit
							    ? BestFitReportViewResources.Sizing_Recommended_Text
                                : ((Project.FuelType.FuelTypeCode == FuelTypeCode.V && genset.ProjectGensetAssessment.DualFuelAssessmentPass)
                                    || (Project.FuelType.FuelTypeCode != FuelTypeCode.V && genset.ProjectGensetAssessment.AssessmentPass)
                                       ? BestFitReportViewResources.Sizing_Meets_Text
                                       : BestFitReportViewResources.Sizing_DoesntMeet_Text));
			// OverrideStaticPressure is exposed alongside the text. Without an override,
			// StaticPressure holds the NullText resource instead of a formatted value.
			OverrideStaticPressure = Project.OverrideDefaultStaticPressure;
			if (Project.OverrideDefaultStaticPressure)
			{
				// Pascals are argument 0 and the stored inches of water are argument 1.
				StaticPressure = Trim(string.Format
				                      (Trim(BestFitReportViewResources.StaticPressure_Text),
				                       Project.StaticPressure.InchH2oToPascal(),
				                       Project.StaticPressure));
			}
			else
			{
				StaticPressure = BestFitReportViewResources.NullText;
			}			
			// Uses the project's temperature rise unless it is missing or has code X, in which
			// case the genset's own value is shown.
			TempRiseDescription = Trim(string.Format(Trim(BestFitReportViewResources.TempRiseDescription_Text),
			                                         Project.TempRise != null && Project.TempRise.TempRiseCode != TempRiseCode.X
			                                         	? Project.TempRise.Value
			                                         	: genset.TempRise.Value));
			Voltage = Trim(Project.Voltage.RangeDescription);
			Frequency = Trim(string.Format(Trim(BestFitReportViewResources.Frequency_Text), Project.Frequency));
			FuelTypeDescription = Trim(Project.FuelType.FuelTypeDescription);
			// For dual fuel, the project's description is combined with the fuel type code of the
			// genset itself (GenApp.FuelType), not the project's V.
			if (Project.FuelType.FuelTypeCode == FuelTypeCode.V)
				FuelTypeDescription = Trim(string.Format(Trim(BestFitReportViewResources.DualFuel_Text), FuelTypeDescription, GenApp.FuelType.FuelTypeCode.ToString()));
			// Only a phase value of exactly 1 reads as single phase; any other value, including 0,
			// is shown as three phase.
			Phase = Project.Voltage.Phase == 1 ? Trim(BestFitReportViewResources.Phase_SinglePhase_Text) : Trim(BestFitReportViewResources.Phase_ThreePhase_Text);
			RatingType = Trim(Project.GensetRoleType.Description);
			// The two format strings take their arguments in different orders: GensetModel gets
			// name then quantity, while the model description gets quantity, name, then generator
			// number.
			GensetModel = Trim(string.Format(Trim(BestFitReportViewResources.GensetModel_Text), GenApp.GenAppName, genset.Quantity));
			var modelDescription = new StringBuilder(string.Format(Trim(BestFitReportViewResources.ModelDescription_Text), genset.Quantity, genset.GenAppName, genset.Generator.GeneratorNumber));
			// StringBuilder.Append returns the same builder, so both branches yield a
			// StringBuilder; the PMG text is added only when excitation is enabled.
			ModelDesc = Trim((genset.ProjectGensetAssessment.ExcitationEnabled
			             	? modelDescription.Append(Trim(BestFitReportViewResources.GeneratorWithPMG_Text))
			             	: modelDescription).ToString());
			// Built last, from GenApp's step assessments; GetStepsDataTable gives the row order.
			StepDetailsTable = GetStepsDataTable();
		}


		public string Altitude { get; protected set; }
		/// <summary>
		/// Label properties read their resource on every get; nothing is cached.
		/// </summary>
		public string AltitudeLabel { get { return Trim(BestFitReportViewResources.SiteAltitude_Label); } }

		public string AmbientTemp { get; protected set; }
		public string AmbientTempLabel { get { return Trim(BestFitReportViewResources.AmbientTemp_Label1); } }

		public string BackPressure { get; protected set; }
		public string BackPressureLabel { get { return Trim(BestFitReportViewResources.BackPressure_Label); } }

		public string BestFitReportTitle1Text { get { return Trim(BestFitReportViewResources.BestFitReportTitle1_Text); } }
		public string BestFitReportTitleText { get { return Trim(BestFitReportViewResources.BestFitReportTitle_Text); } }

		public string Frequency { get; protected set; }
		public string FrequencyLabel { get { return Trim(BestFitReportViewResources.Frequency_Label); } }

		public string FuelTypeDescription { get; protected set; }
		public string FuelTypeLabel { get { return Trim(BestFitReportViewResources.FuelType_Label); } }

		public string HeaderModelLabel { get { return Trim(BestFitReportViewResources.HeaderModel_Label); } }

		public string GensetModel { get; protected set; }

		public string ModelDesc { get; protected set; }

        public string Phase { get; protected set; }
		public string PhaseLabel { get { return Trim(BestFitReportViewResources.Phase_Label); } }

		public string ProjectOverviewLabel { get { return Trim(BestFitReportViewResources.ProjectOverview_Label); } }

		public string RatingType { get; protected set; }
		public string RatingTypeLabel { get { return Trim(BestFitReportViewResources.RatingType_Label); } }

		public string Sizing { get; protected set; }
		public string SizingLabel { get { return Trim(BestFitReportViewResources.Sizing_Label); } }

		/// <summary>
		/// Assigned once in the constructor. Every cell is a preformatted string, so consumers
		/// cannot sort or sum the figures as numbers.
		/// </summary>
		public DataTable StepDetailsTable { get; protected set; }

		public string TempRiseDescription { get; protected set; }
		public string TempRiseLabel { get { return Trim(BestFitReportViewResources.TemperatureRise_Label); } }

		public string StaticPressure { get; protected set; }

		public bool OverrideStaticPressure { get; protected set; }

		public string StaticPressureLabel { get { return Trim(BestFitReportViewResources.StaticPressure_Label); } }

		public string Voltage { get; protected set; }
		public string VoltageLabel { get { return Trim(BestFitReportViewResources.Voltage_Label); } }


		#region Private Methods

		/// <summary>
		/// One row per load: the description comes from GetLoadName, and the electrical figures
		/// come from the load's Total values and power factors, through resource formats. The dip
		/// columns stay empty because dips are reported on the step's begin row.
		/// </summary>
		private void AddLoadDataRow(DataTable dt, Load load, string stepIndex)
		{
			var row = dt.NewRow();
			row["Step"] = stepIndex;
			row["Description"] = Trim(GetLoadName(load));
			row["Qty"] = Trim(string.Format(Trim(BestFitReportViewResources.Quantity_Text), load.Quantity));
			row["SkW"] = Trim(string.Format(Trim(BestFitReportViewResources.StartingKW_Text), load.TotalStartingKW));
			row["SkVA"] = Trim(string.Format(Trim(BestFitReportViewResources.StartingKVA_Text), load.TotalStartingKva));
			row["SPF"] = Trim(string.Format(Trim(BestFitReportViewResources.StartingPF_Text), load.StartingPowerFactor.Value));
			row["RkW"] = Trim(string.Format(Trim(BestFitReportViewResources.RunningKW_Text), load.TotalRunningKW));
			row["RkVA"] = Trim(string.Format(Trim(BestFitReportViewResources.RunningKVA_Text), load.TotalRunningKva));
			row["RPF"] = Trim(string.Format(Trim(BestFitReportViewResources.RunningPF_Text), load.RunningPowerFactor.Value));
			row["VDIP"] = string.Empty;
			row["FDIP"] = string.Empty;
			row["Type"] = Trim(BestFitReportViewResources.StepsDataTable_Row_LoadType_Text);
			dt.Rows.Add(row);
		}

		/// <summary>
		/// Written after each load row with only Step filled, and it carries the same load Type tag
		/// as the data row. The two rows differ only by their Description and figure cells, not by
		/// Type.
		/// </summary>
		private void AddLoadDSRow(DataTable dt, string stepIndex)
		{
			var row = dt.NewRow();
			row["Step"] = stepIndex;
			row["Description"] = string.Empty;
			row["Qty"] = string.Empty;
			row["SkW"] = string.Empty;
			row["SkVA"] = string.Empty;
			row["SPF"] = string.Empty;
			row["RkW"] = string.Empty;
			row["RkVA"] = string.Empty;
			row["RPF"] = string.Empty;
			row["VDIP"] = string.Empty;
			row["FDIP"] = string.Empty;
			row["Type"] = Trim(BestFitReportViewResources.StepsDataTable_Row_LoadType_Text);
			dt.Rows.Add(row);
		}

		/// <summary>
		/// Step-level figures come from StartingKW, RunningKW and the step power factors, not the
		/// Total values EndStepDataRow uses. Cells here are not passed through Trim as the load
		/// rows' cells are.
		/// </summary>
		private void AddTotalStepDataRow(DataTable dt, StepAssessment sa)
		{
			var step = sa.Step;
			var row = dt.NewRow();
			row["Step"] = step.IndexedName;
			row["Description"] = string.Format(Trim(BestFitReportViewResources.Description_Text), step.IndexedName);
			row["Qty"] = string.Empty;
			row["SkW"] = string.Format(Trim(BestFitReportViewResources.StartingKW_Text), step.StartingKW);
			row["SkVA"] = string.Format(Trim(BestFitReportViewResources.StartingKVA_Text), step.StartingKva);
			row["SPF"] = string.Format(Trim(BestFitReportViewResources.StartingPF_Text), step.StartingPowerFactor);
			row["RkW"] = string.Format(Trim(BestFitReportViewResources.RunningKW_Text), step.RunningKW);
			row["RkVA"] = string.Format(Trim(BestFitReportViewResources.RunningKVA_Text), step.RunningKva);
			row["RPF"] = string.Format(Trim(BestFitReportViewResources.RunningPF_Text), step.RunningPowerFactor);
			row["VDIP"] = string.Empty;
			row["FDIP"] = string.Empty;
			row["Type"] = Trim(BestFitReportViewResources.StepsDataTable_Row_TotalType_Text);
			dt.Rows.Add(row);
		}


		/// <summary>
		/// The only row kind that carries the voltage and frequency dip percentages, taken from the
		/// step assessment rather than the step.
		/// </summary>
		private void BeginStepDataRow(DataTable dt, StepAssessment sa)
		{
			var step = sa.Step;
			var row = dt.NewRow();
			row["Step"] = step.IndexedName;
			row["Description"] = string.Empty;
			row["Qty"] = string.Empty;
			row["SkW"] = string.Empty;
			row["SkVA"] = string.Empty;
			row["SPF"] = string.Empty;
			row["RkW"] = string.Empty;
			row["RkVA"] = string.Empty;
			row["RPF"] = string.Empty;
			row["VDIP"] = string.Format(Trim(BestFitReportViewResources.VoltageDip_Text), sa.VoltDipPercentage);
			row["FDIP"] = string.Format(Trim(BestFitReportViewResources.FrequencyDip_Text), sa.FreqDipPercentage);
			row["Type"] = Trim(BestFitReportViewResources.StepsDataTable_Row_BeginType_Text);
			dt.Rows.Add(row);
		}

		/// <summary>
		/// Uses the step's Total figures; the starting power factor cell is left empty, while the
		/// running one comes from TotalRunningPowerFactor.
		/// </summary>
		private void EndStepDataRow(DataTable dt, StepAssessment sa)
		{
			var step = sa.Step;
			var row = dt.NewRow();
			row["Step"] = step.IndexedName;
			row["Description"] = string.Format(Trim(BestFitReportViewResources.EndOfStepDescription_Text), step.IndexedName);
			row["Qty"] = string.Empty;
			row["SkW"] = string.Format(Trim(BestFitReportViewResources.StartingKW_Text), step.TotalStartingKW);
			row["SkVA"] = string.Format(Trim(BestFitReportViewResources.StartingKVA_Text), step.TotalStartingKva);
			row["SPF"] = string.Empty;
			row["RkW"] = string.Format(Trim(BestFitReportViewResources.RunningKW_Text), step.TotalRunningKW);
			row["RkVA"] = string.Format(Trim(BestFitReportViewResources.RunningKVA_Text), step.TotalRunningKva);
			row["RPF"] = string.Format(Trim(BestFitReportViewResources.RunningPF_Text), step.TotalRunningPowerFactor);
			row["VDIP"] = string.Empty;
			row["FDIP"] = string.Empty;
			row["Type"] = Trim(BestFitReportViewResources.StepsDataTable_Row_EndType_Text);
			dt.Rows.Add(row);
		}

		private void GetLightingLoadDetails(LightingLoad load, StringBuilder loadDetails)
		{
			loadDetails.AppendFormat("\n{0}{1}", TAB, load.LightingLoadType.GetDescription());
		}

		/// <summary>
		/// The first line is a space then the trimmed name. Tab-indented lines follow for permitted
		/// voltage dip, permitted frequency dip and non-linear Yes/No, then any lines the
		/// type-specific helper appends, each starting with a newline and TAB.
		/// </summary>
		private string GetLoadName(Load load)
		{
			var loadName = new StringBuilder();

			loadName.AppendFormat("{0}{1}", " ", Trim(load.Name));
			loadName.AppendFormat("\n{0}{1}", TAB, string.Format(BestFitReportViewResources.Permitted_VDip_Format, load.VoltageDip));
			loadName.AppendFormat("\n{0}{1}", TAB, string.Format(BestFitReportViewResources.Permitted_FDip_Format, load.FrequencyDip));
			loadName.AppendFormat("\n{0}{1}", TAB, string.Format(BestFitReportViewResources.NonLinear_Format, load.IsNonLinear ? BestFitReportViewResources.Yes : BestFitReportViewResources.No));

			var type = load.GetType();

			// Compares exact types rather than using is. The air conditioner and fire pump types
			// are passed to the motor helpers, so they derive from the motor types, and an is test
			// in this order would send them to the motor branch. A type not listed, including a
			// subclass of a listed one, gets only the common lines.
			if (type == typeof (LightingLoad)) { GetLightingLoadDetails((LightingLoad) load, loadName); } else
			if (type == typeof (UpsLoad)) { GetUpsLoadDetails((UpsLoad)load, loadName); } else
			if (type == typeof (SinglePhaseMotorLoad)) { GetSinglePhaseMotorLoadDetails((SinglePhaseMotorLoad)load, loadName); } else
			if (type == typeof (ThreePhaseMotorLoad)) { GetThreePhaseMotorLoadDetails((ThreePhaseMotorLoad)load, loadName); } else
			if (type == typeof (SinglePhaseAirConditionerLoad)) { GetSinglePhaseAirConditionerLoadDetails((SinglePhaseAirConditionerLoad)load, loadName); } else
			if (type == typeof (ThreePhaseAirConditionerLoad)) { GetThreePhaseAirConditionerLoadDetails((ThreePhaseAirConditionerLoad)load, loadName); } else
			if (type == typeof (SinglePhaseFirePumpLoad)) { GetSinglePhaseFirePumpLoadDetails((SinglePhaseFirePumpLoad)load, loadName); } else
			if (type == typeof (ThreePhaseFirePumpLoad)) { GetThreePhaseFirePumpLoadDetails((ThreePhaseFirePumpLoad)load, loadName); }

			return loadName.ToString();
		}

		/// <summary>
		/// Motor lines come first, then tons or BTUs according to PriorityProperty; any other
		/// priority adds nothing more.
		/// </summary>
		private void GetSinglePhaseAirConditionerLoadDetails(SinglePhaseAirConditionerLoad load, StringBuilder loadDetails)
		{
			GetSinglePhaseMotorLoadDetails(load, loadDetails);
		    
            if (load.PriorityProperty == PriorityProperty.TONS)
                loadDetails.AppendFormat("\n{0}{1}", TAB, string.Format(BestFitReportViewResources.Tons_Format, load.Tons));
		    else if(load.PriorityProperty == PriorityProperty.BTUS)
                loadDetails.AppendFormat("\n{0}{1}", TAB, string.Format(BestFitReportViewResources.BTUs_Format, load.BTUs));			
		}

		/// <summary>
		/// A fire pump adds nothing beyond the single-phase motor lines.
		/// </summary>
		private void GetSinglePhaseFirePumpLoadDetails(SinglePhaseFirePumpLoad load, StringBuilder loadDetails)
		{
			GetSinglePhaseMotorLoadDetails(load, loadDetails);
		}

		/// <summary>
		/// Starting method and motor design are always written. A kWm or HP line follows according
		/// to PriorityProperty, read through MotorLoad; other priorities add no size line.
		/// </summary>
		private void GetSinglePhaseMotorLoadDetails(SinglePhaseMotorLoad load, StringBuilder loadDetails)
		{
			loadDetails.AppendFormat("\n{0}{1}", TAB, string.Format(BestFitReportViewResources.StartingMethod_Format, load.MotorStartingMethod.GetDescription()));
			loadDetails.AppendFormat("\n{0}{1}", TAB, string.Format(BestFitReportViewResources.MotorDesign_Format, load.MotorDesign.GetDescription()));

            if (load.PriorityProperty == PriorityProperty.KWm)
                loadDetails.AppendFormat("\n{0}{1}", TAB, string.Format(BestFitReportViewResources.LoadKWm_Format, ((MotorLoad)load).KWm));
            else if (load.PriorityProperty == PriorityProperty.HP)
                loadDetails.AppendFormat("\n{0}{1}", TAB, string.Format(BestFitReportViewResources.LoadHP_Format, ((MotorLoad)load).HP));
		}

		/// <summary>
		/// Row order per step assessment: begin, then a data row and a blank row for each load,
		/// then total, then end. Example: a step with two loads gives 1 + 2×2 + 2 = 7 rows, and a
		/// step with no loads gives 3. Steps follow StepAssessments order; no assessments gives an
		/// empty table.
		/// </summary>
		private DataTable GetStepsDataTable()
		{
			var stepsDataTable = StepDetailDataTable();
			var headerRow = stepsDataTable.NewRow();
			headerRow[0] = Trim(BestFitReportViewResources.StepsDataTable_Column_Step_Text);
			headerRow[1] = Trim(BestFitReportViewResources.StepsDataTable_Column_Description_Text);
			headerRow[2] = Trim(BestFitReportViewResources.StepsDataTable_Column_Quantity_Text);
			headerRow[3] = Trim(BestFitReportViewResources.StepsDataTable_Column_StartingkW_Text);
			headerRow[4] = Trim(BestFitReportViewResources.StepsDataTable_Column_StartingkVA_Text);
			headerRow[5] = Trim(BestFitReportViewResources.StepsDataTable_Column_StartingPowerFactor_Text);
			headerRow[6] = Trim(BestFitReportViewResources.StepsDataTable_Column_RunningkW_Text);
			headerRow[7] = Trim(BestFitReportViewResources.StepsDataTable_Column_RunningkVA_Text);
			headerRow[8] = Trim(BestFitReportViewResources.StepsDataTable_Column_RunningPowerFactor_Text);
			headerRow[9] = Trim(BestFitReportViewResources.StepsDataTable_Column_VoltageDip_Text);
			headerRow[10] = Trim(BestFitReportViewResources.StepsDataTable_Column_FrequencyDip_Text);
			headerRow[11] = Trim(BestFitReportViewResources.StepsDataTable_Column_Type_Text);
			foreach (var sa in GenApp.ProjectGensetAssessment.StepAssessments)
			{
				BeginStepDataRow(stepsDataTable, sa);
				foreach (var load in sa.Step.Loads)
				{
					AddLoadDataRow(stepsDataTable, load, sa.Step.IndexedName);
					AddLoadDSRow(stepsDataTable, sa.Step.IndexedName);
				}
				AddTotalStepDataRow(stepsDataTable, sa);
				EndStepDataRow(stepsDataTable, sa);
			}
			return stepsDataTable;
		}

		private void GetThreePhaseAirConditionerLoadDetails(ThreePhaseAirConditionerLoad load, StringBuilder loadDetails)
		{
			GetThreePhaseMotorLoadDetails(load, loadDetails);

            if (load.PriorityProperty == PriorityProperty.TONS)
                loadDetails.AppendFormat("\n{0}{1}", TAB, string.Format(BestFitReportViewResources.Tons_Format, load.Tons));
            else if(load.PriorityProperty == PriorityProperty.BTUS)
                loadDetails.AppendFormat("\n{0}{1}", TAB, string.Format(BestFitReportViewResources.BTUs_Format, load.BTUs));
		}

		private void GetThreePhaseFirePumpLoadDetails(ThreePhaseFirePumpLoad load, StringBuilder loadDetails)
		{
			GetThreePhaseMotorLoadDetails(load, loadDetails);
		}

		/// <summary>
		/// The size line is chosen by MotorStandard rather than PriorityProperty: NEMA gives HP,
		/// IEC gives kWm. No motor design line is written, and any other standard adds only the
		/// starting method.
		/// </summary>
		private void GetThreePhaseMotorLoadDetails(ThreePhaseMotorLoad load, StringBuilder loadDetails)
		{
			loadDetails.AppendFormat("\n{0}{1}", TAB, string.Format(BestFitReportViewResources.StartingMethod_Format, load.MotorStartingMethod.GetDescription()));

			switch (load.MotorStandard)
			{
				case MotorStandard.NEMA:
					loadDetails.AppendFormat("\n{0}{1}", TAB, string.Format(BestFitReportViewResources.LoadHP_Format, load.HP));
					break;
				case MotorStandard.IEC:
					loadDetails.AppendFormat("\n{0}{1}", TAB, string.Format(BestFitReportViewResources.LoadKWm_Format, load.KWm));
					break;
			}
		}

		/// <summary>
		/// Walk-in and battery recharge percentages, one tab-indented line each.
		/// </summary>
		private void GetUpsLoadDetails(UpsLoad load, StringBuilder loadDetails)
		{
			loadDetails.AppendFormat("\n{0}{1}", TAB, string.Format(BestFitReportViewResources.UPSWalkIn_Format, load.WalkInPercentage));
			loadDetails.AppendFormat("\n{0}{1}", TAB, string.Format(BestFitReportViewResources.UPSBatteryRecharge_Format, load.BatteryRechargePercentage));
		}

		/// <summary>
		/// These column names are the keys every row helper writes to, so renaming one means
		/// changing the helpers too. An unknown name makes the DataRow indexer throw
		/// ArgumentException.
		/// </summary>
		private DataTable StepDetailDataTable()
		{
			return new DataTable("StepDetailData")
			       	{
			       		Columns =
			       			{
			       				new DataColumn("Step", typeof (string)),
			       				new DataColumn("Description", typeof (string)),
			       				new DataColumn("Qty", typeof (string)),
			       				new DataColumn("SkW", typeof (string)),
			       				new DataColumn("SkVA", typeof (string)),
			       				new DataColumn("SPF", typeof (string)),
			       				new DataColumn("RkW", typeof (string)),
			       				new DataColumn("RkVA", typeof (string)),
			       				new DataColumn("RPF", typeof (string)),
			       				new DataColumn("VDIP", typeof (string)),
			       				new DataColumn("FDIP", typeof (string)),
			       				new DataColumn("Type", typeof (string))
			       			}
			       	};
		}

		#endregion //Private Methods
	}
}
