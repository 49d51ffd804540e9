using CALVITOR.CP.BLL;
using CALVITOR.Model;

namespace CALVITOR.BLL
{
    /// <summary>
    /// Classe de negócio responsável por realizar o gerenciamento de operações relacionadas a Escritório de Vendas Mobile
    /// </summary>
    public class BLLSalesOffice : SFABLLSalesOffice
    {

       /// <summary>
       /// All behaviour comes from SFABLLSalesOffice.
       /// </summary>
       public BLLSalesOffice(CALVITORApplication app) : base(app) { }

    }
}
