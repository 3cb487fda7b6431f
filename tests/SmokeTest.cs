using Xunit;

namespace Tests
{
    public class SmokeTest
    {
        [Fact]
        public void ProgramAssemblyLoads()
        {
            Assert.NotNull(typeof(Main.frmmain).Assembly);
        }
    }
}
