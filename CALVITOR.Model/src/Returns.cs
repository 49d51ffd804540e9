using CALVITOR.CP.Model;
using System;
using System.ComponentModel;

namespace CALVITOR.Model
{
    /// <summary>
    /// Return record; adds an image path, an entity name and a value kept as text, on top of the
    /// base type.
    /// </summary>
    [Serializable]
    [Description("WELRANO_RETURNS")]
    public class Returns : CALVITORReturns
    {


        /// <summary>
        /// Caminho/Nome do Arquivo de Imagem
        /// </summary>
        public string ImageSrc { get; set; }

        /// <summary>
        /// Nome da Entidade
        /// </summary>
        public string Entity_Name { get; set; }

        /// <summary>
        /// Valor a ser retornado
        /// </summary>
        public string Value { get; set; }
    }
}
