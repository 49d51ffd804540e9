using CALVITOR.CP.Model;
using System;

namespace CALVITOR.Model
{
    /// <summary>
    /// Sales suggestion for one product: past averages, the last order and the projection
    /// percentages.
    /// </summary>
    public class Suggestion : BaseModel
    {

        /// <summary>
        /// Atriubuto de Produto usado na sugestão.
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Atributo para média dos últimos 6 meses
        /// </summary>
        public Decimal Average6 { get; set; }

        /// <summary>
        /// Atributo para média dos últimos 12 meses
        /// </summary>
        public Decimal Average12 { get; set; }

        /// <summary>
        /// Atributo para média dos últimos 24 meses
        /// </summary>
        public Decimal Average24 { get; set; }

        /// <summary>
        /// Atributo para última quantidade vendida.
        /// </summary>
        public int LastOrderQuantity { get; set; }

        /// <summary>
        /// Atributo para data do última ordem feita.
        /// </summary>
        public DateTime LastOrderDate { get; set; }

        /// <summary>
        /// Atributo para valor da última ordem feita.
        /// </summary>
        public Decimal LastOrderPrice { get; set; }

        /// <summary>
        /// Atributo para Projeção (%)
        /// </summary>
        public Decimal Projection { get; set; }

        /// <summary>
        /// Atributo para Projeção (%) de Marca
        /// </summary>
        public Decimal DefaultProjection { get; set; }

        /// <summary>
        /// Atributo para Checar de o pedido está na sugestão.
        /// </summary>
        private Boolean _IsInOrder;
        /// <summary>
        /// Atributo para Checar de o pedido está na sugestão.
        /// </summary>
        public Boolean IsInOrder
        {
            get { return _IsInOrder; }
            set
            {
                this._IsInOrder = value;

                this.NotifyPropertyChanged("IsInOrder");
            }
        }

        /// <summary>
        /// Atributo para Imagem do Botão da Sugestção
        /// </summary>
        public Byte[] AddInCartImage { get; set; }

        /// <summary>
        /// Último valor de DefaultAverage12 notificado.
        /// </summary>
        private Decimal? _lastDefaultAverage12;

        /// <summary>
        /// Twelve-month average raised by DefaultProjection percent and rounded up to the product
        /// multiple, e.g. 100 at 15% gives 115, which with multiple 12 becomes 120. Assignments are
        /// ignored.
        /// </summary>
        public Decimal DefaultAverage12
        {
            get
            {
                Decimal defaultAverage12_proccess = default(Decimal);

                //Se não tiver projeção
                if (this.DefaultProjection <= 0)
                {
                    // With no positive projection the result is 0, not the plain average.
                    return 0;
                }
                //Faz o cálculo da projeção
                else
                {
                    //Faz o multiplo do cálculo
                    Decimal defaultAverage12_partial = this.Average12 *
                                                    (1M + (this.DefaultProjection / 100));
                    defaultAverage12_proccess = defaultAverage12_partial;

                    //Se tiver No Multiplo
                    if (this.Product.Multiple > 0)
                    {//Acerta o arredondamento para o multiplo do produto

                        // Product must be set when DefaultProjection is positive, or this line
                        // throws.
                        Decimal resto = defaultAverage12_partial % this.Product.Multiple;
                        // Only a positive remainder rounds up, so an exact multiple is kept as is.
                        if (resto > 0)
                        {

                            //Fez o ajusta para cima do multiplo
                            defaultAverage12_proccess = defaultAverage12_partial
                                                        + (this.Product.Multiple - resto);
                        }//if resto
                    }//if Multiplo
                }


                // Raises a change event when the value read differs from the one last notified.
                if (this._lastDefaultAverage12 != defaultAverage12_proccess)
                {
                    this._lastDefaultAverage12 = defaultAverage12_proccess;
                    this.NotifyPropertyChanged("DefaultAverage12");
                }


                return defaultAverage12_proccess;
            }
            set { }
        }
    }
}
