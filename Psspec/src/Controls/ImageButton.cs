using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Psspec.Controls
{
    /// <summary>
    /// A caption button of the DraleriaWindow frame (close, maximize, restore, minimize) that
    /// shows an image.
    /// </summary>
    public class ImageButton : Button
    {
        public static readonly DependencyProperty ImageProperty = DependencyProperty.Register(
            "Image", typeof(ImageSource), typeof(ImageButton), new PropertyMetadata(null, OnImageChanged));

        public ImageSource Image
        {
            get { return (ImageSource)GetValue(ImageProperty); }
            set { SetValue(ImageProperty, value); }
        }

        private static void OnImageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ImageButton)d).Content = new Image() { Source = (ImageSource)e.NewValue, Stretch = Stretch.None };
        }
    }
}
