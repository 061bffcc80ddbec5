using RalraTro.Utils;
using Xunit;

namespace GartaVo.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void Smoke()
        {
            Assert.True(true);
        }
    }
}
