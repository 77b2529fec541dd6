/*
 * An engine type that takes all its behaviour from RangedDeratedEngine and only reports
 * EngineManufacturersCode.J as its manufacturer.
 */
using System.Xml.Serialization;

using Encompass.INotify;

using MelvoNex;
using MelvoNex.Attributes;

using FennoRen.Resources;

namespace FennoRen.Sizing.Engines
{
    public class JDEngine : RangedDeratedEngine
    {
        public override EngineManufacturersCode EngineManufacturersCode
        {
            get { return EngineManufacturersCode.J; }
        }
    }
}
