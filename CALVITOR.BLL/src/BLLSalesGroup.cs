using CALVITOR.CP.BLL;
using CALVITOR.Model;

namespace CALVITOR.BLL
{
    /// <summary>
    /// Classe de negócio responsável por realizar o gerenciamento de operações relacionadas a Grupo de Vendedores Mobile
    /// </summary>
    public class BLLSalesGroup : SFABLLSalesGroup
    {

        /// <summary>
        /// All behaviour comes from SFABLLSalesGroup.
        /// </summary>
        public BLLSalesGroup(CALVITORApplication app) : base(app) { }

    }
}
