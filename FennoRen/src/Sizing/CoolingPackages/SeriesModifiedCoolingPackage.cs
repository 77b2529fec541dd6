namespace FennoRen.Sizing.CoolingPackages
{
    /// <summary>
    /// Series layout whose jacket water radiator has a different fan flow from the cooler, so the
    /// jacket water air inlet is rescaled by the flow ratio.
    /// </summary>
    public class SeriesModifiedCoolingPackage : SeriesCoolingPackage
    {
        public override CoolingPackageTypeCode CoolingPackageTypeCode { get { return CoolingPackageTypeCode.SM; } }
        protected override double TotalTestCfm { get { return JWTestfanCfm * (JWTestAirInKelvin / JWTestAvgAirKelvin); } }

        // ANSI/HI 6.3.47 (Page 98) T2 = TCa +[T1 – TCa]x[V1/V2]x[Vj2/Vj1]+[Qc/[Cpma1 x V1])x[(Vj2 – Vj1)/Vj1]+[Qc/[Cpma1 x V1]x[V1/V2]
        // NOTE: TCas cancels out due to Tai1 = Tai2, [T1 – TCa] = 0, and [Qc/[Cpma1 x V1]] = CptrueWa1
        protected override double JWNewAirInKelvin { get { return CacNewAirInKelvin * (CacTestfanCfm / JWTestfanCfm) * ((JWTestfanCfm - CacTestfanCfm)/CacTestfanCfm + (CacRequiredHeatLoadInKW * 1000 / CacNewAirInKelvin / CacNewAirHeatCapacityRateWpk) + 1) ; } }
    }
}
