/*
 * Shrinks or recompresses image bytes held in memory, replacing the caller's array through ref.
 * VaryQualityLevel decodes, scales to fit 300 by 300 and re-encodes; CompressImage re-encodes as
 * JPEG at a given quality and then converts back to bytes.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace CALVITOR.CP.Controls.Helpers
{
    public class ImageHelper
    {

        public static void VaryQualityLevel(ref byte[] result)
        {
            // Arrays under 25000 bytes, including empty ones, are left as they are.
            if (result.Count().Equals(0) || result.Count() < 25000)
                return;

            Image img = Resize(byteArrayToImage(result), 300, 300);
            result = imageToByteArray(img);
        }


        private static Image Resize(Image originalImage, int w, int h)
        {
            int wOrig = originalImage.Width;
            int hOrig = originalImage.Height;

            double nPercentW = ((double)w / wOrig);
            double nPercentH = ((double)h / hOrig);

            // The smaller ratio keeps aspect: 1200x600 gives 0.25 and 0.5, so 0.25 and 300x150; a
            // 100x50 image is enlarged likewise to 300x150.
            double nPercent = nPercentW < nPercentH ? nPercentW : nPercentH;

            // If a side rounds to zero, as for a very thin image, the Bitmap constructor throws.
            int hNew = System.Convert.ToInt32(hOrig * nPercent);
            int wNew = System.Convert.ToInt32(wOrig * nPercent);

            Bitmap bmPhoto = new Bitmap(wNew, hNew);
            Graphics gfx = Graphics.FromImage(bmPhoto);

            gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;
            gfx.SmoothingMode = SmoothingMode.HighQuality;
            gfx.PixelOffsetMode = PixelOffsetMode.HighQuality;
            gfx.CompositingQuality = CompositingQuality.HighQuality;

            gfx.Clear(Color.Transparent);
            gfx.DrawImage(originalImage, 0, 0, wNew, hNew);
            return bmPhoto;
        }

        private static Image byteArrayToImage(byte[] byteArrayIn)
        {
            // The stream stays open because an Image from Image.FromStream needs it for the
            // image's lifetime.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            return Image.FromStream(ms);
        }

        private static byte[] imageToByteArray(Image imageIn)
        {
            var converter = new ImageConverter();
            return (byte[])converter.ConvertTo(imageIn, typeof(byte[]));
        }

        public static void CompressImage(ref byte[] result, long quality)
        {
            Image img = byteArrayToImage(result);
            MemoryStream stream = new MemoryStream();

            EncoderParameters eps = new EncoderParameters(1);
            // Encoder.Quality takes 0 to 100, lower meaning smaller, lossier JPEG output.
            eps.Param[0] = new EncoderParameter(Encoder.Quality, quality);
            img.Save(stream, GetCodecInfo("image/jpeg"), eps);
            stream.Position = 0;
            img = Image.FromStream(stream);

            result = imageToByteArray(img);
        }

        private static ImageCodecInfo GetCodecInfo(string mimeType)
        {
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            foreach (var encoder in encoders)
            {
                if (encoder.MimeType == mimeType)
                    return encoder;
            }
            // Thrown when no installed encoder has the requested MIME type.
            throw new System.ArgumentOutOfRangeException(string.Format("'{0}' not supported", mimeType));
        }
    }
}
