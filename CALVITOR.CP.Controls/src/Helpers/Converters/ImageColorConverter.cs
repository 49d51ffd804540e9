/*
 * Recolors an image so that every pixel that is not fully transparent black takes one solid color.
 * The result is returned as a frozen PNG-backed BitmapImage or as PNG bytes. Images come from a
 * file, from a WPF pack resource when the file cannot be read, or from a byte array. The binding
 * entry point reads a "path|color" parameter, and the static helpers are also called directly, as
 * BinaryImageConverter does for its placeholder. Failures are swallowed and give null.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace CALVITOR.CP.Controls.Helpers.Converters
{
    public class ImageColorConverter : IValueConverter
    {
        #region Convert (Image)

        /// <summary>
        /// Only one-way use is supported; converting back throws.
        /// </summary>
        public Object ConvertBack(object value, Type targetType, object parameter,
        System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public object Convert(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                if (parameter == null)
                    return null;

                        // The parameter format is "relativePath|color", for example
                        // "\Assets\Images\icon.png|FF0000". A missing '|' makes image[1] throw,
                        // and the catch turns that into null. The bound value itself is ignored.
                        var image = parameter.ToString().Split('|');

                        string _directoryPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                        // The parts are concatenated, not combined, so the relative part must
                        // begin with a separator.
                        string path = _directoryPath + image[0];

                        return ChangeImageColor(path, image[1]);
            }
            catch
            {
            }

            return null;
        }

        private static ImageSource ChangeImageColor(byte[] image, string color)
        {
            try
            {
                // A missing "#" is added, so "FF0000" and "#FF0000" give the same color.
                color = !color.Contains("#") ? "#" + color : color;
                var colorConvert = System.Drawing.ColorTranslator.FromHtml(color);

                Bitmap img = new Bitmap(System.Drawing.Image.FromStream(new MemoryStream(image)));

                for (int x = 0; x < img.Width; x++)
                {
                    for (int y = 0; y < img.Height; y++)
                    {
                        // Only pixels equal to ARGB 0,0,0,0 are left as they are; all others,
                        // semi-transparent edges included, are painted with the target color.
                        if (img.GetPixel(x, y) != System.Drawing.Color.FromArgb(0, 0, 0, 0))
                        {
                            img.SetPixel(x, y, colorConvert);
                        }
                    }
                }

                using (var stream = new MemoryStream())
                {
                    // Re-encoding as PNG keeps transparency. OnLoad lets the stream close when the
                    // using block ends, and Freeze makes the result read-only.
                    img.Save(stream, ImageFormat.Png);
                    stream.Position = 0;
                    var result = new BitmapImage();
                    result.BeginInit();
                    result.CacheOption = BitmapCacheOption.OnLoad;
                    result.StreamSource = stream;
                    result.EndInit();
                    result.Freeze();
                    return result;
                }
            }
            catch
            {
            }

            return null;
        }

        public static ImageSource ChangeImageColor(string path, string color)
        {
            try
            {
                color = !color.Contains("#") ? "#" + color : color;
                var colorConvert = System.Drawing.ColorTranslator.FromHtml(color);

                Bitmap img;
                try
                {
                    img = new Bitmap(System.Drawing.Image.FromFile(path));
                }
                catch
                {
                    try
                    {
                        string _directoryPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                        path = path.Replace(_directoryPath, "").Replace(@"\", @"/");
                        var resut = new BitmapImage();
                        resut.BeginInit();
                        resut.UriSource = new Uri("pack://application:,,,/.." + path);
                        resut.EndInit();
                        img = ImageColorConverter.BitmapImage2Bitmap(resut);
                    }
                    catch { return null; }
                }

                // GetPixel and SetPixel handle one pixel per call, so the cost grows with width ×
                // height.
                for (int x = 0; x < img.Width; x++)
                {
                    for (int y = 0; y < img.Height; y++)
                    {
                        if (img.GetPixel(x, y) != System.Drawing.Color.FromArgb(0, 0, 0, 0))
                        {
                            img.SetPixel(x, y, colorConvert);
                        }
                    }
                }

                using (var stream = new MemoryStream())
                {
                    img.Save(stream, ImageFormat.Png);
                    stream.Position = 0;
                    var result = new BitmapImage();
                    result.BeginInit();
                    result.CacheOption = BitmapCacheOption.OnLoad;
                    result.StreamSource = stream;
                    result.EndInit();
                    result.Freeze();
                    return result;
                }
            }
            catch
            {
            }

            return null;
        }

        public static byte[] ImageSourceToBytes(ImageSource imageSource)
        {
            BitmapEncoder encoder = new PngBitmapEncoder();
            byte[] bytes = null;
            // Inputs that are not a BitmapSource, including null from a failed recolor, leave
            // bytes as null.
            var bitmapSource = imageSource as BitmapSource;

            if (bitmapSource != null)
            {
                encoder.Frames.Add(BitmapFrame.Create(bitmapSource));
                using (var stream = new MemoryStream())
                {
                    encoder.Save(stream);
                    bytes = stream.ToArray();
                }
            }

            return bytes;
        }

        public static byte[] ImageSourceToBytes(String path, String color)
        {
            color = !color.Contains("#") ? "#" + color : color;
            return ImageSourceToBytes(ChangeImageColor(path, color));
        }

        public static byte[] ImageSourceToBytes(Byte[] image, String color)
        {
            color = !color.Contains("#") ? "#" + color : color;
            return ImageSourceToBytes(ChangeImageColor(image, color));
        }

        public static Bitmap BitmapImage2Bitmap(BitmapImage bitmapImage)
        {
            using (MemoryStream outStream = new MemoryStream())
            {
                // BMP encoding moves the WPF image into a stream that GDI+ can read.
                BmpBitmapEncoder enc = new BmpBitmapEncoder();
                enc.Frames.Add(BitmapFrame.Create(bitmapImage));
                enc.Save(outStream);
                // The outer Bitmap copies the pixels, so the result stays valid after the using
                // block disposes the stream the inner Bitmap was built on.
                return new Bitmap(new Bitmap(outStream));
            }
        }
        #endregion
    }
}
