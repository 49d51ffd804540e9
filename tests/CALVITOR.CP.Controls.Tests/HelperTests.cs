using AutoMapper;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Helpers.Converters;
using CALVITOR.CP.Controls.Validations;

namespace CALVITOR.CP.Controls.Tests
{
    public class HelperTests
    {
        /// <summary>
        /// The two numbers differ only in the last check digit. Punctuation is accepted.
        /// </summary>
        [Theory]
        [InlineData("11.222.333/0001-81", true)]
        [InlineData("11222333000182", false)]
        public void IsCNPJ_ChecksBothCheckDigits(string cnpj, bool valid)
        {
            Assert.Equal(valid, ValidateCNPJ.IsCNPJ(cnpj));
        }

        [Theory]
        [InlineData("111.444.777-35", true)]
        [InlineData("11144477736", false)]
        public void IsCPF_ChecksBothCheckDigits(string cpf, bool valid)
        {
            Assert.Equal(valid, ValidateCPF.IsCPF(cpf));
        }

        /// <summary>
        /// Rounding goes toward positive infinity: 1.231 becomes 1.24 and -1.239 becomes -1.23.
        /// </summary>
        [Theory]
        [InlineData("1.231", "1.24")]
        [InlineData("-1.239", "-1.23")]
        public void Round_Up_RoundsTowardPositiveInfinityToCents(string value, string expected)
        {
            // Invariant culture keeps "." as the decimal separator whatever the machine locale is.
            Assert.Equal(decimal.Parse(expected, System.Globalization.CultureInfo.InvariantCulture),
                UtilHelper.Round_Up(decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void SplitInParts_CutsIntoChunksWithAShorterLast()
        {
            // Seven characters in parts of 3 give 3, 3 and 1. Null gives an empty result, not an
            // exception.
            Assert.Equal(new[] { "abc", "def", "g" }, UtilHelper.SplitInParts("abcdefg", 3));
            Assert.Empty(UtilHelper.SplitInParts(null, 3));
        }

        /// <summary>
        /// An all-zero id keeps one "0". Ids with letters are left as they are, and null passes
        /// through.
        /// </summary>
        [Theory]
        [InlineData("0000012345", "12345")]
        [InlineData("000", "0")]
        [InlineData("GE0012", "GE0012")]
        [InlineData(null, null)]
        public void ConvertId_DropsLeadingZerosOfNumericIds(string id, string expected)
        {
            Assert.Equal(expected, IdConverter.ConvertId(id));
        }

        public class Source { public int Id { get; set; } }
        public class Target { public int Id { get; set; } public string Extra { get; set; } }

        [Fact]
        public void IgnoreAllNonExisting_LetsTheStaticMapperValidate()
        {
            // The static mapper may already be configured in this process. Reset allows Initialize
            // to start fresh.
            Mapper.Reset();
            // Target.Extra has no source member. Without IgnoreAllNonExisting,
            // AssertConfigurationIsValid would fail on it.
            Mapper.Initialize(cfg => cfg.CreateMap<Source, Target>().IgnoreAllNonExisting());
            Mapper.AssertConfigurationIsValid();
            Assert.Equal(7, Mapper.Map<Target>(new Source { Id = 7 }).Id);
        }
    }
}
