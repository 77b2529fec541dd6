using BelveNix;
public partial class CoolingPackage
{
}
