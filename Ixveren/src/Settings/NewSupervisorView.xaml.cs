/*
 * Registers a new partner of type "ZS" from a settings form. The host must assign the public
 * partner field before the control loads, because the Loaded handler binds that object as the
 * DataContext and the form edits it in place. The send button validates the fields, normalises the
 * CPF/CNPJ, saves and submits the partner, and then closes the hosting window. Success lets the
 * caller tell a completed save from a plain close.
 */
namespace CALVITOR.CP.Windows.Views.Settings
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using CALVITOR.BLL;
    using CALVITOR.CP.Controls.Validations;
    using CALVITOR.Model;

    public partial class NewSupervisorView : UserControl
    {
        public Partner partner;
        /// <summary>
        /// Set to true only after SaveAndSubmit returns without throwing, just before the window
        /// closes.
        /// </summary>
        public bool Success;
        private CALVITORApplication CALVITORApp;

        public NewSupervisorView()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            txtTitle.Text = "NOVO PREPOSTO";

            DataContext = partner;

            CALVITORApp = CALVITORManager.Application();
        }

        private void Close()
        {
            Window window = Window.GetWindow(this);
            window.Close();
        }

        private void btnSend_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!ValidateFields())
                    return;

                // Validation ran on the formatted text. Stripping dots and hyphens here stores
                // "123.456.789-09" as "12345678909".
                partner.CPF_CNPJ = partner.CPF_CNPJ.Replace(".", "").Replace("-", "");

                partner.Type = "ZS";

                new BLLPartner(CALVITORApp).SaveAndSubmit(partner, CALVITORApp.Settings, CALVITORApp.SelectedSalesOrganization);

                Success = true;

                // The window is closed only on success. A failure leaves it open and shows a
                // message built from the title text.
                Close();
            }
            catch (Exception exception)
            {
                CALVITORManager.ExceptionHandling(exception, this, true);
                CALVITORManager.ShowTempMessage(false, "FALHA AO CADASTRAR " + txtTitle.Text + ".", this);
            }
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, showing a single message:
        /// required fields, then the CPF, then the email, which is checked only when one was
        /// entered.
        /// </summary>
        private bool ValidateFields()
        {
            bool valid = CALVITOR.CP.Controls.Validations.ValidateFields.ValidateAllFields(this);

            if (!valid)
                CALVITORManager.ShowTempMessage(false, "PREENCHA TODOS OS CAMPOS OBRIGATÓRIOS CORRETAMENTE.", this);

            else if (!ValidateCPF.IsCPF(partner.CPF_CNPJ))
            {
                CALVITORManager.ShowTempMessage(false, CALVITORManager.Resource("invalid_cpf"), this);
                valid = false;
            }
            else if (!string.IsNullOrEmpty(partner.Email) && !ValidateEmail.IsValidEmail(partner.Email))
            {
                CALVITORManager.ShowTempMessage(false, CALVITORManager.Resource("invalid_email"), this);
                valid = false;
            }

            return valid;
        }
    }
}
