/*
 * Defines an attribute that attaches one fixed text string to any kind of code element, to be read
 * back later through its DisplayText field.
 */
namespace PsspecV3Interop
{
    [System.AttributeUsage(System.AttributeTargets.All)]
    public class DisplayTextAttribute : System.Attribute
    {
        #region Member ﬁelds

        /// <summary>
        /// Summary for the API property, method etc.
        /// </summary>
        public readonly string DisplayText;

        #endregion Member ﬁelds

        #region Initialization


        public DisplayTextAttribute(string text)
        {
            // The text is stored exactly as passed, including null.
            this.DisplayText = text;
        }
        #endregion Initialization

    }
}
