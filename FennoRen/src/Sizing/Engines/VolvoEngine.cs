/*
 * Ranged-derate engine whose only addition is manufacturer code V.
 */
namespace FennoRen.Sizing.Engines
{
    public class VolvoEngine : RangedDeratedEngine
    {
        public override EngineManufacturersCode EngineManufacturersCode => EngineManufacturersCode.V;
    }
}
