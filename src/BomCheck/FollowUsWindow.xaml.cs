/*
 * Shows a dialog with a window icon and two images loaded through ImageLoader, and closes it on
 * OK. Each image that loads replaces its placeholder element; when loading returns null, the
 * placeholder stays visible. Icon failures are ignored, so the window still opens.
 */
using System.Windows;
using System.Windows.Media.Imaging;
using App.Imaging;

namespace BomCheck
{
    public partial class FollowUsWindow : Window
    {
        public FollowUsWindow()
        {
            InitializeComponent();
            try
            {
                var icon = ImageLoader.LoadDefaultImage();
                if (icon != null) Icon = icon;
            }
            catch { }

            // These calls run after InitializeComponent because the named elements exist only
            // after it.
            LoadImage(FirstImage,  FirstBorder,  ImageLoader.LoadFallbackImage());
            LoadImage(SecondImage, SecondBorder, ImageLoader.LoadPlaceholderImage());
        }

        private void LoadImage(System.Windows.Controls.Image img, FrameworkElement fallback, BitmapImage bmp)
        {
            // A null bitmap leaves the image as it is and the fallback element visible.
            if (bmp == null) return;
            try
            {
                img.Source     = bmp;
                img.Visibility = Visibility.Visible;
                fallback.Visibility = Visibility.Collapsed;
            }
            catch { }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e) => Close();
    }
}
