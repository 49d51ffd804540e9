using CALVITOR.CP.BLL;
using CALVITOR.Model;

namespace CALVITOR.BLL
{
    /// <summary>
    /// Classe de negócio responsável por realizar o gerenciamento de operações relacionadas a Região de Vendas Mobile
    /// </summary>
    public class BLLSalesRegion : SFABLLSalesRegion
    {

        /// <summary>
        /// All behaviour comes from SFABLLSalesRegion.
        /// </summary>
        public BLLSalesRegion(CALVITORApplication app) : base(app) { }

    }
}
