/*
 * Hosts the LoadGridControl layout; the constructor only loads the XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Xml.Xsl;

namespace Psspec.Controls
{
	/// <summary>
	/// Interaction logic for LoadGridControl.xaml
	/// </summary>
	public partial class LoadGridControl : UserControl
	{
		#region Public Constructors

		public LoadGridControl()
		{
			this.InitializeComponent();
		}

		#endregion
	}
}
