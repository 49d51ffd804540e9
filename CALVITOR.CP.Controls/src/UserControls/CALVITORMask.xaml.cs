using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;
using CALVITOR.CP.Controls.Validations;

namespace CALVITOR.CP.Controls.UserControls
{
    /// <summary>
    /// Interação lógica para CALVITORMask.xaml
    /// </summary>
    public partial class CALVITORMask : TextBox
    {
        /// <summary>
        /// Mask uses '9' for a digit and 'A' for a free character. A space is a placeholder slot,
        /// and every other character is a fixed symbol kept in place.
        /// </summary>
        private static DependencyProperty RequiredProperty = DependencyProperty.Register("Required", typeof(bool), typeof(CALVITORMask));
        public static DependencyProperty WaterMarkProperty = DependencyProperty.Register("WaterMark", typeof(string), typeof(CALVITORMask));
        public static DependencyProperty MaskProperty = DependencyProperty.Register("Mask", typeof(string), typeof(CALVITORMask));
        public static DependencyProperty MaskPlaceHolderProperty = DependencyProperty.Register("MaskPlaceHolder", typeof(string), typeof(CALVITORMask));
        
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

        public string Mask
        {
            get { return (string)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }

        public string MaskPlaceHolder
        {
            get { return (string)GetValue(MaskPlaceHolderProperty); }
            set { SetValue(MaskPlaceHolderProperty, value); }
        }
        
        public CALVITORMask()
        {
            // Set before InitializeComponent so that the value is already in place when XAML
            // attributes are applied; the mask code treats a space as an empty slot.
            this.MaskPlaceHolder = " ";
            InitializeComponent();
        }

        /// <summary>
        /// Valida se o campo CALVITORMask está requerido e a quantidade de caracters atigniu o minimo exigida. 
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
                ApplyMask(sender, "");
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
                List<string> symbols = MaskSymbols();
                //Ser for precionado ENTER e for valido ocorre uma interrupção para o disparo do evento LostFocus
                if (e.Key == Key.Return)
                {
                    if (!Validate(sender))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        // The LostFocus event is raised by hand, so the mask is completed and
                        // validated on Enter while focus stays in the box.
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

                    // Skips caret at either end, so that charIndexer - 1 and, for Delete,
                    // charIndexer stay inside the text.
                    if (textBox.Text.Length != charIndexer && charIndexer != 0)
                    {
                        //Ajuste para tecla Delete
                        if (e.Key == Key.Delete)
                            charIndexer++;

                        // When the character to be removed is a fixed symbol, the caret first
                        // steps over it, so the key removes the neighbouring digit instead and the
                        // symbol stays.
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
            // All typed text is swallowed and added only through ApplyMask; text pasted or set in
            // code does not pass through here.
            e.Handled = true;
            ApplyMask(sender, e.Text);
        }

        /// <summary>
        /// Constroi máscara.
        /// Mantem os simbolos(espaço, "-",  etc) fixos na GUI e aplica máscara
        /// </summary>
        /// <param name="sender">objeto que inicou a ação</param>
        /// <param name="InputString">valor que será inserido no campo</param>
        private void ApplyMask(object sender, string InputString)
        {
            try
            {
                TextBox textBox = (TextBox)sender;
                List<string> symbols = MaskSymbols();
                // For a mask such as "(999)", this gives 1, so typing with the caret at 0 lands
                // after the "(".
                int interator = FirstCharacterIndex();

                string CurrentString = textBox.Text;
                //Verificar se o tamanho do campo não atingiu o limite, ou se a String foi vazia.
                if (MaxLengthExceeded(CurrentString, symbols) || InputString.Equals(""))
                {
                    textBox.Text = RebuildMask(CurrentString, symbols);
                    return;
                }

                //Quantidade de caracteres
                int charCount = textBox.CaretIndex;

                //Ajuste para limite esquerdo
                if (charCount == 0 && charCount != interator) 
                    charCount = interator;

                //Verificar se a string é do tipo numérica
                int outNumber;
                // Indexes the mask by caret position, which works only while the text is laid out
                // exactly like the mask.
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
                textBox.Text = RebuildMask(CurrentString, symbols);

                // After inserting, the caret moves past any symbols that follow. Example with
                // "(99) 9999": after the second digit it skips ")" and " " and lands at index 5.
                charCount++;

                if (charCount < textBox.Text.Length)
                {
                    //Verica se o proximo caracter é um simbolo 
                    //e repoe cursor para proxima posição liberada do texto
                    while ((symbols.Contains(Convert.ToString(textBox.Text[charCount]))
                        || Convert.ToString(this.Mask[charCount]) == " "))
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
        private string RebuildMask(string CurrentString, List<string> symbols)
        {
            // Strips every symbol and placeholder from the input, then refills the mask's free
            // positions from left to right with what is left. Example: "1234" with mask "99-99"
            // gives "12-34".
            string result = this.Mask;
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
                            // Fixed symbols and spaces in the mask are copied unchanged; only '9'
                            // and 'A' positions receive input characters or the placeholder.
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
        private List<string> MaskSymbols()
        {
            List<string> result = new List<string>();
            // Everything other than '9', 'A' and a space counts as a symbol. Symbols are removed
            // from user text, so a typed character equal to a symbol is dropped.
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
        private int FirstCharacterIndex()
        {
            //Constroi resultado conforme máscara
            for (int c = 0; c <= Mask.Length; c++)
            {
                // The loop bound lets the index reach Mask.Length, so a mask with no '9', 'A' or
                // space ends in an exception here instead of returning -1.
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
        private bool MaxLengthExceeded(string CurrentString, List<string> symbols)
        {
            string mask = this.Mask;

            // Full means the count of data characters equals the count of '9'/'A' slots. Spaces
            // inside the mask are removed, so they are not counted as slots.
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
        public string ContentData()
        {
            //Retorna dados sem caracteres não maneáveis ex ".", ",", "-", etc
            List<string> symbols = MaskSymbols();

            // Returns only what the user entered, e.g. "12-34" gives "1234"; the Trim and the
            // placeholder removal also drop any spaces in it.
            string result = this.Text.Trim().Replace(this.MaskPlaceHolder, "");
            foreach (string s in symbols)
            {
                result = result.Replace(Convert.ToString(s), "");
            }
            return result;
        }

        public void ApplyMask()
        {
            ApplyMask(this, "");

        }
    }
}
