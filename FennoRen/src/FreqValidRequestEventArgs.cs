/*
 * Event data for asking a handler whether a frequency is valid for a region, with an optional
 * UL2200 flag.
 */
using System;

namespace FennoRen
{
    public class FreqValidRequestEventArgs : EventArgs
    {
        public FreqValidRequestEventArgs()
        {
        }

        public FreqValidRequestEventArgs(String regionCode, Int32 frequency, Boolean? ul2200)
        {
            this.RegionCode = regionCode;
            this.Frequency = frequency;
            this.UL2200 = ul2200;
        }

        public Int32 Frequency { get; set; }
        /// <summary>
        /// The constructors never set this, so it stays false unless a handler assigns it.
        /// </summary>
        public Boolean IsFreqValid { get; set; }
        public String RegionCode { get; set; }
        public Boolean? UL2200 { get; set; }
    }
}
