/*
 * Collects a new password, checks it with ValidateFiels and saves it through BLLSettings only if
 * every check passes. After a save it sets Success and closes its host window, so a caller that
 * opened it modally reads Success once the modal returns.
 */
using CALVITOR.BLL;
using CALVITOR.CP.Controls;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using System.Windows;
using System.Windows.Controls;

namespace CALVITOR.CP.Windows.Views.Settings
{
    public partial class ChangePasswordView : UserControl
    {
        private CALVITOR.Model.Settings settings = CALVITORManager.Application().Settings;
        /// <summary>
        /// When true, ValidateFiels also requires the new password to have at least 8 characters.
        /// </summary>
        private bool ValidateSize;
        public bool Success;

        public ChangePasswordView(string message, bool validateSize)
        {
            InitializeComponent();
            ValidateSize = validateSize;

            // A null or empty message leaves txtMessage with the text it has from the XAML.
            if (!string.IsNullOrEmpty(message))
            {
                txtMessage.Text = message;
            }
        }

        public bool ValidateFiels()
        {
            // The checks run in a fixed order and stop at the first failure: with ValidateSize
            // true, an empty new password fails this length check (0 < 8) before the empty-field
            // check below; a mismatch only counts while the confirmation box is visible.
            if ((pwNew.Visibility == Visibility.Visible && pwNew.Password.Length < 8) && ValidateSize)
            {
                CALVITORManager.ShowMessageBox1Button("", "A SENHA DIGITADA PRECISA TER, NO MÍNIMO, 8 CARACTERES.\nFAVOR PREENCHER OS CAMPOS CORRETAMENTE.", "OK", this);
                return false;
            }

            if ((pwNew.Visibility == Visibility.Visible && pwNew.Password == "") || (pwNewAgain.Visibility == Visibility.Visible && pwNewAgain.Password == ""))
            {
                CALVITORManager.ShowMessageBox1Button("", "PREENCHA TODOS CAMPOS.", "OK", this);
                return false;
            }

            if (pwNew.Password != pwNewAgain.Password && (pwNewAgain.Visibility == Visibility.Visible))
            {
                CALVITORManager.ShowMessageBox1Button("ERRO", "HÁ DIVERGÊNCIA ENTRE A SENHA E A CONFIRMAÇÃO DA SENHA. VERIFIQUE OS DADOS DIGITADOS.", "OK", this);
                return false;
            }

            return true;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (!ValidateFiels())
            {
                return;
            }
            CALVITORManager.LOG("UserName: " + settings.UserName + " \t password changed");

            // The password is written into the settings object taken when the view was
            // constructed, and that object is what ChangePassword receives.
            settings.Password = pwNew.Password;
            (new BLLSettings()).ChangePassword(settings);
            // Set before the window closes, so it is already true when the modal caller reads it.
            this.Success = true;
            CALVITORManager.UpdateKey("LoginFailure", "false");
            Window.GetWindow(this).Close();
        }
    }
}
