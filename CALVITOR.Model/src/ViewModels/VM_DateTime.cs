using System;

namespace CALVITOR.Model.ViewModels
{
    /// <summary>
    /// Month and year choice for period filters.
    /// </summary>
    public class VM_DateTime
    {

        /// <summary>
        /// Data convertida - Atributo
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Campo que mostra o Mês/Ano em uma string apenas.
        /// </summary>
        public String DateString
        {
            get
            {
                //Código para que o filtro esteja como retorno de busca.
                if (this.Date == new DateTime(1900, 1, 1))
                {
                    return "NÃO FILTRAR";
                }

                // Month name comes from the current culture, so the text shown depends on the
                // machine's language.
                return this.Date.ToString("MMMM").ToUpper()
                       + " " + this.Date.ToString("yyyy");
            }
            set { }
        }

    }
}
