/*
 * Checks that a GraphFTC6Config written by Config.Save is read back by Config.Load with its CSV
 * output folder unchanged.
 */
using LORVEVEX;
using Xunit;

namespace LORVEVEX.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void SavedSettingsLoadAgain()
        {
            GraphFTC6Config config = new GraphFTC6Config();
            config.CsvOutFolder = "out-folder";
            Assert.True(Config.Save(config));

            GraphFTC6Config loaded;
            Assert.True(Config.Load(out loaded));
            Assert.Equal("out-folder", loaded.CsvOutFolder);
        }
    }
}
