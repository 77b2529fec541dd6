/*
 * Extends the Telerik ReportBook to carry the Project and GenApp it reports on, and names the
 * document from them. The constructor stores both and then builds DocumentName once. The name
 * joins the project name, GenApp name, generator number and cooling package description, leaving
 * out any that are blank. A local timestamp is added at the end, and characters not allowed in
 * file names are removed. Later changes to Project or GenApp do not rename the document.
 */
using Telerik.Reporting;
using System;
using FennoRen.Sizing;
using System.IO;
using System.Text;

namespace FennoRen
{
    public class ReportBook : Telerik.Reporting.ReportBook
    {
        public ReportBook(Project project, GenApp genset)
            : base()
        {
            // Construction goes through Constructor, which stores GenApp and Project before
            // computing the name.
            this.Constructor(project, genset);
        }

        public String CoolingPackageName
        {
            get
            {
                if (this.GenApp == null)
                {
                    return String.Empty;
                }
                else
                {
                    // Empty when the GenApp has no CoolingPackage; GeneratorName likewise when it
                    // has no Generator.
                    return this.GenApp.CoolingPackage == null ? String.Empty : this.GenApp.CoolingPackage.Description;
                }
            }
        }

        public GenApp GenApp { get; set; }

        public String GenAppName
        {
            get
            {
                return this.GenApp == null ? String.Empty : this.GenApp.GenAppName;
            }
        }

        public String GeneratorName
        {
            get
            {
                if (this.GenApp == null)
                {
                    return String.Empty;
                }
                else
                {
                    // A generator is shown by its GeneratorNumber, not by a name property.
                    return this.GenApp.Generator == null ? String.Empty : this.GenApp.Generator.GeneratorNumber;
                }
            }
        }

        public Boolean IsSelected { get; set; }

        public Project Project { get; set; }

        public String ProjectName
        {
            get
            {
                return this.Project == null ? String.Empty : this.Project.Name;
            }
        }

        private void Constructor(Project project, GenApp genset)
        {
            this.GenApp = genset;
            this.Project = project;
            // This must follow the two assignments above, because the name is built from them.
            this.DocumentName = this.GetDocumentName();
        }

        private String GetDocumentName()
        {
            // The separator starts empty and becomes "_" after the first part, so the name never
            // begins with an underscore. For example, project "Plant" and GenApp name "G1", with
            // no generator or package, give "Plant_G1_" followed by the 14-digit yyyyMMddHHmmss
            // time.
            String underscore = String.Empty;
            StringBuilder sb = new StringBuilder();

            if (!String.IsNullOrWhiteSpace(this.ProjectName))
            {
                sb.AppendFormat("{0}{1}", underscore, this.ProjectName);
                underscore = "_";
            }
            if (!String.IsNullOrWhiteSpace(this.GenAppName))
            {
                sb.AppendFormat("{0}{1}", underscore, this.GenAppName);
                underscore = "_";
            }
            if (!String.IsNullOrWhiteSpace(this.GeneratorName))
            {
                sb.AppendFormat("{0}{1}", underscore, this.GeneratorName);
                underscore = "_";
            }
            if (!String.IsNullOrWhiteSpace(this.CoolingPackageName))
            {
                sb.AppendFormat("{0}{1}", underscore, this.CoolingPackageName);
                underscore = "_";
            }
            // The timestamp is always added, so the result is never empty even when every other
            // part is blank.
            sb.AppendFormat("{0}{1:yyyyMMddHHmmss}", underscore, DateTime.Now);
            underscore = "_";

            String documentName = sb.ToString();
            if (!String.IsNullOrWhiteSpace(documentName))
            {
                documentName = documentName.Trim();

                // Each invalid file-name character is removed everywhere it occurs by reassigning
                // the captured documentName. Spaces inside parts are kept, and only the ends are
                // trimmed.
                Array.ForEach(Path.GetInvalidFileNameChars(),
                    c => documentName = documentName.Replace(c.ToString(), String.Empty));
            }

            return documentName.Trim();
        }
    }
}
