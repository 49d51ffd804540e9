using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;
using CALVITOR.CP.Controls.Validations;

namespace CALVITOR.CP.Controls.UserControls
{
    /// <summary>
    /// Interação lógica para CALVITORPhone.xaml
    /// </summary>
    public partial class CALVITORPhone : TextBox
    {
        /// <summary>
        /// Same masking behaviour as CALVITORMask, except that the mask is chosen again from the
        /// current text by GetMask on every call.
        /// </summary>
        private static DependencyProperty RequiredProperty = DependencyProperty.Register("Required", typeof(bool), typeof(CALVITORPhone));
        public static DependencyProperty WaterMarkProperty = DependencyProperty.Register("WaterMark", typeof(string), typeof(CALVITORPhone));

        public bool Required
        {
            get { return (bool)GetValue(RequiredProperty); }
            set { SetValue(RequiredProperty, value); }
        }

        public string WaterMark
        {
            get { return (string)GetValue(WaterMarkProperty); }
            set { SetValue(WaterMarkProperty, value); }
        }

        /// <summary>
        /// A space marks an empty slot; it is also a literal in both phone masks, so removing
        /// placeholders also removes the space after ")".
        /// </summary>
        public string MaskPlaceHolder = " ";

        public CALVITORPhone()
        {
            this.MaskPlaceHolder = " ";
            InitializeComponent();
        }

        /// <summary>
        /// Valida se o campo CALVITORPhone está requerido e a quantidade de caracters atigniu o minimo exigida. 
        /// </summary>
        public bool Validate(object sender)
        {
            return ValidateFields.ValidateCALVITORTextBox((TextBox)sender, this.Required);
        }

        /// <summary>
        /// Método disparado ao perder o foco.
        /// Conclui a construção da máscara para enivo do formulário.
        /// </summary>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!this.Text.Equals(""))
            {

                ApplyMask(sender, "", GetMask());
            }
            Validate(sender);
        }

        /// <summary>
        /// Evento disparado antes do usuário terminar a ação de soltar a tecla 
        /// </summary>
        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Valida teclas desabilitadas
            try
            {
                TextBox textBox = (TextBox)sender;
                List<string> symbols = MaskSymbols(GetMask());
                //Ser for precionado ENTER e for valido ocorre uma interrupção para o disparo do evento LostFocus
                if (e.Key == Key.Return)
                {
                    if (!Validate(sender))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        this.RaiseEvent(new RoutedEventArgs(TextBox.LostFocusEvent, this));
                    }
                }
                //Valor espaço é desabilitado.
                if (e.Key == Key.Space)
                {
                    e.Handled = true;
                }

                if (e.Key == Key.Back || e.Key == Key.Delete)
                {
                    int charIndexer = textBox.CaretIndex;

                    if (textBox.Text.Length != charIndexer && charIndexer != 0)
                    {
                        //Ajuste para tecla Delete
                        if (e.Key == Key.Delete)
                            charIndexer++;

                        // Symbols include "(", ")" and "-"; the caret steps over them so that
                        // deleting does not remove the formatting.
                        if (symbols.Contains(Convert.ToString(textBox.Text[charIndexer - 1])))
                        {
                            if (e.Key == Key.Back)
                                textBox.CaretIndex--;
                            else if (e.Key == Key.Delete)
                                textBox.CaretIndex++;

                        }
                    }
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Evento disparado antes de inserir uma tecla de texto 
        /// </summary>
        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = true;
            // Chosen before the new key is inserted, so the longer mask is used once the text
            // already holds ten digits, on the following key.
            string mask = GetMask();
            if (ContentData(mask).Length >= 10)
                mask = "(99) 99999-9999";
            ApplyMask(sender, e.Text, mask);
        }

        /// <summary>
        /// Retorna mascará conforme informações do campo
        /// </summary>
        public string GetMask()
        {
            // Eight-digit local number with a two-digit area code: 10 digits in total. Once more
            // than ten digits are present, the 9-digit layout with 11 slots is used.
            string result = "(99) 9999-9999";

            //remove caracteres invalidos e verifica a quantidade de caracteres numericos
            if (this.Text.Replace(" ", "").Replace("(", "").Replace(")", "").Replace("-", "").Length > 10)
            {
                result = "(99) 99999-9999";
            }

            return result;
        }

        /// <summary>
        /// Constroi máscara.
        /// Mantem os simbolos(espaço, "-",  etc) fixos na GUI e aplica máscara
        /// </summary>
        /// <param name="sender">objeto que inicou a ação</param>
        /// <param name="InputString">valor que será inserido no campo</param>
        private void ApplyMask(object sender, string InputString, string Mask)
        {
            try
            {
                TextBox textBox = (TextBox)sender;
                List<string> symbols = MaskSymbols(Mask);
                int interator = FirstCharacterIndex(Mask);

                string CurrentString = textBox.Text;
                //Verificar se o tamanho do campo não atingiu o limite, ou se a String foi vazia.
                if (MaxLengthExceeded(CurrentString, symbols, Mask) || InputString.Equals(""))
                {
                    textBox.Text = RebuildMask(CurrentString, symbols, Mask);
                    return;
                }

                //Quantidade de caracteres
                int charCount = textBox.CaretIndex;

                //Ajuste para limite esquerdo
                if (charCount == 0 && charCount != interator) 
                    charCount = interator;

                //Verificar se a string é do tipo numérica
                int outNumber;
                // Both phone masks put a digit slot right after "(", so the caret correction from
                // 0 to 1 keeps this check inside the mask.
                if (Mask[charCount] == '9'
                    && !int.TryParse(InputString, out outNumber))
                {
                    return;
                }

                //Concatenar texto com caracter informado.
                if (CurrentString.Length != charCount
                    && !CurrentString.Equals(""))
                {
                    CurrentString = CurrentString.Insert(charCount, InputString.ToString());
                }
                else
                {
                    CurrentString += InputString;
                }

                //Reconstruir mascara
                textBox.Text = RebuildMask(CurrentString, symbols, Mask);

                // Example with "(99) 99999-9999": after the second digit the caret is at 3 and
                // skips ")" and " " to land at index 5.
                charCount++;

                if (charCount < textBox.Text.Length)
                {
                    //Verica se o proximo caracter é um simbolo 
                    //e repoe cursor para proxima posição liberada do texto
                    while ((symbols.Contains(Convert.ToString(textBox.Text[charCount]))
                        || Convert.ToString(Mask[charCount]) == " "))
                    {
                        charCount++;
                    }
                }
                textBox.CaretIndex = charCount;

            }
            catch { }
        }

