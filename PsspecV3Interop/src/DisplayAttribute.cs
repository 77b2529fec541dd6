namespace PsspecV3Interop
{
    /// <summary>
    /// Carries one flag saying whether the marked item is displayed; it can go on any target.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All)]
    public class DisplayAttribute : System.Attribute
    {
        #region Member ﬁelds

        /// <summary>
        /// Specifies whether the item is to be displayed
        /// </summary>
        public readonly bool Display;

        #endregion Member ﬁelds

        #region Initialization


        /// <summary>
        /// The flag is fixed here and cannot change later.
        /// </summary>
        public DisplayAttribute(bool visible)
        {
            this.Display = visible;
        }
        #endregion Initialization

    }
}
