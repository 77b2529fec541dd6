using Encompass.INotify;
using FennoRen.Sizing.Loads;

namespace FennoRen.Sizing.Loads
{
    /// <hidden />
    internal class RegenerativeLoadList : NotifyingList<IRegenerativeLoad>
    {
    }
}
