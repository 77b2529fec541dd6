/*
 * A RadButton whose Icon, Text and TextAlignment properties read and write straight through to the
 * IconImage and IconText elements declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls;

namespace Psspec.Controls
{
    /// <summary>
    /// Interaction logic for IconButton.xaml
    /// </summary>
    public partial class IconButton: RadButton
    {
        public IconButton()
        {
            // Must run before any property is used, since each property reads or writes the
            // IconImage and IconText elements it creates.
            InitializeComponent();
        }

        public ImageSource Icon
        {
            get { return IconImage.Source; }
            set { IconImage.Source = value; }
        }

        public string Text
        {
            get { return IconText.Text; }
            set { IconText.Text = value; }
        }

        public TextAlignment TextAlignment
        {
            get { return IconText.TextAlignment; }
            set { IconText.TextAlignment = value; }
        }


    }
}
