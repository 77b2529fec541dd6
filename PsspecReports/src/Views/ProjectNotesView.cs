/*
 * Produces the data for a project notes report: the project name and assembly version, plus the
 * project's notes that are enabled and flagged to show on reports. Notes are ordered newest edit
 * first, and each is wrapped in a ProjectNoteView. Titles read their resources on every access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FennoRen;
using FennoRen.Extensions;
using FennoRen.Sizing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace PsspecReports.Views
{
	public class ProjectNotesView : ReportView
	{
		public ProjectNotesView(GenApp genset)
		{
			if (genset == null) throw new ArgumentNullException("Genset");

			ProjectName = genset.ProjectGensetAssessment.Project != null
								      ? Trim(genset.ProjectGensetAssessment.Project.Name)
							              : string.Empty;

			Version = Trim(string.Format(BestFitReportViewResources.PSSpecVersion_Text, Assembly.GetExecutingAssembly().GetName().Version));
			_Notes = new List<ProjectNoteView>();

			//Grab these properities to reduce some future typing and readability.
			Project = genset.ProjectGensetAssessment.Project;
			// A genset with no project yields no notes, matching the fallback used for ProjectName.
			var query = (Project == null ? Enumerable.Empty<ProjectNote>() : Project.Notes.Cast<ProjectNote>())
								.Where(p => p.IsEnabled && p.ShowOnReports)
								.OrderByDescending(p => p.Edited)
								.Select(p => new ProjectNoteView(p));
			if (query != null) Notes = query.ToList();
		}

		#region Public Interface 

		public string BestFitReportTitle1Text { get { return Trim(BestFitReportViewResources.BestFitReportTitle1_Text); } }
		public string BestFitReportTitleText { get { return Trim(BestFitReportViewResources.BestFitReportTitle_Text); } }

		/// <summary>
		/// True when at least one note passed the filter.
		/// </summary>
		public bool HasNotes { get { return Notes.Count > 0; } }

		public string ProjectName { get; protected set; }

		public string ReportTitle { get { return Trim(ProjectNotesReportResources.Report_Title); } }

		public string Version { get; protected set; }

		#endregion //Public Interface 

		#region Private Interface

		private List<ProjectNoteView> _Notes;

		public List<ProjectNoteView> Notes
		{
			get { return _Notes; }
			private set { _Notes = value; }
		}


		#endregion
		#region Protected Interface
		
		protected Project Project { get; private set; }

		#endregion //Protected Interface
	}
}
