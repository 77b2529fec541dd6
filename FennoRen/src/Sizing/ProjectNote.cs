using System;
using System.Linq.Expressions;
using System.Xml.Serialization;

namespace FennoRen.Sizing
{

    /// <summary>
    /// Represents notes for the project--notes that are specific to an entire project and that don't belong to any other branch of the node tree.
    /// </summary>
    public class ProjectNote : HistoricalNote, IComparable<ProjectNote>
    {
        /// <summary>
        /// Creates a new ProjectNote instance, specifying the note's title, text, creator, and whether it should be shown on reports.
        /// </summary>
        /// <param name="subject">The subject for the note.</param>
        /// <param name="content">Contents of the note.</param>
        /// <param name="creator">Note creator.</param>
        /// <param name="showOnReports">Whether this note should be shown on reports.</param>
        public ProjectNote( string subject, string content, string creator, bool showOnReports = false ) 
            : base( subject, content, creator ) 
        { 
            Constructor( showOnReports ); 
        }

        /// <summary>
        /// Creates a new ProjectNote initialized to default values.
        /// </summary>
        public ProjectNote() : base() 
        { 
            // The parameterless constructor is the one XmlSerializer needs, and the flag starts as
            // false until the XML sets it.
            Constructor( false ); 
        }

        /// <summary>
        /// Whether or not the note should be shown on reports.
        /// </summary>
        [XmlElement( Order = 10 )]
        public bool ShowOnReports
        {
            // The lambda names the property, so GetValue and SetValue find the stored value by
            // that name.
            get { return GetValue( () => ShowOnReports ); }
            set { SetValue( value, () => ShowOnReports ); }
        }

        /// <summary>
        /// Compares this instance to another instance of ProjectNote and returns an indication of their relative values.
        /// </summary>
        /// <param name="obj">The object to be compared against this instance.</param>
        /// <returns>A signed number indicating this instance's position in the sort order compared to the value of the other parameter.</returns>
        public override int CompareTo( object obj )
        {
            // Anything that is not a ProjectNote, null included, sorts before this instance,
            // because the result is always 1.
            if ( !( obj is ProjectNote ) )
            { return 1; }
            else
            { return CompareTo( (ProjectNote)obj ); }
        }

        /// <summary>
        /// Compares this instance to another instance of ProjectNote and returns an indication of their relative values.
        /// </summary>
        /// <param name="other">The object to be compared against this instance.</param>
        /// <returns>A signed number indicating this instance's position in the sort order compared to the value of the other parameter.</returns>
        public int CompareTo( ProjectNote other )
        {
            // A null note sorts before any real note, which matches the non-generic overload.
            if ( other == null )
            { return 1; }
            // Base comparison decides first; the report flag only breaks ties between notes that
            // are otherwise equal, so it is the final sort key.
            int result = base.CompareTo( (HistoricalNote)other );
            if ( result != 0 )
            { return result; }
            // Compare on the two flags orders notes that differ only in ShowOnReports, so that
            // field alone settles the tie.
            result = Compare( ShowOnReports, other.ShowOnReports );
            return result;
        }

        /// <summary>
        /// Both constructors route through here so the flag gets its initial value the same way
        /// whichever constructor runs.
        /// </summary>
        private void Constructor( bool showOnReports = false )
        {
            InitializeValue( showOnReports, () => ShowOnReports );
        }
    }
}
