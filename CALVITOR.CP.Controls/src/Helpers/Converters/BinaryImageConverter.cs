/*
 * Turns image bytes into a frozen BitmapImage for WPF bindings, and turns an image back into raw
 * pixel bytes. Convert hands the work to Convertion and gives null on any exception. Convertion
 * decodes a non-empty byte array. For an empty array it loads a placeholder from the Assets/Images
 * folder, recolored through ImageColorConverter.ImageSourceToBytes when a parameter is given. The
 * placeholder is decoded once and kept in an instance field, so each converter instance holds its
 * own cached copy. ConvertBack returns unencoded pixel data, not an image file format.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace CALVITOR.CP.Controls.Helpers.Converters
{
    [ValueConversion(typeof(BitmapImage), typeof(BitmapImage))]
    public class BinaryImageConverter : IValueConverter
    {
        /// <summary>
        /// Cached placeholder image. It is set only on the empty-array path and is returned as is
        /// on later empty-array calls, whatever the parameter is then.
        /// </summary>
        private BitmapImage output;
        private static string AppPath = AppDomain.CurrentDomain.BaseDirectory;
        private static string AppImagesPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets", "Images");
        /// <summary>
        /// The leading backslash supplies the separator, because this is joined to AppImagesPath by
        /// string concatenation rather than Path.Combine.
        /// </summary>
        private static string AppNoImage = "\\ic-catalog@2x.png";

        public object Convert(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {

            try
            {
                return Convertion(value, parameter);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            return null;
        }

        public BitmapImage Convertion(
            object value
            , object parameter)
        {
            bool _cache = false;
            try
            {

                // Only an exact byte[] is decoded; any other type, and null, gives null without
                // the placeholder.
                if (value == null || value.GetType() != typeof(Byte[]))
                    return null;

                if (((Byte[])value).Length == 0)
                {
                    _cache = true;

                    if (output != null)
                        return output;

                    // A non-null parameter is passed as the color, so the placeholder is
                    // recolored; without one the file bytes are used unchanged.
                    if (parameter != null)
                        value = ImageColorConverter.ImageSourceToBytes(AppImagesPath + AppNoImage, parameter.ToString());
                    else
                        value = File.ReadAllBytes(AppImagesPath + AppNoImage);
                }

                BitmapImage result = new BitmapImage();

                using (var stream = new MemoryStream((byte[])value))
                {
                    stream.Position = 0;
                    result.BeginInit();
                    result.StreamSource = stream;
                    result.CreateOptions = BitmapCreateOptions.None;
                    // OnLoad reads all pixels during EndInit, which lets the using block dispose
                    // the memory stream straight after.
                    result.CacheOption = BitmapCacheOption.OnLoad;
                    result.UriSource = null;
                    result.EndInit();
                }

                // Freezing makes the image read-only and usable from other threads.
                if (result.CanFreeze)
                    result.Freeze();

                if (_cache)
                    output = result;

                return result;
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.ToString());
                // A failure on the placeholder path gives null; any other failure retries with an
                // empty array, which takes the placeholder path.
                if (_cache)
                    return null;
                return Convertion(new byte[0], parameter);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if (value == null)
                    return null;

                // Any BitmapSource is accepted; other types throw an InvalidCastException, which
                // is caught and gives null.
                var writeableBitmap = (BitmapSource)value;

                int pixelWidth = writeableBitmap.PixelWidth;
                int pixelHeight = writeableBitmap.PixelHeight;

                // Stride is the number of bytes per row, with bytes per pixel rounded up. A
                // 100-pixel-wide 32 bpp image gives (32+7)/8 = 4, so a stride of 400 and an array
                // of PixelHeight × 400 bytes.
                int stride = pixelWidth * ((writeableBitmap.Format.BitsPerPixel + 7) / 8);
                byte[] array = new byte[pixelHeight * stride];
                writeableBitmap.CopyPixels(array, stride, 0);
                return array;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            return null;
        }


        private System.Windows.Media.ImageSource CreateResizedImage(byte[] imageData, int width, int height)
        {
            var bi = new BitmapImage();
            bi.BeginInit();
            if (width > 0) bi.DecodePixelWidth = width;
            if (height > 0) bi.DecodePixelHeight = height;
            bi.StreamSource = new MemoryStream(imageData);
            bi.CreateOptions = BitmapCreateOptions.None;
            bi.CacheOption = BitmapCacheOption.OnLoad;
            bi.EndInit();

            var rect = new System.Windows.Rect(0, 0, width, height);
            var group = new System.Windows.Media.DrawingVisual();
            using (var drawingContext = group.RenderOpen())
            {
                drawingContext.DrawImage(bi, rect);
            }
            var resizedImage = new System.Windows.Media.Imaging.RenderTargetBitmap((int)rect.Width, (int)rect.Height, 96, 96, System.Windows.Media.PixelFormats.Default);
            resizedImage.Render(group);

            return resizedImage;
        }
    }
}
