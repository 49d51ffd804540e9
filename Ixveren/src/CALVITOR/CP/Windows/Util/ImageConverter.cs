/*
 * Turns image bytes into WPF image sources and keeps per-message media files in the application's
 * temp folder. Each file is named from the message id and its document id and version, using the
 * video document fields for "mp4" and the image document fields otherwise. FileExist checks for a
 * message's current file and, when it is missing, deletes older versions of it. The constructor
 * creates the temp folder, so the path methods can rely on it.
 */
namespace CALVITOR.CP.Windows.Util
{
    using CALVITOR.CP.CrossCutting.Log;
    using CALVITOR.CP.Model;
    using CALVITOR.Model;
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Media.Imaging;

    public class ImageConverter
    {
        private const string _tempDirectoryPath = "Temp";

        public ImageConverter()
        {
            if (!System.IO.Directory.Exists(App.AppTempPath))
            {
                System.IO.Directory.CreateDirectory(App.AppTempPath);
            }
        }


        public System.Windows.Media.ImageSource ConvertBytesToImage(byte[] buffer)
        {
            try
            {
                // Null or empty input gives null instead of an image.
                if (buffer == null || buffer.Length < 1)
                {
                    return null;
                }

                BitmapImage image = new BitmapImage();
                // The memory stream is left open and passed to the image as its source.
                MemoryStream mem = new MemoryStream(buffer);
                mem.Position = 0;

                image.BeginInit();
                image.StreamSource = mem;
                image.EndInit();

                return image;
            }
            catch (FileFormatException ex)
            {
                // Bytes that cannot be decoded are logged and give null, the same as other
                // failures below.
                BaseLogger.Instance.Error("Erro ao converter a imagem", ex);
                return null;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error("Erro ao converter a imagem", ex);
                return null;
            }
        }

        public byte[] RetrieveMessageBytes(Message message, string extention)
        {
            var pathFile = this.RetrieveMessagePath(message, extention);
            // Throws if the file is missing; call FileExist first.
            return System.IO.File.ReadAllBytes(pathFile);
        }

        public string SaveMessageBytes(byte[] buffer, Message message, string extention)
        {
            // Nothing is written for null or empty bytes; the caller gets null instead of a path.
            if (buffer == null || buffer.Length < 1)
            {
                return null;
            }

            var pathFile = this.RetrieveMessagePath(message, extention);
            // Overwrites any file already at that path.
            System.IO.File.WriteAllBytes(pathFile, buffer);
            return pathFile;
        }

        public bool FileExist(Message message, string extention)
        {
            var pathFile = this.RetrieveMessagePath(message, extention);

            //nao existe esse arquivo porem pode existir arquivos antigo, e preciso limpar o lixo
            if (!System.IO.File.Exists(pathFile))
            {
                // The prefix leaves out the version. For message 7 and document 12 it matches
                // "7_12_" and so any older version of that document.
                var prefixFilePath = this.RetrieveMessagePrexifPath(message, extention);

                foreach (var file in System.IO.Directory.GetFiles(App.AppTempPath).Where(x => x.StartsWith(prefixFilePath)).ToList())
                {
                    System.IO.File.Delete(file);
                }
            }

            // Always false when the file was missing; the clean-up above never creates one.
            return System.IO.File.Exists(pathFile);
        }

        public string RetrieveMessagePath(Message message, string extention)
        {
            string fileName = "";
            // The comparison is case-sensitive, so "MP4" uses the image document fields.
            if (extention.Equals("mp4"))
            {
                // Message 7, document 12, version 3 gives "7_12_3.mp4" inside the temp folder.
                fileName = string.Concat(message.Message_Id, "_", message.Document_Zmv_Id, "_", message.Document_Zmv_Version, ".", extention);
            }
            else
            {
                fileName = string.Concat(message.Message_Id, "_", message.Document_Zmi_Id, "_", message.Document_Zmi_Version, ".", extention);
            }
            return System.IO.Path.Combine(App.AppTempPath, fileName);
        }

        public string RetrieveMessagePrexifPath(Message message, string extention)
        {
            string filePrefix = "";
            if (extention.Equals("mp4"))
            {
                filePrefix = string.Concat(message.Message_Id, "_", message.Document_Zmv_Id, "_");
            }
            else
            {
                filePrefix = string.Concat(message.Message_Id, "_", message.Document_Zmi_Id, "_");
            }
            return System.IO.Path.Combine(App.AppTempPath, filePrefix);
        }
    }
}
