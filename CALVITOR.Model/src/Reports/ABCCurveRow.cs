using CALVITOR.CP.Model;
using System;

namespace CALVITOR.Model.Reports
{
    /// <summary>
    /// Modelo de relatório de curva abc
    /// </summary>
    public class ABCCurveRow
    {
        /// <summary>
        /// Atributo - Data da consulta
        /// </summary>
        public DateTime PERIOD { get; set; }

        /// <summary>
        /// Atributo - Valor da venda
        /// </summary>
        public Decimal VALUE { get; set; }

        /// <summary>
        /// Atributo - Quantidade
        /// </summary>
        public Decimal QUANTITY { get; set; }

        /// <summary>
        /// Atributo - Nível 1 (id)
        /// </summary>
        public String Level1Id { get; set; }

        /// <summary>
        /// Atributo - Nível 1 (Nome)
        /// </summary>
        public String Level1Name { get; set; }

        /// <summary>
        /// Atributo - Nível 2 (id)
        /// </summary>
        public String Level2Id { get; set; }

        /// <summary>
        /// Atributo - Nível 2 (Nome)
        /// </summary>
        public String Level2Name { get; set; }

        /// <summary>
        /// Atributo - Nível 3 (id)
        /// </summary>
        public String Level3Id { get; set; }

        /// <summary>
        /// Atributo - Nível 3 (Nome)
        /// </summary>
        public String Level3Name { get; set; }

        /// <summary>
        /// Atributo - Nível 4 (id)
        /// </summary>
        public String Level4Id { get; set; }

        /// <summary>
        /// Atributo - Nível 4 (Nome)
        /// </summary>
        public String Level4Name { get; set; }
    }
}
