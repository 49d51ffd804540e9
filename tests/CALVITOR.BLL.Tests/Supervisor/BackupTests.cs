/*
 * Tests BLLBackupData.BuildBackup, which turns the records not yet sent into one labelled text,
 * section by section. Each test writes rows through DataLayerFixture, builds the backup and
 * compares the whole text or its end. Lookup rows written beside the records supply the names
 * printed in place of codes. Setup rows are written next to the orders they go with.
 */
using System;
using System.Linq;
using CALVITOR.BLL.Tests.DataLayer;
using CYVANIX;

namespace CALVITOR.BLL.Tests.Supervisor
{
    /// <summary>SynchronizationView's export: the records not yet sent, as text.</summary>
    public class BackupTests : IClassFixture<DataLayerFixture>
    {
        // Nothing unsent gives no text. Then a prospect (no CUSTOMER_ID), a contact and an incident
        // not yet sent and a released order are written out in that order, names in place of codes
        // where a row has them, masks on CNPJ and phones, ids without leading zeros, text chunks
        // joined by sequence; sent records, a contact of no customer and an order not released are
        // left out.
        [Fact]
        public void UnsentRecordsAreWrittenOut()
        {
            // Before anything is written, the fixture's data yields an empty string, without even
            // the section headings.
            Assert.Equal("", new BLLBackupData(DataLayerFixture.App()).BuildBackup());
            string org = DataLayerFixture.SalesOrg, customer = "0000100001";
            // This customer already has an id, so it stays out of CLIENTES. The contact, incident
            // and order all point to it, and it prints as 100001.
            DataLayerFixture.Write<WELRANO_CUSTOMER>(new { CUSTOMER_ID = customer, NAME_COMPANY = "MERCADO A", SALES_ORGANIZATION_ID = org, PARTNER_ID = DataLayerFixture.Partner });
            // Empty CUSTOMER_ID marks the prospect. Its MOBILE_ID prints as the temporary code,
            // CNPJ 11222333000181 as 11.222.333/0001-81 and phone 1133334444 as (11) 3333-4444.
            // GROUP_PRICE_ID G1 prints unchanged.
            DataLayerFixture.Write<WELRANO_CUSTOMER>(new { CUSTOMER_ID = "", MOBILE_ID = "WCLI1", NAME_COMPANY = "MERCADO NOVO", CNPJ = "11222333000181", IS_CONTRACT = "X", SALES_ORGANIZATION_ID = org,
                CENTER_SUPPLIER_ID = "C100", GROUP_PRICE_ID = "G1", NAME_BRAND = "REDE", PHONE = "1133334444", EMAIL_PRINCIPAL = "a@b.com", ADDRESS_REGION_UF = "SP", PARTNER_ID = DataLayerFixture.Partner });
            // Supplies the name CENTRO SP, printed for C100 in both the prospect and the order.
            DataLayerFixture.Write<WELRANO_CENTER_SUPPLIER>(new { CENTER_SUPPLIER_ID = "C100", SALES_ORGANIZATION_ID = org, NAME = "CENTRO SP" });
            // Department D1 has a name row below but function F9 has none, so the text shows
            // COMPRAS and F9. The eleven-digit phone prints as (11) 98888-7777.
            DataLayerFixture.Write<WELRANO_CUSTOMER_CONTACT>(new { CUSTOMER_CONTACT_ID = "", CUSTOMER_ID = customer, NAME_FIRST = "ANA", NAME_LAST = "SOUZA", PHONE = "11988887777", DEPARTMENT_ID = "D1", FUNCTION_ID = "F9" });
            DataLayerFixture.Write<WELRANO_CUSTOMER_CONTACT>(new { CUSTOMER_CONTACT_ID = "", CUSTOMER_ID = "", NAME_FIRST = "SEM CLIENTE" });
            DataLayerFixture.Write<WELRANO_CONTACT_DEPARTMENT>(new { CONTACT_DEPARTMENT_ID = "D1", NAME = "COMPRAS" });
            // Incident type T1 prints as RECLAMACAO, the name in the row written below.
            DataLayerFixture.Write<WELRANO_INCIDENT>(new { INCIDENT_ID = "", MOBILE_ID = "WOCC1", CUSTOMER_ID = customer, SALES_ORGANIZATION_ID = org, TYPE = "T1", SUBJECT = "AVARIA", INVOICE_DOCUMENT = "NF9" });
            DataLayerFixture.Write<WELRANO_INCIDENT_TYPE>(new { INCIDENT_TYPE_ID = "T1", NAME = "RECLAMACAO" });
            // The chunks are written out of order. Joined by SEQUENCE they read "12345 / 3 CX",
            // which keeps the trailing space of chunk 1.
            foreach (var (sequence, text) in new[] { (2, "CX"), (1, "12345 / 3 ") })
                DataLayerFixture.Write<WELRANO_INCIDENT_TEXT_PRODUCT>(new { MOBILE_ID = "WOCC1", SEQUENCE = sequence, TEXT = text });
            // The expected text formats this date with ToShortDateString under the runner's
            // culture, because this class sets none.
            DateTime billing = new DateTime(2026, 5, 20);
            // DISCOUNT_FREE 1.5 shows as header discount D4, while D1 to D6 are otherwise 0.
            // PRICE_LIST_ID P1 prints as TABELA 1.
            DataLayerFixture.Write<WELRANO_ORDER>(new { ORDER_ID = "", MOBILE_ID = "WORD1", STATUS_SYNC = "02", CUSTOMER_ID = customer, SALES_ORGANIZATION_ID = org, TYPE_DOCUMENT = "ZVN", PRICE_LIST_ID = "P1",
                ORDER_INTERNAL_NUMBER = "OC-77", PAYMENT_CONDITION_ID = "Z030", TYPE_ORDER = "N", CENTER_SUPPLIER_ID = "C100", SHIPPING = "CIF", SHIPPING_TYPE = "", DATE_ESTIMATE_BILLING = billing, DISCOUNT_FREE = 1.5m });
            // Same customer as WORD1 but STATUS_SYNC "01": nothing of WORD2 appears under VENDAS.
            DataLayerFixture.Write<WELRANO_ORDER>(new { ORDER_ID = "", MOBILE_ID = "WORD2", STATUS_SYNC = "01", CUSTOMER_ID = customer });
            DataLayerFixture.Write<WELRANO_PRICE_LIST>(new { PRICE_LIST_ID = "P1", NAME = "TABELA 1" });
            // The item with empty BONUS is listed under PRODUTOS with quantity, increase and
            // discount. The one with BONUS "X" is listed under PRODUTOS BONIFICADOS with its
            // quantity only. Both ids lose their leading zeros.
            foreach (var (product, quantity, bonus) in new[] { ("000000000000012345", 10m, ""), ("000000000000067890", 2m, "X") })
                DataLayerFixture.Write<WELRANO_ORDER_ITEM>(new { ORDER_ID = "", MOBILE_ID = "WORD1", PRODUCT_ID = product, QUANTITY_PURCHASED = quantity, DISCOUNT = 2.5m, BONUS = bonus });
            foreach (var setup in new[] { "ORDER_SHIPPING", "CIF", "ORDER_TEXT_OBSCOM", "0001" }.Chunk(2))
                DataLayerFixture.Write<WELRANO_SETUP>(new { TYPE = setup[0], VALUE = setup[1] });
            // Written out of order, these rows carry ORDER_OBS_ID 0001, the ORDER_TEXT_OBSCOM
            // setup value. Joined by SEQUENCE_OBS, they print as the commercial observation
            // "ENTREGAR DE MANHA".
            foreach (var (sequence, text) in new[] { ("2", "MANHA"), ("1", "ENTREGAR DE ") })
                DataLayerFixture.Write<WELRANO_ORDER_OBS>(new { MOBILE_ID = "WORD1", ORDER_OBS_ID = "0001", SEQUENCE_OBS = sequence, OBSERVATION = text });

            string backup = new BLLBackupData(DataLayerFixture.App()).BuildBackup();

            Func<decimal, string> n2 = d => d.ToString("N2");
            // Entries are joined with " \r\n", so every line ends in a space before the break.
            // Product columns are padded to 20, 10, 7 and 6 characters.
            Assert.Equal(string.Join(" \r\n", "CLIENTES", "\tORGANIZAÇÃO DE VENDAS: CALVITOR BRASIL", "\tCÓDIGO TEMPORÁRIO: WCLI1", "\tRAZÃO SOCIAL: MERCADO NOVO", "\tCNPJ: 11.222.333/0001-81",
                "\tCONTRATO: SIM", "\tCENTRO: CENTRO SP", "\tRAMO DE ATIVIDADE: G1", "\tNOME DA REDE: REDE", "\tTELEFONE PRINCIPAL: (11) 3333-4444", "\tE-MAIL PRINCIPAL: a@b.com", "\tE-MAIL XML: ",
                "\tESTADO: SP", "\tREPRESENTANTE: REPRESENTANTE", "\r\n\r\nCONTATOS", "\tCÓDIGO CLIENTE: 100001", "\tNOME: ANA", "\tSOBRENOME: SOUZA", "\tTELEFONE: (11) 98888-7777", "\tE-MAIL: ",
                "\tCELULAR:", "\tANIVERSÁRIO: ", "\tDEPTO: COMPRAS", "\tFUNÇÃO: F9", "\r\n\r\nOCORRÊNCIAS", "\tCÓDIGO CLIENTE: 100001", "\tORGANIZAÇÃO DE VENDAS: CALVITOR BRASIL",
                "\tTIPO: RECLAMACAO", "\tASSUNTO: AVARIA", "\tNOTA FISCAL: NF9", "\tPRODUTO / QTD: 12345 / 3 CX", "\tDESCRIÇÃO: ", "\r\n\r\nVENDAS", "\tCÓDIGO CLIENTE: 100001",
                "\tORGANIZAÇÃO DE VENDAS: CALVITOR BRASIL", "\tTIPO DOCUMENTO: ZVN", "\tLISTA DE PREÇO: TABELA 1", "\tORDEM DE COMPRA: OC-77", "\tCOND.PAGAMENTO: Z030", "\tTIPO DE ORDEM: N",
                "\tCENTRO: CENTRO SP", "\tFRETE: CIF", "\tPREVISÃO DE FATURAMENTO: " + billing.ToShortDateString(), "\tOBSERVAÇÃO COMERCIAL: ENTREGAR DE MANHA", "\tOBSERVAÇÃO DE TRANSPORTE: ",
                "\tOBSERVAÇÃO DA NOTA FISCAL: ", "\r\n\tDESCONTOS DE CABEÇALHO:", "\t\tD1: " + n2(0) + "%", "\t\tD2: " + n2(0) + "%", "\t\tD3: " + n2(0) + "%", "\t\tD4: " + n2(1.5m) + "%",
                "\t\tD5: " + n2(0) + "%", "\t\tD6: " + n2(0) + "%", "\r\n\r\n\tPRODUTOS\r\n\t\t" + "REF.".PadRight(20) + "\tQUANTIDADE\t% ACRES\t% DESC",
                "\t\t" + "12345".PadRight(20) + "\t" + 10m.ToString("N0").PadRight(10) + "\t" + (n2(0) + "%").PadRight(7) + "\t" + (n2(2.5m) + "%").PadRight(6),
                "\r\n\r\n\tPRODUTOS BONIFICADOS\r\n\t\t" + "REF.".PadRight(20) + "\tQUANTIDADE", "\t\t" + "67890".PadRight(20) + "\t" + 2m.ToString("N0").PadRight(10), "\r\n\r\n"), backup);
        }
    }

