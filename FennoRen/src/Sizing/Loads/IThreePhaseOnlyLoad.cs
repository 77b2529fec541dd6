namespace FennoRen.Sizing.Loads
{
    /// <summary>
    /// Marks a load that is only made for three-phase voltages.
    /// </summary>
    public interface IThreePhaseOnlyLoad
    {
    }
}
