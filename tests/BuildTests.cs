using Xunit;

namespace win_app.Tests
{
    public class BuildTests
    {
        [Fact]
        public void ProgramAssemblyBuilds()
        {
            Assert.Equal("win_app", System.Reflection.Assembly.Load("win_app").GetName().Name);
        }
    }
}
