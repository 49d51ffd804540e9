/*
 * A BusinessException takes its Type from the id prefix. "err_" gives ERROR and "war_" gives
 * WARNING. The match is case-sensitive, so "ERR_login" and an empty id both fall to PAN.
 */
using CALVITOR.Base.CrossCutting.Exceptions;
using CALVITOR.CP.CrossCutting.Exceptions;

namespace CALVITOR.CP.CrossCutting.Tests
{
    public class BusinessExceptionTests
    {
        [Theory]
        [InlineData("err_login", ExceptionType.ERROR)]
        [InlineData("war_stock", ExceptionType.WARNING)]
        [InlineData("ERR_login", ExceptionType.PAN)]
        [InlineData("", ExceptionType.PAN)]
        public void TypeFollowsTheIdPrefix(string id, ExceptionType expected)
        {
            Assert.Equal(expected, new BusinessException(id).Type);
        }
    }
}
