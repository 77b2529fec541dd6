/*
 * Holds one named load entry in plain settable properties, keeping its identifier as a string and
 * its load type as an integer ID.
 */
namespace PsspecV3Interop
{
    public class LoadName
    {
        public string Identifier
        {
            get;
            set;
        }

        public string LoadNameDescription
        {
            get;
            set;
        }

        public string LoadTypeDescription
        {
            get;
            set;
        }

        public string LoadTypeFullDescription
        {
            get;
            set;
        }

        public int LoadTypeID
        {
            get;
            set;
        }
    }
}
