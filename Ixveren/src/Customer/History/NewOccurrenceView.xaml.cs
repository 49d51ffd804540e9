/*
 * Collects a new occurrence for the selected customer, including up to five image attachments, and
 * submits it. On Loaded, the type combo box is filled and a new VM_Incident is bound as
 * DataContext, so the form's fields write into it. Attachments are read from disk as base64
 * strings into filesSelecteds, which backs the photo list. Sending validates the form, asks for
 * confirmation, fills the remaining fields, calls SaveAndSubmit with the images, sets Success and
 * closes the hosting window for the caller to check.
 */
using Microsoft.Win32;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Resources;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using CALVITOR.CP.Controls.Validations;
using CALVITOR.BLL;
using CALVITOR.Model.ViewModels;
using System.IO;
using CALVITOR.CP.CrossCutting.Log;
using GalaSoft.MvvmLight.Messaging;

namespace CALVITOR.CP.Windows.Views.Customer.History
{
    public partial class NewOccurrenceView : UserControl
    {
        /// <summary>
        /// Read by the opener after the modal closes. It becomes true only after SaveAndSubmit
        /// returns without an exception.
        /// </summary>
        public bool Success = false;
        private CALVITOR.Model.CALVITORApplication CALVITORApp;

        /// <summary>
        /// Remembers the photo list selection across ItemsSource resets; -1 means nothing is
        /// selected.
        /// </summary>
        int selectedPhotoIndex = -1;

        private List<CALVITOR.Model.ViewModels.VM_Image> filesSelecteds = new List<CALVITOR.Model.ViewModels.VM_Image>();
        CALVITOR.Model.ViewModels.VM_Incident occurrence = new CALVITOR.Model.ViewModels.VM_Incident();

        public NewOccurrenceView()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            CALVITORApp = CALVITORManager.Application();

            var options = new BLLOccurrence(CALVITORApp).FindAllIncidentTypes();
            cbType.ItemsSource = options;
            cbType.SelectedValuePath = "Key";
            cbType.DisplayMemberPath = "Value";

            occurrence.Customer = CALVITORApp.SelectedCustomer;
            // The selected customer must be a CALVITORCustomer, or this cast throws.
            occurrence.Customer_Id = ((CALVITOR.CP.Model.CALVITORCustomer)CALVITORApp.SelectedCustomer).Customer_Id;
            occurrence.Partner_Id = CALVITORApp.Settings.PartnerId;

            this.DataContext = occurrence;
        }

        public void Close()
        {
            Window myWindow = Window.GetWindow(this);
            myWindow.Close();
        }

        public bool ValidateFields()
        {
            var result = CALVITOR.CP.Controls.Validations.ValidateFields.ValidateAllFields(this);

            if (!result)
            {
                CALVITORManager.ShowTempMessage(false, "PREENCHA TODOS OS CAMPOS OBRIGATÓRIOS.", this);
            }

            return result;
        }

