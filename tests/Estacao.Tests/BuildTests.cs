using Xunit;

namespace Estacao.Tests
{
    public class BuildTests
    {
        [Fact]
        public void ApiLocalFlashesCaptionAndTray()
        {
            Assert.Equal(apiLocal.FLASHW_CAPTION | apiLocal.FLASHW_TRAY, apiLocal.FLASHW_ALL);
        }
    }
}
