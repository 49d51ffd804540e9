/*
 * Builds the dashboard for the signed-in partner: a welcome line chosen from the partner's type
 * and id, a list of type "03" messages, and two banner images loaded in the background. The banner
 * worker fetches the "01" and "02" banners, reusing cached jpg files through ImageConverter or
 * downloading and caching them. The completion handler then puts the banners into imgHeader and
 * imgRight. Each banner's message becomes its image's DataContext, so a click on a banner, like a
 * double-click in the list, reaches OpenDetails. OpenDetails shows DashboardDetailsView modally
 * with that message.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CALVITOR.CP.Windows.Util;
using System.Collections.Generic;
using CALVITOR.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.BLL;

using CALVITOR.Model;
namespace CALVITOR.CP.Windows.Views.Dashboard
{
    /// <summary>
    /// Interaction logic for DashboardView.xaml
    /// </summary>
    public partial class DashboardView
    {
        /// <summary>
        /// Application object captured once in the constructor and reused by the worker and the
        /// click handlers.
        /// </summary>
        CALVITORApplication CALVITORApp;

        // BackgroundWorker for loading data  
        BackgroundWorker backgroundWorkerDashBoard = new BackgroundWorker();


        public DashboardView()
        {
            InitializeComponent();
            CALVITORApp = CALVITORManager.Application();
        }

        /// <summary>
        /// UserControl_Loaded
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {

            InitWork();

        }

        /// <summary>
        /// InitWork
        /// </summary>
        public void InitWork()
        {
            // Both banner loaders stay visible until the finally block in RunWorkerCompleted hides
            // them, whatever the outcome.
            ucLoaderHeaderImg.Visibility = Visibility.Visible; ;
            ucLoaderRightImg.Visibility = Visibility.Visible;

            BLLMessage bllM = new BLLMessage(CALVITORApp);
            // The welcome text and the message list load synchronously on the UI thread; only the
            // banners go through the worker.
            Partner p = new BLLPartner(CALVITORApp)
                .FindById(CALVITORManager.Application().Settings.PartnerId);

            txtWelcome.Text = BuildWelcomeMessage(p);
            lstMessages.ItemsSource = bllM.FindMessagesByType("03", 3);

            // Setup the BackgroundWorker for loading the banners
            backgroundWorkerDashBoard = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            backgroundWorkerDashBoard.DoWork += backgroundWorkerDashBoard_DoWork;
            backgroundWorkerDashBoard.ProgressChanged += backgroundWorkerDashBoard_ProgressChanged;
            backgroundWorkerDashBoard.RunWorkerCompleted += backgroundWorkerDashBoard_RunWorkerCompleted;
            // Started with no argument; DoWork reads everything it needs through CALVITORApp.
            backgroundWorkerDashBoard.RunWorkerAsync();


        }

        /// <summary>  
        ///  DoWork  
        /// </summary>  
        /// <param name="sender"></param>  
        /// <param name="e"></param>  
        private void backgroundWorkerDashBoard_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BLLMessage bllM = new BLLMessage(CALVITORApp);
                ImageConverter converter = new ImageConverter();
                List<Message> messageList = new List<Message>();
                Message message;

                // The header banner is added even without a Document_Zmi_Id, and in that case its
                // Image stays unset.
                message = bllM.FindBannerImgId("01");

                if (message != null)
                {
                   
                    if (!String.IsNullOrEmpty(message.Document_Zmi_Id))
                    {

                        // An existing jpg file for the message is reused; otherwise the bytes are
                        // downloaded by document id and written to the cache for later loads.
                        if (converter.FileExist(message, "jpg"))
                        {
                            message.Image = converter.RetrieveMessageBytes(message, "jpg");
                        }
                        else
                        {
                            message.Image = bllM.RetrieveImgVideoBytesByDocumentID(message.Document_Zmi_Id);
                            converter.SaveMessageBytes(message.Image, message, "jpg");
                        }                        
                    }
                    messageList.Add(message);
                }

                // Unlike the header, the right banner is added only when it has a Document_Zmi_Id,
                // so the list holds zero, one or two messages.
                message = bllM.FindBannerImgId("02");

                if (message != null && !String.IsNullOrEmpty(message.Document_Zmi_Id))
                {
                    if (!String.IsNullOrEmpty(message.Document_Zmi_Id))
                    {
                        if (converter.FileExist(message, "jpg"))
                        {
                            message.Image = converter.RetrieveMessageBytes(message, "jpg");
                        }
                        else
                        {
                            message.Image = bllM.RetrieveImgVideoBytesByDocumentID(message.Document_Zmi_Id);
                            converter.SaveMessageBytes(message.Image, message, "jpg");
                        }
                    }
                    messageList.Add(message);
                }

                e.Result = messageList;
            }
            catch (Exception)
            {
                // Any failure becomes a cancellation, which the completion handler treats as
                // nothing to show.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// ProgressChanged  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorkerDashBoard_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// RunWorkerCompleted  
        /// </summary>  
        /// <param name="sender"></param>  
        /// <param name="e"></param>  
        private void backgroundWorkerDashBoard_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Result must not be read after a cancellation because RunWorkerCompletedEventArgs
                // throws on that; the finally block still hides both loaders.
                if (e.Cancelled)
                    return;

                List<Message> listMessage = e.Result as List<Message>;

                // Banners are picked by Type instead of by position, since either one may be
                // missing from the list.
                Message messageHeader = listMessage.Find(x => x.Type == "01");
                Message messageRight = listMessage.Find(x => x.Type == "02");
                
                if (messageHeader != null)
                {
                    imgHeader.Source = new ImageConverter().ConvertBytesToImage(messageHeader.Image);
                }

                if (messageRight != null)
                {
                    imgRight.Source = new ImageConverter().ConvertBytesToImage(messageRight.Image);
                }

                // Stored on the images so Image_MouseLeftButtonUp can open the banner's message; a
                // missing banner leaves a null DataContext, which OpenDetails ignores.
                imgHeader.DataContext = messageHeader;
                imgRight.DataContext = messageRight;
            }
            catch (Exception ex)
            {
                // Logged and rethrown, and the finally block hides the loaders as the exception
                // leaves.
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
            finally
            {
                ucLoaderHeaderImg.Visibility = Visibility.Collapsed;
                ucLoaderRightImg.Visibility = Visibility.Collapsed;

 
            }

        }

        /// <summary>
        /// Checks the rules in order: each of the four manager rules needs both a type code and an
        /// id prefix, so Type "ZD" with id "GN12" matches but Type "ZD" with "GE12" does not.
        /// </summary>
        public string BuildWelcomeMessage(Partner partner)
        {

            if (partner.Type.Equals("ZC") && partner.Partner_Id.StartsWith("GE"))
                return "SEJA BEM-VINDO(A) GESTOR(A) COMERCIAL";

            if (partner.Type.Equals("ZD") && partner.Partner_Id.StartsWith("GN"))
                return "SEJA BEM-VINDO(A) GESTOR(A) COMERCIAL";

            if (partner.Type.Equals("ZG") && partner.Partner_Id.StartsWith("GR"))
                return "SEJA BEM-VINDO(A) GESTOR(A) COMERCIAL";

            if (partner.Type.Equals("ZI") && partner.Partner_Id.StartsWith("CO"))
                return "SEJA BEM-VINDO(A) GESTOR(A) COMERCIAL";

            if (partner.Type.Equals(Partner.RepresentativeType))
            {
                // Representative ids are compared after leading zeros are stripped, so "0005123"
                // becomes "5123" and takes the "5" rule, and "0008000004" matches the exact
                // "8000004" check.
                if (partner.Partner_Id.TrimStart(new[] {'0'}).Equals("8000004"))
                    return "SEJA BEM-VINDO(A) PROFISSIONAL DE VENDAS";

                if (partner.Partner_Id.TrimStart(new[] { '0' }).StartsWith("5"))
                    return "SEJA BEM-VINDA REPRESENTAÇÃO COMERCIAL";

                if (partner.Partner_Id.TrimStart(new[] { '0' }).StartsWith("6"))
                    return "SEJA BEM-VINDO(A) PROFISSIONAL DE VENDAS";

                if (partner.Partner_Id.TrimStart(new[] { '0' }).StartsWith("8"))
                    return "SEJA BEM-VINDO(A) PROFISSIONAL DE VENDAS";

            }

            // Any partner that matched no rule above and is not of supervisor type gets an empty
            // string.
            if (partner.Type.Equals(Partner.SupervisorType))
            {
                return "SEJA BEM-VINDA REPRESENTAÇÃO COMERCIAL";
            }

            return "";
        }

        private void Image_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Reads the message that RunWorkerCompleted stored on the clicked banner image.
            Message message = (sender as Image).DataContext as Message;
            OpenDetails(message);
        }

        private void lstMessages_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ListView listMessage = sender as ListView;
            // The handler also accepts an Image sender; in that case there is no SelectedItem, and
            // the banner is looked up again from the image's name.
            Message message = listMessage?.SelectedItem as Message;

            if (message == null)
            {
                BLLMessage bllM = new BLLMessage(CALVITORApp);
                Image imgLeft = sender as Image;
                if (imgLeft != null)
                {
                    Message msg = new Message();

                    // Chooses the banner by element name; any other name keeps the blank Message
                    // and looks up its default Message_Id.
                    if (imgLeft.Name == "imgHeader")
                    {
                        msg = bllM.FindBannerImgId("01");
                    }
                    else if (imgLeft.Name == "imgRight")
                    {
                        msg = bllM.FindBannerImgId("02");
                    }

                    // The details view receives the message loaded by this id, not the banner
                    // object itself.
                    message = bllM.FindMessagesById(msg.Message_Id);
                }
            }

            OpenDetails(message);
        }

        public void OpenDetails(Message message)
        {
            // A null message, such as a double-click with nothing selected, opens nothing.
            if (message == null)
                return;

            DashboardDetailsView view = new DashboardDetailsView();
            // DashboardDetailsView reads the message from DataContext when it loads, so it is set
            // before ShowModal.
            view.DataContext = message;
            CALVITORManager.ShowModal(view, this, string.Empty);
        }
    }
}
