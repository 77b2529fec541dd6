/*
 * This is the base for report views, with shared spacing constants and a trim that accepts null.
 */
using System;
using FennoRen.Sizing;


namespace PsspecReports.Views
{
    public abstract class ReportView
    {
        #region Constructors

        protected ReportView()
        {

        }

        #endregion

        #region Fields

        internal const string SPACE = " ";
        /// <summary>
        /// TAB is three spaces, not a tab character.
        /// </summary>
        internal const string TAB = "   ";

        #endregion

        #region Protected Methods

        /// <summary>
        /// Null becomes an empty string, so optional text can be trimmed without a check.
        /// </summary>
        protected virtual string Trim( string s )
        {
            if(s == null)
            {
                return string.Empty;
            }
            return s.Trim();
        }

        #endregion
    }
}
