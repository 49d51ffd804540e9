/*
 * PartnerFunction picks a name from Type and Partner_Id. ZC gives GERENTE GERAL only with a GE id.
 * ZR splits on the id's leading digits, and 0008000004 alone is TELEVENDAS while 0008000005 is
 * DIRETOS. Any unmatched pair gives an empty string.
 */
namespace CALVITOR.Model.Tests
{
    public class PartnerTests
    {
        [Theory]
        [InlineData("ZC", "GE01", "GERENTE GERAL")]
        [InlineData("ZC", "GN01", "")]
        [InlineData("ZD", "GN01", "GERENTE NACIONAL")]
        [InlineData("ZG", "GR01", "GERENTE REGIONAL")]
        [InlineData("ZI", "CO01", "COORDENADOR")]
        [InlineData("ZR", "0008000004", "TELEVENDAS")]
        [InlineData("ZR", "0005001234", "REPRESENTANTE")]
        [InlineData("ZR", "0006001234", "VENDEDOR")]
        [InlineData("ZR", "0008000005", "DIRETOS")]
        [InlineData("ZR", "0007001234", "")]
        [InlineData("ZS", "0001234", "PREPOSTO")]
        public void FunctionComesFromTypeAndIdPrefix(string type, string partnerId, string function)
        {
            Assert.Equal(function, new Partner { Type = type, Partner_Id = partnerId }.PartnerFunction());
        }
    }
}