        /// <summary>
        /// Envia a ocorrência.
        /// </summary>
        private void btnSend_Click(object sender, RoutedEventArgs e)
        {
            if (!ValidateFields())
                return;

            // The second button is "NÃO", so choosing it stops the send.
            if (CALVITORManager.ShowMessageBox2Buttons("", "DESEJA ENVIAR A OCORRÊNCIA?", "SIM", "NÃO", this).btn2Result)
                return;

            try
            {
                App.Loader.StartSplash("SALVANDO OCORRÊNCIA ...", this, true);

                BLLOccurrence bllOccurrence = new BLLOccurrence(CALVITORApp);

                List<string> imageBytesList = new List<string>();

                ///Apenas passar no final para não empatar a thread com leitura dos caminhos dos arquivos.
                var pickuplistimages = lvPhotos.ItemsSource as List<CALVITOR.Model.ViewModels.VM_Image>;

                if (pickuplistimages != null)
                {
                    pickuplistimages.ForEach(x =>
                    {
                        // Only the base64 content is sent, in the order the images were added.
                        imageBytesList.Add(x.Img_64);
                    });
                }

                occurrence.Sales_Organization_Id = CALVITORApp.SelectedSalesOrganization;
                // Only the date is stored, without the time of day.
                occurrence.Date_Insert = DateTime.Now.Date;
                occurrence.Mobile_Id = MobileIdHelper.NewIdMobile(CALVITORApp.Settings.PartnerId);
                occurrence.Type = cbType.SelectedValue as string;

                // Office and team are copied only when the customer has them, so otherwise any
                // value already on the occurrence is kept.
                if (CALVITORApp.SelectedCustomer.Sales_Office_Id != null)
                {
                    occurrence.Sales_Office_Id = CALVITORApp.SelectedCustomer.Sales_Office_Id;
                }

                if (CALVITORApp.SelectedCustomer.Sales_Team_Id != null)
                {
                    occurrence.Sales_Team_Id = CALVITORApp.SelectedCustomer.Sales_Team_Id;
                }
                  

                bllOccurrence.SaveAndSubmit(occurrence, imageBytesList);
                Success = true;

                App.Loader.Complete(true);
                Close();
            }
            catch (Exception ex)
            {
                // On failure the loader is closed, the error is logged and rethrown, and Success
                // stays false.
                App.Loader.Complete(true);
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void btnAddAttachment_Click(object sender, RoutedEventArgs e)
        {
            selectedPhotoIndex = lvPhotos.SelectedIndex;

            OpenFileDialog op = new OpenFileDialog();
            op.Multiselect = true;
            op.Filter = "Arquivos de Imagem (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
            op.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (op.ShowDialog() == true)
            {
                foreach (string filePath in op.FileNames)
                {
                    // 262144 bytes is 256 × 1024, the 256 KB named in the message.
                    double maximumLength = 262144;
                    // The limit is checked before each file. Example: with three images held and
                    // four files chosen, two are added and the fifth check stops the loop.
                    if (filesSelecteds.Count == 5)
                    {
                        CALVITORManager.ShowMessageBox1Button("", "NÚMERO MÁXIMO DE IMAGEMS EXCEDIDO.", "OK", this);
                        break;
                    }

                    // Files that are too large are skipped with a message, and the loop moves on
                    // to the next file.
                    if (new FileInfo(filePath).Length > maximumLength)
                    {
                        CALVITORManager.ShowMessageBox1Button("", "O TAMANHO DO ARQUIVO NÃO PODE SER SUPERIOR A 256 KB.", "OK", this);
                    }
                    else
                    {
                        byte[] bytes = System.IO.File.ReadAllBytes(filePath);
                        string imgBytes = Convert.ToBase64String(bytes);
                        // For a base64 string of length 12, (4 - 12 % 4) % 4 is 0, so nothing is
                        // appended.
                        imgBytes = imgBytes.PadRight(imgBytes.Length + (4 - imgBytes.Length % 4) % 4, '=');

                        filesSelecteds.Add(
                            new CALVITOR.Model.ViewModels.VM_Image
                            {
                                Name = System.IO.Path.GetFileName(filePath),
                                File_Path = filePath,
                                Img_64 = imgBytes
                            }
                        );
                    }
                }

                // The source is cleared before the same list is assigned again, so the ListView
                // shows the changed contents.
                lvPhotos.ItemsSource = null;
                lvPhotos.ItemsSource = filesSelecteds;
                lvPhotos.SelectedIndex = selectedPhotoIndex;
            }
        }

        /// <summary>
        /// Expande a imagem capturada na ocorrência.
        /// </summary>
        private void btnExpandPhoto_Click(object sender, RoutedEventArgs e)
        {
            selectedPhotoIndex = lvPhotos.SelectedIndex;
            // Needs a selected photo. The selected value is handed to the shell, which opens it
            // with the program associated with it.
            string image_path = lvPhotos.SelectedValue.ToString();

            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(image_path) { UseShellExecute = true });
            lvPhotos.SelectedIndex = selectedPhotoIndex;

        }

        /// <summary>
        /// Delete a imagem selecionada.
        /// </summary>
        private void btnDeletePhoto_Click(object sender, RoutedEventArgs e)
        {
            string image_path = lvPhotos.SelectedValue.ToString();
            // Only the first entry whose path matches is removed, so one copy of a file added
            // twice stays.
            var image = filesSelecteds.Where(x => x.File_Path.Equals(image_path)).FirstOrDefault();
            if (image != null)
                filesSelecteds.Remove(image);

            lvPhotos.ItemsSource = null;

            selectedPhotoIndex = -1;
            lvPhotos.ItemsSource = filesSelecteds;
            lvPhotos.SelectedIndex = selectedPhotoIndex;

        }
    }
}