    /// <summary>SynchronizationView's export of a released order with an item given away at 100% discount.</summary>
    public class BackupOfAFullDiscountTests : IClassFixture<DataLayerFixture>
    {
        [Fact]
        public void AnItemWithAFullDiscountIsWrittenOut()
        {
            DataLayerFixture.Write<WELRANO_ORDER>(new { ORDER_ID = "", MOBILE_ID = "WORD1", STATUS_SYNC = "02", CUSTOMER_ID = "0000100001", SALES_ORGANIZATION_ID = DataLayerFixture.SalesOrg,
                SHIPPING = "CIF", SHIPPING_TYPE = "", DATE_ESTIMATE_BILLING = new DateTime(2026, 5, 20) });
            DataLayerFixture.Write<WELRANO_ORDER_ITEM>(new { ORDER_ID = "", MOBILE_ID = "WORD1", PRODUCT_ID = "000000000000012345", QUANTITY_PURCHASED = 10m, DISCOUNT = 100m, BONUS = "" });
            DataLayerFixture.Write<WELRANO_SETUP>(new { TYPE = "ORDER_SHIPPING", VALUE = "CIF" });

            string backup = new BLLBackupData(DataLayerFixture.App()).BuildBackup();

            // Padding never shortens a value: "100,00%" is seven characters in a six-wide column,
            // so the " \r\n" separator and the closing "\r\n\r\n" follow it directly. With no
            // bonus item, no PRODUTOS BONIFICADOS block comes after.
            Assert.EndsWith("\t\t" + "12345".PadRight(20) + "\t" + 10m.ToString("N0").PadRight(10) + "\t" + (0m.ToString("N2") + "%").PadRight(7) + "\t" + 100m.ToString("N2") + "% \r\n\r\n\r\n", backup);
        }
    }
}
