using System;
using System.Collections.Generic;
using System.IO;
using CALVITOR.Model;

namespace CALVITOR.CP.BLL.Tests
{
    public class TempFileTests
    {
        [Fact]
        public void RepSalesConfigRoundTripsThroughItsDatFile()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RepSalesConfigs.dat");
            // File.Delete does not throw on a missing file. The delete makes the first ReadTemp
            // see no file.
            File.Delete(file);

            // A missing file reads back as an empty list, not null.
            Assert.Empty(BaseBLL.ReadTemp<RepSalesConfig>());
            BaseBLL.SaveTemp(new List<RepSalesConfig> { new RepSalesConfig { ShowPrices = true, SyncDocuments = true } });
            var read = BaseBLL.ReadTemp<RepSalesConfig>();

            Assert.True(File.Exists(file));
            // Properties that were never set read back as false.
            Assert.Equal(new[] { false, true, true, false }, new[] { read[0].ShowCommission, read[0].ShowPrices, read[0].SyncDocuments, read[0].CalculateImpacts });
            File.Delete(file);
        }
    }
}
