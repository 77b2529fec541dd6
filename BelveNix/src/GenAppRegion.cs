using BelveNix;

namespace BelveNix
{
    /// <summary>
    ///     This class is a Telerik OpenAccess persistent class for the
    ///     "GenAppRegion" entity.
    /// </summary>
    public class GenAppRegion
    {
        public GenApp GenApp { get; set; }

        /// <summary>
        /// Numeric key of GenApp; holds the foreign key beside the GenApp reference.
        /// </summary>
        public int GenAppId { get; set; }

        /// <summary>
        /// Own identity of this assignment, separate from both linked keys.
        /// </summary>
        public int GenAppRegionId { get; set; }

        public Region Region { get; set; }

        public int RegionId { get; set; }
    }
}
