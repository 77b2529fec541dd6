/*
 * Pairs an integer voltage dip value with a default flag and a resource-formatted description of
 * that value.
 */
namespace Psspec.SizingApp
{
	public sealed class VoltageDip
	{
		public VoltageDip(int value, bool isDefault = false)
		{ Value = value; Default = isDefault; }

		public bool Default { get; set; }
		public string Description { get { return string.Format(App_xaml.VoltageDip_Description, Value); } }
		public int Value { get; set; }
	}
}
