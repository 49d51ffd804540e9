/*
 * Checks WPF input controls for required values and valid formats, painting a control's border red
 * when it fails. Most per-control methods first reset the border to a shared grey brush, return
 * true when the field is not required or is disabled or hidden, and only then inspect the content.
 * ValidateAllFields walks a visual tree and runs each custom control's own Validate, combining the
 * results. The CPF and CNPJ text-box checks call the check-digit classes below, and ValidateEmail
 * applies a simple pattern.
 */
namespace CALVITOR.CP.Controls.Validations
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using UserControls;

    public static class ValidateFields
    {
        /// <summary>
        /// Seta a borda do controle validado
        /// </summary>
        /// <param name="textBox">Controle a ser validado</param>
        /// <param name="apply">Aplica uma borda vermelha</param>
        public static void SetColor(TextBox textBox, bool apply)
        {
            textBox.BorderBrush = apply ? Brushes.Red : deafult;
        }

        /// <summary>
        /// Shared static brush for the normal text-box border, also applied to date and password
        /// boxes; static initializers run before any method here, so SetColor can use it although
        /// it is declared below.
        /// </summary>
        private static SolidColorBrush deafult = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFCCCCCC"));
        /// <summary>
        /// Separate default for combo boxes, which are coloured through a resource entry rather
        /// than BorderBrush.
        /// </summary>
        private static SolidColorBrush comboDeafult = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFACACAC"));


        /// <summary>
        /// Verifica se é uma hora válida
        /// </summary>
        public static bool ValidateCALVITORTime(TextBox textBox, bool Required)
        {
            // Resetting first clears any red left by an earlier failed check.
            textBox.BorderBrush = deafult;

            if (!IsValidTime(textBox.Text))
            {
                // A bad or empty time fails only when the field is required and the user can see
                // and edit it.
                if (Required && textBox.IsEnabled && textBox.Visibility == Visibility.Visible)
                {
                    textBox.BorderBrush = Brushes.Red;
                    return false;
                }
                else
                {
                    // Otherwise the invalid text is wiped, so an optional field never keeps a
                    // half-typed time such as "12:3", and the check passes.
                    textBox.Text = "";
                    return true;
                }
            }

            return true;
        }

        /// <summary>
        /// Verifica se é uma hora válida
        /// </summary>
        public static bool IsValidTime(string horas)
        {
            try
            {
                // Anything shorter than five characters is rejected before parsing, so "9:30"
                // fails while "09:30" can pass.
                if (horas.Trim().Length == 0 || horas.Trim().Length < 5)
                    return false;

                // Parsing follows the current culture, and any exception, including one from a
                // null string at Trim, lands in the catch and yields false.
                System.Convert.ToDateTime(horas);//Valida a hora

                var hora = System.Convert.ToDateTime(horas).Hour;
                var minuto = System.Convert.ToDateTime(horas).Minute;

                return true;
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Validação do controle CALVITORCurrency
        /// </summary>
        public static bool ValidateCALVITORCurrency(TextBox textBox, bool Required, string CurrencySymbol)
        {
            textBox.BorderBrush = deafult;

            // Optional, disabled or hidden fields pass without their text being read.
            if (!Required || !(textBox.IsEnabled && textBox.Visibility == Visibility.Visible))
                return true;

            string texto = textBox.Text;
            
            // The symbol is removed before parsing; for example, "$12.50" with symbol "$" becomes
            // "12.50", which parses under a culture using "." as its decimal separator.
            if (!CurrencySymbol.Equals(""))
                texto = texto.Replace(CurrencySymbol, "");

            decimal itemValue;
            var valido = decimal.TryParse(texto, out itemValue);

            if (Required && !valido)
            {
                textBox.BorderBrush = Brushes.Red;
                return false;
            }

            // A required amount must also be non-zero, so "$0.00" turns red even though it parses.
            if (Required && itemValue == 0)
            {
                textBox.BorderBrush = Brushes.Red;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validação do controle CALVITORTextBox
        /// </summary>
        public static bool ValidateCALVITORTextBox(TextBox textBox, bool Required)
        {
            textBox.BorderBrush = deafult;

            if (!Required || !(textBox.IsEnabled && textBox.Visibility == Visibility.Visible))
                return true;

            // Text made only of spaces counts as empty.
            if (textBox.Text.Trim().Length == 0 && Required)
            {
                textBox.BorderBrush = Brushes.Red;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validação do controle CALVITORDatePicker
        /// </summary>
        public static bool ValidateCALVITORDatePicker(DatePicker datePicker, bool Required)
        {
            datePicker.BorderBrush = deafult;

            if (!Required || !(datePicker.IsEnabled && datePicker.Visibility == Visibility.Visible))
                return true;

            if (!datePicker.SelectedDate.HasValue && Required)
            {
                datePicker.BorderBrush = Brushes.Red;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validação do controle CALVITORComboBox
        /// </summary>
        public static bool ValidateCALVITORComboBox(ComboBox comboBox, bool Required)
        {
            // The combo border is changed by writing a brush into the control's own Resources
            // under this key, not through BorderBrush.
            comboBox.Resources["ComboBox.Static.Border"] = comboDeafult;
            
            if (!Required || !(comboBox.IsEnabled && comboBox.Visibility == Visibility.Visible))
                return true;

            // Either no index or a null SelectedValue counts as no choice, so an item whose value
            // is null still fails.
            if ((comboBox.SelectedIndex == -1 || comboBox.SelectedValue == null) && Required)
            {
                comboBox.Resources["ComboBox.Static.Border"] = Brushes.Red;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validação do controle PasswordBox
        /// </summary>
        public static bool ValidateCALVITORPasswordBox(PasswordBox passwordBox, bool Required = true)
        {
            passwordBox.BorderBrush = deafult;

            if (!Required || !(passwordBox.IsEnabled && passwordBox.Visibility == Visibility.Visible))
                return true;

            // Password length is not trimmed, so a password of only spaces passes.
            if (passwordBox.Password.Length == 0 && Required)
            {
                passwordBox.BorderBrush = Brushes.Red;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Valida somente número
        /// </summary>
        /// <param name="e"></param>
        public static void OnlyNumber(TextCompositionEventArgs e)
        {
            int interger;

            // Each typed chunk must parse as an int; setting Handled drops it, so letters and a
            // lone "-" or "+" are kept out.
            if (!int.TryParse(e.Text, out interger))
            {
                e.Handled = true;
            }
        }

        public static bool ValidateAllFields(System.Windows.DependencyObject depObj)
        {
            // Starts true, so a tree with none of these controls validates as true.
            bool retorno = true;

            var combo = Helpers.ReflectionHelper.FindVisualChildren<UserControls.CALVITORComboBox>(depObj);
            foreach (var item in combo)
            {
                // The non-short-circuit &= keeps validating after a failure, so every invalid
                // control in the tree gets its red border in the same pass.
                retorno &= item.Validate(item);
            }

            var currency = Helpers.ReflectionHelper.FindVisualChildren<UserControls.CALVITORCurrency>(depObj);
            foreach (var item in currency)
            {
                retorno &= item.Validate(item);
            }

            var dataPicker = Helpers.ReflectionHelper.FindVisualChildren<UserControls.CALVITORDatePicker>(depObj);
            foreach (var item in dataPicker)
            {
                retorno &= item.Validate(item);
            }

            var textBox = Helpers.ReflectionHelper.FindVisualChildren<UserControls.CALVITORTextBox>(depObj);
            foreach (var item in textBox)
            {
                retorno &= item.Validate(item);
            }

            var Time = Helpers.ReflectionHelper.FindVisualChildren<UserControls.CALVITORTime>(depObj);
            foreach (var item in Time)
            {
                retorno &= item.Validate(item);
            }

            var Mask = Helpers.ReflectionHelper.FindVisualChildren<UserControls.CALVITORMask>(depObj);
            foreach (var item in Mask)
            {
                retorno &= item.Validate(item);
            }

            return retorno;
        }

        public static bool ValidateTextBoxCPF(TextBox textBox, bool Required)
        {
            textBox.BorderBrush = deafult;

            // Unlike the other checks, these two test only Required and not visibility or enabled
            // state.
            if (!Required)
                return true;

            if (textBox.Text.Trim().Length == 0 && Required)
            {
                textBox.BorderBrush = Brushes.Red;
                return false;
            }

            // A non-empty value must also carry correct check digits.
            if (!ValidateCPF.IsCPF(textBox.Text))
            {
                textBox.BorderBrush = Brushes.Red;
                return false;
            }

            return true;
        }

        public static bool ValidateTextBoxCNPJ(TextBox textBox, bool Required)
        {
            textBox.BorderBrush = deafult;

            if (!Required)
                return true;

            if (textBox.Text.Trim().Length == 0 && Required)
            {
                textBox.BorderBrush = Brushes.Red;
                return false;
            }

            if (!ValidateCNPJ.IsCNPJ(textBox.Text))
            {
                textBox.BorderBrush = Brushes.Red;
                return false;
            }

            return true;
        }

        public static void InvalidBorderBrush(object sender)
        {
            // Matching uses the exact runtime type, so a subclass of any listed type is not
            // matched and gets no red border.
            if (sender.GetType() == typeof(CALVITORComboBox))
            {
                (sender as ComboBox).Resources["ComboBox.Static.Border"] = Brushes.Red;
            }

            if (sender.GetType() == typeof(CALVITORDatePicker))
            {
                (sender as DatePicker).BorderBrush = Brushes.Red;
            }

            if (sender.GetType() == typeof(PasswordBox))
            {
                (sender as PasswordBox).BorderBrush = Brushes.Red;
            }

            // These types are all handled as TextBox; the cast yields the control as a TextBox
            // only when its type derives from TextBox.
            if (sender.GetType() == typeof(CALVITORCurrency) ||
                sender.GetType() == typeof(CALVITORMask) ||
                sender.GetType() == typeof(CALVITORTextBox) ||
                sender.GetType() == typeof(TextBox) ||
                sender.GetType() == typeof(CALVITORTime))
            {
                (sender as TextBox).BorderBrush = Brushes.Red;
            }
        }
    }

    public static class ValidateCPF
    {
        /// <summary>
        /// Checks the two check digits of an 11-digit CPF given with or without dots and hyphen;
        /// non-digit characters make int.Parse throw, which returns false.
        /// </summary>
        public static bool IsCPF(string cpf)
        {
            try
            {
                // Weights 10 down to 2 for the first nine digits; the second pass uses 11 down to
                // 2 over ten digits.
                int[] multiplicador1 = new int[9] { 10, 9, 8, 7, 6, 5, 4, 3, 2 };
                int[] multiplicador2 = new int[10] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };
                string tempCpf;
                string digito;
                int soma;
                int resto;

                cpf = cpf.Trim();
                cpf = cpf.Replace(".", "").Replace("-", "");

                // Length is checked after the dots and hyphen are removed, so formatted and bare
                // numbers are both accepted.
                if (cpf.Length != 11)
                    return false;

                tempCpf = cpf.Substring(0, 9);
                soma = 0;

                for (int i = 0; i < 9; i++)
                    soma += int.Parse(tempCpf[i].ToString()) * multiplicador1[i];

                // Worked example for 111.444.777-35: the first nine digits give a sum of 162, 162
                // % 11 = 8, and 11 - 8 = 3.
                resto = soma % 11;

                // A remainder of 0 or 1 maps to digit 0, which keeps every check digit a single
                // character.
                if (resto < 2)
                    resto = 0;
                else
                    resto = 11 - resto;

                digito = resto.ToString();

                // The first computed digit joins the base, so the second sum covers ten digits; in
                // the example 1114447773 sums to 204, 204 % 11 = 6, giving 5.
                tempCpf += digito;

                soma = 0;

                for (int i = 0; i < 10; i++)
                    soma += int.Parse(tempCpf[i].ToString()) * multiplicador2[i];

                resto = soma % 11;

                if (resto < 2)
                    resto = 0;
                else
                    resto = 11 - resto;

                digito += resto.ToString();

                // With the length fixed at 11, EndsWith compares exactly the last two characters
                // with the computed pair, here "35".
                return cpf.EndsWith(digito);
            }
            catch
            {
            }
            return false;
        }
    }

    public static class ValidateCNPJ
    {
        /// <summary>
        /// Checks the two check digits of a CNPJ, given with or without its dots, slash and hyphen.
        /// </summary>
        public static bool IsCNPJ(string cnpj)
        {
            try
            {
                // Weights run 5 to 2 and then 9 to 2 over the twelve base digits; the second set
                // adds a leading 6 for thirteen digits.
                int[] multiplicador1 = new int[12] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
                int[] multiplicador2 = new int[13] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
                string tempCnpj;
                string digito;
                int soma;
                int resto;

                cnpj = cnpj.Trim();
                // The slash between the base and branch parts is stripped too, leaving 14
                // characters for a valid input.
                cnpj = cnpj.Replace(".", "").Replace("-", "").Replace("/", "");

                if (cnpj.Length != 14)
                    return false;

                tempCnpj = cnpj.Substring(0, 12);
                soma = 0;

                for (int i = 0; i < 12; i++)
                    soma += int.Parse(tempCnpj[i].ToString()) * multiplicador1[i];

                // Worked example for 11.222.333/0001-81: the twelve base digits sum to 102, 102 %
                // 11 = 3, and 11 - 3 = 8.
                resto = soma % 11;

                if (resto < 2)
                    resto = 0;
                else
                    resto = 11 - resto;

                digito = resto.ToString();

                tempCnpj += digito;

                soma = 0;

                // With 8 appended the weighted sum is 120, 120 % 11 = 10, so the second digit is 1
                // and the expected ending is "81".
                for (int i = 0; i < 13; i++)
                    soma += int.Parse(tempCnpj[i].ToString()) * multiplicador2[i];

                resto = soma % 11;

                if (resto < 2)
                    resto = 0;
                else
                    resto = 11 - resto;

                digito += resto.ToString();

                return cnpj.EndsWith(digito);
            }
            catch
            {
            }
            return false;
        }
    }

    public static class ValidateEmail
    {
        /// <summary>
        /// One "@" with a name before it and a domain with a dot after it, and no spaces.
        /// </summary>
        public static bool IsValidEmail(string email)
        {
            return email != null && System.Text.RegularExpressions.Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
