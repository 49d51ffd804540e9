using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

namespace CALVITOR.CP.Controls.Helpers.Converters
{
    /// <summary>
    /// '9' and 'A' are placeholders. Every other non-space character of the parameter is a mask
    /// symbol.
    /// </summary>
    public class NumberFormatter : NumberMask, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                var type = parameter.ToString();

                if (value == null || value.ToString().Equals(""))
                {
                    return "";
                }

                // "CPF/CNPJ" picks a mask by length: more than 11 characters take the 14-digit
                // pattern, otherwise the 11-digit one.
                if (type == "CPF/CNPJ")
                {
                    if (value.ToString().Length > 11)
                    {
                        type = "99.999.999/9999-99";
                    }
                    else
                    {
                        type = "999.999.999-99";
                    }
                }

                long result;
                // Only values that read as a long after spaces are removed get masked. Anything
                // else shows unchanged. A null parameter throws and the value is returned as is.
                if (!long.TryParse(value.ToString().Replace(" ", ""), out result))
                    return value.ToString();

                return RebuildMask(value.ToString(), type);
            }
            catch (Exception) { }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var mask = parameter.ToString();
            if (mask == "CPF/CNPJ")
                mask = "99.999.999/9999-99";
            return RemoveMask(value.ToString(), mask);
        }
    }

    /// <summary>
    /// The masks of NumberFormatter, without WPF: NumberFormatter.RebuildMask is compiled as
    /// NumberMask.RebuildMask, so the business layer formats its texts where WPF is absent.
    /// </summary>
    public class NumberMask
    {
        /// <summary>
        /// "rebuild the masked string"
        /// Mask = (99) 9999-9999
        /// CurrentString = 1122222222
        /// Result = (11) 2222-2222
        /// </summary>
        public static string RebuildMask(string CurrentString, string Mask)
        {
            var maskSymbols = MaskSymbols(Mask);
            var _Mask = Mask;

            // The 9-digit phone mask drops to 8 digits for 10 or fewer digits: "1122222222" gives
            // "(11) 2222-2222".
            if (Mask.Equals("(99) 99999-9999"))
            {
                if (CurrentString.Replace(" ", "").Length > 10)
                {
                    _Mask = "(99) 99999-9999";
                }
                else
                {
                    _Mask = "(99) 9999-9999";
                }
            }

            CurrentString = CurrentString.Trim().Replace(" ", "");

            //Remove os simbolos da Mascara do texto e deixa somente os números
            foreach (var maskSymbol in maskSymbols)
            {
                // Existing symbols are stripped first, so already-masked text is remasked rather
                // than doubled.
                CurrentString = CurrentString.Replace(System.Convert.ToString(maskSymbol), "");
            }

            var count = 0;

            //Passa por todos os caracteres da mascara, caso seja um simbolo coloca o simbolo na posição da string, e caso n  seja troca o caracter
            //"Valor no Texto" por "Mascara".
            for (var i = 0; i < _Mask.Length; i++)
            {
                // Placeholders take digits left to right. Missing digits leave spaces and extra
                // digits are dropped: "123" in "999-99" gives "123-  ".
                if (_Mask[i] != ' ' && !maskSymbols.Contains(System.Convert.ToString(_Mask[i])))
                {
                    if (count < CurrentString.Length)
                    {
                        _Mask = _Mask.Remove(i, 1).Insert(i, System.Convert.ToString(CurrentString[count]));
                        count++;
                    }
                    else
                        _Mask = _Mask.Remove(i, 1).Insert(i, " ");

                }
            }
            return _Mask;
        }

        protected static string RemoveMask(string text, string Mask)
        {
            var maskSymbols = MaskSymbols(Mask);

            // Only leading and trailing spaces are trimmed. Spaces inside the text stay.
            string NewText = text.Trim();
            //Para cada símbolo da mascara é removido do texto
            foreach (var maskSymbol in maskSymbols)
            {
                NewText = NewText.Replace(System.Convert.ToString(maskSymbol), "");
            }

            return NewText;
        }

        private static List<string> MaskSymbols(string Mask)
        {
            var returnList = new List<string>();
            // Duplicates are kept: "99.999.999/9999-99" gives ".", ".", "/", "-".
            var auxMask = Mask.Replace("9", "").Replace("A", "").Replace(" ", "");

            for (int i = 0; i < auxMask.Length; i++)
            {
                returnList.Add(System.Convert.ToString(auxMask[i]));
            }

            return returnList;
        }


    }
}
