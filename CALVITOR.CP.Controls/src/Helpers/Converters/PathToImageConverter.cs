/*
 * Loads an image file from a bound path as a thumbnail decoded to 180 pixels wide.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace CALVITOR.CP.Controls.Helpers.Converters
{
    public class PathToImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            BitmapImage imageTemp = new BitmapImage();
            try
            {
                string path = value as string;

                if (path != null)
                {
                    if (File.Exists(path))
                    {
                        using (FileStream stream = File.OpenRead(path))
                        {
                            imageTemp.BeginInit();
                            imageTemp.StreamSource = stream;
                            // With only the width set, the decoder keeps the aspect ratio.
                            imageTemp.DecodePixelWidth = 180;
                            // OnLoad reads the file during EndInit, so the stream closes and the
                            // file is not kept open.
                            imageTemp.CacheOption = BitmapCacheOption.OnLoad;
                            imageTemp.EndInit();
                        }
                    }
                }
            }
            catch (NotSupportedException)
            {
                // Unsupported image data gives an empty image; a non-string value or a missing
                // file returns the uninitialized imageTemp instead.
                return new BitmapImage();
            }

            return imageTemp;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
