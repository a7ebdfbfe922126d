/*
 * Loads a bitmap from a relative path taken from the string table. It tries an absolute URI made
 * by prefixing that path first, then a file under the application base directory. The three public
 * loaders differ only in which table string they pass to LoadImage.
 */
using System;
using System.IO;
using System.Windows.Media.Imaging;

namespace App.Imaging
{
    /// <summary>
    /// 资源图片加载兜底：先按程序集资源读取，失败后再从运行目录读取。
    /// </summary>
    internal static class ImageLoader
    {
        internal static BitmapImage LoadDefaultImage()
        {
            return LoadImage(Strings.StringTable.GetString352());
        }

        internal static BitmapImage LoadFallbackImage()
        {
            return LoadImage(Strings.StringTable.GetString353());
        }

        internal static BitmapImage LoadPlaceholderImage()
        {
            return LoadImage(Strings.StringTable.GetString354());
        }

        private static BitmapImage LoadImage(string resourceRelativePath)
        {
            // 优先按 WPF Pack URI 读取。
            try
            {
                BitmapImage image = new BitmapImage();
                image.BeginInit();
                // OnLoad decodes the whole image during EndInit, so the width check below inspects
                // real pixel data.
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.UriSource = new Uri(Strings.StringTable.GetString355() + resourceRelativePath, UriKind.Absolute);
                image.EndInit();
                // A zero width is treated as failure, as are exceptions, and both fall through to
                // the file attempt.
                if (image.PixelWidth > 0) return image;
            }
            catch { }

            // 如果图片在运行目录下，则从运行目录读取。
            try
            {
                string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Strings.StringTable.GetString356(), resourceRelativePath);
                if (File.Exists(filePath))
                {
                    BitmapImage image = new BitmapImage();
                    image.BeginInit();
                    image.CacheOption = BitmapCacheOption.OnLoad;
                    image.UriSource = new Uri(filePath);
                    image.EndInit();
                    return image;
                }
            }
            catch { }

            // Callers get null when both attempts fail or the file is absent, so they must handle
            // a missing image.
            return null;
        }
    }
}
