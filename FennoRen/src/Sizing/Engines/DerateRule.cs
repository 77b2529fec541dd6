/*
 * Turns a value into a derate percentage by summing linear rules; each rule adds Rate per Interval
 * of the value above its LowerBound, capped at its UpperBound.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Serialization;

namespace FennoRen.Sizing.Engines
{
    public class DerateRule
    {
        [XmlElement(Order = 3)]
        public int Interval { get; set; }
        [XmlElement(Order = 1)]
        public int LowerBound { get; set; }
        [XmlElement(Order = 4)]
        public double Rate { get; set; }
        [XmlElement(Order = 2)]
        public int UpperBound { get; set; }

        public double GetDeratePercentage(double val)
        {
            // Example: LowerBound 1000, UpperBound 3000, Interval 300, Rate 1 and val 2500 give
            // (2500 - 1000) * (1 / 300) = 5.
            return (Math.Min(val, UpperBound) - LowerBound)*(Rate/Interval);
        }
    }

    public class DerateRuleCollection : List<DerateRule>
    {
        public double GetDeratePercentage(double val)
        {
            var total = 0.0;

            // An empty collection, or a value above every UpperBound, yields 100.
            if (Exists(rule => rule.UpperBound >= val))
            {

                foreach(var rule in FindAll(rule => rule.LowerBound < val))
                {
                    var derate = rule.GetDeratePercentage(val);
                    total += derate;
                }
            }
            else
            {
                total = 100.0;
            }

            return total;
        } 
    }
}
