/*
 * Shows one dashboard message in full, taking the message from DataContext. A BackgroundWorker
 * fetches the message's text, image bytes and video file path off the UI thread, and the
 * completion handler fills the text block, image and media element. Image and video are read from
 * a local file cache through ImageConverter when present; otherwise they are downloaded by
 * document id and saved to that cache. The worker returns a three-item list, and the completion
 * handler reads it by position.
 */
using System;
using System.Collections.Generic;
using CALVITOR.CP.Windows.Util;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using CALVITOR.BLL;
using CALVITOR.CP.BLL;
using CALVITOR.Model;
using CALVITOR.CP.CrossCutting.Log;
using ImageConverter = CALVITOR.CP.Windows.Util.ImageConverter;

namespace CALVITOR.CP.Windows.Views.Dashboard
{
    /// <summary>
    /// Interaction logic for DashboardDetailsView.xaml
    /// </summary>
    public partial class DashboardDetailsView : UserControl
    {
        BackgroundWorker backgroundWorkerDashBoard = new BackgroundWorker();

        public DashboardDetailsView()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            InitWork();
        }

        /// <summary>
        /// Called from Loaded with the message already in DataContext, as DashboardView.OpenDetails
        /// sets it; image and video are shown up front only when their document ids exist, and a
        /// fresh worker replaces the field so handlers never pile up on one instance.
        /// </summary>
        public void InitWork()
        {

            ucLoaderDashBoardDetails.Visibility = Visibility.Visible;
            Message message = this.DataContext as Message;

            imgMsg.Visibility = String.IsNullOrEmpty(message.Document_Zmi_Id)
                ? Visibility.Collapsed : Visibility.Visible;
            mediaElement.Visibility = String.IsNullOrEmpty(message.Document_Zmv_Id)
                ? Visibility.Collapsed : Visibility.Visible;

            backgroundWorkerDashBoard = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            backgroundWorkerDashBoard.DoWork += backgroundWorkerDashBoard_DoWork;
            backgroundWorkerDashBoard.ProgressChanged += backgroundWorkerDashBoard_ProgressChanged;
            backgroundWorkerDashBoard.RunWorkerCompleted += backgroundWorkerDashBoard_RunWorkerCompleted;
            backgroundWorkerDashBoard.RunWorkerAsync(message);
        }


        private void backgroundWorkerDashBoard_DoWork(object sender, DoWorkEventArgs e)
        {
            // Uses only the argument, not DataContext or controls, because this runs on a worker
            // thread; a null argument leaves Result null.
            Message message = e.Argument as Message;
            if (message == null)
                return;

            List<object> list = new List<object>();

            ImageConverter converter = new ImageConverter();

            SFABLLMessage bllM = new SFABLLMessage(CALVITORManager.Application());

            // The text is stored on the message object itself as well as in the result list.
            message.MessageText = new SFABLLMessageText(CALVITORManager.Application())
                .FindTextMessagesByID(message.Message_Id);

            // Result layout is [0] text, [1] image bytes, [2] video path, and RunWorkerCompleted
            // reads these exact indices.
            list.Add(message.MessageText);

            byte[] imagebytes;

            string path;

            // Cache first: an existing jpg file for the message is read back; otherwise the bytes
            // are fetched by Document_Zmi_Id and saved for the next open.
            if (converter.FileExist(message, "jpg"))
            {
                imagebytes = converter.RetrieveMessageBytes(message, "jpg");
            }
            else
            {
                imagebytes = bllM.RetrieveImgVideoBytesByDocumentID(message.Document_Zmi_Id);
                converter.SaveMessageBytes(imagebytes, message, "jpg");
            }
            list.Add(imagebytes);


            // Same cache-or-download step for the video, but only the file path is kept because
            // the media element plays from a Uri.
            if (converter.FileExist(message, "mp4"))
            {
                path = converter.RetrieveMessagePath(message, "mp4");
            }
            else
            {
                imagebytes = bllM.RetrieveImgVideoBytesByDocumentID(message.Document_Zmv_Id);
                path = converter.SaveMessageBytes(imagebytes, message, "mp4");
            }

            list.Add(path);

            e.Result = list;
        }

        private void backgroundWorkerDashBoard_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void backgroundWorkerDashBoard_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a worker exception only the loader is hidden; text, image and video keep their
            // initial state.
            if (e.Error != null)
            {
                ucLoaderDashBoardDetails.Visibility = Visibility.Collapsed;
                return;
            }
            Message message = this.DataContext as Message;
            List<object> list = e.Result as List<object>;
            message.MessageText = "";
            // Formatting with "{0}" turns a null text into an empty string.
            message.MessageText = String.Format("{0}", list[0]);
            this.imgMsg.Source = new ImageConverter().ConvertBytesToImage((byte[])list[1]);
            // The image stays collapsed whenever the converter yields no source.
            this.imgMsg.Visibility = imgMsg.Source == null ? Visibility.Collapsed : Visibility.Visible;

            if (imgMsg.Source != null)
            {
                imgMsg.HorizontalAlignment = HorizontalAlignment.Center;
                // Messages of type "02" get a fixed image width of 602.
                if (message.Type.Equals("02"))
                {
                    this.imgMsg.Width = 602;
                }
            }

            string originalString = null;
            originalString = String.Format("{0}", list[2]);

            // An empty path leaves the media element with no source, and the next line collapses
            // it; otherwise the path is turned into a Uri.
            this.mediaElement.Source = String.IsNullOrEmpty(originalString) ? null : new Uri(originalString);

            mediaElement.Visibility = mediaElement.Source == null
                ? Visibility.Collapsed : Visibility.Visible;

            ucLoaderDashBoardDetails.Visibility = Visibility.Collapsed;
            txtContente.Text = message.MessageText;
            // Clearing and then reassigning DataContext makes bindings re-read the updated
            // message, since assigning the same object would not count as a change.
            this.DataContext = null;
            this.DataContext = message;

        }



    }
}
