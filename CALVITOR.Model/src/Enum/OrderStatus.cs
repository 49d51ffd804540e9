namespace CALVITOR.Model.Enum
{
    public static class OrderStatus
    {
        /// <summary>
        /// Codes are compared as exact strings, so "01" and "1" are different statuses.
        /// </summary>
        public static readonly string Error = "-1"; // Erro na geração do pedido
        public static readonly string Temp = "0"; // Pedido não enviado
        public static readonly string Due = "01"; // Pedidos vencidos com data excedida
        public static readonly string Released = "02"; // Pedido liberado para uso
        public static readonly string Financial = "03"; // Pedidos bloqueados por documentos
        public static readonly string Commercial = "04"; // Pedidos bloqueados por créditos
        public static readonly string Canceled = "05"; // Pedidos cancelados
        public static readonly string WaitingForApproval = "06"; // Pedido aguardando aprovação
        public static readonly string Refused = "07"; // Pedido recusado
        public static readonly string InEdit = "08"; // Pedido em edição
        public static readonly string ReadyForSync = "97"; // Pedido pronto para sincronização
        public static readonly string Created = "98"; // Pedido só salvo na base do CALVITOR
        public static readonly string WaitingForCustomer = "99"; // Pedido aguardando cliente

        /// <summary>
        /// Maps a status code to its display label. Any code not listed, including null, comes back
        /// unchanged as the label.
        /// </summary>
        public static string OrderStatusDesc(string id)
        {
            switch(id)
            {
                case "-1":
                    return "ERRO";
                case "0":
                    return "NÃO ENVIADA";
                case "01":
                    return "VENCIDA";
                case "02":
                    return "LIBERADA";
                case "03":
                    return "FINANCEIRO";
                case "04":
                    return "COMERCIAL";
                case "05":
                    return "CANCELADA";
                case "06":
                    return "AGUARDANDO APROVAÇÃO";
                case "07":
                    return "RECUSADA";
                case "08":
                    return "EM EDIÇÃO";
                // "96" has no named constant here but shares the awaiting-approval label with
                // "06".
                case "96":
                    return "AGUARDANDO APROVAÇÃO";
                // "98" and "0" both read as not sent. "97" (ReadyForSync) has no case and falls
                // through to show its raw code.
                case "98":
                    return "NÃO ENVIADA";
                case "99":
                    return "AGUARDANDO RETORNO DO CLIENTE";
                default: return id;
            }
        }
    }
}
