/*
 * Abstract base for report views built from a genset and a user profile. The constructor rejects
 * null arguments and resolves the display strings that reports share (project name, version,
 * company name) once. It also caches the genset's project, customer, contact, engine, generator
 * and cooling package, plus the profile's user info, for derived views to read. Public strings
 * have protected setters; the cached references have private setters, so only this constructor
 * assigns them.
 */
using System;
using System.Reflection;
using FennoRen;
using FennoRen.Customers;
using FennoRen.Extensions;
using FennoRen.Generators;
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
	public abstract class BestFitReportView : ReportView
	{
		/// <summary>
		/// Both arguments are required. ProjectName tolerates a missing project, and Customer
		/// and Contact are left null when the genset has no project.
		/// </summary>
		public BestFitReportView(GenApp genset, UserProfile profile)
		{
			// A null argument fails here with ArgumentNullException, before any member of genset
			// or profile is read.
			if (genset == null) throw new ArgumentNullException("Genset");
			if (profile == null) throw new ArgumentNullException("Profile");

			GenApp = genset;

			ProjectName = GenApp.ProjectGensetAssessment.Project != null
							  ? Trim(GenApp.ProjectGensetAssessment.Project.Name)
							  : string.Empty;

			// GetExecutingAssembly returns the assembly containing this class, so the version
			// shown is that of the reports assembly, not of the application hosting it.
			Version = Trim(string.Format(BestFitReportViewResources.PSSpecVersion_Text, Assembly.GetExecutingAssembly().GetName().Version));

			UserProfile = profile;

			//Grab these properities to reduce some future typing and readability.
			Project = genset.ProjectGensetAssessment.Project;
			Customer = Project != null ? Project.Customer : null;
			Contact = Project != null ? Project.Contact : null;
			Engine = genset.Engine;
			Generator = genset.Generator;
			CoolingPackage = genset.CoolingPackage;
			UserInfo = profile.UserInfo;
			// Falls back to an empty string when either CompanyInfo or its Name is null.
			CompanyName = UserProfile.CompanyInfo != null && UserProfile.CompanyInfo.Name != null
			                             ? Trim(UserProfile.CompanyInfo.Name)
			                             : string.Empty;
		}

		#region Public Interface 

		public string CompanyName { get; protected set; }


		public string ProjectName { get; protected set; }


		public string Version { get; protected set; }

		#endregion //Public Interface 

		#region Protected Interface

		protected Contact Contact { get; private set; }


		protected CoolingPackage CoolingPackage { get; private set; }


		protected Customer Customer { get; private set; }


		protected Engine Engine { get; private set; }


		protected GenApp GenApp { get; private set; }


		protected Generator Generator { get; private set; }


		protected Project Project { get; private set; }

		protected UserInfo UserInfo { get; private set; }


		protected UserProfile UserProfile { get; private set; }

		#endregion //Protected Interface
	}
}