        /// <summary>
        /// Constroi string de acordo com a máscara
        /// </summary>
        /// <param name="CurrentString">string que será formatada</param>
        /// <param name="symbols">lista de caracteres que serão ignorados</param>
        /// <returns>string formatada de acordo com a máscara</returns>
        private string RebuildMask(string CurrentString, List<string> symbols, string Mask)
        {
            // Digits are refilled into the chosen mask, so moving between 10 and 11 digits shifts
            // the "-" by one place without losing any digits.
            string result = Mask;
            try
            {
                CurrentString = CurrentString.Trim().Replace(this.MaskPlaceHolder, "");
                foreach (string s in symbols)
                {
                    CurrentString = CurrentString.Replace(Convert.ToString(s), "");
                }

                int interator = 0;
                //Constroi resultado conforme máscara
                for (int c = 0; c < result.Length; c++)
                {
                    //Verifica se o caracter na posição c são ignorados (" ", "." , "," , etc)
                    if (result[c] != ' '
                        && !symbols.Contains(Convert.ToString(result[c])))
                    {
                        //Se iterador for menor que o tamanho da máscara o caracter é inserido
                        if (interator < CurrentString.Length)
                        {
                            result = result.Remove(c, 1).Insert(c, Convert.ToString(CurrentString[interator]));
                            interator++;
                        }
                        else
                        {
                            result = result.Remove(c, 1).Insert(c, this.MaskPlaceHolder);
                        }
                    }
                }
            }
            catch
            { }

            return result;
        }

        /// <summary>
        /// Método para retornar a lista de simbolos(Exeto espaço)
        /// </summary>
        /// <returns>Caracteres que não serão validados</returns>
        private List<string> MaskSymbols(string Mask)
        {
            List<string> result = new List<string>();
            string symbols = Mask.Replace("9", "").Replace("A", "").Replace(" ", "");

            for (int c = 0; c < symbols.Length; c++)
            {
                result.Add(Convert.ToString(symbols[c]));
            }

            return result;
        }

        /// <summary>
        /// Retorna index da primeira posição após o simbolo " " na máscara
        /// </summary>
        /// <returns>index da mascara não ignorada ou -1</returns>
        private int FirstCharacterIndex(string Mask)
        {
            //Constroi resultado conforme máscara
            for (int c = 0; c <= Mask.Length; c++)
            {
                // The loop runs up to Mask.Length itself, so a mask with no slot throws instead of
                // returning -1; both phone masks hit '9' at index 1.
                if (Mask[c].Equals('9') || Mask[c].Equals('A') || Mask[c].Equals(' '))
                    return c;
            }

            return -1;
        }

        /// <summary>
        /// Verifica se a quantidade de caracteres atingiu o limite informado na máscara
        /// </summary>
        /// <param name="CurrentString">String atual para formatação</param>
        /// <param name="symbols">lista de caracteres que serão ignorados</param>
        /// <returns>true se excedeu o limite de caracteres</returns>
        private bool MaxLengthExceeded(string CurrentString, List<string> symbols, string Mask)
        {
            string mask = Mask;

            // Short mask has 10 slots and long mask has 11, so eleven digits fill the field and
            // stop further input.
            CurrentString = CurrentString.Trim().Replace(this.MaskPlaceHolder, "");
            mask = mask.Trim().Replace(" ", "");

            foreach (string s in symbols)
            {
                CurrentString = CurrentString.Replace(Convert.ToString(s), "");
                mask = mask.Replace(Convert.ToString(s), "");
            }
            if (CurrentString.Length == mask.Length)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Retorna informações formatadas sem caracteres de máscara
        /// </summary>
        /// <returns>string conforme máscara sem caracteres no meio</returns>
        public string ContentData(string Mask)
        {
            //Retorna dados sem caracteres não maneáveis ex ".", ",", "-", etc
            List<string> symbols = MaskSymbols(Mask);

            string result = this.Text.Trim().Replace(this.MaskPlaceHolder, "");
            foreach (string s in symbols)
            {
                result = result.Replace(Convert.ToString(s), "");
            }
            return result;
        }

        /// <summary>
        /// Reformats the current text under the mask given; GetMask() keeps it consistent with
        /// typing.
        /// </summary>
        public void ApplyMask(string Mask)
        {
            ApplyMask(this, "", Mask);
        }
    }
}
