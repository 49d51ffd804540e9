using CALVITOR.CP.Model;
using System;
using System.ComponentModel;

namespace CALVITOR.Model.ViewModels
{
    /// <summary>
    /// Modelo VM de relatórios para criação dinâmica da página.
    /// </summary>
    public class VM_Report
    {
        /// <summary>
        /// Atributo - Id do Relatório (Tipo)
        /// </summary>
        public Type Id { get; set; }

        /// <summary>
        /// Atributo - Título do Relatório.
        /// </summary>
        public String Title { get; set; }

        /// <summary>
        /// Atributo - Descrição do Relatório.
        /// </summary>
        public String Description { get; set; }

        /// <summary>
        /// Atributo - Export Option
        /// </summary>
        public String ExportOption { get; set; }

        /// <summary>
        /// Construtores
        /// </summary>
        public VM_Report() { }

        /// <summary>
        /// Id holds the report's Type; exportOption defaults to an empty string.
        /// </summary>
        public VM_Report(Type id, String title, String description, String exportOption = "")
        {
            this.Id = id;
            this.Title = title;
            this.Description = description;
            this.ExportOption = exportOption;
        }
    }
}
