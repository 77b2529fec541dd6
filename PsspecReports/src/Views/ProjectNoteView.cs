/*
 * Wraps a ProjectNote for report output. Subject, content and editor are passed through unchanged,
 * and the two optional dates are turned into text. The getters read the wrapped note on every
 * call. Only the three prompt labels are fixed when the view is constructed.
 */
using FennoRen.Sizing;

namespace PsspecReports.Views
{
    public class ProjectNoteView
    {
        #region Constructors

        public ProjectNoteView( ProjectNote projectNote )
        {
            ProjectNote = projectNote;
            // The prompts are read once here, so each view keeps the resource values it was built
            // with.
            CreatedDatePrompt = ProjectNotesReportResources.CreatedDate_Prompt;
            EditedDatePrompt = ProjectNotesReportResources.EditedDate_Prompt;
            EditorPrompt = ProjectNotesReportResources.Editor_Prompt;
        }

        #endregion

        #region Properties

        public string Content
        {
            get
            {
                return ProjectNote.Content;
            }
        }

        public string Created
        {
            get
            {
                // A missing date gives an empty string rather than text. The month name and AM/PM
                // marker follow the current culture.
                return !ProjectNote.Created.HasValue ? string.Empty : ProjectNote.Created.Value.ToString( DraleriaDateTimeFormat );
            }
        }

        public string CreatedDatePrompt
        {
            get;
            protected set;
        }

        public string Edited
        {
            get
            {
                // This uses the same rule as Created: an absent edit date gives an empty string.
                return !ProjectNote.Edited.HasValue ? string.Empty : ProjectNote.Edited.Value.ToString( DraleriaDateTimeFormat );
            }
        }

        public string EditedDatePrompt
        {
            get;
            protected set;
        }

        public string Editor
        {
            get
            {
                return ProjectNote.Editor;
            }
        }

        public string EditorPrompt
        {
            get;
            protected set;
        }

        public string Subject
        {
            get
            {
                return ProjectNote.Subject;
            }
        }

        #endregion

        #region Private Properties

        private string DraleriaDateTimeFormat
        {
            get
            {
                // The time comes first, on a 12-hour clock with a marker, followed by the day, the
                // full month name and a four-digit year.
                return "hh:mm tt dd MMMM yyyy";
            }
        }

        private ProjectNote ProjectNote
        {
            get;
            set;
        }
        #endregion
    }
}
